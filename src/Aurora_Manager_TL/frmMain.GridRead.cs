/*
 * Moves grid protection settings (voltage and frequency thresholds, their timeouts, ride-through
 * and connection times) between the form's text boxes and the shared GridValues store, and queues
 * the device variable requests for the grid panel. WriteTextBoxGridValues and DisplayGridValues
 * copy text in opposite directions and use the same rule for the nominal voltage field. Grid_Read
 * appends numbered "Variable: N" requests to the message queue, choosing them from the current
 * inverter's StandardId and its type checks. The write button handler checks the panel limits,
 * rebuilds the message array, lets Grid_Write fill it and sends it on a background thread. Every
 * step reads the inverter selected by thisIndex in myInverters.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace Aurora_Manager_TL {
	public partial class frmMain : Form {

		#region "New function: 3 levels for OverVoltage and UnderVoltage thresholds"

		/// <summary>
		/// Copies the box text as it is, with no parsing or range check. The txtGrid_U_G box goes
		/// to grid_U_nom only for a non-universal type 1 or type 2 inverter with standard "K", and
		/// to grid_U_G in every other case. DisplayGridValues uses the same rule, so the two must
		/// change together.
		/// </summary>
		public void WriteTextBoxGridValues() {
			GridValues.grid_U_GG = txtGrid_U_GG.Text;
			// The universal check comes first, so a universal "K" inverter of type 1 still writes
			// grid_U_G.
			if (!IsInvUniversal(thisIndex)) {
				if ((IsInvType2(thisIndex) || IsInvType1(thisIndex)) && myInverters[thisIndex].StandardId == "K") {
					GridValues.grid_U_nom = txtGrid_U_G.Text;
				} else {
					GridValues.grid_U_G = txtGrid_U_G.Text;
				}
			} else {
				GridValues.grid_U_G = txtGrid_U_G.Text;
			}
			GridValues.grid_U_G10 = txtGrid_U_G10.Text;
			GridValues.grid_Uconn_G = txtGrid_Uconn_G.Text;
			GridValues.grid_Uconn_L = txtGrid_Uconn_L.Text;
			GridValues.grid_U_L = txtGrid_U_L.Text;
			GridValues.grid_U_LL = txtGrid_U_LL.Text;
			GridValues.grid_U_LLL = txtGrid_U_LLL.Text;
			GridValues.grid_HVRT = txtGrid_HVRT.Text;
			GridValues.grid_LVRT = txtGrid_LVRT.Text;
			GridValues.grid_Timeout_U_GG = txtGrid_Timeout_U_GG.Text;
			GridValues.grid_Timeout_U_G = txtGrid_Timeout_U_G.Text;
			GridValues.grid_Timeout_U_L = txtGrid_Timeout_U_L.Text;
			GridValues.grid_Timeout_U_LL = txtGrid_Timeout_U_LL.Text;
			GridValues.grid_Timeout_U_LLL = txtGrid_Timeout_U_LLL.Text;
			GridValues.grid_f_GG = txtGrid_f_GG.Text;
			GridValues.grid_f_G = txtGrid_f_G.Text;
			GridValues.grid_Fconn_G = txtGrid_Fconn_G.Text;
			GridValues.grid_Fconn_L = txtGrid_Fconn_L.Text;
			GridValues.grid_f_L = txtGrid_f_L.Text;
			GridValues.grid_f_LL = txtGrid_f_LL.Text;
			GridValues.grid_HFRT = txtGrid_HFRT.Text;
			GridValues.grid_LFRT = txtGrid_LFRT.Text;
			GridValues.grid_Timeout_f_GG = txtGrid_Timeout_f_GG.Text;
			GridValues.grid_Timeout_f_G = txtGrid_Timeout_f_G.Text;
			GridValues.grid_Timeout_f_L = txtGrid_Timeout_f_L.Text;
			GridValues.grid_Timeout_f_LL = txtGrid_Timeout_f_LL.Text;
			GridValues.grid_Time_Conn_1 = txtGrid_Time_Conn_1.Text;
			GridValues.grid_Time_Conn_2 = txtGrid_Time_Conn_2.Text;
			GridValues.grid_Time_After_Derating = txtGrid_Time_After_Derating.Text;
		}

		/// <summary>
		/// Reverse of WriteTextBoxGridValues. Its condition is ordered differently but picks
		/// grid_U_nom in exactly the same cases.
		/// </summary>
		public void DisplayGridValues() {
			txtGrid_U_GG.Text = GridValues.grid_U_GG;
			if (myInverters[thisIndex].StandardId == "K" && !IsInvUniversal(thisIndex)) {
				if ((IsInvType2(thisIndex) || IsInvType1(thisIndex))) {
					txtGrid_U_G.Text = GridValues.grid_U_nom;
				} else {
					txtGrid_U_G.Text = GridValues.grid_U_G;
				}
			} else {
				txtGrid_U_G.Text = GridValues.grid_U_G;
			}
			txtGrid_U_G10.Text = GridValues.grid_U_G10;
			// The derating box has no field of its own in GridValues. It copies txtGrid_U_G10
			// after that box has been set, so this line must stay after the one above it.
			txtGrid_U_G10_Derating.Text = txtGrid_U_G10.Text;
			txtGrid_Uconn_G.Text = GridValues.grid_Uconn_G;
			txtGrid_Uconn_L.Text = GridValues.grid_Uconn_L;
			txtGrid_U_L.Text = GridValues.grid_U_L;
			txtGrid_U_LL.Text = GridValues.grid_U_LL;
			txtGrid_U_LLL.Text = GridValues.grid_U_LLL;
			txtGrid_HVRT.Text = GridValues.grid_HVRT;
			txtGrid_LVRT.Text = GridValues.grid_LVRT;
			txtGrid_Timeout_U_GG.Text = GridValues.grid_Timeout_U_GG;
			txtGrid_Timeout_U_G.Text = GridValues.grid_Timeout_U_G;
			txtGrid_Timeout_U_L.Text = GridValues.grid_Timeout_U_L;
			txtGrid_Timeout_U_LL.Text = GridValues.grid_Timeout_U_LL;
			txtGrid_Timeout_U_LLL.Text = GridValues.grid_Timeout_U_LLL;
			txtGrid_f_GG.Text = GridValues.grid_f_GG;
			txtGrid_f_G.Text = GridValues.grid_f_G;
			txtGrid_Fconn_G.Text = GridValues.grid_Fconn_G;
			txtGrid_Fconn_L.Text = GridValues.grid_Fconn_L;
			txtGrid_f_L.Text = GridValues.grid_f_L;
			txtGrid_f_LL.Text = GridValues.grid_f_LL;
			txtGrid_HFRT.Text = GridValues.grid_HFRT;
			txtGrid_LFRT.Text = GridValues.grid_LFRT;
			txtGrid_Timeout_f_GG.Text = GridValues.grid_Timeout_f_GG;
			txtGrid_Timeout_f_G.Text = GridValues.grid_Timeout_f_G;
			txtGrid_Timeout_f_L.Text = GridValues.grid_Timeout_f_L;
			txtGrid_Timeout_f_LL.Text = GridValues.grid_Timeout_f_LL;
			txtGrid_Time_Conn_1.Text = GridValues.grid_Time_Conn_1;
			txtGrid_Time_Conn_2.Text = GridValues.grid_Time_Conn_2;
			txtGrid_Time_After_Derating.Text = GridValues.grid_Time_After_Derating;
		}
		#endregion

		#region "Read and Write"

		/// <summary>
		/// Each NewMessageQueue call takes slot i, and i is then advanced. On return i is the next
		/// free slot, so the caller can append more requests. A variable can be queued twice: for
		/// type 1 "i", "f" or "s", variables 38 and 15 appear both in the common block and again
		/// near the end.
		/// </summary>
		private void Grid_Read(ref int i) {
			string stdId = myInverters[thisIndex].StandardId;
			// Variables 201 and 211 are queued for every standard.
			NewMessageQueue("Variable: 201", i); i += 1;
			NewMessageQueue("Variable: 211", i); i += 1;
			// Exactly one variable fills this third slot whichever branch runs, because i is
			// advanced once after the chain.
			if (stdId == "A") {
				NewMessageQueue("Variable: 124", i);
			} else if (stdId == "e") {
				NewMessageQueue("Variable: 10", i);
			} else if ((stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex)) {
				NewMessageQueue("Variable: 24", i);
			} else {
				NewMessageQueue("Variable: 9", i);
			}
			i += 1;
			// An AU inverter of type 2 adds variable 10 here.
			if (IsInvAU(thisIndex) && IsInvType2(thisIndex)) {
				NewMessageQueue("Variable: 10", i); i += 1;
			}
			// Standards "i", "f" and "s" add variable 10. Their non-type-1 inverters also add 111
			// here.
			if (stdId == "i" || stdId == "f" || stdId == "s") {
				NewMessageQueue("Variable: 10", i); i += 1;
				if (!IsInvType1(thisIndex)) {
					NewMessageQueue("Variable: 111", i); i += 1;
				}
			}
			// IsInvType1 gates "i", "f" and "s", as in the matching tests elsewhere in this
			// method: their other types queued variable 9 above.
			if (stdId == "e" || stdId == "W" || (stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex)) {
				NewMessageQueue("Variable: 9", i); i += 1;
			} else if ((stdId == "u" || stdId == "A" || IsInvAU(thisIndex))) {
				NewMessageQueue("Variable: 111", i); i += 1;
			}
			// As with the third slot, one variable is chosen and i is advanced once after the
			// chain.
			if (stdId == "A") {
				NewMessageQueue("Variable: 123", i);
			} else if ((stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex)) {
				NewMessageQueue("Variable: 23", i);
			} else {
				NewMessageQueue("Variable: 11", i);
			}
			i += 1;
			// Standards other than "u", "A", "i", "f", "s", AU and "W" queue nothing at this step.
			if ((stdId == "u" || stdId == "A")) {
				NewMessageQueue("Variable: 112", i); i += 1;
			} else if ((stdId == "i" || stdId == "f" || stdId == "s" || IsInvAU(thisIndex))) {
				if (IsInvType1(thisIndex)) {
					NewMessageQueue("Variable: 11", i);
				} else {
					NewMessageQueue("Variable: 112", i);
				}
				i += 1;
			} else if ((stdId == "W")) {
				NewMessageQueue("Variable: 87", i); i += 1;
			}
			// Rule 21 inverters add six more variables before the block that every standard
			// shares.
			if (IsInvRule21(thisIndex)) {
				NewMessageQueue("Variable: 143", i); i += 1;
				NewMessageQueue("Variable: 144", i); i += 1;
				NewMessageQueue("Variable: 51", i); i += 1;
				NewMessageQueue("Variable: 52", i); i += 1;
				NewMessageQueue("Variable: 53", i); i += 1;
				NewMessageQueue("Variable: 54", i); i += 1;
			}
			// Variables 38, 15, 17 and 18 are queued for every standard. Variables 114 and 115 are
			// placed between them only for "u", "A", "i", "f", "s" and AU.
			NewMessageQueue("Variable: 38", i); i += 1;
			NewMessageQueue("Variable: 15", i); i += 1;
			NewMessageQueue("Variable: 17", i); i += 1;
			if ((stdId == "u" || stdId == "A" || stdId == "i" || stdId == "f" || stdId == "s" || IsInvAU(thisIndex))) {
				NewMessageQueue("Variable: 114", i); i += 1;
			}
			NewMessageQueue("Variable: 18", i); i += 1;
			if ((stdId == "u" || stdId == "A" || stdId == "i" || stdId == "f" || stdId == "s" || IsInvAU(thisIndex))) {
				NewMessageQueue("Variable: 115", i); i += 1;
			}
			if (stdId == "i" || stdId == "f" || stdId == "s" || IsInvAU(thisIndex)) {
				if (IsInvType1(thisIndex)) {
					NewMessageQueue("Variable: 79", i); i += 1;
					NewMessageQueue("Variable: 94", i); i += 1;
					NewMessageQueue("Variable: 95", i); i += 1;
					NewMessageQueue("Variable: 39", i); i += 1;
				} else {
					NewMessageQueue("Variable: 24", i); i += 1;
					NewMessageQueue("Variable: 23", i); i += 1;
					NewMessageQueue("Variable: 49", i); i += 1;
					NewMessageQueue("Variable: 5", i); i += 1;
				}
			}
			// A type 2 "u" inverter queues these four and then, further down, 46, 121, 45 and 127.
			if (stdId == "u" && IsInvType2(thisIndex)) {
				NewMessageQueue("Variable: 47", i); i += 1;
				NewMessageQueue("Variable: 48", i); i += 1;
				NewMessageQueue("Variable: 117", i); i += 1;
				NewMessageQueue("Variable: 118", i); i += 1;
			}
			if (stdId == "e" || stdId == "W") {
				if (IsInvType1(thisIndex)) {
					NewMessageQueue("Variable: 88", i); i += 1;
					NewMessageQueue("Variable: 89", i); i += 1;
					NewMessageQueue("Variable: 90", i); i += 1;
				} else {
					NewMessageQueue("Variable: 47", i); i += 1;
					NewMessageQueue("Variable: 48", i); i += 1;
				}
			}
			if (stdId == "u") {
				if (IsInvType2(thisIndex)) {
					NewMessageQueue("Variable: 46", i); i += 1;
					NewMessageQueue("Variable: 121", i); i += 1;
					NewMessageQueue("Variable: 45", i); i += 1;
					NewMessageQueue("Variable: 127", i); i += 1;
				} else {
					NewMessageQueue("Variable: 97", i); i += 1;
					NewMessageQueue("Variable: 167", i); i += 1;
					NewMessageQueue("Variable: 98", i); i += 1;
					NewMessageQueue("Variable: 168", i); i += 1;
				}
			}
			// For a type 2 "u" inverter that passes both US checks, 45 is queued a second time.
			if (IsInvUS(thisIndex) && IsInvUSNew(thisIndex)) {
				NewMessageQueue("Variable: 45", i); i += 1;
			}
			if (stdId == "A") {
				NewMessageQueue("Variable: 34", i); i += 1;
				NewMessageQueue("Variable: 39", i); i += 1;
			}
			// Inside the type 1 branch, 167, 98 and 168 are added only for "i", "f" and "s", not
			// for an AU inverter with another standard.
			if (stdId == "i" || stdId == "f" || stdId == "s" || IsInvAU(thisIndex)) {
				if (IsInvType1(thisIndex)) {
					NewMessageQueue("Variable: 90", i); i += 1;
					NewMessageQueue("Variable: 88", i); i += 1;
					NewMessageQueue("Variable: 87", i); i += 1;
					NewMessageQueue("Variable: 89", i); i += 1;
					NewMessageQueue("Variable: 97", i); i += 1;
					if ((stdId == "i" || stdId == "f" || stdId == "s")) {
						NewMessageQueue("Variable: 167", i); i += 1;
						NewMessageQueue("Variable: 98", i); i += 1;
						NewMessageQueue("Variable: 168", i); i += 1;
					}
					NewMessageQueue("Variable: 38", i); i += 1;
					NewMessageQueue("Variable: 15", i); i += 1;
					NewMessageQueue("Variable: 62", i); i += 1;
				} else {
					NewMessageQueue("Variable: 47", i); i += 1;
					NewMessageQueue("Variable: 118", i); i += 1;
					NewMessageQueue("Variable: 48", i); i += 1;
					NewMessageQueue("Variable: 117", i); i += 1;
					NewMessageQueue("Variable: 46", i); i += 1;
					NewMessageQueue("Variable: 127", i); i += 1;
					NewMessageQueue("Variable: 45", i); i += 1;
					NewMessageQueue("Variable: 121", i); i += 1;
					NewMessageQueue("Variable: 38", i); i += 1;
					NewMessageQueue("Variable: 15", i); i += 1;
					NewMessageQueue("Variable: 27", i); i += 1;
				}
			}
			if (stdId == "i" || stdId == "f" || stdId == "s" || IsInvAU(thisIndex)) {
				if (IsInvType1(thisIndex)) {
					NewMessageQueue("Variable: 241", i); i += 1;
				} else {
					NewMessageQueue("Variable: 50", i); i += 1;
					NewMessageQueue("Variable: 122", i); i += 1;
				}
			}
			// Set only after the whole list is queued. For example, with standard "u", a
			// non-type-2 inverter and the AU, Rule 21 and US checks all false, sixteen requests
			// are queued and i grows by 16.
			readGrid = true;
		}

		private void cmdGrid_Write_Click(System.Object sender, System.EventArgs e) {
			// If the panel fails its limit check, the handler returns before building any message
			// and leaves the button highlight as it is.
			if (!CheckLimits(pnlGrid)) {
				return;
			}
			try {
				// A fresh 100-slot array replaces the previous queue. totCommands is reset to zero
				// so Grid_Write fills the array from slot 0 and leaves it holding the count.
				myMessage = new txMessageStruct[100];
				totCommands = 0;
				Grid_Write(ref totCommands);
				// TxMyMessage runs on a new thread, so the handler returns without waiting for the
				// send. Exceptions raised inside that thread are not caught by this try.
				Thread th = new Thread(TxMyMessage);
				th.Start();
			} catch (Exception ex) {
				// Only errors from building the messages or starting the thread reach this message
				// box.
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			// Runs after a successful start or a caught error. It casts sender to ColorButton, so
			// the handler expects to be wired to that kind of button.
			HilightButton((ColorButton.ColorButton)sender, false);
		}
		#endregion
	}
}
