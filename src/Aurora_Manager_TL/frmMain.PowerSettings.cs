/*
 * Builds and sends the command batches for the power-settings panels: active power limit, reactive
 * power on demand, two reactive power curves, soft ramping, over-frequency derating and a single
 * write to variable 35. Each Read or Write click replaces the shared myMessage array and resets
 * totCommands. A helper then queues entries through NewMessageQueue, advancing a counter passed by
 * ref, and the click starts TxMyMessage on a new thread. Payload bytes are written into an entry
 * only after NewMessageQueue has set it up at that index. Which variables are used depends on the
 * inverter at thisIndex, its StandardId and the IsInv checks; the grid-limit handlers at the end
 * only switch timeout fields on or off.
 */
using ColorButton;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public partial class frmMain : Form
    {
        #region Event handlers

        #region Active Power

        // Active Power Limit
        private void cmdAPL_Read_Click(object sender, EventArgs e)
        {
            ClearPanel(pnlAPL);

            try
            {
                // The array holds exactly the four reads APL_Read queues. totCommands must be
                // reset to 0 first, because APL_Read starts numbering at the value passed in and
                // leaves the final count in it.
                myMessage = new txMessageStruct[4];
                totCommands = 0;
                APL_Read(ref totCommands);
                // ThreadStart takes no arguments, so the batch reaches TxMyMessage only through
                // the fields filled above. The click returns at once without waiting for replies.
                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Runs whether or not the read was started, so the Write button's highlight is cleared
            // even after an error.
            HilightButton(cmdAPL_Write, false);
        }

        /// <summary>
        /// Adds four reads in a fixed order starting at index i and leaves i one past the last, so
        /// the caller's counter equals the number of entries queued.
        /// </summary>
        private void APL_Read(ref int i)
        {
            NewMessageQueue("Power Reduction - Read PL-ON", i);
            i++;
            NewMessageQueue("Power Reduction - Read Timeout", i);
            i++;
            NewMessageQueue("Power Reduction - Read Limitation", i);
            i++;
            NewMessageQueue("Power Reduction - Read Smooth", i);
            i++;
        }

        private void cmdAPL_Write_Click(object sender, EventArgs e)
        {
            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                // APL_Write catches its own errors, so a bad field never reaches the catch here.
                // In that case totCommands stays 0, because APL_Write only advances it at the very
                // end, and the thread below still starts.
                APL_Write(ref totCommands);
                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // sender is cast to ColorButton, so this handler must only be attached to a
            // ColorButton.
            HilightButton((ColorButton.ColorButton)sender, false);
        }

        /// <summary>
        /// Packs the whole limit setting into one On Demand message: timeout in byte 3, smooth in
        /// byte 7 and the limit in bytes 4 and 5 as a 16-bit word, high byte first. i advances only
        /// after every value has passed, so a rejected value leaves the entry queued but not
        /// counted.
        /// </summary>
        private void APL_Write(ref int i)
        {
            try
            {
                CheckNumbers(pnlAPL);
                NewMessageQueue("Power Reduction On Demand", i);

                // A timeout of 255 stands for no timeout. Otherwise the value must be a whole
                // number from 0 to 255, or byte.Parse throws into the catch below.
                if (chkAPR_Timeout_Forever.Checked)
                    myMessage[i].message[3] = 255;
                else
                    myMessage[i].message[3] = byte.Parse(txtAPR_Timeout.Value.ToString());

                // int.Parse reads the field's text, so a fractional smooth such as 6.5 throws and
                // is reported by the catch below.
                int smooth = int.Parse(txtAPR_Smooth.Value.ToString());
                if ((smooth % 4) != 0)
                {
                    MessageBox.Show("Please enter a smooth value which is a multiple of 4!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The field accepts multiples of 4 and is sent divided by 4, e.g. 8 becomes 2 in
                // byte 7; a quotient outside 0 to 255 makes byte.Parse throw into the catch below.
                smooth /= 4;
                myMessage[i].message[7] = byte.Parse(smooth.ToString());

                double limit = txtAPR_Limitation.Value;
                if ((limit < 0) || (limit > 100))
                {
                    MessageBox.Show("Invalid limitation percentage!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The percentage becomes a fraction of 2^15. For example, 50 gives 16384, sent as
                // 64 and 0. Exactly 100 is held at 32767 (bytes 127 and 255), the largest signed
                // 16-bit value, instead of 32768.
                if (limit == 100)
                    limit = (Math.Pow(2, 15) - 1);
                else
                    limit = (limit / 100) * (Math.Pow(2, 15));

                // Both bytes come from the double, truncated only by the byte cast. For example,
                // 25.5 percent gives 8355.84, whose high byte is 32 and low byte 163.
                myMessage[i].message[4] = (byte)(limit / 256);
                myMessage[i].message[5] = (byte)(limit % 256);

                i++;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Reactive Power

        /// <summary>
        /// Cancel leaves everything untouched. OK queues eight curve points through
        /// Conversion.SetDoubleByte and the lock-in and lock-out words, then the RPS1_Read batch,
        /// so the same thread reads the new defaults back. Unlike RPS1_Write, this sends the lock
        /// values whatever the inverter's standard.
        /// </summary>
        private void cmdCurveReset_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("This command will reset the curve to its default settings. Are you sure?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            myMessage = new txMessageStruct[100];
            float value;
            int i = 0;

            NewMessageQueue("Set Reactive Power X0", i);
            value = 0.2f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power X1", i);
            value = 0.2f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power X2", i);
            value = 0.5f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power X3", i);
            value = 1f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power Y0", i);
            value = 1f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power Y1", i);
            value = 1f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power Y2", i);
            value = 1f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power Y3", i);
            value = 0.9f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Lock-in 1", i);
            value = 1.1f;
            // Lock values are percentages scaled by 32768/100: 1.1 gives 360.448, sent as bytes 1
            // and 104 once the casts drop the fractions.
            value = value * 32768 / 100;

            myMessage[i].message[3] = (byte)(value / 256);
            myMessage[i].message[4] = (byte)(value % 256);
            i++;

            NewMessageQueue("Set Lock-out 1", i);
            value = 1.05f;
            // 1.05 gives 344.064, sent as bytes 1 and 88.
            value = value * 32768 / 100;

            myMessage[i].message[3] = (byte)(value / 256);
            myMessage[i].message[4] = (byte)(value % 256);
            i++;

            // The read-back is appended after the ten writes in the same array. RPS1_Read adds at
            // most eleven entries, so the batch stays within the 100 slots.
            RPS1_Read(ref i);
            // Only here, after every entry is in place, does the shared count get the value the
            // local i has built up.
            totCommands = i;

            Thread txThread = new Thread(new ThreadStart(TxMyMessage));
            txThread.Start();

            HilightButton(cmdRPS1_Write, false);
        }

        /// <summary>
        /// Same sequence as the curve 1 reset, using the curve 2 message names. Here the X points
        /// are voltage deviations as fractions of nominal, and the lock values are much smaller.
        /// </summary>
        private void cmdCurve2Reset_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("This command will reset the curve to its default settings. Are you sure?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            myMessage = new txMessageStruct[100];
            float value;
            int i = 0;

            NewMessageQueue("Set Reactive Power 2 X0", i);
            value = -0.1f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power 2 X1", i);
            value = -0.08f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power 2 X2", i);
            value = 0.08f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power 2 X3", i);
            value = 0.1f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power 2 Y0", i);
            value = -0.48f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power 2 Y1", i);
            value = 0f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power 2 Y2", i);
            value = 0f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Reactive Power 2 Y3", i);
            value = 0.48f;
            Conversion.SetDoubleByte(ref value, ref myMessage[i].message);
            i++;

            NewMessageQueue("Set Lock-in 2", i);
            value = 0.2f;
            // 0.2 percent gives 65.536, sent as bytes 0 and 65. The lock-out of 0.05 below gives
            // 16.384, sent as 0 and 16.
            value = value * 32768 / 100;

            myMessage[i].message[3] = (byte)(value / 256);
            myMessage[i].message[4] = (byte)(value % 256);
            i++;

            NewMessageQueue("Set Lock-out 2", i);
            value = 0.05f;
            value = value * 32768 / 100;

            myMessage[i].message[3] = (byte)(value / 256);
            myMessage[i].message[4] = (byte)(value % 256);
            i++;

            RPS2_Read(ref i);
            totCommands = i;

            Thread txThread = new Thread(new ThreadStart(TxMyMessage));
            txThread.Start();

            HilightButton(cmdRPS2_Write, false);
        }

        private void cmdRPS_Read_Click(object sender, EventArgs e)
        {
            ClearPanel(pnlRPS_3);

            try
            {
                // Ten entries cover the most RPS_Read can queue: three for the first type, two for
                // the second and two for standard "s".
                myMessage = new txMessageStruct[10];
                totCommands = 0;
                RPS_Read(ref totCommands);
                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton(cmdRPS_Write, false);
        }

        /// <summary>
        /// The two type checks are separate ifs, so an inverter matching both gets both sets of
        /// reads. Standard "s" adds variables 249 and 250, the voltage limits that RPS_Write sets.
        /// </summary>
        private void RPS_Read(ref int i)
        {
            if (IsInvType1(thisIndex)) // 100 type
            {
                NewMessageQueue("Variable: BDEW mode enable", i);
                i++;
                NewMessageQueue("Reactive Power - Read CosPhi Set", i);
                i++;
                NewMessageQueue("Reactive Power - Read Timeout", i);
                i++;
            }

            if (IsInvType2(thisIndex)) // 200 type
            {
                NewMessageQueue("Reactive Power - Read Timeout 2", i);
                i++;
                NewMessageQueue("Reactive Power - Read CosPhi Set 2", i);
                i++;
            }

            string standardId = myInverters[thisIndex].StandardId;
            if (standardId == "s")
            {
                NewMessageQueue("Variable: 249", i);
                i++;
                NewMessageQueue("Variable: 250", i);
                i++;
            }
        }

        private void cmdRPS_Write_Click(object sender, EventArgs e)
        {
            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                // When RPS_Write fails it has already shown the error, so this return skips both
                // the thread and the highlight reset, and the button stays highlighted.
                if (!RPS_Write(ref totCommands))
                    return;

                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton((ColorButton.ColorButton)sender, false);
        }

        /// <summary>
        /// Returns false after showing the error. It does not set i back, so entries counted before
        /// a failure remain in totCommands; the click handler then returns without sending them.
        /// </summary>
        private bool RPS_Write(ref int i)
        {
            try
            {
                CheckNumbers(pnlRPS_3);
                NewMessageQueue("Reactive Power On Demand", i);
                // GetSelectedMode supplies byte 2. With the forever box ticked the timeout is 255,
                // as in the active power write.
                myMessage[i].message[2] = GetSelectedMode();
                if (chkRPS_Timeout_Forever.Checked)
                    myMessage[i].message[3] = 255;
                else
                    myMessage[i].message[3] = byte.Parse(txtRPS_Timeout.Value.ToString());
                double cosPhi = txtRPS_cosphi.Value;
                ushort cosPhiWord;
                // A cos phi of exactly 1 maps to 32767, because 2^15 overflows signed 16 bits.
                // Otherwise the value is scaled by 32768, e.g. 0.9 gives 29491.2, truncated to
                // 29491 and sent as bytes 115 and 51; a negative one is sent as signed 16 bits.
                if (cosPhi == 1.0)
                {
                    cosPhiWord = 32767;
                    myMessage[i].message[4] = (byte)(cosPhiWord >> 8);
                    myMessage[i].message[5] = (byte)(cosPhiWord & 255);
                }
                else
                {
                    cosPhi = cosPhi * Math.Pow(2, 15);
                    cosPhiWord = (ushort)(short)cosPhi;
                    myMessage[i].message[4] = (byte)(cosPhiWord >> 8);
                    myMessage[i].message[5] = (byte)(cosPhiWord & 255);
                }
                myMessage[i].message[7] = 1;
                i++;

                string standardId = myInverters[thisIndex].StandardId;
                if (standardId == "s")
                {
                    NewMessageQueue("Variable Set: 249", i);
                    int voltageWord;
                    if (IsInvType1(thisIndex))
                    {
                        // For type 1 the voltage is scaled linearly by 32768/496: 253 gives
                        // 16714.32, floored to 16714 and sent as 65 and 74. Other types square the
                        // ratio to GetScaler for the standard before scaling by 32768.
                        voltageWord = (int)Math.Floor(txtRPS_Umax.Value * 32768 / 496);
                    }
                    else
                    {
                        voltageWord = (int)Math.Floor(Math.Pow(txtRPS_Umax.Value / GetScaler(myInverters[thisIndex].StandardId), 2.0) * 32768);
                    }
                    myMessage[i].message[3] = (byte)(voltageWord >> 8);
                    myMessage[i].message[4] = (byte)(voltageWord & 255);
                    i++;

                    NewMessageQueue("Variable Set: 250", i);
                    if (IsInvType1(thisIndex))
                    {
                        voltageWord = (int)Math.Floor(txtRPS_Umin.Value * 32768 / 496);
                    }
                    else
                    {
                        voltageWord = (int)Math.Floor(Math.Pow(txtRPS_Umin.Value / GetScaler(myInverters[thisIndex].StandardId), 2.0) * 32768);
                    }
                    myMessage[i].message[3] = (byte)(voltageWord >> 8);
                    myMessage[i].message[4] = (byte)(voltageWord & 255);
                    i++;
                }
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        private void cmdRPS1_Read_Click(object sender, EventArgs e)
        {
            // Empties only the curve 1 panel; the lock and timeout reads queued by RPS1_Read
            // belong to the same batch.
            ClearPanel(pnlRPS_1);

            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                RPS1_Read(ref totCommands);
                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton(cmdRPS1_Write, false);
        }

        /// <summary>
        /// Queues X0 to X3, then Y0 to Y3. The lock pair follows for standards "i", "f" and "s", or
        /// when IsInvAU and IsInvUniversal both hold. The second timeout is added last for
        /// IsInvRule21 inverters.
        /// </summary>
        private void RPS1_Read(ref int i)
        {
            string standardId = myInverters[thisIndex].StandardId;

            for (int j = 0; j <= 3; j++)
            {
                NewMessageQueue("Get Reactive Power X" + j.ToString(), i);
                i++;
            }

            for (int j = 0; j <= 3; j++)
            {
                NewMessageQueue("Get Reactive Power Y" + j.ToString(), i);
                i++;
            }

            if (standardId == "i" || standardId == "f" || standardId == "s" || (IsInvAU(thisIndex) && IsInvUniversal(thisIndex)))
            {
                NewMessageQueue("Get Lock-in 1", i);
                i++;
                NewMessageQueue("Get Lock-out 1", i);
                i++;
            }

            if (IsInvRule21(thisIndex))
            {
                NewMessageQueue("Reactive Power - Read Timeout 2", i);
                i++;
            }
        }

        private void cmdRPS1_Write_Click(object sender, EventArgs e)
        {
            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                if (!RPS1_Write(ref totCommands))
                    return;

                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton((ColorButton.ColorButton)sender, false);
        }

        /// <summary>
        /// X values come from txtRPS_P_1..4 and Y values from txtRPS_cosphi_1..4, found by name, so
        /// renaming those controls breaks the lookup. Any thrown check aborts the rest, sets i
        /// back to where it started and returns false, so no point of the curve is sent.
        /// </summary>
        private bool RPS1_Write(ref int i)
        {
            int first = i;
            double prevStep = 0;
            float point;
            int lockWord;
            string standardId = myInverters[thisIndex].StandardId;

            try
            {
                CheckNumbers(pnlRPS_1);
                // Each X point must be at least 0.2 and not below the previous one. prevStep
                // starts at 0, so the first point only has to meet the 0.2 floor. For example,
                // 0.2, 0.5, 0.5, 1 passes, while 0.3 followed by 0.25 throws on the second point.
                for (int j = 0; j <= 3; j++)
                {
                    NewMessageQueue("Set Reactive Power X" + j.ToString(), i);
                    // Controls.Find also searches nested controls. Indexing [0] throws when no
                    // control has that name, and the as-cast yields null for another control type,
                    // which then throws on Value; both end in the catch.
                    point = (float)(pnlRPS_1.Controls.Find("txtRPS_P_" + (j + 1).ToString(), true)[0] as HyperTextBox).Value;
                    if (point < 0.2)
                        throw new ArgumentException("P/Pn values must be greater than 0.2!");
                    if (point < prevStep)
                        throw new ArgumentException("Please fill in P/Pn values in ascending order!");
                    prevStep = point;
                    Conversion.SetDoubleByte(ref point, ref myMessage[i].message);
                    i++;
                }

                for (int j = 0; j <= 3; j++)
                {
                    NewMessageQueue("Set Reactive Power Y" + j.ToString(), i);
                    // Y points get no range or order check here beyond CheckNumbers.
                    point = (float)(pnlRPS_1.Controls.Find("txtRPS_cosphi_" + (j + 1).ToString(), true)[0] as HyperTextBox).Value;
                    Conversion.SetDoubleByte(ref point, ref myMessage[i].message);
                    i++;
                }

                // Lock values are sent only for inverters that are not IsInvRule21, and then only
                // for the same standards RPS1_Read checks.
                if (!IsInvRule21(thisIndex))
                {
                    if (standardId == "i" || standardId == "f" || standardId == "s" || (IsInvAU(thisIndex) && IsInvUniversal(thisIndex)))
                    {
                        NewMessageQueue("Set Lock-in 1", i);
                        // The int cast truncates: a lock-in of 1.1 gives 360, sent as 1 and 104.
                        lockWord = (int)(txtRPS_LockIn.Value * 32768 / 100);
                        myMessage[i].message[3] = (byte)(lockWord >> 8);
                        myMessage[i].message[4] = (byte)(lockWord & 255);
                        i++;
                        NewMessageQueue("Set Lock-out 1", i);
                        lockWord = (int)(txtRPS_LockOut.Value * 32768 / 100);
                        myMessage[i].message[3] = (byte)(lockWord >> 8);
                        myMessage[i].message[4] = (byte)(lockWord & 255);
                        i++;
                    }
                }

                // IsInvRule21 inverters instead get the On Demand command at the end of the curve.
                // Its timeout comes from txtRPS_P_timeout with no forever option. A fractional
                // value or one above 255 makes byte.Parse throw, and the whole batch is set back.
                if (IsInvRule21(thisIndex))
                {
                    NewMessageQueue("Reactive Power On Demand", i);
                    myMessage[i].message[2] = GetSelectedMode();
                    myMessage[i].message[3] = byte.Parse(txtRPS_P_timeout.Value.ToString());
                    double cosPhi = txtRPS_cosphi.Value;
                    ushort cosPhiWord;
                    if (cosPhi == 1.0)
                    {
                        cosPhiWord = 32767;
                        myMessage[i].message[4] = (byte)(cosPhiWord >> 8);
                        myMessage[i].message[5] = (byte)(cosPhiWord & 255);
                    }
                    else
                    {
                        cosPhi = cosPhi * Math.Pow(2, 15);
                        // For example, 0.9 gives 29491.2, converted to 29491 and sent as 115 and
                        // 51.
                        cosPhiWord = (ushort)cosPhi;
                        myMessage[i].message[4] = (byte)(cosPhiWord >> 8);
                        myMessage[i].message[5] = (byte)(cosPhiWord & 255);
                    }
                    myMessage[i].message[7] = 1;
                    i++;
                }
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i = first;
                return false;
            }
        }

        private void cmdRPS2_Read_Click(object sender, EventArgs e)
        {
            ClearPanel(pnlRPS_2);

            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                RPS2_Read(ref totCommands);
                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton(cmdRPS2_Write, false);
        }

        /// <summary>
        /// Same order and conditions as RPS1_Read under the curve 2 message names. The IsInvRule21
        /// timeout read is the same message as there.
        /// </summary>
        private void RPS2_Read(ref int i)
        {
            string standardId = myInverters[thisIndex].StandardId;

            for (int q = 0; q <= 3; q++)
            {
                NewMessageQueue("Get Reactive Power 2 X" + q.ToString(), i);
                i++;
            }

            for (int q = 0; q <= 3; q++)
            {
                NewMessageQueue("Get Reactive Power 2 Y" + q.ToString(), i);
                i++;
            }

            if (standardId == "i" || standardId == "f" || standardId == "s" || (IsInvAU(thisIndex) && IsInvUniversal(thisIndex)))
            {
                NewMessageQueue("Get Lock-in 2", i);
                i++;
                NewMessageQueue("Get Lock-out 2", i);
                i++;
            }

            if (IsInvRule21(thisIndex))
            {
                NewMessageQueue("Reactive Power - Read Timeout 2", i);
                i++;
            }
        }

        private void cmdRPS2_Write_Click(object sender, EventArgs e)
        {
            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                if (!RPS2_Write(ref totCommands))
                    return;

                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton((ColorButton.ColorButton)sender, false);
        }

        /// <summary>
        /// Builds curve 2 from the U and Q fields of pnlRPS_2. Like RPS1_Write, any thrown check
        /// sets i back to its starting value and returns false, so the click handler sends nothing.
        /// </summary>
        private bool RPS2_Write(ref int i)
        {
            int first = i;
            float point;
            int lockWord;
            string standardId = myInverters[thisIndex].StandardId;
            // prevStep starts far below any voltage, so the first U point always passes the order
            // check. Each later point may equal the previous one but not fall below it.
            double prevStep = -999999;

            try
            {
                CheckNumbers(pnlRPS_2);
                for (int j = 0; j <= 3; j++)
                {
                    NewMessageQueue("Set Reactive Power 2 X" + j.ToString(), i);
                    point = (float)(pnlRPS_2.Controls.Find("txtRPS_U_" + (j + 1).ToString(), true)[0] as HyperTextBox).Value;
                    if (point < prevStep)
                        throw new ArgumentException("Please fill in U values in ascending order!");
                    prevStep = point;
                    // The order check uses the raw voltages, but each U is sent as its deviation
                    // from the inverter's VNom: with a VNom of 230, 207 becomes -0.1 and 253
                    // becomes 0.1.
                    point = (float)((point - myInverters[thisIndex].VNom) / myInverters[thisIndex].VNom);
                    Conversion.SetDoubleByte(ref point, ref myMessage[i].message);
                    i++;
                }

                for (int j = 0; j <= 3; j++)
                {
                    NewMessageQueue("Set Reactive Power 2 Y" + j.ToString(), i);
                    point = (float)(pnlRPS_2.Controls.Find("txtRPS_Q_" + (j + 1).ToString(), true)[0] as HyperTextBox).Value;
                    Conversion.SetDoubleByte(ref point, ref myMessage[i].message);
                    i++;
                }

                if (standardId == "i" || standardId == "f" || standardId == "s" || (IsInvAU(thisIndex) && IsInvUniversal(thisIndex)))
                {
                    NewMessageQueue("Set Lock-in 2", i);
                    // Same percent scaling as curve 1: 0.2 gives 65.536, truncated to 65 and sent
                    // as 0 and 65.
                    lockWord = (int)(txtRPS_LockIn2.Value * 32768d / 100d);
                    myMessage[i].message[3] = (byte)(lockWord >> 8);
                    myMessage[i].message[4] = (byte)(lockWord & 255);
                    i++;
                    NewMessageQueue("Set Lock-out 2", i);
                    lockWord = (int)(txtRPS_LockOut2.Value * 32768d / 100d);
                    myMessage[i].message[3] = (byte)(lockWord >> 8);
                    myMessage[i].message[4] = (byte)(lockWord & 255);
                    i++;
                    // The IsInvRule21 On Demand command sits inside the lock condition, so it is
                    // queued only when that condition also holds. Its timeout comes from
                    // txtRPS_U_timeout.
                    if (IsInvRule21(thisIndex))
                    {
                        NewMessageQueue("Reactive Power On Demand", i);
                        myMessage[i].message[2] = GetSelectedMode();
                        myMessage[i].message[3] = byte.Parse(txtRPS_U_timeout.Value.ToString());
                        double cosPhi = txtRPS_cosphi.Value;
                        ushort cosPhiWord;
                        if (cosPhi == 1.0)
                        {
                            cosPhiWord = 32767;
                            myMessage[i].message[4] = (byte)(cosPhiWord >> 8);
                            myMessage[i].message[5] = (byte)(cosPhiWord & 255);
                        }
                        else
                        {
                            cosPhi = cosPhi * Math.Pow(2, 15);
                            cosPhiWord = (ushort)cosPhi;
                            myMessage[i].message[4] = (byte)(cosPhiWord >> 8);
                            myMessage[i].message[5] = (byte)(cosPhiWord & 255);
                        }
                        myMessage[i].message[7] = 1;
                        i++;
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                i = first;
                return false;
            }
        }
        #endregion

        #region Soft Ramping
        private void cmdSR_Read_Click(object sender, EventArgs e)
        {
            ClearPanel(pnlSR);

            try
            {
                // Four entries leave room for the single read SR_Read queues.
                myMessage = new txMessageStruct[4];
                totCommands = 0;
                SR_Read(ref totCommands);
                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton(cmdSR_Write, false);
        }

        /// <summary>
        /// Type 1 inverters use variable 93 for the ramp setting and all others use variable 4, so
        /// exactly one read is queued.
        /// </summary>
        private void SR_Read(ref int i)
        {
            if (IsInvType1(thisIndex))
            {
                NewMessageQueue("Variable: 93", i);
                i++;
            }
            else
            {
                NewMessageQueue("Variable: 4", i);
                i++;
            }
        }

        private void cmdSR_Write_Click(object sender, EventArgs e)
        {
            // CheckLimits runs before a new array is built, so a failed check leaves the previous
            // batch's myMessage and totCommands as they were and the button highlighted.
            if (!CheckLimits(pnlSR))
                return;

            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                SR_Write(ref totCommands);

                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton((ColorButton.ColorButton)sender, false);
        }

        /// <summary>
        /// The mode goes to byte 4 and the slope to byte 3. The non-type-1 codes are the type 1
        /// codes shifted left by four bits: 11, 13 and 5 become 176, 208 and 80. A SelectedIndex
        /// outside 0 to 3, such as -1 when nothing is selected, leaves byte 4 as NewMessageQueue
        /// set it.
        /// </summary>
        private void SR_Write(ref int i)
        {
            try
            {
                CheckNumbers(pnlSR);
                if (IsInvType1(thisIndex))
                {
                    NewMessageQueue("Variable Set: 93", i);
                    switch (cmbSR_Mode.SelectedIndex)
                    {
                        case 0:
                            myMessage[i].message[4] = 0;
                            break;
                        case 1:
                            myMessage[i].message[4] = 11;
                            break;
                        case 2:
                            myMessage[i].message[4] = 13;
                            break;
                        case 3:
                            myMessage[i].message[4] = 5;
                            break;
                    }
                    // Math.Round rounds halves to even, so a slope of 2.5 is sent as 2 and 3.5 as
                    // 4.
                    myMessage[i].message[3] = (byte)Math.Round(txtSR_Slope.Value);
                    i++;
                }
                else
                {
                    NewMessageQueue("Variable Set: 4", i);
                    switch (cmbSR_Mode.SelectedIndex)
                    {
                        case 0:
                            myMessage[i].message[4] = 0;
                            break;
                        case 1:
                            myMessage[i].message[4] = 176;
                            break;
                        case 2:
                            myMessage[i].message[4] = 208;
                            break;
                        case 3:
                            myMessage[i].message[4] = 80;
                            break;
                    }
                    myMessage[i].message[3] = (byte)Math.Round(txtSR_Slope.Value);
                    i++;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region OverFrequency Derating

        private void cmdOFD_Read_Click(object sender, EventArgs e)
        {
            ClearPanel(pnlOFD);

            try
            {
                myMessage = new txMessageStruct[4];
                totCommands = 0;
                OFD_Read(ref totCommands);
                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton(cmdOFD_Write, false);
        }

        /// <summary>
        /// Type 1 reads variables 85, 96 and 74, others read 34, 21 and 22. This matches the mode,
        /// start and slope order OFD_Write writes.
        /// </summary>
        private void OFD_Read(ref int i)
        {
            if (IsInvType1(thisIndex))
            {
                NewMessageQueue("Variable: 85", i);
                i++;
                NewMessageQueue("Variable: 96", i);
                i++;
                NewMessageQueue("Variable: 74", i);
                i++;
            }
            else
            {
                NewMessageQueue("Variable: 34", i);
                i++;
                NewMessageQueue("Variable: 21", i);
                i++;
                NewMessageQueue("Variable: 22", i);
                i++;
            }
        }

        private void cmdOFD_Write_Click(object sender, EventArgs e)
        {
            if (!CheckLimits(pnlOFD))
                return;

            try
            {
                myMessage = new txMessageStruct[100];
                totCommands = 0;
                OFD_Write(ref totCommands);

                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            HilightButton((ColorButton.ColorButton)sender, false);
        }

        /// <summary>
        /// Writes three variables in order: mode, start frequency word and slope. Byte 3 of the
        /// mode message comes from the stored Var85 or Var34 divided by 256, so only byte 4 follows
        /// the combo selection.
        /// </summary>
        private void OFD_Write(ref int i)
        {
            int startWord;
            double slope;
            try
            {
                CheckNumbers(pnlOFD);
                if (IsInvType1(thisIndex))
                {
                    NewMessageQueue("Variable Set: 85", i);
                    myMessage[i].message[3] = (byte)(myInverters[thisIndex].Var85 / 256);
                }
                else
                {
                    NewMessageQueue("Variable Set: 34", i);
                    myMessage[i].message[3] = (byte)(myInverters[thisIndex].Var34 / 256);
                }
                // Index 0 sends 0, 1 sends 3, 2 sends 2 and 3 sends 1. Any other index leaves byte
                // 4 as NewMessageQueue set it.
                switch (cmbOFD_Mode.SelectedIndex)
                {
                    case 0:
                        myMessage[i].message[4] = 0;
                        break;
                    case 1:
                        myMessage[i].message[4] = 3;
                        break;
                    case 2:
                        myMessage[i].message[4] = 2;
                        break;
                    case 3:
                        myMessage[i].message[4] = 1;
                        break;
                }
                i++;

                if (IsInvType1(thisIndex))
                    NewMessageQueue("Variable Set: 96", i);
                else
                    NewMessageQueue("Variable Set: 21", i);
                // The word sent is 2.5e6 divided by the field value, truncated to int: 50 gives
                // 50000, sent as 195 and 80.
                startWord = (int)(2.5 * Math.Pow(10, 6) / txtOFD_Start.Value);
                myMessage[i].message[3] = (byte)(startWord / 256);
                myMessage[i].message[4] = (byte)(startWord % 256);
                i++;

                if (IsInvType1(thisIndex))
                    NewMessageQueue("Variable Set: 74", i);
                else
                    NewMessageQueue("Variable Set: 22", i);
                slope = txtOFD_Slope.Value;
                // Percent times 2^15/100: 40 gives 13107.2, sent as 51 and 51 once the casts drop
                // the fractions.
                slope = slope / 100d * Math.Pow(2, 15);
                myMessage[i].message[3] = (byte)(slope / 256);
                myMessage[i].message[4] = (byte)(slope % 256);
                i++;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Over ride E023 by frequency derating
        /// <summary>
        /// Queues one write of 16000 to variable 35, sent as bytes 62 and 128, and reads nothing
        /// back. Unlike the other write buttons, the highlight is not changed.
        /// </summary>
        private void cmdFixE023_Click(object sender, EventArgs e)
        {
            try
            {
                myMessage = new txMessageStruct[100];
                int val;
                int i = 0;

                NewMessageQueue("Variable Set: 35", i);
                val = 16000;
                myMessage[i].message[3] = (byte)(val / 256);
                myMessage[i].message[4] = (byte)(val % 256);
                i++;

                totCommands = i;

                Thread txThread = new Thread(new ThreadStart(TxMyMessage));
                txThread.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Grid limits

        /// <summary>
        /// Each Activation handler enables or disables the timeout field paired with a grid limit,
        /// following that limit's EnableStatus; the value argument is not used. The U_G10 handler
        /// has an empty body.
        /// </summary>
        private void txtGrid_U_G_Activation(object sender, bool value)
        {
            txtGrid_Timeout_U_G.Activate(txtGrid_U_G.EnableStatus);
        }
        private void txtGrid_U_G10_Activation(object sender, bool value)
        {
        }
        private void txtGrid_U_GG_Activation(object sender, bool value)
        {
            txtGrid_Timeout_U_GG.Activate(txtGrid_U_GG.EnableStatus);
        }
        private void txtGrid_U_L_Activation(object sender, bool value)
        {
            txtGrid_Timeout_U_L.Activate(txtGrid_U_L.EnableStatus);
        }
        private void txtGrid_U_LL_Activation(object sender, bool value)
        {
            txtGrid_Timeout_U_LL.Activate(txtGrid_U_LL.EnableStatus);
        }
        private void txtGrid_f_G_Activation(object sender, bool value)
        {
            txtGrid_Timeout_f_G.Activate(txtGrid_f_G.EnableStatus);
        }
        private void txtGrid_f_GG_Activation(object sender, bool value)
        {
            txtGrid_Timeout_f_GG.Activate(txtGrid_f_GG.EnableStatus);
        }
        private void txtGrid_f_L_Activation(object sender, bool value)
        {
            txtGrid_Timeout_f_L.Activate(txtGrid_f_L.EnableStatus);
        }
        #endregion
        #endregion
    }
}
