/*
 * Sorts each connected inverter into classes by its StandardId letter, its ModelId and its
 * firmware sub-version, then uses those classes to decide which grid-protection fields,
 * reactive-power controls and mode choices the main form shows. Small predicates (the model
 * families, the US and AU standard sets, and the Rule21 test on Var211) are combined by IsInvOk,
 * the two Display methods, SetRPSModes and GetSelectedMode. All of them read the shared
 * myInverters list, and some reach the selected inverter through thisIndex. SetRPSModes fills the
 * mode combo in an order that GetSelectedMode maps back to numeric mode codes, so the two must
 * keep the same lists. SetTxWait and SetTxResult bracket a transfer: the first locks the panels,
 * and the second reports the outcome from flagRx and myErrors and then unlocks them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Aurora_Manager_TL
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Decides whether the inverter at i is supported. Any inverter that IsInvRule21 marks is
        /// rejected, and then each known StandardId allows only certain model families. For
        /// example, StandardId "A" with ModelId "X" is Type1 only, so it returns false, while "A"
        /// with ModelId "3" is Type2 and returns true.
        /// </summary>
        private bool IsInvOk(int i)
        {
            switch (myInverters[i].StandardId)
            {
                case "e":
                    // "e", "u" and "i" share the same rule: Type1 or Type2 models.
                    return !IsInvRule21(i) && (IsInvType1(i) || IsInvType2(i));
                case "u":
                    return !IsInvRule21(i) && (IsInvType1(i) || IsInvType2(i));
                case "A":
                    return !IsInvRule21(i) && IsInvType2(i);
                case "Z":
                    return !IsInvRule21(i) && (IsInvType2(i) || IsInvTypeSmall(i));
                // "k", "K" and "q" accept all three families: Type2, Small and Type1.
                case "k":
                case "K":
                    return !IsInvRule21(i) && (IsInvType2(i) || IsInvTypeSmall(i) || IsInvType1(i));
                case "q":
                    return !IsInvRule21(i) && (IsInvType2(i) || IsInvTypeSmall(i) || IsInvType1(i));
                // "I" is the only standard that also accepts TypeB models.
                case "I":
                    return !IsInvRule21(i) && (IsInvType1(i) || IsInvType2(i) || IsInvTypeB(i));
                case "W":
                    return !IsInvRule21(i) && IsInvType1(i);
                case "i":
                    return !IsInvRule21(i) && (IsInvType1(i) || IsInvType2(i));
                case "f":
                    return !IsInvRule21(i) && IsInvType1(i);
                case "s":
                    return !IsInvRule21(i) && IsInvType1(i);
                default:
                    if (IsInvRule21(i)) return false;
                    // An unknown standard is accepted but rewritten to "i" in the shared list, so
                    // every later check on this inverter treats it as standard "i".
                    myInverters[i].StandardId = "i";
                    return true;
            }
        }
        /// <summary>
        /// Case-sensitive membership test. StandardIds "A", "a", "b", "c" and "D" count as US, and
        /// any other letter, including "d", returns false.
        /// </summary>
        public bool IsInvUS(int i)
        {
            switch (myInverters[i].StandardId)
            {
                case "A":
                    return true;

                case "a":
                    return true;

                case "b":
                    return true;

                case "c":
                    return true;

                case "D":
                    return true;

                default:
                    return false;
            }
        }
        /// <summary>
        /// Treats the inverter as Rule21 only when Var211 is 37, 38 or 39. Many visibility rules in
        /// this file show or hide whole groups on this result, and IsInvOk rejects such inverters.
        /// </summary>
        public bool IsInvRule21(int i)
        {
            switch (myInverters[i].Var211)
            {
                case 37: return true;
                case 38: return true;
                case 39: return true;
                default: return false;
            }
        }
        /// <summary>
        /// Case-sensitive set of four StandardIds: "K", "k", "q" and "Z". Combined with IsInvType2
        /// or IsInvUniversal, it selects the extra grid fields and the width layout for these
        /// standards.
        /// </summary>
        public bool IsInvAU(int i)
        {
            switch (myInverters[i].StandardId)
            {
                case "K":
                    return true;

                case "q":
                    return true;

                case "k":
                    return true;

                case "Z":
                    return true;

                default:
                    return false;
            }
        }
        private void AddDebug(string value)
        {
            // Appends one line only while the debug label is visible, so calls made while debug
            // mode is off are dropped rather than buffered.
            if (lblDebug.Visible) lblDebug.Text += value + Environment.NewLine;
        }
        /// <summary>
        /// Handles three hidden Ctrl+Shift shortcuts. It does nothing until at least one inverter
        /// is loaded, which also keeps the myInverters[thisIndex] lookups below inside a non-empty
        /// list.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (myInverters == null || myInverters.Count == 0) return;
            // Check for Ctrl+Shift+Z
            if (e.Control && e.Shift && e.KeyCode == Keys.Z)
            {
                // Ctrl+Shift+Z toggles debug mode. The title gets a " - DEBUG" suffix and the form
                // grows 300 pixels beyond the base width of the current standard, which makes room
                // for lblDebug beside the panels.
                lblDebug.Visible = !lblDebug.Visible;
                if (lblDebug.Visible)
                {
                    Text += " - DEBUG";
                    // Standards "e", "W", "i", "f" and "s" use formWidth1 as the base width, and
                    // all others use formWidth2.
                    switch (myInverters[thisIndex].StandardId)
                    {
                        case "e":
                        case "W":
                        case "i":
                        case "f":
                        case "s":
                            // Make the form wider
                            AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(this.formWidth1 + 300, this.Height));
                            break;
                        default:
                            // Make the form wider
                            AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(this.formWidth2 + 300, this.Height));
                            break;
                    }
                }
                else
                {
                    // Replace strips the suffix from the title, and the width returns to the base
                    // value without the extra 300 pixels.
                    Text = Text.Replace(" - DEBUG", "");
                    switch (myInverters[thisIndex].StandardId)
                    {
                        case "e":
                        case "W":
                        case "i":
                        case "f":
                        case "s":
                            AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(this.formWidth1, this.Height));
                            break;
                        default:
                            AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(this.formWidth2, this.Height));
                            break;
                    }
                }
            }
            // Check for Ctrl+Shift+P
            if (e.Control && e.Shift && e.KeyCode == Keys.P)
            {
                // A closed form is disposed, so a new instance is created whenever the old one is
                // missing or disposed; otherwise the existing window is shown again.
                if (pong == null || pong.IsDisposed) pong = new frmPong();
                pong.Show();
            }
            // Check for Ctrl+Shift+T
            if (e.Control && e.Shift && e.KeyCode == Keys.T)
            {
                // Same reuse rule as the Ctrl+Shift+P window.
                if (t == null || t.IsDisposed) t = new frmT();
                t.Show();
            }
        }
        public bool IsInvType1(int i)
        {
            // Type1 is ModelId "X" or "D"; string == is ordinal and case-sensitive.
            return myInverters[i].ModelId == "X" ||
                   myInverters[i].ModelId == "D";
        }
        private bool IsInvUniversal(int i)
        {
            // Universal means a Type2 model whose SW_Sub_Version_C sorts at or after "C032" under
            // String.Compare. For example, "C041" compares greater and is universal, while "C016"
            // compares less and is not. A null sub-version sorts before any string, so it gives
            // false.
            return IsInvType2(i) && !(String.Compare(myInverters[i].SW_Sub_Version_C, "C032") < 0);
        }
        public bool IsInvType2(int i)
        {
            // Type2 is any ModelId from "1" to "6".
            return (myInverters[i].ModelId == "1" ||
                    myInverters[i].ModelId == "2" ||
                    myInverters[i].ModelId == "3" ||
                    myInverters[i].ModelId == "4" ||
                    myInverters[i].ModelId == "5" ||
                    myInverters[i].ModelId == "6");
        }
        private bool IsInvTypeSmall(int i)
        {
            // Small accepts both the lower-case and upper-case forms of "i", "o" and "j".
            return (myInverters[i].ModelId == "i" ||
                    myInverters[i].ModelId == "I" ||
                    myInverters[i].ModelId == "o" ||
                    myInverters[i].ModelId == "O" ||
                    myInverters[i].ModelId == "j" ||
                    myInverters[i].ModelId == "J");
        }
        private bool IsInvTypeB(int i)
        {
            // Overlaps the other families. It takes the Small models except "j" and "J", plus
            // Type2 model "6" only when its sub-version is exactly "C016". DisplayInvTextBoxes
            // uses it to keep those models out of the reactive-power panels.
            return (myInverters[i].ModelId == "i" ||
                    myInverters[i].ModelId == "I" ||
                    myInverters[i].ModelId == "o" ||
                    myInverters[i].ModelId == "O" ||
                    (myInverters[i].ModelId == "6" &&
                     myInverters[i].SW_Sub_Version_C == "C016"));
        }
        public bool IsInvUSNew(int i)
        {
            // Reads the two characters after the first two of SW_Sub_Version_C as a decimal
            // number. "C041" gives 41, so a Type2 model returns true, while "C032" gives 32 and
            // returns false. The parse runs before the Type2 test, so the sub-version needs at
            // least four characters with digits at positions 2 and 3, or Substring or Int32.Parse
            // throws even for non-Type2 models.
            int subVersion = Int32.Parse(myInverters[i].SW_Sub_Version_C.Substring(2, 2));
            return IsInvType2(i) && subVersion >= 41;
        }
        /// <summary>
        /// Sets which grid fields offer an on/off switch and whether each one is active. After
        /// that, up to three bitmask variables are applied: -1 means the variable is absent, and a
        /// set bit deactivates the matching field.
        /// </summary>
        private void DisplayInvActivation(int index)
        {
            string standard = myInverters[index].StandardId;
            // Ten voltage and frequency fields use one ShowOnOff rule: standards "i", "f" or "s",
            // or an AU standard on a Type2 model.
            txtGrid_U_G.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_U_G10.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_U_GG.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_U_L.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_U_LL.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_U_LLL.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_f_G.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_f_GG.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_f_L.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_f_LL.ShowOnOff =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            // The four ride-through fields never show a switch and are reactivated on every call.
            txtGrid_HFRT.ShowOnOff = false;
            txtGrid_LFRT.ShowOnOff = false;
            txtGrid_HVRT.ShowOnOff = false;
            txtGrid_LVRT.ShowOnOff = false;
            txtGrid_HFRT.Activate(true);
            txtGrid_LFRT.Activate(true);
            txtGrid_HVRT.Activate(true);
            txtGrid_LVRT.Activate(true);
            // Example: Var50 = 9 sets bits 1 and 8, so txtGrid_f_L and txtGrid_U_L are
            // deactivated, while f_G, U_G, U_G10 and the derating field are activated. Fields
            // change here only when their variable is present, so with all three variables at -1
            // the ten fields keep the activation from the previous call.
            if (myInverters[index].Var50 != -1)
            {   // Variable 50 has its own bitmask to tell about available activation
                txtGrid_f_L.Activate((myInverters[index].Var50 & 1) == 0);
                txtGrid_f_G.Activate((myInverters[index].Var50 & 2) == 0);
                txtGrid_U_L.Activate((myInverters[index].Var50 & 8) == 0);
                txtGrid_U_G.Activate((myInverters[index].Var50 & 16) == 0);
                txtGrid_U_G10.Activate((myInverters[index].Var50 & 64) == 0);
                txtGrid_U_G10_Derating.Activate((myInverters[index].Var50 & 128) == 0);
            }
            if (myInverters[index].Var122 != -1)
            {   // Variable 122 has its own bitmask to tell about available activation
                // Var122 uses the bits from 256 upward for the second-stage fields.
                txtGrid_f_LL.Activate((myInverters[index].Var122 & 256) == 0);
                txtGrid_f_GG.Activate((myInverters[index].Var122 & 512) == 0);
                txtGrid_U_LLL.Activate((myInverters[index].Var122 & 1024) == 0);
                txtGrid_U_LL.Activate((myInverters[index].Var122 & 2048) == 0);
                txtGrid_U_GG.Activate((myInverters[index].Var122 & 4096) == 0);
                txtGrid_U_LLL.Activate((myInverters[index].Var122 & 1024) == 0);
            }
            if (myInverters[index].Var241 != -1)
            {   // Variable 241 has its own bitmask to tell about available activation
                // Var241 is applied last, so for any field it shares with Var50 or Var122 its bit
                // decides the final state. For example, a clear Var50 bit 1 activates txtGrid_f_L,
                // but a set Var241 bit 256 then deactivates it.
                txtGrid_U_G10_Derating.Activate((myInverters[index].Var241 & 32768) == 0);
                txtGrid_U_G10.Activate((myInverters[index].Var241 & 16384) == 0);
                txtGrid_U_GG.Activate((myInverters[index].Var241 & 8192) == 0);
                txtGrid_U_G.Activate((myInverters[index].Var241 & 4096) == 0);
                txtGrid_U_L.Activate((myInverters[index].Var241 & 2048) == 0);
                txtGrid_U_LL.Activate((myInverters[index].Var241 & 1024) == 0);
                txtGrid_f_G.Activate((myInverters[index].Var241 & 512) == 0);
                txtGrid_f_L.Activate((myInverters[index].Var241 & 256) == 0);
                txtGrid_f_GG.Activate((myInverters[index].Var241 & 2) == 0);
                txtGrid_f_LL.Activate((myInverters[index].Var241 & 1) == 0);
            }
        }
        /// <summary>
        /// Lays out the grid, unit, reactive-power and curve controls for the inverter at index.
        /// Each control gets a visibility rule from the StandardId and the model family, then the
        /// unit labels and panels are derived from those results, and finally the form is resized.
        /// Order matters: the unit panels read IsVisible of fields set earlier, and the timeout
        /// rows take their Top from the value fields.
        /// </summary>
        private void DisplayInvTextBoxes(int index)
        {
            string standard = myInverters[index].StandardId;
            // U_G is hidden for "I" and "W". For "q" and "Z" it is hidden only when the model is
            // Type2 or Type1, and every other standard shows it.
            txtGrid_U_G.IsVisible =
                (standard != "I" &&
                 standard != "W" &&
                 ((standard != "q" &&
                   standard != "Z") ||
                  (!IsInvType2(index) &&
                   !IsInvType1(thisIndex))));
            // For "K" on a Type2 or Type1 model below the universal firmware level, this box is
            // relabelled as nominal grid voltage. No code in this file sets the description or
            // tooltip back.
            if (standard == "K")
            {
                if (!IsInvUniversal(index))
                {
                    if (IsInvType2(index) || IsInvType1(thisIndex))
                    {
                        txtGrid_U_G.Description = "U nom";
                        txtGrid_U_G.ToolTip = "Grid voltage";
                    }
                }
            }
            // U_GG is hidden for "I". For "q", "K" and "Z" it is shown only on a universal AU
            // model.
            txtGrid_U_GG.IsVisible =
                (standard != "I" &&
                 ((standard != "q" &&
                   standard != "K" &&
                   standard != "Z") ||
                  (IsInvAU(index) && IsInvUniversal(thisIndex))));
            // U_L is hidden for "I". AU standards show it only on universal models or on models
            // that are neither Type2 nor Type1.
            txtGrid_U_L.IsVisible =
                (standard != "I" && (
                 !IsInvAU(index) ||
                  (IsInvUniversal(index) ||
                    (!IsInvType2(index) &&
                     !IsInvType1(thisIndex)
                    )
                  )
             )); 
            txtGrid_U_LL.IsVisible =
                (standard == "u" ||
                 standard == "W" ||
                 standard == "A" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvUniversal(thisIndex)));
            // The third-stage voltage limit and both voltage ride-through fields appear only for
            // Rule21 inverters.
            txtGrid_U_LLL.IsVisible =
                (IsInvRule21(index));


            txtGrid_HVRT.IsVisible =
                (IsInvRule21(index));
            txtGrid_LVRT.IsVisible =
                (IsInvRule21(index));
            // Second-stage frequency limits show for "u", "A", "i", "f" and "s", and for AU Type2
            // models.
            txtGrid_f_GG.IsVisible =
                (standard == "u" ||
                 standard == "A" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_f_LL.IsVisible =
                (standard == "u" ||
                 standard == "A" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            // Standards "i", "f" and "s" always get this voltage timeout, while "u" and the AU
            // standards get it only with Type2 models.
            txtGrid_Timeout_U_G.IsVisible =
                (((standard == "u" || IsInvAU(index)) &&
                  IsInvType2(index)) ||
                  (standard == "i" ||
                   standard == "f") ||
                   standard == "s");
            // This timeout is also shown for "e" and "W", and for US standards on a Type2 model
            // whose sub-version number is at least 41. Because || and && short-circuit, IsInvUSNew
            // and its parse run only for US standards not already matched.
            txtGrid_Timeout_U_GG.IsVisible =
                (standard == "e" ||
                  ((standard == "u" ||
                    IsInvAU(index)) &&
                   IsInvType2(index)) ||
                  (standard == "W" ||
                   standard == "i" ||
                   standard == "f" ||
                   standard == "s") ||
                   (IsInvUS(index) && IsInvUSNew(index)));
            txtGrid_Timeout_U_L.IsVisible =
                (standard == "e" ||
                  ((standard == "u" ||
                    IsInvAU(index)) &&
                   IsInvType2(index)) ||
                  (standard == "W" ||
                   standard == "i" ||
                   standard == "f" ||
                   standard == "s"));
            txtGrid_Timeout_U_LL.IsVisible =
                (((standard == "u" ||
                   IsInvAU(index)) &&
                  IsInvType2(index)) ||
                 (standard == "W" ||
                   standard == "i" ||
                   standard == "f" ||
                   standard == "s"));
            txtGrid_Timeout_U_LLL.IsVisible =
                (IsInvRule21(index));
            txtGrid_Timeout_f_G.IsVisible =
                (standard == "u" ||
                 standard == "A" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            // Unlike the f_G and f_L timeouts, both second-stage frequency timeouts leave out "A".
            txtGrid_Timeout_f_GG.IsVisible =
                (standard == "u" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_Timeout_f_L.IsVisible =
                (standard == "u" ||
                 standard == "A" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_Timeout_f_LL.IsVisible =
                (standard == "u" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_HFRT.IsVisible =
                (IsInvRule21(index));
            txtGrid_LFRT.IsVisible =
                (IsInvRule21(index));
            // && binds tighter than ||, so "u" and "A" always get seconds. "i", "f", "s" and the
            // AU standards get seconds only when the model at thisIndex is not Type1. For example,
            // standard "i" with ModelId "X" reaches the else branch and shows milliseconds.
            if (standard == "u" ||
                standard == "A" ||
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 IsInvAU(index)) &&
                !IsInvType1(thisIndex))
            {
                lblUnits2B.Text = "Timeout [s]";
            }
            else
            {
                lblUnits2B.Text = "Timeout [ms]";
            }

            // 10 minute average needs additional fields
            txtGrid_U_G10.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            // Each connection and averaging field is first computed from the standard and then
            // cleared with &= for Rule21 inverters, so a Rule21 inverter never shows them.
            txtGrid_U_G10.IsVisible &= !(IsInvRule21(index));

            txtGrid_U_G10_Derating.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_U_G10_Derating.IsVisible &= !(IsInvRule21(index));
            txtGrid_Uconn_G.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_Uconn_G.IsVisible &= !(IsInvRule21(index));
            txtGrid_Uconn_L.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_Uconn_L.IsVisible &= !(IsInvRule21(index));
            txtGrid_Fconn_G.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_Fconn_G.IsVisible &= !(IsInvRule21(index));
            txtGrid_Fconn_L.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_Fconn_L.IsVisible &= !(IsInvRule21(index));
            // Connection times also appear for "A", for every US standard, and for AU standards on
            // Type1 as well as Type2 models.
            txtGrid_Time_Conn_1.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 standard == "A" ||
                 IsInvUS(index) ||
                 (IsInvAU(index) && (IsInvType2(index) || IsInvType1(index))));
            txtGrid_Time_Conn_1.IsVisible &= !(IsInvRule21(index));
            txtGrid_Time_Conn_2.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 standard == "A" ||
                 IsInvUS(index) ||
                 (IsInvAU(index) && (IsInvType2(index) || IsInvType1(index))));
            txtGrid_Time_Conn_2.IsVisible &= !(IsInvRule21(index));
            txtGrid_Time_After_Derating.IsVisible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            txtGrid_Time_After_Derating.IsVisible &= !(IsInvRule21(index));


            // Show Units 1A
            bool voltageValuesShown = (txtGrid_U_G.IsVisible || txtGrid_U_G10.IsVisible ||
                            txtGrid_U_GG.IsVisible || txtGrid_U_L.IsVisible ||
                            txtGrid_U_LL.IsVisible
                         || txtGrid_Uconn_G.IsVisible || txtGrid_Uconn_L.IsVisible);

            bool voltageTimeoutsShown = (txtGrid_Timeout_U_G.IsVisible || txtGrid_Timeout_U_GG.IsVisible ||
                            txtGrid_Timeout_U_L.IsVisible ||
                            txtGrid_Timeout_U_LL.IsVisible);

            // Each unit label follows its own column: lblUnits1A for voltage values and lblUnits1B
            // for voltage timeouts. The panel shows if either column has a visible field.
            lblUnits1A.Visible = voltageValuesShown;
            lblUnits1B.Visible = voltageTimeoutsShown;
            pnlUnits1.Visible = voltageValuesShown || voltageTimeoutsShown;

            // Show Units 2A
            bool frequencyValuesShown = (txtGrid_f_G.IsVisible || txtGrid_f_GG.IsVisible ||
                            txtGrid_f_L.IsVisible || txtGrid_f_LL.IsVisible ||
                           txtGrid_Fconn_G.IsVisible || txtGrid_Fconn_L.IsVisible);

            bool frequencyTimeoutsShown = (txtGrid_Timeout_f_G.IsVisible || txtGrid_Timeout_f_GG.IsVisible ||
                            txtGrid_Timeout_f_L.IsVisible ||
                            txtGrid_Timeout_f_LL.IsVisible);

            // Same pattern for frequency: values, timeouts, and a panel shown if either column is
            // in use.
            lblUnits2A.Visible = frequencyValuesShown;
            lblUnits2B.Visible = frequencyTimeoutsShown;
            pnlUnits2.Visible = frequencyValuesShown || frequencyTimeoutsShown;

            // Show Units 3
            pnlUnits3.Visible = txtGrid_Time_Conn_1.IsVisible || txtGrid_Time_Conn_2.IsVisible || txtGrid_Time_After_Derating.IsVisible;

            // Show Units 4
            pnlUnits4.Visible = txtGrid_U_G10_Derating.IsVisible;

            // Each timeout box takes the Top of its value box so the two sit on one row, whatever
            // layout the value boxes have.
            txtGrid_Timeout_U_G.Top = txtGrid_U_G.Top;
            txtGrid_Timeout_U_GG.Top = txtGrid_U_GG.Top;
            txtGrid_Timeout_U_L.Top = txtGrid_U_L.Top;
            txtGrid_Timeout_U_LL.Top = txtGrid_U_LL.Top;
            txtGrid_Timeout_U_LLL.Top = txtGrid_U_LLL.Top;
            txtGrid_Timeout_f_G.Top = txtGrid_f_G.Top;
            txtGrid_Timeout_f_GG.Top = txtGrid_f_GG.Top;
            txtGrid_Timeout_f_L.Top = txtGrid_f_L.Top;
            txtGrid_Timeout_f_LL.Top = txtGrid_f_LL.Top;
            // SR and OFD use the same rule as the ten on/off switches in DisplayInvActivation.
            pnlSR.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            pnlOFD.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)));
            // APL takes the OFD height when SR and OFD are shown, and the RPS height otherwise.
            pnlAPL.Height =
                (standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index)) ?
                 pnlOFD.Height : pnlRPS.Height);
            // APL and RPS show for "e", "W", "i", "f" and "s", and for AU Type2 models that are
            // not TypeB.
            pnlAPL.Visible =
                (standard == "e" ||
                 standard == "W" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            pnlRPS.Visible =
                (standard == "e" ||
                 standard == "W" ||
                 standard == "i" ||
                 standard == "f" ||
                 standard == "s" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            // The first curve block leaves out "W" and "s", and the second block (pnlRPS_2 onward)
            // also leaves out "e".
            pnlRPS_1.Visible =
                (standard == "e" ||
                 standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            lblRPS1.Visible =
                (standard == "e" ||
                 standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            cmdRPS1_Read.Visible =
                (standard == "e" ||
                 standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            cmdRPS1_Write.Visible =
                (standard == "e" ||
                 standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            pnlRPS_1_Sep.Visible =
                (standard == "e" ||
                 standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            // This button is shown only for standard "I" with ModelId "5" or "6".
            cmdFixE023.Visible =
                (standard == "I" &&
                 (myInverters[index].ModelId == "5" ||
                 myInverters[index].ModelId == "6"));

            pnlRPS_2.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            lblRPS2.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            cmdRPS2_Read.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            cmdRPS2_Write.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            pnlRPS_2_Sep.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            // The lock-in and lock-out settings follow the second curve block's rule and are also
            // hidden for Rule21 inverters.
            txtRPS_LockIn.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index))) &&
                 (!IsInvRule21(index));
            txtRPS_LockOut.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index))) &&
                 (!IsInvRule21(index));

            lblRPS_LockIn.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index))) &&
                 (!IsInvRule21(index));
            lblRPS_LockOut.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index))) &&
                 (!IsInvRule21(index));
            pctLockHelp.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index))) &&
                 (!IsInvRule21(index));
            lblLockUnit.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index))) &&
                 (!IsInvRule21(index));

            // Rule21 swaps two groups. The P and U timeout fields appear only for Rule21, and the
            // second lock-in and lock-out fields with their labels and help icon appear only for
            // other inverters.
            lblRPS_P_timeout.Visible = IsInvRule21(index);
            lblRPS_P_timeout_unit.Visible = IsInvRule21(index);
            txtRPS_P_timeout.Visible = IsInvRule21(index);
            txtRPS_LockIn2.Visible = !IsInvRule21(index);
            txtRPS_LockOut2.Visible = !IsInvRule21(index);
            label2.Visible = !IsInvRule21(index);
            label1.Visible = !IsInvRule21(index);
            pctLock2Help.Visible = !IsInvRule21(index);
            label9.Visible = !IsInvRule21(index);
            lblRPS_U_timeout.Visible = IsInvRule21(index);
            lblRPS_U_timeout_unit.Visible = IsInvRule21(index);
            txtRPS_U_timeout.Visible = IsInvRule21(index);

            
            // The four U-limit fields of the RPS panel are shown only for standard "s".
            txtRPS_Umax.Visible = (standard == "s");
            txtRPS_Umin.Visible = (standard == "s");
            txtRPS_Ucg.Visible = (standard == "s");
            txtRPS_Ustat.Visible = (standard == "s");
            cmdCurveReset.Visible =
                (standard == "i" ||
                 standard == "e" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            cmdCurve2Reset.Visible =
                (standard == "i" ||
                 standard == "f" ||
                 (IsInvAU(index) && IsInvType2(index) && !IsInvTypeB(index)));
            // "W" and "s" move the third RPS block up to where pnlRPS_1 sits, because pnlRPS_1 is
            // hidden for them. Other standards place the block 120 pixels above cmdRPS_Read.
            pnlRPS_3.Top = (standard == "W" ||
                            standard == "s" ? pnlRPS_1.Top :
                            cmdRPS_Read.Top - 120);
            // "e", "W", "i", "f", "s" and universal AU models get the formWidth1 layout, with
            // lblDebug to the right of pnlAPL. Other AU models and all remaining standards get
            // formWidth2, with lblDebug aligned to pnlRPS.
            switch (standard)
            {
                case "e":
                case "W":
                case "i":
                case "f":
                case "s":
                    AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(formWidth1, Height));
                    lblDebug.Left = pnlAPL.Width + pnlAPL.Left + 6;
                    break;

                case "q":
                case "K":
                case "Z":
                case "k":
                    if (IsInvUniversal(thisIndex))
                    {
                        AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(formWidth1, Height));
                        lblDebug.Left = pnlAPL.Width + pnlAPL.Left + 6;
                        break;
                    }
                    AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(formWidth2, Height));
                    lblDebug.Left = pnlRPS.Left;
                    break;

                default:
                    AnimatedTransform.FormTransform.TransformSize(this, new System.Drawing.Size(formWidth2, Height));
                    lblDebug.Left = pnlRPS.Left;
                    break;
            }
        }
        private void SetTxWait()
        {
            // Marks a transfer as started. The status becomes WAIT, and the settings panels and
            // restore menu stay disabled until SetTxResult re-enables them.
            SetStatus(EnStatus.WAIT);
            EnableAll(false);
        }
        private void SetTxResult()
        {
            // flagRx picks OKAY or ERROR, but any entry in myErrors later forces ERROR and lists
            // each error in one warning box.
            if (flagRx)
                SetStatus(EnStatus.OKAY);
            else
                SetStatus(EnStatus.ERROR);
            // The default file name joins SN, ModelId and the Unicode code point of the first
            // StandardId character. For example, standard "i" yields 105 in
            // SN_ModelId_105_default.cfg under RestoreDir.
            bool noDefault = !File.Exists(RestoreDir + @"\" + myInverters[thisIndex].SN + "_" + myInverters[thisIndex].ModelId + 
                "_" + char.ConvertToUtf32(myInverters[thisIndex].StandardId, 0) + "_default.cfg");
            if (myErrors.Count > 0)
            {
                string errorMsg = "Warning! Some commands could not be set properly:" + Environment.NewLine;
                for (int i = 0; i < myErrors.Count; i++)
                    errorMsg += myErrors[i].ToString() + Environment.NewLine;
                SetStatus(EnStatus.ERROR);
                MessageBox.Show(errorMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (flagRx)
            {
                // A default restore point is saved only when reception succeeded with no errors,
                // the transfer was a grid read, and no default file exists yet, so an existing
                // default is never overwritten here.
                if (noDefault && readGrid)
                    SaveRestore("default", true);
            }
            // readGrid is cleared and the controls are unlocked on every path, including after the
            // warning box.
            readGrid = false;
            EnableAll(true);
        }
        /// <summary>
        /// Enables or disables all settings panels and the restore menu together. SetTxWait and
        /// SetTxResult call it with false and true.
        /// </summary>
        private void EnableAll(bool value)
        {
            pnlGrid.Enabled = value;
            pnlAPL.Enabled = value;
            pnlRPS.Enabled = value;
            pnlSR.Enabled = value;
            pnlOFD.Enabled = value;
            menuRestore.Enabled = value;
        }
        /// <summary>
        /// Blanks the text of each TextBox and HyperTextBox in the panel and recurses into nested
        /// panels. The tests compare the exact runtime type, so subclasses of these three types are
        /// neither cleared nor searched.
        /// </summary>
        private void ClearPanel(Panel p)
        {
            foreach (Control c in p.Controls)
            {
                if (c.GetType() == typeof(TextBox)) ((TextBox)c).Text = "";
                if (c.GetType() == typeof(HyperTextBox)) ((HyperTextBox)c).Text = "";
                if (c.GetType() == typeof(Panel)) ClearPanel((Panel)c);
            }
        }
        /// <summary>
        /// Refills the reactive-power mode combo. GetSelectedMode turns the selected index back
        /// into a mode code using the same branch tests, so any added, removed or reordered item
        /// must be changed in both methods.
        /// </summary>
        private void SetRPSModes(int index)
        {
            string standard = myInverters[index].StandardId;
            cmbRPS_Mode.Items.Clear();
            // Rule21 inverters take this branch too but lose modes 1 and 2.
            if (IsInvType1(index) || standard == "i" ||
                standard == "f" || standard == "s" || IsInvRule21(index))
            {
                cmbRPS_Mode.Items.Add("0 - Disabled");
                if (!IsInvRule21(index))
                    cmbRPS_Mode.Items.Add("1 - Cos φ fix vs Pn");
                if (!IsInvRule21(index))
                    cmbRPS_Mode.Items.Add("2 - Tan φ fix vs Pn");
                cmbRPS_Mode.Items.Add("3 - Q fix");
                cmbRPS_Mode.Items.Add("4 - Cos φ Fix");
                // "W" and "s" leave out mode 9, only "i" and "f" add mode 10, and only "s" adds
                // mode 11. For "s", the sixth item is therefore mode 11.
                if (standard != "W" && standard != "s")
                    cmbRPS_Mode.Items.Add("9 - Cos φ (P)");
                if (standard == "i" || standard == "f")
                    cmbRPS_Mode.Items.Add("10 - Q (U)");
                if (standard == "s")
                    cmbRPS_Mode.Items.Add("11 - Cos φ Fix");
            }
            else
            {
                // Standards "i", "f" and "s" always take the first branch, so in this short list
                // mode 10 is added only for universal models.
                cmbRPS_Mode.Items.Add("0 - Disabled");
                cmbRPS_Mode.Items.Add("4 - Cos φ Fix");
                if (standard != "W")
                    cmbRPS_Mode.Items.Add("9 - Cos φ (P)");
                if (standard == "i" ||
                    standard == "f" ||
                    standard == "s" || IsInvUniversal(index))
                    cmbRPS_Mode.Items.Add("10 - Q (U)");
            }
        }
        /// <summary>
        /// Maps the combo index back to a mode code for the inverter at thisIndex, assuming
        /// SetRPSModes filled the combo for that same inverter. Rule21 is tested first, as in
        /// SetRPSModes. Any index past the list, including -1 when nothing is selected, returns 0.
        /// </summary>
        private byte GetSelectedMode()
        {
            string standard = myInverters[thisIndex].StandardId;
            if (IsInvRule21(thisIndex))
            {
                // The Rule21 list is 0, 3, 4, then 9 and 10, so for example index 2 returns 4.
                switch (cmbRPS_Mode.SelectedIndex)
                {
                    case 0: return 0;
                    case 1: return 3;
                    case 2: return 4;
                    case 3: return 9;
                    case 4: return 10;
                    default: return 0;
                }
                
            }
            if (IsInvType1(thisIndex) || standard == "i" || standard == "f"
                     || standard == "s")
            {
                switch (cmbRPS_Mode.SelectedIndex)
                {
                    case 0: return 0;
                    case 1: return 1;
                    case 2: return 2;
                    case 3: return 3;
                    case 4: return 4;
                    // Index 5 is mode 9 except for "s", whose list has no 9 and puts 11 there.
                    // Index 6 is mode 10, which only "i" and "f" list.
                    case 5: if (standard != "s") return 9;
                        else return 11;
                    case 6: return 10;
                    default: return 0;
                }
            }
            // In the short list, index 1 gives 4, index 2 gives 9 and index 3 gives 10.
            switch (cmbRPS_Mode.SelectedIndex)
            {
                case 0: return 0;
                case 1: return 4;
                case 2: return 9;
                case 3: return 10;
                default: return 0;
            }
        }
    }
}
