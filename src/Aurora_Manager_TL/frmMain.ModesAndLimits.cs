/*
 * Maps between the inverter's reactive-power mode codes and the mode combo, checks the
 * grid-protection thresholds before a write, and starts reading parameters from the inverter.
 * SetInvLimits sets each threshold box's Minimum and Maximum from the current inverter's nominal
 * voltage and frequency. CheckLimits then uses those bounds twice: once for the plain range test,
 * and again as the Unom or fnom fallback when a threshold has no shown neighbour to compare with.
 * ReadAll and readGridParams fill a new myMessage array, record the count in totCommands and hand
 * the sending to a new thread. The code shares state through thisIndex, myInverters, previousMode,
 * firstRead, myMessage and totCommands.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;

namespace Aurora_Manager_TL
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The four states SetStatus can show; each one has its own status picture and label text.
        /// </summary>
        enum EnStatus
        {
            IDLE,
            OKAY,
            ERROR,
            WAIT
        };

        /// <summary>
        /// Selects the combo entry for a mode code read from the inverter. The slot layout depends
        /// on the inverter's list, so one code can land in different slots. A code with no case in
        /// the chosen branch leaves the current selection unchanged.
        /// </summary>
        private void SetSelectedMode(byte value)
        {
            string standard = myInverters[thisIndex].StandardId;

            if (IsInvRule21(thisIndex))
            {
                // In the IsInvRule21 list, codes 0, 3, 4, 9 and 10 fill slots 0 to 4 in that
                // order, so code 9 selects slot 3. Codes 1 and 2 have no entry here and keep the
                // current selection.
                switch (value)
                {
                    case 1:
                    case 2:
                        break;
                    case 0:
                        cmbRPS_Mode.SelectedIndex = 0;
                        break;
                    case 3:
                        cmbRPS_Mode.SelectedIndex = 1;
                        break;
                    case 4:
                        cmbRPS_Mode.SelectedIndex = 2;
                        break;
                    case 9:
                        cmbRPS_Mode.SelectedIndex = 3;
                        break;
                    case 10:
                        cmbRPS_Mode.SelectedIndex = 4;
                        break;
                }
            }
            else if (IsInvType1(thisIndex) || standard == "i" || standard == "f" || standard == "s")
            {

                // In this list codes 0 to 4 map straight to slots 0 to 4. Codes 9, 10 and 11
                // depend on the standard letter, as the cases below show.
                switch (value)
                {
                    case 0:
                        cmbRPS_Mode.SelectedIndex = 0;
                        break;
                    case 1:
                        cmbRPS_Mode.SelectedIndex = 1;
                        break;
                    case 2:
                        cmbRPS_Mode.SelectedIndex = 2;
                        break;
                    case 3:
                        cmbRPS_Mode.SelectedIndex = 3;
                        break;
                    case 4:
                        cmbRPS_Mode.SelectedIndex = 4;
                        break;
                    case 9:
                        // Value 9 takes slot 5 here, but for "s" slot 5 is taken by value 11
                        // instead.
                        if (standard != "W" && standard != "s") cmbRPS_Mode.SelectedIndex = 5;
                        break;
                    case 10:
                        // Slot 6 exists only for the "i" and "f" lists, so value 10 is ignored for
                        // the other models in this branch.
                        if (standard == "i" || standard == "f") cmbRPS_Mode.SelectedIndex = 6;
                        break;
                    case 11:
                        // For "s", value 11 takes slot 5, the slot that value 9 uses for other
                        // models.
                        if (standard == "s") cmbRPS_Mode.SelectedIndex = 5;
                        break;
                    default: break;
                }
            }
            else
            {
                // This is the shorter list: 0, 4, 9 and 10 map to slots 0 to 3. Any other value
                // changes nothing.
                switch (value)
                {
                    case 0:
                        cmbRPS_Mode.SelectedIndex = 0;//Reactive Power
                        break;

                    case 4:
                        cmbRPS_Mode.SelectedIndex = 1;//cosphi(P)
                        break;

                    case 9:
                        if (standard != "W") cmbRPS_Mode.SelectedIndex = 2;//Volt-VAR
                        break;

                    case 10:
                        if (standard == "i" || standard == "f" || standard == "s" || IsInvUniversal(thisIndex)) cmbRPS_Mode.SelectedIndex = 3;//LVRT
                        break;
                }
            }
        }

        /// <summary>
        /// Switches a button between the teal highlighted colours and the blue normal ones. The
        /// read handlers call it with false on the write button.
        /// </summary>
        private void HilightButton(ColorButton.ColorButton cmd, bool value)
        {
            // Any exception while the colours are set is swallowed, so the button keeps whatever
            // colours were already applied.
            try
            {
                if (value == true)
                {
                    cmd.NormalColorA = Color.Aquamarine;
                    cmd.NormalColorB = Color.Teal;
                    cmd.NormalBorderColor = Color.White;
                    cmd.HoverColorA = Color.SpringGreen;
                    cmd.HoverColorB = Color.Teal;
                    cmd.HoverBorderColor = Color.White;
                }
                else
                {
                    cmd.NormalColorA = Color.CornflowerBlue;
                    cmd.NormalColorB = Color.MidnightBlue;
                    cmd.NormalBorderColor = Color.LightSlateGray;
                    cmd.HoverColorA = Color.MidnightBlue;
                    cmd.HoverColorB = Color.DodgerBlue;
                    cmd.HoverBorderColor = Color.White;
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows exactly one of the four status pictures, together with its matching label text.
        /// </summary>
        private void SetStatus(EnStatus status)
        {
            // All four pictures are hidden first, so a picture left over from the previous status
            // never stays visible beside the new one.
            pctStatus_0.Visible = false;
            pctStatus_1.Visible = false;
            pctStatus_2.Visible = false;
            pctStatus_3.Visible = false;

            switch (status)
            {
                case EnStatus.IDLE:
                    pctStatus_0.Visible = true;
                    lblStatus.Text = "Idle";
                    break;

                case EnStatus.OKAY:
                    pctStatus_1.Visible = true;
                    lblStatus.Text = "Communication ok";
                    break;

                case EnStatus.ERROR:
                    pctStatus_2.Visible = true;
                    lblStatus.Text = "Communication error";
                    break;

                case EnStatus.WAIT:
                    pctStatus_3.Visible = true;
                    lblStatus.Text = "Waiting";
                    break;
            }

            // DoEvents processes pending window messages, including repaints, so the new status
            // appears before the calling code goes on.
            Application.DoEvents();
        }


        /// <summary>
        /// Updates the mode label and the caption of the value field. For IsInvRule21 inverters it
        /// also converts the value already in the field when the user moves between a tan(φ) mode
        /// and a cos(φ) mode.
        /// </summary>
        private void cmbRPS_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // mode is the mode code from GetSelectedMode, not the raw combo index. The case
            // labels below compare against those codes.
            int mode = GetSelectedMode();

            lblRPS_Mode.Text = "Mode (" + mode + ")";
            //This was added because the US norms foresee that changing mode should automatically present the cosphi computed by another mode.
            double beta_angle, VAR_angle;
            switch (mode)
            {
                case 1: //cos(phi)set
                case 4: //cos(phi)P
                    // The field still holds tan(φ) from Q(P). Atan gives the angle and Cos gives
                    // cos(φ). For example, 0.48 gives an angle of about 0.4475 rad, and the field
                    // is set to "0.90".
                    if (previousMode == 3)//If i'm coming from Q(P)
                    {
                        Console.Write("arrivo dal 3");
                        if (IsInvRule21(thisIndex))
                        {

                            beta_angle = Math.Atan(txtRPS_cosphi.Value);
                            txtRPS_cosphi.Text = Math.Cos(beta_angle).ToString("0.00");
                            // Cos is positive for any angle Atan returns, so the sign of the
                            // original tan(φ) is added back by hand: -0.48 becomes "-0.90".
                            if (beta_angle < 0) txtRPS_cosphi.Text = "-" + txtRPS_cosphi.Text;
                        }
                    }
                    lblRPS_What.Text = "cos(φ)";
                    break;
                case 11: //K Factor
                    lblRPS_What.Text = "cos(φ)";
                    break;

                case 2: //Qset
                case 3: //Q(P)
                    lblRPS_What.Text = "tan(φ)";
                    if (previousMode == 4)//If i'm coming from cosphi(P) ==> convert
                    {
                        Console.Write("arrivo dal 4");
                        if (IsInvRule21(thisIndex))
                        {
                            // Acos of the cos(φ) value gives the angle, and Tan gives tan(φ). For
                            // example, 0.9 gives about 0.451 rad and "0.48"; -0.9 gives an angle
                            // above π/2 and "-0.48".
                            VAR_angle = Math.Acos(txtRPS_cosphi.Value);
                            txtRPS_cosphi.Text = Math.Tan(VAR_angle).ToString("0.00");

                        }
                    }
                    break;
                case 7: //Q(U)
                    lblRPS_What.Text = "tan(φ)";
                    break;

                default:
                    lblRPS_What.Text = "Value";
                    break;
            }
            // This is stored after the switch, so the next change compares against the mode just
            // chosen. That comparison is what triggers a conversion only on a real move between
            // mode 3 and mode 4 or 1.
            previousMode = mode;


        }

        /// <summary>
        /// The warning picture is visible only while the "forever" option is checked. Clicking the
        /// picture opens the warning below.
        /// </summary>
        private void chkAPR_Timeout_CheckedChanged(object sender, EventArgs e)
        {
            pctAPR_Timeout.Visible = chkAPR_Timeout_Forever.Checked;
        }

        private void chkRPS_Timeout_CheckedChanged(object sender, EventArgs e)
        {
            pctRPS_Timeout.Visible = chkRPS_Timeout_Forever.Checked;
        }

        /// <summary>
        /// This warning and the RPS one below are identical.
        /// </summary>
        private void pctAPR_Timeout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("With this option checked the limitation settings will last forever! Please pay attention!",
                "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void pctRPS_Timeout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("With this option checked the limitation settings will last forever! Please pay attention!",
                "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Both help texts state that the thresholds are ratios to the nominal value and that 0
        /// disables a threshold.
        /// </summary>
        private void pctLock1Help_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Values are expressed as \"AC Voltage threshold / AC Voltage nominal\" ratio." + "\r\n\r\nEnter \"0\" to disable this threshold.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        private void pctLock2Help_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Values are expressed as \"AC Power threshold / AC Power nominal\" ratio." + "\r\n\r\nEnter \"0\" to disable this threshold.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Sets the bounds that CheckLimits tests against. The overvoltage and overfrequency boxes
        /// run from the nominal value up to a fixed ceiling, and the under boxes run from a fixed
        /// floor up to the nominal value. The timeout ceilings depend on the inverter family.
        /// </summary>
        private void SetInvLimits(int index)
        {
            string standard = myInverters[index].StandardId;

            // This is the one case where U> may go below nominal: its range is 200 to 300.
            // CheckLimits skips its Unom comparison for the same inverters.
            if (standard == "K" && !IsInvUniversal(index))
            {
                if (IsInvType2(index) || IsInvType1(thisIndex))
                {
                    txtGrid_U_G.Maximum = 300;
                    txtGrid_U_G.Minimum = 200;
                }
                else
                {
                    txtGrid_U_G.Maximum = 311;
                    // VNom is rounded to whole volts, so a VNom of 230.4 gives a minimum of 230.
                    // U> then accepts 230 to 311.
                    txtGrid_U_G.Minimum = Math.Round(myInverters[index].VNom, 0);
                }
            }
            else
            {
                txtGrid_U_G.Maximum = 311;
                txtGrid_U_G.Minimum = Math.Round(myInverters[index].VNom, 0);
            }

            txtGrid_U_G10.Maximum = 311;
            txtGrid_U_G10.Minimum = Math.Round(myInverters[index].VNom, 0);

            txtGrid_U_GG.Maximum = 311;
            txtGrid_U_GG.Minimum = Math.Round(myInverters[index].VNom, 0);

            txtGrid_Uconn_G.Maximum = 311;
            txtGrid_Uconn_G.Minimum = Math.Round(myInverters[index].VNom, 0);

            // The nominal voltage is the ceiling for the undervoltage boxes, so with VNom 230.4,
            // U< may be set from 50.1 to 230.
            txtGrid_U_L.Maximum = Math.Round(myInverters[index].VNom, 0);
            txtGrid_U_L.Minimum = 50.1;

            txtGrid_U_LL.Maximum = Math.Round(myInverters[index].VNom, 0);
            txtGrid_U_LL.Minimum = 50.1;

            txtGrid_Uconn_L.Maximum = Math.Round(myInverters[index].VNom, 0);
            txtGrid_Uconn_L.Minimum = 50.1;

            txtGrid_f_G.Maximum = 65;
            // Frequencies are rounded to two decimals. An FNom of 50.004 gives 50, so f> runs from
            // 50 to 65 and f< runs from 45 to 50.
            txtGrid_f_G.Minimum = Math.Round(myInverters[index].FNom, 2);

            txtGrid_f_GG.Maximum = 65;
            txtGrid_f_GG.Minimum = Math.Round(myInverters[index].FNom, 2);

            txtGrid_Fconn_G.Maximum = 65;
            txtGrid_Fconn_G.Minimum = Math.Round(myInverters[index].FNom, 2);

            txtGrid_f_L.Maximum = Math.Round(myInverters[index].FNom, 2);
            txtGrid_f_L.Minimum = 45;

            txtGrid_f_LL.Maximum = Math.Round(myInverters[index].FNom, 2);
            txtGrid_f_LL.Minimum = 45;

            txtGrid_Fconn_L.Maximum = Math.Round(myInverters[index].FNom, 2);
            txtGrid_Fconn_L.Minimum = 45;

            // Only this branch sets timeout minimums, and it also sets the U>> timeout. The f>>
            // and f<< timeouts are not touched here.
            if (IsInvUS(index) && IsInvUSNew(index))
            {
                txtGrid_Timeout_U_GG.Maximum = 5120;
                txtGrid_Timeout_U_GG.Minimum = 1;

                txtGrid_Timeout_f_G.Maximum = 327.67;
                txtGrid_Timeout_f_G.Minimum = 0.01;

                txtGrid_Timeout_f_L.Maximum = 327.67;
                txtGrid_Timeout_f_L.Minimum = 0.01;


            }
            else if ((standard == "i" || standard == "f" || standard == "s") && IsInvType1(index) || standard == "A")
            {
                // Here only the four frequency timeout maximums change, to 327.66. Their minimums
                // keep whatever values they already had.
                txtGrid_Timeout_f_G.Maximum = 327.66;
                txtGrid_Timeout_f_GG.Maximum = 327.66;

                txtGrid_Timeout_f_L.Maximum = 327.66;
                txtGrid_Timeout_f_LL.Maximum = 327.66;
            }
            else
            {
                // When a box's Maximum is 0, the range messages in CheckLimits leave out the "to"
                // part and state only the lower bound.
                txtGrid_Timeout_f_G.Maximum = 0;
                txtGrid_Timeout_f_GG.Maximum = 0;
                txtGrid_Timeout_f_L.Maximum = 0;
                txtGrid_Timeout_f_LL.Maximum = 0;
            }
        }

        /// <summary>
        /// Throws when a shown row of the panel holds text that is not a number, which Value would
        /// give as 0: the write's catch then shows the error and queues nothing for the panel.
        /// Empty text stays 0, as checkText treats it.
        /// </summary>
        private void CheckNumbers(Panel pnl)
        {
            double value;
            foreach (Control ctrl in pnl.Controls)
            {
                HyperTextBox txt = ctrl as HyperTextBox;
                if (txt != null && txt.Visible && txt.Text != "" && !Double.TryParse(txt.Text, out value))
                    throw new FormatException(txt.Description + " value is not a number!\r\nPlease enter numeric values");
            }
        }

        /// <summary>
        /// Returns false at the first problem, after showing a message for it, so the user sees one
        /// problem per attempt. The first loop checks each shown, enabled box against its own
        /// range. The blocks after it check that the thresholds are in the right order.
        /// </summary>
        private bool CheckLimits(Panel pnl)
        {
            foreach (Control ctrl in pnl.Controls)
            {
                // Only boxes that are exactly HyperTextBox are checked, because the test compares
                // types and does not use "is".
                if (ctrl.GetType() == typeof(HyperTextBox))
                {
                    HyperTextBox txt = (HyperTextBox)ctrl;

                    if (txt.Visible && txt.EnableStatus && !txt.IsRangeOk(2))
                    {
                        // For the two connection-time boxes, an out-of-range value is only a
                        // recommendation. Answering Yes moves on to the next box, and answering No
                        // fails the check.
                        if (txt.Name == "txtGrid_Time_Conn_1" || txt.Name == "txtGrid_Time_Conn_2")
                        {
                            DialogResult res = MessageBox.Show(txt.Description + " value is out of range!\r\n" +
                                "Recommended limits are from " + Math.Round(txt.Minimum, 2) + txt.Unit +
                                (txt.Maximum == 0 ? "" : " to " + Math.Round(txt.Maximum, 2) + txt.Unit + "\r\nDo you want to continue anyway?"), "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (res == DialogResult.Yes) Application.DoEvents();
                            else return false;
                        }
                        else
                        {
                            // For every other box, being out of range is a hard error.
                            MessageBox.Show(txt.Description + " value is out of range!\r\n" +
                               "Please set a value from " + Math.Round(txt.Minimum, 2) + txt.Unit +
                               (txt.Maximum == 0 ? "" : " to " + Math.Round(txt.Maximum, 2) + txt.Unit), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }

            // Each ordering check compares a threshold with its nearest shown and enabled
            // neighbour in the chain U>> ≥ U> ≥ U>(10') ≥ Uconn>. When no neighbour applies, it
            // falls back to the box's own Minimum, which SetInvLimits set to the nominal voltage.
            // For example, if U>> is 264 and U> is hidden, U>> is compared with U>(10').
            if (txtGrid_U_GG.IsVisible && txtGrid_U_GG.EnableStatus)
            {
                if (txtGrid_U_G.IsVisible && txtGrid_U_G.EnableStatus)
                {
                    if (txtGrid_U_GG.Value < txtGrid_U_G.Value)
                    {
                        MessageBox.Show("Please make sure that U>> is >= than U>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if ((txtGrid_U_G10.IsVisible && txtGrid_U_G10.EnableStatus) || (txtGrid_U_G10_Derating.IsVisible && txtGrid_U_G10_Derating.EnableStatus))
                {
                    // This compares against txtGrid_U_G10's value whether the plain box or the
                    // derating box made the branch apply. The message names the box that is
                    // enabled.
                    if (txtGrid_U_GG.Value < txtGrid_U_G10.Value)
                    {
                        if (txtGrid_U_G10.EnableStatus)
                        {
                            MessageBox.Show("Please make sure that U>> is >= than U>(10')\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else if (txtGrid_U_G10_Derating.EnableStatus)
                        {
                            MessageBox.Show("Please make sure that U>> is >= than U>(10') Derating\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
                else if (txtGrid_Uconn_G.IsVisible && txtGrid_Uconn_G.EnableStatus)
                {
                    if (txtGrid_U_GG.Value < txtGrid_Uconn_G.Value)
                    {
                        MessageBox.Show("Please make sure that U>> is >= than Uconn>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_U_GG.Value < txtGrid_U_GG.Minimum)
                {
                    MessageBox.Show("Please make sure that U>> is >= than Unom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // U> follows the same pattern. For "K" inverters that are not universal and are Type1
            // or Type2, the Unom fallback is skipped, which matches the 200 to 300 range
            // SetInvLimits gives them.
            if (txtGrid_U_G.IsVisible && txtGrid_U_G.EnableStatus)
            {
                if ((txtGrid_U_G10.IsVisible && txtGrid_U_G10.EnableStatus) || (txtGrid_U_G10_Derating.IsVisible && txtGrid_U_G10_Derating.EnableStatus))
                {
                    if (txtGrid_U_G.Value < txtGrid_U_G10.Value)
                    {
                        if (txtGrid_U_G10.EnableStatus)
                        {
                            MessageBox.Show("Please make sure that U> is >= than U>(10')\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else if (txtGrid_U_G10_Derating.EnableStatus)
                        {
                            MessageBox.Show("Please make sure that U> is >= than U>(10') Derating\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
                else if (txtGrid_Uconn_G.IsVisible && txtGrid_Uconn_G.EnableStatus)
                {
                    if (txtGrid_U_G.Value < txtGrid_Uconn_G.Value)
                    {
                        MessageBox.Show("Please make sure that U> is >= than Uconn>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (myInverters[thisIndex].StandardId == "K" && !IsInvUniversal(thisIndex) &&
                    (IsInvType2(thisIndex) || IsInvType1(thisIndex)))
                {
                    // No Unom check for these inverters
                }
                else if (txtGrid_U_G.Value < txtGrid_U_G.Minimum)
                {
                    MessageBox.Show("Please make sure that U> is >= than Unom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // U>(10') is compared with Uconn> when that box is shown and enabled, and with its own
            // Minimum (nominal voltage) otherwise.
            if ((txtGrid_U_G10.IsVisible && txtGrid_U_G10.EnableStatus) || (txtGrid_U_G10_Derating.IsVisible && txtGrid_U_G10_Derating.EnableStatus))
            {
                if (txtGrid_Uconn_G.IsVisible && txtGrid_Uconn_G.EnableStatus)
                {
                    if (txtGrid_U_G10.Value < txtGrid_Uconn_G.Value)
                    {
                        if (txtGrid_U_G10.EnableStatus)
                        {
                            MessageBox.Show("Please make sure that U>(10') is >= than Uconn>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else if (txtGrid_U_G10_Derating.EnableStatus)
                        {
                            MessageBox.Show("Please make sure that U>(10') Dearting is >= than Uconn>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
                else if (txtGrid_U_G10.Value < txtGrid_U_G10.Minimum)
                {
                    if (txtGrid_U_G10.EnableStatus)
                    {
                        MessageBox.Show("Please make sure that U>(10') is >= than Unom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else if (txtGrid_U_G10_Derating.EnableStatus)
                    {
                        MessageBox.Show("Please make sure that U>(10') Dearting is >= than Unom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // The connection window is checked only when both of its bounds are shown and enabled.
            if (txtGrid_Uconn_G.IsVisible && txtGrid_Uconn_G.EnableStatus && txtGrid_Uconn_L.IsVisible && txtGrid_Uconn_L.EnableStatus)
            {
                if (txtGrid_Uconn_G.Value < txtGrid_Uconn_L.Value)
                {
                    MessageBox.Show("Please make sure that Uconn> is >= than Uconn<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The undervoltage chain runs the other way, U<< ≤ U< ≤ Uconn<. The fallback is each
            // box's Maximum, which is the nominal voltage.
            if (txtGrid_U_LL.IsVisible && txtGrid_U_LL.EnableStatus)
            {
                if (txtGrid_U_L.IsVisible && txtGrid_U_L.EnableStatus)
                {
                    if (txtGrid_U_LL.Value > txtGrid_U_L.Value)
                    {
                        MessageBox.Show("Please make sure that U<< is <= than U<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_Uconn_L.IsVisible && txtGrid_Uconn_L.EnableStatus)
                {
                    if (txtGrid_U_LL.Value > txtGrid_Uconn_L.Value)
                    {
                        MessageBox.Show("Please make sure that U<< is <= than Uconn<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_U_LL.Value > txtGrid_U_LL.Maximum)
                {
                    MessageBox.Show("Please make sure that U<< is <= than Unom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // U< is compared with Uconn< when that box applies, and otherwise with its own
            // Maximum.
            if (txtGrid_U_L.IsVisible && txtGrid_U_L.EnableStatus)
            {
                if (txtGrid_Uconn_L.IsVisible && txtGrid_Uconn_L.EnableStatus)
                {
                    if (txtGrid_U_L.Value > txtGrid_Uconn_L.Value)
                    {
                        MessageBox.Show("Please make sure that U< is <= than Uconn<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_U_L.Value > txtGrid_U_L.Maximum)
                {
                    MessageBox.Show("Please make sure that U< is <= than Unom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The frequency checks repeat the voltage pattern without a 10' stage: f>> ≥ f> ≥
            // Fconn>, with FNom as each box's Minimum fallback.
            if (txtGrid_f_GG.IsVisible && txtGrid_f_GG.EnableStatus)
            {
                if (txtGrid_f_G.IsVisible && txtGrid_f_G.EnableStatus)
                {
                    if (txtGrid_f_GG.Value < txtGrid_f_G.Value)
                    {
                        MessageBox.Show("Please make sure that f>> is >= than f>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_Fconn_G.IsVisible && txtGrid_Fconn_G.EnableStatus)
                {
                    if (txtGrid_f_GG.Value < txtGrid_Fconn_G.Value)
                    {
                        MessageBox.Show("Please make sure that f>> is >= than Fconn>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_f_GG.Value < txtGrid_f_GG.Minimum)
                {
                    MessageBox.Show("Please make sure that f>> is >= than fnom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (txtGrid_f_G.IsVisible && txtGrid_f_G.EnableStatus)
            {
                if (txtGrid_Fconn_G.IsVisible && txtGrid_Fconn_G.EnableStatus)
                {
                    if (txtGrid_f_G.Value < txtGrid_Fconn_G.Value)
                    {
                        MessageBox.Show("Please make sure that f> is >= than Fconn>\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_f_G.Value < txtGrid_f_G.Minimum)
                {
                    MessageBox.Show("Please make sure that f> is >= than fnom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // As with voltage, the frequency connection window needs both of its bounds shown and
            // enabled.
            if (txtGrid_Fconn_G.IsVisible && txtGrid_Fconn_G.EnableStatus && txtGrid_Fconn_L.IsVisible && txtGrid_Fconn_L.EnableStatus)
            {
                if (txtGrid_Fconn_G.Value < txtGrid_Fconn_L.Value)
                {
                    MessageBox.Show("Please make sure that Fconn> is >= than Fconn<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The low-frequency chain is f<< ≤ f< ≤ Fconn<, with FNom as each box's Maximum
            // fallback.
            if (txtGrid_f_LL.IsVisible && txtGrid_f_LL.EnableStatus)
            {
                if (txtGrid_f_L.IsVisible && txtGrid_f_L.EnableStatus)
                {
                    if (txtGrid_f_LL.Value > txtGrid_f_L.Value)
                    {
                        MessageBox.Show("Please make sure that f<< is <= than f<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_Fconn_L.IsVisible && txtGrid_Fconn_L.EnableStatus)
                {
                    if (txtGrid_f_LL.Value > txtGrid_Fconn_L.Value)
                    {
                        MessageBox.Show("Please make sure that f<< is <= than Fconn<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_f_LL.Value > txtGrid_f_LL.Maximum)
                {
                    MessageBox.Show("Please make sure that f<< is <= than fnom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (txtGrid_f_L.IsVisible && txtGrid_f_L.EnableStatus)
            {
                if (txtGrid_Fconn_L.IsVisible && txtGrid_Fconn_L.EnableStatus)
                {
                    if (txtGrid_f_L.Value > txtGrid_Fconn_L.Value)
                    {
                        MessageBox.Show("Please make sure that f< is <= than Fconn<\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (txtGrid_f_L.Value > txtGrid_f_L.Maximum)
                {
                    MessageBox.Show("Please make sure that f< is <= than fnom\nIf this condition is violated, the inverter cannot connect to the grid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // This is reached only when every range check and every ordering check has passed.
            return true;
        }

        /// <summary>
        /// Queues read commands for the grid panel and for each optional panel that is currently
        /// visible, then sends them on a background thread.
        /// </summary>
        void ReadAll()
        {
            // All panels are cleared before the read, so any box left empty afterwards was not
            // read.
            ClearPanel(pnlGrid);
            GridValues.clearGridValues();
            ClearPanel(pnlRPS);
            ClearPanel(pnlAPL);
            ClearPanel(pnlSR);
            ClearPanel(pnlOFD);

            try
            {
                // A new 100-entry array replaces the previous one. The sending thread runs
                // TxMyMessage on the instance, with no parameter.
                myMessage = new txMessageStruct[100];
                int pos = 0;

                // ReadAll sets firstRead to true, and the US path of cmdGrid_Read_Click sets it to
                // false. readGridParams leaves it unchanged.
                firstRead = true;

                // pos is passed by reference through each read call in the order shown, and its
                // final value becomes totCommands.
                Grid_Read(ref pos);

                // The three RPS reads are queued in this order, and only while the RPS panel is
                // shown.
                if (pnlRPS.Visible)
                {
                    RPS1_Read(ref pos);
                    RPS2_Read(ref pos);
                    RPS_Read(ref pos);
                }

                if (pnlAPL.Visible)
                {
                    APL_Read(ref pos);
                }

                if (pnlSR.Visible)
                {
                    SR_Read(ref pos);
                }

                if (pnlOFD.Visible)
                {
                    OFD_Read(ref pos);
                }

                // totCommands is set before the thread starts, so the thread never sees a count
                // from a previous read.
                totCommands = pos;

                // The catch below covers only the queuing and the thread start. An exception
                // inside TxMyMessage runs on the new thread and is not caught here.
                Thread myThread = new Thread(TxMyMessage);
                myThread.Start();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// In both paths the write button loses its highlight. US inverters read through a modal
        /// frmReadGridParams dialog. All other inverters clear the grid panel and read directly.
        /// </summary>
        private void cmdGrid_Read_Click(object sender, EventArgs e)
        {

            // ShowDialog blocks this handler until the dialog closes, and Owner keeps the dialog
            // tied to this form.
            if (IsInvUS(thisIndex))
            {
                firstRead = false;
                HilightButton(cmdGrid_Write, false);

                fRead = new frmReadGridParams(this, thisIndex, myInverters, lblInverter.Text);
                fRead.Owner = this;
                fRead.ShowDialog();
            }
            else
            {
                // The panel and GridValues are cleared here because readGridParams does not clear
                // them itself.
                ClearPanel(pnlGrid);
                GridValues.clearGridValues();
                readGridParams();

                HilightButton(cmdGrid_Write, false);
            }
        }

        /// <summary>
        /// Reads only the grid parameters, using totCommands directly as the running count instead
        /// of a local variable.
        /// </summary>
        public void readGridParams()
        {

            try
            {
                // The count is reset to 0 before Grid_Read adds to it, so totCommands ends equal
                // to the number of grid commands queued.
                myMessage = new txMessageStruct[100];
                totCommands = 0;

                Grid_Read(ref totCommands);

                // As in ReadAll, the sending runs on its own thread and this method returns at
                // once.
                Thread myThread = new Thread(TxMyMessage);
                myThread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
