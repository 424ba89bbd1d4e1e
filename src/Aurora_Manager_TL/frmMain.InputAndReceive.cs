/*
 * Handles the edit, print and serial-receive events of the main form. Edits to grid, RPS, OFD, SR
 * and APR fields highlight their section's Write button. Numeric text boxes are normalised to the
 * current culture's decimal format. The overfrequency-derating start value is cross-checked
 * against f>>, f> and Fconn> through warning dialogs; fStartValue, fhhValue, fhValue and
 * fConnhValue hold the last accepted numbers, so a refusal can restore them. Serial bytes pile up
 * in _lRxBuffer under a lock and are cut into RX_LEN-sized frames. Each frame is queued to the UI
 * thread, where it is CRC-checked before Interprete sees it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
namespace Aurora_Manager_TL
{
    public partial class frmMain : Form
    {
        #region Control Event Handlers
        /// <summary>
        /// The timeout box follows the f_LL box's EnableStatus property rather than the value
        /// argument, so both are read from the control at the moment the event fires.
        /// </summary>
        private void txtGrid_f_LL_Activation(object sender, bool value)
        {
            txtGrid_Timeout_f_LL.Activate(this.txtGrid_f_LL.EnableStatus);
        }
        /// <summary>
        /// These handlers and the overloads below only mark a section's Write button as pending;
        /// the bool and EventArgs overloads let the same handler name subscribe to both kinds of
        /// change event.
        /// </summary>
        private void Grid_Changed(object sender, bool value)
        {
            HilightButton(cmdGrid_Write, true);
        }
        private void RPS1_Changed(object sender, bool value)
        {
            HilightButton(cmdRPS1_Write, true);
        }
        private void RPS2_Changed(object sender, bool value)
        {
            HilightButton(cmdRPS2_Write, true);
        }
        private void RPS_Changed(object sender, bool value)
        {
            HilightButton(cmdRPS_Write, true);
        }

        private void OFD_Changed(object sender, bool value)
        {
            HilightButton(cmdOFD_Write, true);
        }
        private void SR_Changed(object sender, bool value)
        {
            HilightButton(cmdSR_Write, true);
        }
        private void APR_Changed(object sender, bool value)
        {
            HilightButton(cmdAPL_Write, true);
        }
        private void RPS_Changed(object sender, EventArgs e)
        {
            HilightButton(cmdRPS_Write, true);
        }
        private void SR_Changed(object sender, EventArgs e)
        {
            HilightButton(cmdSR_Write, true);
        }
        private void APR_Changed(object sender, EventArgs e)
        {
            HilightButton(cmdAPL_Write, true);
        }
        private void OFD_Changed(object sender, EventArgs e)
        {
            HilightButton(cmdOFD_Write, true);
        }
        /// <summary>
        /// Ucg and Ustat are recomputed only when both limits are non-zero; otherwise the two
        /// derived boxes keep their old text. Example: Umax 1.10 and Umin 0.90 give Ucg
        /// (1.10+0.90)/2 = 1.00 and Ustat 2*(0.20/2.00) = 0.20.
        /// </summary>
        private void txtRPS_U_ChangedSomething(object sender, bool value)
        {
            double maxValue;
            double minValue;
            maxValue = this.txtRPS_Umax.Value;
            minValue = this.txtRPS_Umin.Value;
            if (maxValue != 0 && minValue != 0)
            {
                double cgValue = (maxValue + minValue) / 2;
                double statValue = 2 * ((maxValue - minValue) / (maxValue + minValue));

                this.txtRPS_Ucg.Text = cgValue.ToString("0.00");
                this.txtRPS_Ustat.Text = statValue.ToString("0.00");
            }
            // null cannot convert to bool, so this call binds to the EventArgs overload of
            // RPS_Changed.
            this.RPS_Changed(null, null);
        }
        /// <summary>
        /// Checks the start value against the cached fhhValue, fhValue and fConnhValue, whatever
        /// the OFD mode. On Yes the typed value is stored in fStartValue; on No or Cancel the box
        /// is put back to the last accepted fStartValue.
        /// </summary>
        private void checkfStartValue()
        {
            //CHECK the start value ok the fhh value (f>>)? If it is, the inverter would not rate at all (Unlimited power)
            if (txtOFD_Start.Value > fhhValue)
            {
                DialogResult dialogResult = MessageBox.Show("Warning: Start value should be <= than f>>, otherwise the power limitation function is, in terms, deactivated\nDo tou want to proceed anyway?",
                                                               "Error",
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Warning);
                // Whatever the answer, execution goes on to the f> check, so a second dialog can
                // follow this one.
                if (dialogResult == DialogResult.Yes)
                {
                    //Unlimited mode, inverter not rate at all.
                    this.fStartValue = this.txtOFD_Start.Value;
                }
                else
                {
                    this.txtOFD_Start.Value = this.fStartValue;
                }
            }
            //CHECK at this point start value ok f (f>)? If it is, the inverter would not rate at all (Unlimited power)
            if (txtOFD_Start.Value > fhValue)
            {
                DialogResult dialogResult = MessageBox.Show("Warning: Start value should be <= than f>, otherwise the power limitation function is, in terms, deactivated\nDo tou want to proceed anyway?",
                                                               "Error",
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    //Unlimited mode, inverter not rate at all.
                    this.fStartValue = this.txtOFD_Start.Value;
                    return;
                }
                this.txtOFD_Start.Value = this.fStartValue;
                return;

            }
            //CHECK at this point start value ok f (Fconn>)? If it is, the inverter will rate but limiting the power also
            if (txtOFD_Start.Value < fConnhValue)
            {
                DialogResult dialogResult = MessageBox.Show("Warning: Start value should be >= than Fconn>, otherwise the inverter may operate on limited power\nDo you want to proceed anyway?",
                                                               "Error",
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    //strange configuration: start value lower than fconn
                    this.fStartValue = this.txtOFD_Start.Value;
                    return;
                }
                this.txtOFD_Start.Value = this.fStartValue;
                return;
            }
            //set start value
            this.fStartValue = this.txtOFD_Start.Value;
            return;
        }

        /// <summary>
        /// The text is normalised first, so the check reads the reformatted value.
        /// </summary>
        private void txtOFD_Start_Leave(object sender, EventArgs e)
        {
            this.txtBox_Leave(sender, e);
            checkfStartValue();
        }

        private void txtOFD_Start_KeyDown(object sender, KeyEventArgs e)
        {
            // The row raises KeyDown for Enter, so Enter normalises the number and checks the
            // start value, with a possible dialog, as leaving the field does.
            this.txtBox_KeyDown(sender, e);
            checkfStartValue();
        }


        /// <summary>
        /// Runs the f&gt;&gt; check only when an OFD mode is selected (index 0 means none).
        /// Example: with fStartValue 50.2, entering 50.2 for f&gt;&gt; raises the warning because
        /// the test is &lt;=. Answering No or Cancel restores the previous fhhValue into the box.
        /// </summary>
        private void checkfhhValue()
        {
            //CHECK that start value < f>> if an OFD mode is selected
            if (this.cmbOFD_Mode.SelectedIndex != 0)        //0 = OFD not selected
            {
                if (this.txtGrid_f_GG.Value <= fStartValue)
                {
                    DialogResult dialogResult = MessageBox.Show("Warning: f>> value should be > than Start value (Overfrequency Derating), otherwise the power limitation function is, in terms, deactivated\nDo you want to proceed anyway?",
                                                               "Error",
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        //Unlimited mode, inverter not rate at all.
                        this.fhhValue = this.txtGrid_f_GG.Value;
                        return;
                    }
                    this.txtGrid_f_GG.Value = this.fhhValue;
                    return;
                }
            }
            //set f>> value
            this.fhhValue = this.txtGrid_f_GG.Value;
            return;
        }

        private void txtGrid_f_GG_Leave(object sender, EventArgs e)
        {
            this.txtBox_Leave(sender, e);
            checkfhhValue();
        }

        private void txtGrid_f_GG_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtBox_KeyDown(sender, e);
            checkfhhValue();
        }


        /// <summary>
        /// Same pattern as checkfhValue's f&gt;&gt; counterpart: compares f&gt; with fStartValue
        /// when OFD is active. A Yes keeps the typed f&gt; in fhValue; any other answer writes the
        /// cached fhValue back into the box.
        /// </summary>
        private void checkfhValue()
        {
            //CHECK that start value < f> if an OFD mode is selected
            if (this.cmbOFD_Mode.SelectedIndex != 0)        //0 = OFD not selected
            {
                if (this.txtGrid_f_G.Value <= fStartValue)
                {
                    DialogResult dialogResult = MessageBox.Show("Warning: f> value should be > than Start value (Overfrequency Derating), otherwise the power limitation function is, in terms, deactivated\nDo you want to proceed anyway?",
                                                               "Error",
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        //strange configuration: start value higher than f>; inconsistent new f> will be set
                        this.fhValue = this.txtGrid_f_G.Value;
                        return;
                    }
                    this.txtGrid_f_G.Value = this.fhValue;
                    return;
                }

            }
            //set f> value
            this.fhValue = this.txtGrid_f_G.Value;
            return;

        }

        private void txtGrid_f_G_KeyDown(object sender, KeyEventArgs e)
        {
            this.txtBox_KeyDown(sender, e);
            checkfhValue();
        }

        private void txtGrid_f_G_Leave(object sender, EventArgs e)
        {
            this.txtBox_Leave(sender, e);
            checkfhValue();
        }


        /// <summary>
        /// Fconn&gt; must stay strictly below the start value. Example: fStartValue 50.2 and
        /// Fconn&gt; 50.2 or 50.3 both warn, while 50.1 is accepted silently.
        /// </summary>
        private void checkfconnValue()
        {
            //CHECK that Fconn> < start value if an OFD mode is selected, otherwise the inverter would rate limiting the power
            if (this.cmbOFD_Mode.SelectedIndex != 0)
            {
                if (this.txtGrid_Fconn_G.Value >= fStartValue)
                {
                    DialogResult dialogResult = MessageBox.Show("Warning: Fconn> value should be < than Start value (Overfrequency Derating), otherwise the inverter may operate on limited power\nDo you want to proceed anyway?",
                                                                "Error",
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        this.fConnhValue = this.txtGrid_Fconn_G.Value;
                        return;

                    }
                    this.txtGrid_Fconn_G.Value = this.fConnhValue;
                    return;
                }
            }
            //fConnhValue is set to the new value
            this.fConnhValue = this.txtGrid_Fconn_G.Value;
            return;
        }

        private void txtGrid_Fconn_G_Leave(object sender, EventArgs e)
        {
            txtBox_Leave(sender, e);
            checkfconnValue();
        }

        private void txtGrid_Fconn_G_KeyDown(object sender, KeyEventArgs e)
        {
            txtBox_KeyDown(sender, e);
            checkfconnValue();
        }
        /// <summary>
        /// Screen-grabs the form's area into a bitmap, then prints it through the shared
        /// printDialog.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // The form's Graphics serves only to give the bitmap a compatible pixel format, and it
            // is disposed once the bitmap exists.
            Graphics formGraphics = this.CreateGraphics();
            Size formSize = this.Size;
            // memoryImage is kept in a field because printDoc_PrintPage draws it later, after the
            // dialog; the previous click's image is released first.
            if (memoryImage != null)
                memoryImage.Dispose();
            memoryImage = new Bitmap(formSize.Width, formSize.Height, formGraphics);
            formGraphics.Dispose();
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            // CopyFromScreen copies whatever is on screen at the form's location and size, so
            // windows lying over the form appear in the print too.
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, formSize);
            memoryGraphics.Dispose();
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDialog.Document = printDoc;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();
            }
            // Only the PrintDocument is released here; the bitmap stays in memoryImage until the
            // next click replaces it.
            printDoc.Dispose();
        }
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The capture is drawn unscaled at the page origin.
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }
        #endregion
        #region PublicMethod

        // checks for valid text in the txt boxes
        private void checkText(object sender, bool longFormat)
        {
            // The cast means these handlers must only be attached to HyperTextBox controls.
            HyperTextBox txt = (HyperTextBox)sender;
            string text = txt.Text;

            // Replace also comma in the current language with dots, it's easier for the user
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                text = text.Replace(",", ".");
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                text = text.Replace(".", ",");
            }

            // An empty box is treated as zero, so it ends up showing "0.00" or "0".
            if (text.Equals(""))
            {
                text = "0";
            }
            try
            {
                // Double.Parse uses the current culture, matching the separator chosen above. The
                // formatted result also uses that culture, so 3 shows as "3.00" in long format and
                // "3" in short format.
                double value = Double.Parse(text);
                if (longFormat)
                {
                    txt.Text = String.Format("{0:0.00}", value);
                }
                else
                {
                    txt.Text = String.Format("{0:0}", value);
                }
            }
            catch
            {
                // On a parse failure the box keeps the text as typed; only the message is shown.
                MessageBox.Show("Please enter numeric values",
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The plain handlers use two decimals, and the _1 variants below use whole numbers.
        /// </summary>
        private void txtBox_Leave(object sender, EventArgs e)
        {
            bool longFormat = true;
            checkText(sender, longFormat);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            bool longformat = true;
            checkText(sender, longformat);
        }

        private void txtBox_Leave_1(object sender, EventArgs e)
        {
            bool longFormat = false;
            checkText(sender, longFormat);
        }

        private void txtBox_KeyDown_1(object sender, KeyEventArgs e)
        {
            bool longFormat = false;
            checkText(sender, longFormat);
        }
        /// <summary>
        /// The copy reads txtGrid_U_G10.Value before the sender's own text is normalised by
        /// txtBox_KeyDown.
        /// </summary>
        private void txtBox_U_G10_KeyDown(object sender, KeyEventArgs e)
        {
            //aggiorno anche la text box del 4.2.1
            this.txtGrid_U_G10_Derating.Text = txtGrid_U_G10.Value.ToString("0.00");
            this.txtBox_KeyDown(sender, e);
        }

        private void txtBox_U_G10_Leave(object sender, EventArgs e)
        {
            //aggiorno anche la text box del 4.2.1
            this.txtGrid_U_G10_Derating.Text = txtGrid_U_G10.Value.ToString("0.00");
            this.txtBox_Leave(sender, e);
        }

        /// <summary>
        /// This mirrors the copy in the other direction, so edits in either of the two boxes keep
        /// them equal.
        /// </summary>
        private void txtBox_U_G10_Derating_KeyDown(object sender, KeyEventArgs e)
        {
            //aggiorno anche la text box del 4.2
            this.txtGrid_U_G10.Text = txtGrid_U_G10_Derating.Value.ToString("0.00");
            this.txtBox_KeyDown(sender, e);
        }

        private void txtBox_U_G10_Dearting_Leave(object sender, EventArgs e)
        {
            //aggiorno anche la text box del 4.2
            this.txtGrid_U_G10.Text = txtGrid_U_G10_Derating.Value.ToString("0.00");
            this.txtBox_Leave(sender, e);
        }
        #endregion
        #region Logo
        private void pctLogo_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region serialPort

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so the buffer is locked and all UI
        /// work is passed on with BeginInvoke.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                lock (_lRxBuffer)
                {
                    // Every arrival of bytes resets the serial timeout counter, which is shared
                    // with other code through this field.
                    _tmrTimeoutSerial = 0;
                    //Read serial data into our buffer

                    byte[] buffTmp = new byte[serialPort1.BytesToRead];

                    this.serialPort1.Read(buffTmp, 0, buffTmp.Length);

                    _lRxBuffer.AddRange(buffTmp);


                    // Only whole frames leave the buffer. Example: with two and a half frames'
                    // worth of bytes buffered, two frames are dispatched and the trailing half
                    // frame waits for more bytes.
                    while (_lRxBuffer.Count >= RX_LEN)
                    {
                        List<byte> lMsg = _lRxBuffer.GetRange(0, RX_LEN);
                        StringBuilder frameText = new StringBuilder();
                        for (int i = 0; i < lMsg.Count; i++)
                        {
                            // Bytes are logged as decimal numbers separated by spaces.
                            frameText.Append(lMsg[i].ToString());
                            frameText.Append(" ");
                        }

                        System.Console.WriteLine("RX: " + frameText.ToString());

                        //A full message has been received, pass it for analysis
                        DelegateAnalyzeMsg dAnalyze = new DelegateAnalyzeMsg(AnalyzeRxMessage);
                        // ToArray gives the UI thread its own array before RemoveRange changes the
                        // list. BeginInvoke does not wait, so the analysis runs after the lock is
                        // released.
                        this.BeginInvoke(dAnalyze, new Object[] { lMsg.ToArray() });

                        _lRxBuffer.RemoveRange(0, RX_LEN);

                    }
                }
            }
            catch
            {
                // On any exception the port's input buffer is discarded, but the bytes already in
                // _lRxBuffer are kept.
                System.Console.WriteLine("Errore Interrupt Seriale");
                serialPort1.DiscardInBuffer();
            }

        }



        /// <summary>
        /// Runs on the UI thread. CalcCrc16 returns whether the first RX_LEN bytes carry a valid
        /// CRC, and frames that fail are dropped without notice.
        /// </summary>
        private void AnalyzeRxMessage(byte[] MessageReceived)
        {
            if (RenviLin.Crc.Crc16Static.CalcCrc16(MessageReceived, RX_LEN)) //if msg is ok
            {
                Interprete(MessageReceived);
            }
        }

        /// <summary>
        /// The match is case-sensitive, so only exactly "q" gives 410 and every other id gives 440.
        /// A null id throws on the Equals call.
        /// </summary>
        private double GetScaler(string standardId)
        {
            double scaler;

            if (standardId.Equals("q"))
            {
                // quad
                scaler = 410;
            }
            else
            {
                // trio
                scaler = 440;
            }
            return scaler;
        }
        #endregion
    }
}
