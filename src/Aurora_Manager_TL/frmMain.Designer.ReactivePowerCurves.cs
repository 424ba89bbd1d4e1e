/*
 * Builds the reactive-power settings area of frmMain by filling the pnlRPS container with two
 * curve editors, each a grid of four point pairs with lock-in, lock-out, timeout and ramp fields,
 * plus reset, read and write buttons below. The first editor (Mode 9, cos(φ) from P) starts
 * visible, while the second (Mode 10, Q from U) and its label, separator and buttons start hidden,
 * and the whole container starts disabled. Point and lock boxes report edits to RPS1_Changed or
 * RPS2_Changed by curve, and share txtBox_KeyDown and txtBox_Leave for keys and focus loss. The
 * method only sets properties and subscribes handlers, so every control field it touches must
 * already be constructed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

using randz;


using Aurora_Manager_TL.Properties;

namespace Aurora_Manager_TL {
	public partial class frmMain {
		#region Windows Form Designer generated code

		/// <summary>
		/// Lays out the reactive-power curve panel in one pass: container membership first, then
		/// each control's look, position and events. It dereferences every field it names, so
		/// calling it before those fields are instantiated throws a NullReferenceException. Calling
		/// it twice would add the handlers a second time, so each ChangedSomething, KeyDown, Leave
		/// and Click handler would run twice per event.
		/// </summary>
		private void InitializeReactivePowerCurves() {
			// The resource manager is keyed on frmMain's type, so it reads the form's own embedded
			// resources; here it only supplies the help icon for pctLock2Help.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
			// Controls are added to pnlRPS before their properties are set, which WinForms allows.
			// Add order also decides z-order: earlier children sit on top of later ones where they
			// overlap, so reordering these calls can change which control shows through.
			pnlRPS.Controls.Add(cmdCurveReset);
			pnlRPS.Controls.Add(cmdCurve2Reset);
			pnlRPS.Controls.Add(lblRPS1);
			pnlRPS.Controls.Add(lblRPS2);
			pnlRPS.Controls.Add(pnlRPS_2);
			pnlRPS.Controls.Add(pnlRPS_2_Sep);
			pnlRPS.Controls.Add(cmdRPS2_Write);
			pnlRPS.Controls.Add(cmdRPS2_Read);
			pnlRPS.Controls.Add(pnlRPS_1);
			pnlRPS.Controls.Add(pnlRPS_1_Sep);
			pnlRPS.Controls.Add(cmdRPS1_Write);
			pnlRPS.Controls.Add(cmdRPS1_Read);
			pnlRPS.Controls.Add(cmdRPS_Write);
			pnlRPS.Controls.Add(cmdRPS_Read);
			pnlRPS.Controls.Add(this.gradientPanel10);
			pnlRPS.Controls.Add(pnlRPS_3);
			// A disabled container makes all of its children unusable, so none of the boxes or
			// buttons below respond until pnlRPS.Enabled is set to true.
			pnlRPS.Enabled = false;
			// pnlRPS sits at x=395, y=30 in frmMain's client area and is 282 by 628 pixels. Every
			// child location below is relative to this panel, not to the form.
			pnlRPS.Location = new Point(395, 30);
			pnlRPS.Name = "pnlRPS";
			pnlRPS.Size = new Size(282, 628);
			pnlRPS.TabIndex = 70;
			// 
			// cmdCurveReset
			// 
			this.cmdCurveReset.Active = true;
			// The reset button uses a rectangular gradient style with an orange palette, which
			// sets it apart from the blue Read and Write buttons further down.
			this.cmdCurveReset.ButtonStyle = ColorButton.ColorButton.ButtonStyles.Rectangle;
			// The final byte argument is the GDI character set, 0 here. The same Tahoma 8.25 point
			// font is repeated for almost every control in this method.
			this.cmdCurveReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCurveReset.ForeColor = System.Drawing.Color.White;
			this.cmdCurveReset.GradientStyle = ColorButton.ColorButton.GradientStyles.Vertical;
			this.cmdCurveReset.HoverBorderColor = System.Drawing.Color.White;
			// Hover colours run from a light orange to a stronger orange, while the normal state
			// below runs from orange to a darker burnt orange. The button therefore brightens when
			// the pointer enters.
			this.cmdCurveReset.HoverColorA = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.cmdCurveReset.HoverColorB = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			// The y of 201 puts this button just under pnlRPS_1, which starts at y=30 and is 167
			// tall, ending at 197. That leaves a 4 pixel gap.
			this.cmdCurveReset.Location = new System.Drawing.Point(32, 201);
			this.cmdCurveReset.Name = "cmdCurveReset";
			this.cmdCurveReset.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.cmdCurveReset.NormalColorA = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.cmdCurveReset.NormalColorB = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cmdCurveReset.Size = new System.Drawing.Size(103, 25);
			this.cmdCurveReset.SmoothingQuality = ColorButton.ColorButton.SmoothingQualities.HighQuality;
			this.cmdCurveReset.TabIndex = 183;
			this.cmdCurveReset.Text = "Revert to defaults";
			// A click runs cmdCurveReset_Click; the button's text says it reverts the first
			// curve's fields to defaults.
			this.cmdCurveReset.Click += new System.EventHandler(this.cmdCurveReset_Click);
			// 
			// cmdCurve2Reset
			// 
			this.cmdCurve2Reset.Active = true;
			// Curve-2's reset button uses the same style and colours as curve-1's reset button, so
			// the two sections look alike when both are shown.
			this.cmdCurve2Reset.ButtonStyle = ColorButton.ColorButton.ButtonStyles.Rectangle;
			this.cmdCurve2Reset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCurve2Reset.ForeColor = System.Drawing.Color.White;
			this.cmdCurve2Reset.GradientStyle = ColorButton.ColorButton.GradientStyles.Vertical;
			this.cmdCurve2Reset.HoverBorderColor = System.Drawing.Color.White;
			this.cmdCurve2Reset.HoverColorA = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.cmdCurve2Reset.HoverColorB = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			// Worked offset: pnlRPS_2 starts at y=235 and is 167 tall, so it ends at 402, and
			// y=406 leaves the same 4 pixel gap as curve 1's button at 201.
			this.cmdCurve2Reset.Location = new System.Drawing.Point(32, 406);
			this.cmdCurve2Reset.Name = "cmdCurve2Reset";
			this.cmdCurve2Reset.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.cmdCurve2Reset.NormalColorA = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.cmdCurve2Reset.NormalColorB = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cmdCurve2Reset.Size = new System.Drawing.Size(103, 25);
			this.cmdCurve2Reset.SmoothingQuality = ColorButton.ColorButton.SmoothingQualities.HighQuality;
			this.cmdCurve2Reset.TabIndex = 182;
			this.cmdCurve2Reset.Text = "Revert to defaults";
			// Starts hidden together with the rest of the Mode 10 section. Something must set
			// Visible to true before the user can reach cmdCurve2Reset_Click.
			this.cmdCurve2Reset.Visible = false;
			this.cmdCurve2Reset.Click += new System.EventHandler(this.cmdCurve2Reset_Click);
			// 
			// lblRPS1
			// 
			this.lblRPS1.BackColor = System.Drawing.Color.Crimson;
			// lblRPS1 is a narrow coloured strip (18 by 189) on the left edge of the first curve,
			// holding the mode caption as sideways text.
			this.lblRPS1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS1.ForeColor = System.Drawing.Color.White;
			// Height 189 from y=37 reaches y=226, which is the bottom edge of cmdCurveReset (201 +
			// 25). The strip therefore runs from just below the top of pnlRPS_1 down to the reset
			// button.
			this.lblRPS1.Location = new System.Drawing.Point(9, 37);
			this.lblRPS1.Name = "lblRPS1";
			this.lblRPS1.Size = new System.Drawing.Size(18, 189);
			this.lblRPS1.TabIndex = 181;
			// The caption is built at run time as two spaces, "Mode 9", three spaces, then the
			// formula. The spaces push the text off the strip's end and split the mode name from
			// the formula when it is drawn along the strip.
			this.lblRPS1.Text = (new String(' ', 2) + "Mode 9" + new String(' ', 3) + "cos(φ) = f(P)");
			// BottomUp makes the custom label draw its text rotated, reading from bottom to top.
			// That is why an 18 pixel wide label can hold a caption this long.
			this.lblRPS1.TextDrawMode = randz.CustomControls.DrawMode.BottomUp;
			// 
			// lblRPS2
			// 
			this.lblRPS2.BackColor = System.Drawing.Color.Goldenrod;
			// lblRPS2 mirrors lblRPS1 for the second curve, with a goldenrod background and black
			// text instead of crimson and white.
			this.lblRPS2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS2.ForeColor = System.Drawing.Color.Black;
			// Same spacing as curve 1: y=242 is 7 below pnlRPS_2 at 235, just as lblRPS1's 37 is 7
			// below pnlRPS_1's 30. Height 189 again ends at the reset button's bottom, 406 + 25 =
			// 431.
			this.lblRPS2.Location = new System.Drawing.Point(9, 242);
			this.lblRPS2.Name = "lblRPS2";
			this.lblRPS2.Size = new System.Drawing.Size(18, 189);
			this.lblRPS2.TabIndex = 180;
			this.lblRPS2.Text = (new String(' ', 2) + "Mode 10" + new String(' ', 3) + "Q = f(U)");
			this.lblRPS2.TextDrawMode = randz.CustomControls.DrawMode.BottomUp;
			// Hidden at start like the rest of the Mode 10 section.
			this.lblRPS2.Visible = false;
			// 
			// pnlRPS_2
			// 
			this.pnlRPS_2.Controls.Add(this.lblRPS_U_ramp_unit);
			// Fills pnlRPS_2 with the Mode 10 grid: four rows of U and Q / Pn boxes, column
			// headers, row numbers 1 to 4, and the timeout, lock-in, lock-out and ramp fields with
			// their unit labels and help icon. The add order sets z-order among these children.
			this.pnlRPS_2.Controls.Add(this.label9);
			this.pnlRPS_2.Controls.Add(this.lblRPS_U_timeout_unit);
			this.pnlRPS_2.Controls.Add(this.pctLock2Help);
			this.pnlRPS_2.Controls.Add(this.lblRPS_U_ramp);
			this.pnlRPS_2.Controls.Add(this.label1);
			this.pnlRPS_2.Controls.Add(this.lblRPS_U_timeout);
			this.pnlRPS_2.Controls.Add(this.txtRPS_U_ramp);
			this.pnlRPS_2.Controls.Add(this.label2);
			this.pnlRPS_2.Controls.Add(this.txtRPS_U_timeout);
			this.pnlRPS_2.Controls.Add(this.txtRPS_LockOut2);
			this.pnlRPS_2.Controls.Add(this.txtRPS_LockIn2);
			this.pnlRPS_2.Controls.Add(this.txtRPS_Q_4);
			this.pnlRPS_2.Controls.Add(this.label3);
			this.pnlRPS_2.Controls.Add(this.txtRPS_U_4);
			this.pnlRPS_2.Controls.Add(this.label4);
			this.pnlRPS_2.Controls.Add(this.txtRPS_Q_3);
			this.pnlRPS_2.Controls.Add(this.label5);
			this.pnlRPS_2.Controls.Add(this.txtRPS_U_3);
			this.pnlRPS_2.Controls.Add(this.label6);
			this.pnlRPS_2.Controls.Add(this.txtRPS_Q_2);
			this.pnlRPS_2.Controls.Add(this.label7);
			this.pnlRPS_2.Controls.Add(this.txtRPS_U_2);
			this.pnlRPS_2.Controls.Add(this.label8);
			this.pnlRPS_2.Controls.Add(this.txtRPS_Q_1);
			this.pnlRPS_2.Controls.Add(this.txtRPS_U_1);
			// Matches pnlRPS_1's 265 by 167 size and x=12, shifted down 205 pixels, so the two
			// grids line up column for column.
			this.pnlRPS_2.Location = new Point(12, 235);
			this.pnlRPS_2.Name = "pnlRPS_2";
			this.pnlRPS_2.Size = new Size(265, 167);
			this.pnlRPS_2.TabIndex = 168;
			// Hiding the container hides every child in it, whatever each child's own Visible
			// value is. The children's own settings take effect once pnlRPS_2 is shown.
			this.pnlRPS_2.Visible = false;
			// 
			// lblRPS_U_ramp_unit
			// 
			this.lblRPS_U_ramp_unit.AutoSize = true;
			// The ramp unit and its caption and box all start hidden, so the ramp row is not shown
			// even after pnlRPS_2 is made visible.
			this.lblRPS_U_ramp_unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_U_ramp_unit.ForeColor = System.Drawing.Color.LightGray;
			// The ramp row's unit label sits at x=169, y=136, the same area as the lock-out box at
			// (169, 137). Only one of these rows can be read while both are visible.
			this.lblRPS_U_ramp_unit.Location = new System.Drawing.Point(169, 136);
			this.lblRPS_U_ramp_unit.Name = "lblRPS_U_ramp_unit";
			this.lblRPS_U_ramp_unit.Size = new System.Drawing.Size(33, 17);
			this.lblRPS_U_ramp_unit.TabIndex = 195;
			this.lblRPS_U_ramp_unit.Text = "%/s";
			this.lblRPS_U_ramp_unit.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.LightGray;
			// The "%" at x=248 sits just right of the lock-out box, which spans x=169 to 247. It
			// shows the unit for the lock-in and lock-out thresholds.
			this.label9.Location = new System.Drawing.Point(248, 141);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(22, 17);
			this.label9.TabIndex = 182;
			this.label9.Text = "%";
			// 
			// lblRPS_U_timeout_unit
			// 
			this.lblRPS_U_timeout_unit.AutoSize = true;
			this.lblRPS_U_timeout_unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_U_timeout_unit.ForeColor = System.Drawing.Color.LightGray;
			// The "min" label sits in the second column beside the timeout box, giving the
			// timeout's unit.
			this.lblRPS_U_timeout_unit.Location = new System.Drawing.Point(169, 114);
			this.lblRPS_U_timeout_unit.Name = "lblRPS_U_timeout_unit";
			this.lblRPS_U_timeout_unit.Size = new System.Drawing.Size(30, 17);
			this.lblRPS_U_timeout_unit.TabIndex = 194;
			this.lblRPS_U_timeout_unit.Text = "min";
			// 
			// pctLock2Help
			// 
			this.pctLock2Help.Image = ((Image)(resources.GetObject("pctLock2Help.Image")));
			this.pctLock2Help.Location = new System.Drawing.Point(67, 139);
			this.pctLock2Help.Name = "pctLock2Help";
			// AutoSize mode resizes the picture box to the image's own dimensions, so this 16 by
			// 16 size only holds if the resource image is 16 by 16.
			this.pctLock2Help.Size = new System.Drawing.Size(16, 16);
			this.pctLock2Help.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pctLock2Help.TabIndex = 181;
			// TabStop is off, so keyboard tabbing skips the icon. It can only be reached with the
			// mouse.
			this.pctLock2Help.TabStop = false;
			// Clicking the icon runs pctLock2Help_Click, the only interaction the picture box has.
			this.pctLock2Help.Click += new System.EventHandler(this.pctLock2Help_Click);
			// 
			// lblRPS_U_ramp
			// 
			this.lblRPS_U_ramp.AutoSize = true;
			this.lblRPS_U_ramp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_U_ramp.ForeColor = System.Drawing.Color.LightGray;
			// Ramp caption in the row-number column at y=136, hidden at start like the ramp box
			// and its unit.
			this.lblRPS_U_ramp.Location = new System.Drawing.Point(39, 136);
			this.lblRPS_U_ramp.Name = "lblRPS_U_ramp";
			this.lblRPS_U_ramp.Size = new System.Drawing.Size(44, 17);
			this.lblRPS_U_ramp.TabIndex = 193;
			this.lblRPS_U_ramp.Text = "Ramp";
			this.lblRPS_U_ramp.Visible = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.LightGray;
			// The "Lock-out" header at (169, 120) sits over the lock-out box at y=137. label2
			// below does the same for the lock-in box at x=89.
			this.label1.Location = new System.Drawing.Point(169, 120);
			this.label1.Name = "label1";
			// Width 77 with centred text sits over the 78 pixel box beneath, so the caption is
			// centred above it.
			this.label1.Size = new System.Drawing.Size(77, 13);
			this.label1.TabIndex = 179;
			this.label1.Text = "Lock-out";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblRPS_U_timeout
			// 
			this.lblRPS_U_timeout.AutoSize = true;
			this.lblRPS_U_timeout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_U_timeout.ForeColor = System.Drawing.Color.LightGray;
			this.lblRPS_U_timeout.Location = new System.Drawing.Point(39, 114);
			this.lblRPS_U_timeout.Name = "lblRPS_U_timeout";
			this.lblRPS_U_timeout.Size = new System.Drawing.Size(58, 17);
			this.lblRPS_U_timeout.TabIndex = 192;
			this.lblRPS_U_timeout.Text = "Timeout";
			// 
			// txtRPS_U_ramp
			// 
			this.txtRPS_U_ramp.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			// The timeout, lock and point boxes repeat the same HyperTextBox setup: dark 62,62,66
			// background, text-only display with no on/off toggle, a placeholder description of
			// "Name", and a width of 78.
			this.txtRPS_U_ramp.Description = "Name";
			this.txtRPS_U_ramp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_U_ramp.IsVisible = true;
			// The ramp box at y=131 overlaps the lock-in box at (89, 137). It starts hidden, so
			// only the lock-in box is seen at that spot.
			this.txtRPS_U_ramp.Location = new System.Drawing.Point(89, 131);
			// Minimum and Maximum are both 0 here; whatever range checking HyperTextBox does with
			// them is not shown in this method.
			this.txtRPS_U_ramp.Maximum = 0D;
			// MinimumSize and MaximumSize share a height of 23, so resizing can change the width
			// (10 to 241) but never the height.
			this.txtRPS_U_ramp.MaximumSize = new Size(241, 23);
			this.txtRPS_U_ramp.Minimum = 0D;
			this.txtRPS_U_ramp.MinimumSize = new Size(10, 23);
			this.txtRPS_U_ramp.Name = "txtRPS_U_ramp";
			this.txtRPS_U_ramp.ShowOnOff = false;
			this.txtRPS_U_ramp.ShowText = true;
			this.txtRPS_U_ramp.Size = new Size(78, 23);
			this.txtRPS_U_ramp.TabIndex = 191;
			// Text "0.00" and Value 0 start in agreement, so the box shows two decimals for the
			// starting zero.
			this.txtRPS_U_ramp.Text = "0.00";
			// TextOffset 120 is passed unchanged to every box; its effect depends on
			// HyperTextBox's drawing.
			this.txtRPS_U_ramp.TextOffset = 120;
			this.txtRPS_U_ramp.TextOnly = true;
			this.txtRPS_U_ramp.ToolTip = "";
			this.txtRPS_U_ramp.Unit = "V";
			this.txtRPS_U_ramp.Value = 0D;
			// Besides being hidden, the ramp box gets no ChangedSomething, KeyDown or Leave
			// handler here, so editing it would not reach RPS2_Changed.
			this.txtRPS_U_ramp.Visible = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.LightGray;
			this.label2.Location = new System.Drawing.Point(89, 120);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 13);
			this.label2.TabIndex = 178;
			this.label2.Text = "Lock-in";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtRPS_U_timeout
			// 
			this.txtRPS_U_timeout.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_U_timeout.Description = "Name";
			this.txtRPS_U_timeout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_U_timeout.IsVisible = true;
			// The timeout box sits at (89, 109) in the first value column, with its "min" label to
			// the right. Unlike the point boxes, it has no event handlers wired in this method.
			this.txtRPS_U_timeout.Location = new System.Drawing.Point(89, 109);
			this.txtRPS_U_timeout.Maximum = 0D;
			this.txtRPS_U_timeout.MaximumSize = new Size(241, 23);
			this.txtRPS_U_timeout.Minimum = 0D;
			this.txtRPS_U_timeout.MinimumSize = new Size(10, 23);
			this.txtRPS_U_timeout.Name = "txtRPS_U_timeout";
			this.txtRPS_U_timeout.ShowOnOff = false;
			this.txtRPS_U_timeout.ShowText = true;
			this.txtRPS_U_timeout.Size = new Size(78, 23);
			this.txtRPS_U_timeout.TabIndex = 190;
			this.txtRPS_U_timeout.Text = "0.00";
			this.txtRPS_U_timeout.TextOffset = 120;
			this.txtRPS_U_timeout.TextOnly = true;
			this.txtRPS_U_timeout.ToolTip = "";
			this.txtRPS_U_timeout.Unit = "V";
			this.txtRPS_U_timeout.Value = 0D;
			// 
			// txtRPS_LockOut2
			// 
			this.txtRPS_LockOut2.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_LockOut2.Description = "Name";
			this.txtRPS_LockOut2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_LockOut2.IsVisible = true;
			// Curve 2's lock-out box, in the second column of the lock row, next to the "%" unit
			// label at x=248.
			this.txtRPS_LockOut2.Location = new System.Drawing.Point(169, 137);
			this.txtRPS_LockOut2.Maximum = 0D;
			this.txtRPS_LockOut2.MaximumSize = new Size(241, 23);
			this.txtRPS_LockOut2.Minimum = 0D;
			this.txtRPS_LockOut2.MinimumSize = new Size(10, 23);
			this.txtRPS_LockOut2.Name = "txtRPS_LockOut2";
			this.txtRPS_LockOut2.ShowOnOff = false;
			this.txtRPS_LockOut2.ShowText = true;
			this.txtRPS_LockOut2.Size = new Size(78, 23);
			this.txtRPS_LockOut2.TabIndex = 177;
			this.txtRPS_LockOut2.Text = "0.00";
			this.txtRPS_LockOut2.TextOffset = 120;
			this.txtRPS_LockOut2.TextOnly = true;
			this.txtRPS_LockOut2.ToolTip = "";
			this.txtRPS_LockOut2.Unit = "V";
			this.txtRPS_LockOut2.Value = 0D;
			// ChangedSomething is subscribed only after Text and Value are set above, so those
			// starting assignments cannot reach RPS2_Changed. Moving this line above them could
			// make the handler run during layout.
			this.txtRPS_LockOut2.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			// txtBox_KeyDown is shared by the point and lock boxes of both curves, so any change
			// to it affects every box wired in this method.
			this.txtRPS_LockOut2.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			// txtBox_Leave is also shared across both curves and fires when focus moves off the
			// box.
			this.txtRPS_LockOut2.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// txtRPS_LockIn2
			// 
			this.txtRPS_LockIn2.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_LockIn2.Description = "Name";
			this.txtRPS_LockIn2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_LockIn2.IsVisible = true;
			// Curve 2's lock-in box, left of the lock-out box, under the "Lock-in" header at (89,
			// 120).
			this.txtRPS_LockIn2.Location = new System.Drawing.Point(89, 137);
			this.txtRPS_LockIn2.Maximum = 0D;
			this.txtRPS_LockIn2.MaximumSize = new Size(241, 23);
			this.txtRPS_LockIn2.Minimum = 0D;
			this.txtRPS_LockIn2.MinimumSize = new Size(10, 23);
			this.txtRPS_LockIn2.Name = "txtRPS_LockIn2";
			this.txtRPS_LockIn2.ShowOnOff = false;
			this.txtRPS_LockIn2.ShowText = true;
			this.txtRPS_LockIn2.Size = new Size(78, 23);
			this.txtRPS_LockIn2.TabIndex = 176;
			this.txtRPS_LockIn2.Text = "0.00";
			this.txtRPS_LockIn2.TextOffset = 120;
			this.txtRPS_LockIn2.TextOnly = true;
			this.txtRPS_LockIn2.ToolTip = "";
			this.txtRPS_LockIn2.Unit = "V";
			this.txtRPS_LockIn2.Value = 0D;
			// Lock-in edits go to the same RPS2_Changed handler as the curve points, so that
			// handler receives changes from all ten curve-2 boxes wired here.
			this.txtRPS_LockIn2.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_LockIn2.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_LockIn2.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// txtRPS_Q_4
			// 
			this.txtRPS_Q_4.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_Q_4.Description = "Name";
			this.txtRPS_Q_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_Q_4.IsVisible = true;
			// Row 4 of the Q / Pn column. The rows step 22 pixels: y = 22, 44, 66, 88 for rows 1
			// to 4.
			this.txtRPS_Q_4.Location = new System.Drawing.Point(169, 88);
			this.txtRPS_Q_4.Maximum = 0D;
			this.txtRPS_Q_4.MaximumSize = new Size(241, 23);
			this.txtRPS_Q_4.Minimum = 0D;
			this.txtRPS_Q_4.MinimumSize = new Size(10, 23);
			this.txtRPS_Q_4.Name = "txtRPS_Q_4";
			this.txtRPS_Q_4.ShowOnOff = false;
			this.txtRPS_Q_4.ShowText = true;
			this.txtRPS_Q_4.Size = new Size(78, 23);
			this.txtRPS_Q_4.TabIndex = 175;
			this.txtRPS_Q_4.Text = "0.00";
			this.txtRPS_Q_4.TextOffset = 120;
			this.txtRPS_Q_4.TextOnly = true;
			this.txtRPS_Q_4.ToolTip = "";
			this.txtRPS_Q_4.Unit = "V";
			this.txtRPS_Q_4.Value = 0D;
			// Curve-2 Q boxes report to RPS2_Changed, not RPS1_Changed; that handler choice is
			// what ties a box to the Mode 10 curve.
			this.txtRPS_Q_4.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_Q_4.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_Q_4.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.LightGray;
			// Row numbers sit 5 pixels below their boxes' top edge, here y=27 against y=22 for row
			// 1, which lines the digit up with the box text.
			this.label3.Location = new System.Drawing.Point(39, 27);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 17);
			this.label3.TabIndex = 58;
			this.label3.Text = "1";
			// 
			// txtRPS_U_4
			// 
			this.txtRPS_U_4.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_U_4.Description = "Name";
			this.txtRPS_U_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_U_4.IsVisible = true;
			// Row 4 of the U column, paired with txtRPS_Q_4 at the same y.
			this.txtRPS_U_4.Location = new System.Drawing.Point(89, 88);
			this.txtRPS_U_4.Maximum = 0D;
			this.txtRPS_U_4.MaximumSize = new Size(241, 23);
			this.txtRPS_U_4.Minimum = 0D;
			this.txtRPS_U_4.MinimumSize = new Size(10, 23);
			this.txtRPS_U_4.Name = "txtRPS_U_4";
			this.txtRPS_U_4.ShowOnOff = false;
			this.txtRPS_U_4.ShowText = true;
			this.txtRPS_U_4.Size = new Size(78, 23);
			this.txtRPS_U_4.TabIndex = 174;
			this.txtRPS_U_4.Text = "0.00";
			this.txtRPS_U_4.TextOffset = 120;
			this.txtRPS_U_4.TextOnly = true;
			this.txtRPS_U_4.ToolTip = "";
			this.txtRPS_U_4.Unit = "V";
			this.txtRPS_U_4.Value = 0D;
			this.txtRPS_U_4.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_U_4.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_U_4.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.LightGray;
			// Header for the first value column, centred over the U boxes at x=89.
			this.label4.Location = new System.Drawing.Point(89, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 13);
			this.label4.TabIndex = 135;
			this.label4.Text = "U";
			this.label4.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtRPS_Q_3
			// 
			this.txtRPS_Q_3.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_Q_3.Description = "Name";
			this.txtRPS_Q_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_Q_3.IsVisible = true;
			// Row 3 of the Q / Pn column at y=66, 22 below row 2.
			this.txtRPS_Q_3.Location = new System.Drawing.Point(169, 66);
			this.txtRPS_Q_3.Maximum = 0D;
			this.txtRPS_Q_3.MaximumSize = new Size(241, 23);
			this.txtRPS_Q_3.Minimum = 0D;
			this.txtRPS_Q_3.MinimumSize = new Size(10, 23);
			this.txtRPS_Q_3.Name = "txtRPS_Q_3";
			this.txtRPS_Q_3.ShowOnOff = false;
			this.txtRPS_Q_3.ShowText = true;
			this.txtRPS_Q_3.Size = new Size(78, 23);
			this.txtRPS_Q_3.TabIndex = 173;
			this.txtRPS_Q_3.Text = "0.00";
			this.txtRPS_Q_3.TextOffset = 120;
			this.txtRPS_Q_3.TextOnly = true;
			this.txtRPS_Q_3.ToolTip = "";
			this.txtRPS_Q_3.Unit = "V";
			this.txtRPS_Q_3.Value = 0D;
			this.txtRPS_Q_3.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_Q_3.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_Q_3.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.LightGray;
			// Row label "2" at y=49, 5 below its boxes at y=44.
			this.label5.Location = new System.Drawing.Point(39, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(16, 17);
			this.label5.TabIndex = 140;
			this.label5.Text = "2";
			// 
			// txtRPS_U_3
			// 
			this.txtRPS_U_3.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_U_3.Description = "Name";
			this.txtRPS_U_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_U_3.IsVisible = true;
			// Row 3 of the U column, paired with txtRPS_Q_3.
			this.txtRPS_U_3.Location = new System.Drawing.Point(89, 66);
			this.txtRPS_U_3.Maximum = 0D;
			this.txtRPS_U_3.MaximumSize = new Size(241, 23);
			this.txtRPS_U_3.Minimum = 0D;
			this.txtRPS_U_3.MinimumSize = new Size(10, 23);
			this.txtRPS_U_3.Name = "txtRPS_U_3";
			this.txtRPS_U_3.ShowOnOff = false;
			this.txtRPS_U_3.ShowText = true;
			this.txtRPS_U_3.Size = new Size(78, 23);
			this.txtRPS_U_3.TabIndex = 172;
			this.txtRPS_U_3.Text = "0.00";
			this.txtRPS_U_3.TextOffset = 120;
			this.txtRPS_U_3.TextOnly = true;
			this.txtRPS_U_3.ToolTip = "";
			this.txtRPS_U_3.Unit = "V";
			this.txtRPS_U_3.Value = 0D;
			this.txtRPS_U_3.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_U_3.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_U_3.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.LightGray;
			// Header for the second column at x=169; width 79 is one pixel wider than the boxes
			// under it.
			this.label6.Location = new System.Drawing.Point(169, 5);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(79, 13);
			this.label6.TabIndex = 141;
			this.label6.Text = "Q / Pn";
			this.label6.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtRPS_Q_2
			// 
			this.txtRPS_Q_2.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_Q_2.Description = "Name";
			this.txtRPS_Q_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_Q_2.IsVisible = true;
			// Row 2 of the Q / Pn column at y=44.
			this.txtRPS_Q_2.Location = new System.Drawing.Point(169, 44);
			this.txtRPS_Q_2.Maximum = 0D;
			this.txtRPS_Q_2.MaximumSize = new Size(241, 23);
			this.txtRPS_Q_2.Minimum = 0D;
			this.txtRPS_Q_2.MinimumSize = new Size(10, 23);
			this.txtRPS_Q_2.Name = "txtRPS_Q_2";
			this.txtRPS_Q_2.ShowOnOff = false;
			this.txtRPS_Q_2.ShowText = true;
			this.txtRPS_Q_2.Size = new Size(78, 23);
			this.txtRPS_Q_2.TabIndex = 171;
			this.txtRPS_Q_2.Text = "0.00";
			this.txtRPS_Q_2.TextOffset = 120;
			this.txtRPS_Q_2.TextOnly = true;
			this.txtRPS_Q_2.ToolTip = "";
			this.txtRPS_Q_2.Unit = "V";
			this.txtRPS_Q_2.Value = 0D;
			this.txtRPS_Q_2.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_Q_2.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_Q_2.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.LightGray;
			// Row label "3" at y=71, 5 below its boxes at y=66.
			this.label7.Location = new System.Drawing.Point(39, 71);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(16, 17);
			this.label7.TabIndex = 142;
			this.label7.Text = "3";
			// 
			// txtRPS_U_2
			// 
			this.txtRPS_U_2.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_U_2.Description = "Name";
			this.txtRPS_U_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_U_2.IsVisible = true;
			// Row 2 of the U column, paired with txtRPS_Q_2.
			this.txtRPS_U_2.Location = new System.Drawing.Point(89, 44);
			this.txtRPS_U_2.Maximum = 0D;
			this.txtRPS_U_2.MaximumSize = new Size(241, 23);
			this.txtRPS_U_2.Minimum = 0D;
			this.txtRPS_U_2.MinimumSize = new Size(10, 23);
			this.txtRPS_U_2.Name = "txtRPS_U_2";
			this.txtRPS_U_2.ShowOnOff = false;
			this.txtRPS_U_2.ShowText = true;
			this.txtRPS_U_2.Size = new Size(78, 23);
			this.txtRPS_U_2.TabIndex = 170;
			this.txtRPS_U_2.Text = "0.00";
			this.txtRPS_U_2.TextOffset = 120;
			this.txtRPS_U_2.TextOnly = true;
			this.txtRPS_U_2.ToolTip = "";
			this.txtRPS_U_2.Unit = "V";
			this.txtRPS_U_2.Value = 0D;
			this.txtRPS_U_2.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_U_2.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_U_2.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.LightGray;
			// Row label "4" at y=93, the last of the four points, 5 below its boxes at y=88.
			this.label8.Location = new System.Drawing.Point(39, 93);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(16, 17);
			this.label8.TabIndex = 147;
			this.label8.Text = "4";
			// 
			// txtRPS_Q_1
			// 
			this.txtRPS_Q_1.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_Q_1.Description = "Name";
			this.txtRPS_Q_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_Q_1.IsVisible = true;
			// Row 1 of the Q / Pn column at y=22, just under the headers at y=5 with their 13
			// pixel height.
			this.txtRPS_Q_1.Location = new System.Drawing.Point(169, 22);
			this.txtRPS_Q_1.Maximum = 0D;
			this.txtRPS_Q_1.MaximumSize = new Size(241, 23);
			this.txtRPS_Q_1.Minimum = 0D;
			this.txtRPS_Q_1.MinimumSize = new Size(10, 23);
			this.txtRPS_Q_1.Name = "txtRPS_Q_1";
			this.txtRPS_Q_1.ShowOnOff = false;
			this.txtRPS_Q_1.ShowText = true;
			this.txtRPS_Q_1.Size = new Size(78, 23);
			this.txtRPS_Q_1.TabIndex = 169;
			this.txtRPS_Q_1.Text = "0.00";
			this.txtRPS_Q_1.TextOffset = 120;
			this.txtRPS_Q_1.TextOnly = true;
			this.txtRPS_Q_1.ToolTip = "";
			this.txtRPS_Q_1.Unit = "V";
			this.txtRPS_Q_1.Value = 0D;
			this.txtRPS_Q_1.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_Q_1.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_Q_1.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// txtRPS_U_1
			// 
			this.txtRPS_U_1.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_U_1.Description = "Name";
			this.txtRPS_U_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_U_1.IsVisible = true;
			// Row 1 of the U column, the first of the U boxes in order from the top.
			this.txtRPS_U_1.Location = new System.Drawing.Point(89, 22);
			this.txtRPS_U_1.Maximum = 0D;
			this.txtRPS_U_1.MaximumSize = new Size(241, 23);
			this.txtRPS_U_1.Minimum = 0D;
			this.txtRPS_U_1.MinimumSize = new Size(10, 23);
			this.txtRPS_U_1.Name = "txtRPS_U_1";
			this.txtRPS_U_1.ShowOnOff = false;
			this.txtRPS_U_1.ShowText = true;
			this.txtRPS_U_1.Size = new Size(78, 23);
			this.txtRPS_U_1.TabIndex = 168;
			this.txtRPS_U_1.Text = "0.00";
			this.txtRPS_U_1.TextOffset = 120;
			this.txtRPS_U_1.TextOnly = true;
			this.txtRPS_U_1.ToolTip = "";
			this.txtRPS_U_1.Unit = "V";
			this.txtRPS_U_1.Value = 0D;
			// With this line, all eight curve-2 point boxes and both curve-2 lock boxes report to
			// RPS2_Changed.
			this.txtRPS_U_1.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS2_Changed);
			this.txtRPS_U_1.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_U_1.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// pnlRPS_2_Sep
			// 
			this.pnlRPS_2_Sep.BackColor = System.Drawing.Color.Gray;
			// A 1 pixel high grey strip 253 wide at y=439, drawn just below the Mode 10 buttons,
			// whose bottom edge is at 406 + 25 = 431.
			this.pnlRPS_2_Sep.Location = new System.Drawing.Point(15, 439);
			this.pnlRPS_2_Sep.Name = "pnlRPS_2_Sep";
			this.pnlRPS_2_Sep.Size = new Size(253, 1);
			this.pnlRPS_2_Sep.TabIndex = 171;
			// Hidden along with the rest of the Mode 10 section.
			this.pnlRPS_2_Sep.Visible = false;
			// 
			// cmdRPS2_Write
			// 
			this.cmdRPS2_Write.Active = true;
			this.cmdRPS2_Write.ButtonStyle = ColorButton.ColorButton.ButtonStyles.Rectangle;
			this.cmdRPS2_Write.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRPS2_Write.ForeColor = System.Drawing.Color.White;
			this.cmdRPS2_Write.GradientStyle = ColorButton.ColorButton.GradientStyles.Vertical;
			this.cmdRPS2_Write.HoverBorderColor = System.Drawing.Color.White;
			this.cmdRPS2_Write.HoverColorA = System.Drawing.Color.DodgerBlue;
			this.cmdRPS2_Write.HoverColorB = System.Drawing.Color.MidnightBlue;
			// Write sits at x=206, directly right of Read (136 + 70 = 206), so the two 70 pixel
			// buttons touch. Both align with cmdCurve2Reset at y=406.
			this.cmdRPS2_Write.Location = new System.Drawing.Point(206, 406);
			this.cmdRPS2_Write.Name = "cmdRPS2_Write";
			this.cmdRPS2_Write.NormalBorderColor = System.Drawing.Color.LightSlateGray;
			// Read and Write use a blue palette, cornflower to midnight blue, with a lighter
			// dodger blue on hover.
			this.cmdRPS2_Write.NormalColorA = System.Drawing.Color.CornflowerBlue;
			this.cmdRPS2_Write.NormalColorB = System.Drawing.Color.MidnightBlue;
			this.cmdRPS2_Write.Size = new System.Drawing.Size(70, 25);
			this.cmdRPS2_Write.SmoothingQuality = ColorButton.ColorButton.SmoothingQualities.HighQuality;
			this.cmdRPS2_Write.TabIndex = 170;
			this.cmdRPS2_Write.Text = "Write";
			this.cmdRPS2_Write.Visible = false;
			// Clicking runs cmdRPS2_Write_Click; the button's label says it writes curve 2's
			// values.
			this.cmdRPS2_Write.Click += new System.EventHandler(this.cmdRPS2_Write_Click);
			// 
			// cmdRPS2_Read
			// 
			this.cmdRPS2_Read.Active = true;
			this.cmdRPS2_Read.ButtonStyle = ColorButton.ColorButton.ButtonStyles.Rectangle;
			this.cmdRPS2_Read.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRPS2_Read.ForeColor = System.Drawing.Color.White;
			this.cmdRPS2_Read.GradientStyle = ColorButton.ColorButton.GradientStyles.Vertical;
			this.cmdRPS2_Read.HoverBorderColor = System.Drawing.Color.White;
			this.cmdRPS2_Read.HoverColorA = System.Drawing.Color.DodgerBlue;
			this.cmdRPS2_Read.HoverColorB = System.Drawing.Color.MidnightBlue;
			// Read is placed left of Write on the same row.
			this.cmdRPS2_Read.Location = new System.Drawing.Point(136, 406);
			this.cmdRPS2_Read.Name = "cmdRPS2_Read";
			this.cmdRPS2_Read.NormalBorderColor = System.Drawing.Color.LightSlateGray;
			this.cmdRPS2_Read.NormalColorA = System.Drawing.Color.CornflowerBlue;
			this.cmdRPS2_Read.NormalColorB = System.Drawing.Color.MidnightBlue;
			this.cmdRPS2_Read.Size = new System.Drawing.Size(70, 25);
			this.cmdRPS2_Read.SmoothingQuality = ColorButton.ColorButton.SmoothingQualities.HighQuality;
			this.cmdRPS2_Read.TabIndex = 169;
			this.cmdRPS2_Read.Text = "Read";
			this.cmdRPS2_Read.Visible = false;
			// Clicking runs cmdRPS2_Read_Click. The button is hidden at start, so this cannot fire
			// until it is made visible.
			this.cmdRPS2_Read.Click += new System.EventHandler(this.cmdRPS2_Read_Click);
			// 
			// pnlRPS_1
			// 
			this.pnlRPS_1.Controls.Add(this.lblRPS_P_ramp_unit);
			this.pnlRPS_1.Controls.Add(this.lblRPS_P_timeout_unit);
			this.pnlRPS_1.Controls.Add(this.lblRPS_P_ramp);
			this.pnlRPS_1.Controls.Add(this.lblRPS_P_timeout);
			this.pnlRPS_1.Controls.Add(this.txtRPS_P_ramp);
			this.pnlRPS_1.Controls.Add(this.lblLockUnit);
			this.pnlRPS_1.Controls.Add(this.lblRPS_LockOut);
			this.pnlRPS_1.Controls.Add(this.lblRPS_LockIn);
			this.pnlRPS_1.Controls.Add(this.txtRPS_P_timeout);
			this.pnlRPS_1.Controls.Add(this.txtRPS_LockOut);
			this.pnlRPS_1.Controls.Add(this.txtRPS_LockIn);
			this.pnlRPS_1.Controls.Add(this.txtRPS_cosphi_4);
			this.pnlRPS_1.Controls.Add(this.label46);
			this.pnlRPS_1.Controls.Add(this.txtRPS_P_4);
			this.pnlRPS_1.Controls.Add(this.label47);
			this.pnlRPS_1.Controls.Add(this.txtRPS_cosphi_3);
			this.pnlRPS_1.Controls.Add(this.label28);
			this.pnlRPS_1.Controls.Add(this.txtRPS_P_3);
			this.pnlRPS_1.Controls.Add(this.label29);
			this.pnlRPS_1.Controls.Add(this.txtRPS_cosphi_2);
			this.pnlRPS_1.Controls.Add(this.label31);
			this.pnlRPS_1.Controls.Add(this.txtRPS_P_2);
			this.pnlRPS_1.Controls.Add(this.label30);
			this.pnlRPS_1.Controls.Add(this.txtRPS_cosphi_1);
			this.pnlRPS_1.Controls.Add(this.txtRPS_P_1);
			// Sits at (12, 30) in pnlRPS. Visible is never set in this method, so it keeps its
			// default and shows once pnlRPS is enabled and shown.
			this.pnlRPS_1.Location = new Point(12, 30);
			this.pnlRPS_1.Name = "pnlRPS_1";
			this.pnlRPS_1.Size = new Size(265, 167);
			this.pnlRPS_1.TabIndex = 118;
			// 
			// lblRPS_P_ramp_unit
			// 
			this.lblRPS_P_ramp_unit.AutoSize = true;
			this.lblRPS_P_ramp_unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_P_ramp_unit.ForeColor = System.Drawing.Color.LightGray;
			// The ramp unit label at (169, 137) sits where txtRPS_LockOut also sits. It starts
			// hidden, and since it was added first it would draw above the lock-out box if both
			// were shown.
			this.lblRPS_P_ramp_unit.Location = new System.Drawing.Point(169, 137);
			this.lblRPS_P_ramp_unit.Name = "lblRPS_P_ramp_unit";
			this.lblRPS_P_ramp_unit.Size = new System.Drawing.Size(33, 17);
			this.lblRPS_P_ramp_unit.TabIndex = 189;
			this.lblRPS_P_ramp_unit.Text = "%/s";
			this.lblRPS_P_ramp_unit.Visible = false;
			// 
			// lblRPS_P_timeout_unit
			// 
			this.lblRPS_P_timeout_unit.AutoSize = true;
			this.lblRPS_P_timeout_unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_P_timeout_unit.ForeColor = System.Drawing.Color.LightGray;
			// "min" beside the timeout box one row above the lock row, at y=115.
			this.lblRPS_P_timeout_unit.Location = new System.Drawing.Point(169, 115);
			this.lblRPS_P_timeout_unit.Name = "lblRPS_P_timeout_unit";
			this.lblRPS_P_timeout_unit.Size = new System.Drawing.Size(30, 17);
			this.lblRPS_P_timeout_unit.TabIndex = 188;
			this.lblRPS_P_timeout_unit.Text = "min";
			// 
			// lblRPS_P_ramp
			// 
			this.lblRPS_P_ramp.AutoSize = true;
			this.lblRPS_P_ramp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_P_ramp.ForeColor = System.Drawing.Color.LightGray;
			// The ramp caption shares its row with the lock-in and lock-out boxes and starts
			// hidden.
			this.lblRPS_P_ramp.Location = new System.Drawing.Point(39, 137);
			this.lblRPS_P_ramp.Name = "lblRPS_P_ramp";
			this.lblRPS_P_ramp.Size = new System.Drawing.Size(44, 17);
			this.lblRPS_P_ramp.TabIndex = 187;
			this.lblRPS_P_ramp.Text = "Ramp";
			this.lblRPS_P_ramp.Visible = false;
			// 
			// lblRPS_P_timeout
			// 
			this.lblRPS_P_timeout.AutoSize = true;
			this.lblRPS_P_timeout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_P_timeout.ForeColor = System.Drawing.Color.LightGray;
			this.lblRPS_P_timeout.Location = new System.Drawing.Point(39, 115);
			this.lblRPS_P_timeout.Name = "lblRPS_P_timeout";
			this.lblRPS_P_timeout.Size = new System.Drawing.Size(58, 17);
			this.lblRPS_P_timeout.TabIndex = 186;
			this.lblRPS_P_timeout.Text = "Timeout";
			// 
			// txtRPS_P_ramp
			// 
			this.txtRPS_P_ramp.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_P_ramp.Description = "Name";
			this.txtRPS_P_ramp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_P_ramp.IsVisible = true;
			// The ramp box at (89, 132) overlaps the lock-in box at (89, 137). It starts hidden
			// and has no handlers here.
			this.txtRPS_P_ramp.Location = new System.Drawing.Point(89, 132);
			this.txtRPS_P_ramp.Maximum = 0D;
			this.txtRPS_P_ramp.MaximumSize = new Size(241, 23);
			this.txtRPS_P_ramp.Minimum = 0D;
			this.txtRPS_P_ramp.MinimumSize = new Size(10, 23);
			this.txtRPS_P_ramp.Name = "txtRPS_P_ramp";
			this.txtRPS_P_ramp.ShowOnOff = false;
			this.txtRPS_P_ramp.ShowText = true;
			this.txtRPS_P_ramp.Size = new Size(78, 23);
			this.txtRPS_P_ramp.TabIndex = 185;
			this.txtRPS_P_ramp.Text = "0.00";
			this.txtRPS_P_ramp.TextOffset = 120;
			this.txtRPS_P_ramp.TextOnly = true;
			this.txtRPS_P_ramp.ToolTip = "";
			this.txtRPS_P_ramp.Unit = "V";
			this.txtRPS_P_ramp.Value = 0D;
			this.txtRPS_P_ramp.Visible = false;
			// 
			// lblLockUnit
			// 
			this.lblLockUnit.AutoSize = true;
			this.lblLockUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLockUnit.ForeColor = System.Drawing.Color.LightGray;
			// Same position and text as label9 in pnlRPS_2, so both curves show "%" right of their
			// lock-out box.
			this.lblLockUnit.Location = new System.Drawing.Point(248, 141);
			this.lblLockUnit.Name = "lblLockUnit";
			this.lblLockUnit.Size = new System.Drawing.Size(22, 17);
			this.lblLockUnit.TabIndex = 183;
			this.lblLockUnit.Text = "%";
			// 
			// lblRPS_LockOut
			// 
			this.lblRPS_LockOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_LockOut.ForeColor = System.Drawing.Color.LightGray;
			// Header for curve 1's lock-out column at (169, 120), matching label1 in the second
			// grid.
			this.lblRPS_LockOut.Location = new System.Drawing.Point(169, 120);
			this.lblRPS_LockOut.Name = "lblRPS_LockOut";
			this.lblRPS_LockOut.Size = new System.Drawing.Size(77, 13);
			this.lblRPS_LockOut.TabIndex = 179;
			this.lblRPS_LockOut.Text = "Lock-out";
			this.lblRPS_LockOut.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblRPS_LockIn
			// 
			this.lblRPS_LockIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRPS_LockIn.ForeColor = System.Drawing.Color.LightGray;
			// Header over curve 1's lock-in box, matching label2 in the second grid.
			this.lblRPS_LockIn.Location = new System.Drawing.Point(89, 120);
			this.lblRPS_LockIn.Name = "lblRPS_LockIn";
			this.lblRPS_LockIn.Size = new System.Drawing.Size(77, 13);
			this.lblRPS_LockIn.TabIndex = 178;
			this.lblRPS_LockIn.Text = "Lock-in";
			this.lblRPS_LockIn.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtRPS_P_timeout
			// 
			this.txtRPS_P_timeout.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_P_timeout.Description = "Name";
			this.txtRPS_P_timeout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_P_timeout.IsVisible = true;
			// Curve 1's timeout box at (89, 110), with no change, key or leave handlers wired
			// here.
			this.txtRPS_P_timeout.Location = new System.Drawing.Point(89, 110);
			this.txtRPS_P_timeout.Maximum = 0D;
			this.txtRPS_P_timeout.MaximumSize = new Size(241, 23);
			this.txtRPS_P_timeout.Minimum = 0D;
			this.txtRPS_P_timeout.MinimumSize = new Size(10, 23);
			this.txtRPS_P_timeout.Name = "txtRPS_P_timeout";
			this.txtRPS_P_timeout.ShowOnOff = false;
			this.txtRPS_P_timeout.ShowText = true;
			this.txtRPS_P_timeout.Size = new Size(78, 23);
			this.txtRPS_P_timeout.TabIndex = 184;
			this.txtRPS_P_timeout.Text = "0.00";
			this.txtRPS_P_timeout.TextOffset = 120;
			this.txtRPS_P_timeout.TextOnly = true;
			this.txtRPS_P_timeout.ToolTip = "";
			this.txtRPS_P_timeout.Unit = "V";
			this.txtRPS_P_timeout.Value = 0D;
			// 
			// txtRPS_LockOut
			// 
			this.txtRPS_LockOut.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_LockOut.Description = "Name";
			this.txtRPS_LockOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_LockOut.IsVisible = true;
			// Curve 1's lock-out box at (169, 137).
			this.txtRPS_LockOut.Location = new System.Drawing.Point(169, 137);
			this.txtRPS_LockOut.Maximum = 0D;
			this.txtRPS_LockOut.MaximumSize = new Size(241, 23);
			this.txtRPS_LockOut.Minimum = 0D;
			this.txtRPS_LockOut.MinimumSize = new Size(10, 23);
			this.txtRPS_LockOut.Name = "txtRPS_LockOut";
			this.txtRPS_LockOut.ShowOnOff = false;
			this.txtRPS_LockOut.ShowText = true;
			this.txtRPS_LockOut.Size = new Size(78, 23);
			this.txtRPS_LockOut.TabIndex = 177;
			this.txtRPS_LockOut.Text = "0.00";
			this.txtRPS_LockOut.TextOffset = 120;
			this.txtRPS_LockOut.TextOnly = true;
			this.txtRPS_LockOut.ToolTip = "";
			this.txtRPS_LockOut.Unit = "V";
			this.txtRPS_LockOut.Value = 0D;
			// Starts hidden while the lock-in box beside it does not. It is still wired below, so
			// showing it later needs no further setup.
			this.txtRPS_LockOut.Visible = false;
			// Curve-1 boxes report to RPS1_Changed; that handler, not the panel, decides which
			// curve an edit belongs to.
			this.txtRPS_LockOut.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_LockOut.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_LockOut.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// txtRPS_LockIn
			// 
			this.txtRPS_LockIn.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_LockIn.Description = "Name";
			this.txtRPS_LockIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_LockIn.IsVisible = true;
			// Curve 1's lock-in box, placed under lblRPS_LockIn.
			this.txtRPS_LockIn.Location = new System.Drawing.Point(89, 137);
			this.txtRPS_LockIn.Maximum = 0D;
			this.txtRPS_LockIn.MaximumSize = new Size(241, 23);
			this.txtRPS_LockIn.Minimum = 0D;
			this.txtRPS_LockIn.MinimumSize = new Size(10, 23);
			this.txtRPS_LockIn.Name = "txtRPS_LockIn";
			this.txtRPS_LockIn.ShowOnOff = false;
			this.txtRPS_LockIn.ShowText = true;
			this.txtRPS_LockIn.Size = new Size(78, 23);
			this.txtRPS_LockIn.TabIndex = 176;
			this.txtRPS_LockIn.Text = "0.00";
			this.txtRPS_LockIn.TextOffset = 120;
			this.txtRPS_LockIn.TextOnly = true;
			this.txtRPS_LockIn.ToolTip = "";
			this.txtRPS_LockIn.Unit = "V";
			this.txtRPS_LockIn.Value = 0D;
			// Lock-in edits share RPS1_Changed with the curve-1 point boxes.
			this.txtRPS_LockIn.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_LockIn.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_LockIn.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// txtRPS_cosphi_4
			// 
			this.txtRPS_cosphi_4.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_cosphi_4.Description = "Name";
			this.txtRPS_cosphi_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_cosphi_4.IsVisible = true;
			// Row 4 of the cos(φ) column at y=88, paired with txtRPS_P_4.
			this.txtRPS_cosphi_4.Location = new System.Drawing.Point(169, 88);
			this.txtRPS_cosphi_4.Maximum = 0D;
			this.txtRPS_cosphi_4.MaximumSize = new Size(241, 23);
			this.txtRPS_cosphi_4.Minimum = 0D;
			this.txtRPS_cosphi_4.MinimumSize = new Size(10, 23);
			this.txtRPS_cosphi_4.Name = "txtRPS_cosphi_4";
			this.txtRPS_cosphi_4.ShowOnOff = false;
			this.txtRPS_cosphi_4.ShowText = true;
			this.txtRPS_cosphi_4.Size = new Size(78, 23);
			this.txtRPS_cosphi_4.TabIndex = 175;
			this.txtRPS_cosphi_4.Text = "0.00";
			this.txtRPS_cosphi_4.TextOffset = 120;
			this.txtRPS_cosphi_4.TextOnly = true;
			this.txtRPS_cosphi_4.ToolTip = "";
			this.txtRPS_cosphi_4.Unit = "V";
			this.txtRPS_cosphi_4.Value = 0D;
			this.txtRPS_cosphi_4.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_cosphi_4.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_cosphi_4.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label46.ForeColor = System.Drawing.Color.LightGray;
			// Row label "1" for the first point, 5 pixels below its boxes at y=22.
			this.label46.Location = new System.Drawing.Point(39, 27);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(16, 17);
			this.label46.TabIndex = 58;
			this.label46.Text = "1";
			// 
			// txtRPS_P_4
			// 
			this.txtRPS_P_4.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_P_4.Description = "Name";
			this.txtRPS_P_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_P_4.IsVisible = true;
			// Row 4 of the P / Pn column, the last of the four power points.
			this.txtRPS_P_4.Location = new System.Drawing.Point(89, 88);
			this.txtRPS_P_4.Maximum = 0D;
			this.txtRPS_P_4.MaximumSize = new Size(241, 23);
			this.txtRPS_P_4.Minimum = 0D;
			this.txtRPS_P_4.MinimumSize = new Size(10, 23);
			this.txtRPS_P_4.Name = "txtRPS_P_4";
			this.txtRPS_P_4.ShowOnOff = false;
			this.txtRPS_P_4.ShowText = true;
			this.txtRPS_P_4.Size = new Size(78, 23);
			this.txtRPS_P_4.TabIndex = 174;
			this.txtRPS_P_4.Text = "0.00";
			this.txtRPS_P_4.TextOffset = 120;
			this.txtRPS_P_4.TextOnly = true;
			this.txtRPS_P_4.ToolTip = "";
			this.txtRPS_P_4.Unit = "V";
			this.txtRPS_P_4.Value = 0D;
			this.txtRPS_P_4.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_P_4.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_P_4.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label47
			// 
			this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.ForeColor = System.Drawing.Color.LightGray;
			// Header for curve 1's first column, saying P is entered relative to Pn.
			this.label47.Location = new System.Drawing.Point(89, 5);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(77, 13);
			this.label47.TabIndex = 135;
			this.label47.Text = "P / Pn";
			this.label47.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtRPS_cosphi_3
			// 
			this.txtRPS_cosphi_3.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_cosphi_3.Description = "Name";
			this.txtRPS_cosphi_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_cosphi_3.IsVisible = true;
			// Row 3 of the cos(φ) column at y=66.
			this.txtRPS_cosphi_3.Location = new System.Drawing.Point(169, 66);
			this.txtRPS_cosphi_3.Maximum = 0D;
			this.txtRPS_cosphi_3.MaximumSize = new Size(241, 23);
			this.txtRPS_cosphi_3.Minimum = 0D;
			this.txtRPS_cosphi_3.MinimumSize = new Size(10, 23);
			this.txtRPS_cosphi_3.Name = "txtRPS_cosphi_3";
			this.txtRPS_cosphi_3.ShowOnOff = false;
			this.txtRPS_cosphi_3.ShowText = true;
			this.txtRPS_cosphi_3.Size = new Size(78, 23);
			this.txtRPS_cosphi_3.TabIndex = 173;
			this.txtRPS_cosphi_3.Text = "0.00";
			this.txtRPS_cosphi_3.TextOffset = 120;
			this.txtRPS_cosphi_3.TextOnly = true;
			this.txtRPS_cosphi_3.ToolTip = "";
			this.txtRPS_cosphi_3.Unit = "V";
			this.txtRPS_cosphi_3.Value = 0D;
			this.txtRPS_cosphi_3.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_cosphi_3.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_cosphi_3.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.ForeColor = System.Drawing.Color.LightGray;
			// Row label "2" at y=49.
			this.label28.Location = new System.Drawing.Point(39, 49);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(16, 17);
			this.label28.TabIndex = 140;
			this.label28.Text = "2";
			// 
			// txtRPS_P_3
			// 
			this.txtRPS_P_3.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_P_3.Description = "Name";
			this.txtRPS_P_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_P_3.IsVisible = true;
			// Row 3 of the P / Pn column, paired with txtRPS_cosphi_3.
			this.txtRPS_P_3.Location = new System.Drawing.Point(89, 66);
			this.txtRPS_P_3.Maximum = 0D;
			this.txtRPS_P_3.MaximumSize = new Size(241, 23);
			this.txtRPS_P_3.Minimum = 0D;
			this.txtRPS_P_3.MinimumSize = new Size(10, 23);
			this.txtRPS_P_3.Name = "txtRPS_P_3";
			this.txtRPS_P_3.ShowOnOff = false;
			this.txtRPS_P_3.ShowText = true;
			this.txtRPS_P_3.Size = new Size(78, 23);
			this.txtRPS_P_3.TabIndex = 172;
			this.txtRPS_P_3.Text = "0.00";
			this.txtRPS_P_3.TextOffset = 120;
			this.txtRPS_P_3.TextOnly = true;
			this.txtRPS_P_3.ToolTip = "";
			this.txtRPS_P_3.Unit = "V";
			this.txtRPS_P_3.Value = 0D;
			this.txtRPS_P_3.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_P_3.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_P_3.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label29
			// 
			this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.ForeColor = System.Drawing.Color.LightGray;
			// Header for curve 1's second column at x=169, the column holding the cos(φ) values.
			this.label29.Location = new System.Drawing.Point(169, 5);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(79, 13);
			this.label29.TabIndex = 141;
			this.label29.Text = "cos(φ)";
			this.label29.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtRPS_cosphi_2
			// 
			this.txtRPS_cosphi_2.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_cosphi_2.Description = "Name";
			this.txtRPS_cosphi_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_cosphi_2.IsVisible = true;
			// Row 2 of the cos(φ) column at y=44.
			this.txtRPS_cosphi_2.Location = new System.Drawing.Point(169, 44);
			this.txtRPS_cosphi_2.Maximum = 0D;
			this.txtRPS_cosphi_2.MaximumSize = new Size(241, 23);
			this.txtRPS_cosphi_2.Minimum = 0D;
			this.txtRPS_cosphi_2.MinimumSize = new Size(10, 23);
			this.txtRPS_cosphi_2.Name = "txtRPS_cosphi_2";
			this.txtRPS_cosphi_2.ShowOnOff = false;
			this.txtRPS_cosphi_2.ShowText = true;
			this.txtRPS_cosphi_2.Size = new Size(78, 23);
			this.txtRPS_cosphi_2.TabIndex = 171;
			this.txtRPS_cosphi_2.Text = "0.00";
			this.txtRPS_cosphi_2.TextOffset = 120;
			this.txtRPS_cosphi_2.TextOnly = true;
			this.txtRPS_cosphi_2.ToolTip = "";
			this.txtRPS_cosphi_2.Unit = "V";
			this.txtRPS_cosphi_2.Value = 0D;
			this.txtRPS_cosphi_2.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_cosphi_2.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_cosphi_2.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.ForeColor = System.Drawing.Color.LightGray;
			// Row label "3" at y=71.
			this.label31.Location = new System.Drawing.Point(39, 71);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(16, 17);
			this.label31.TabIndex = 142;
			this.label31.Text = "3";
			// 
			// txtRPS_P_2
			// 
			this.txtRPS_P_2.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_P_2.Description = "Name";
			this.txtRPS_P_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_P_2.IsVisible = true;
			// Row 2 of the P / Pn column, paired with txtRPS_cosphi_2.
			this.txtRPS_P_2.Location = new System.Drawing.Point(89, 44);
			this.txtRPS_P_2.Maximum = 0D;
			this.txtRPS_P_2.MaximumSize = new Size(241, 23);
			this.txtRPS_P_2.Minimum = 0D;
			this.txtRPS_P_2.MinimumSize = new Size(10, 23);
			this.txtRPS_P_2.Name = "txtRPS_P_2";
			this.txtRPS_P_2.ShowOnOff = false;
			this.txtRPS_P_2.ShowText = true;
			this.txtRPS_P_2.Size = new Size(78, 23);
			this.txtRPS_P_2.TabIndex = 170;
			this.txtRPS_P_2.Text = "0.00";
			this.txtRPS_P_2.TextOffset = 120;
			this.txtRPS_P_2.TextOnly = true;
			this.txtRPS_P_2.ToolTip = "";
			this.txtRPS_P_2.Unit = "V";
			this.txtRPS_P_2.Value = 0D;
			this.txtRPS_P_2.ChangedSomething += new HyperTextBox.ChangedSomethingHandler(this.RPS1_Changed);
			this.txtRPS_P_2.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
			this.txtRPS_P_2.Leave += new System.EventHandler(this.txtBox_Leave);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.ForeColor = System.Drawing.Color.LightGray;
			// Row label "4" at y=93, the last row label in the first grid.
			this.label30.Location = new System.Drawing.Point(39, 93);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(16, 17);
			this.label30.TabIndex = 147;
			this.label30.Text = "4";
			// 
			// txtRPS_cosphi_1
			// 
			this.txtRPS_cosphi_1.BackColor = Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(66)))));
			this.txtRPS_cosphi_1.Description = "Name";
			this.txtRPS_cosphi_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRPS_cosphi_1.IsVisible = true;
			// Row 1 of the cos(φ) column at (169, 22), the first of the four cos(φ) values in
			// order from the top.
			this.txtRPS_cosphi_1.Location = new System.Drawing.Point(169, 22);
			this.txtRPS_cosphi_1.Maximum = 0D;
			this.txtRPS_cosphi_1.MaximumSize = new Size(241, 23);
			this.txtRPS_cosphi_1.Minimum = 0D;
			this.txtRPS_cosphi_1.MinimumSize = new Size(10, 23);
			this.txtRPS_cosphi_1.Name = "txtRPS_cosphi_1";
			this.txtRPS_cosphi_1.ShowOnOff = false;
			this.txtRPS_cosphi_1.ShowText = true;
			this.txtRPS_cosphi_1.Size = new Size(78, 23);
			this.txtRPS_cosphi_1.TabIndex = 169;
			this.txtRPS_cosphi_1.Text = "0.00";
			this.txtRPS_cosphi_1.TextOffset = 120;
			this.txtRPS_cosphi_1.TextOnly = true;
			this.txtRPS_cosphi_1.ToolTip = "";
			// The Unit is "V" here, the same text given to every HyperTextBox in this method,
			// whatever its column heading.
			this.txtRPS_cosphi_1.Unit = "V";
		}

		#endregion
	}
}
