/*
 * Saves the visible settings panels of the selected inverter to an INI-style .cfg file and loads
 * them back into the panels. Each visible HyperTextBox, ComboBox or CheckBox becomes a key, and
 * the key name is made from the control's name by TextToName. WriteIniParameters turns each key
 * back into a control name with NameToText, and SetIniValues walks the controls and reads their
 * keys. The save path uses the form's RestoreDir, myInverters and thisIndex.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Aurora_Manager;


namespace Aurora_Manager_TL
{
    public partial class frmMain : Form
    {
        delegate void SetCallBackRxMsg();

        /// <summary>
        /// Matching uses GetType() == typeof(...), so only these exact control types count and
        /// derived types are skipped. Hidden controls are left out, so their values are never
        /// saved.
        /// </summary>
        private List<string> GetPars(Panel pnl)
        {
            //Ottiene i parametri in ordine inverso

            List<string> names = new List<string>();
            
            foreach (Control ctrl in pnl.Controls)
            {
                if (ctrl.GetType() == typeof(HyperTextBox))
                {
                    HyperTextBox htbx = (HyperTextBox)ctrl;
                    if (htbx.Visible)
                    {
                        names.Add(TextToName(htbx.Name));
                    }
                }

                if (ctrl.GetType() == typeof(ComboBox))
                {
                    ComboBox cmb = (ComboBox)ctrl;
                    if (cmb.Visible)
                        names.Add(TextToName(cmb.Name));
                }

                if (ctrl.GetType() == typeof(CheckBox))
                {
                    CheckBox chbx = (CheckBox)ctrl;
                    if (chbx.Visible)
                        names.Add(TextToName(chbx.Name));
                }
                               
            }

            names.Reverse();
            return names;
            }
     


        private void SaveRestore(string name)
        {
            SaveRestore(name, false);            
        }

        private void SaveRestore(string name, bool isDefault)
        {
            try
            {
                if (! Directory.Exists(RestoreDir))
                    Directory.CreateDirectory(RestoreDir);

                string filename;

                // The name is made of SN, ModelId, the code point of StandardId's first character
                // and a year-month-day hour.minute.second stamp. For example, a StandardId
                // starting with 'A' gives "65". Each date part passes through
                // Conversion.TwoDigits.
                if (!isDefault)
                    filename = RestoreDir +  "\\" + myInverters[thisIndex].SN + "_" + myInverters[thisIndex].ModelId + "_" + Char.ConvertToUtf32(myInverters[thisIndex].StandardId, 0).ToString() + "_" + DateTime.Now.Year.ToString() + "-" + Conversion.TwoDigits(DateTime.Now.Month.ToString()) + "-" + Conversion.TwoDigits(DateTime.Now.Day.ToString()) + " " + Conversion.TwoDigits(DateTime.Now.Hour.ToString()) + "." + Conversion.TwoDigits(DateTime.Now.Minute.ToString()) + "." + Conversion.TwoDigits(DateTime.Now.Second.ToString()) + ".cfg";
                else
                    filename = RestoreDir + "\\" + myInverters[thisIndex].SN + "_" + myInverters[thisIndex].ModelId + "_" + Char.ConvertToUtf32(myInverters[thisIndex].StandardId, 0).ToString() + "_" + "default" +".cfg";
                
                Ini.IniFile mini = new Ini.IniFile(filename);
                
                mini.IniWriteValue("Info", "Name", name);
                mini.IniWriteValue("Info", "SN", myInverters[thisIndex].SN);
                mini.IniWriteValue("Info", "Model", myInverters[thisIndex].Model);
                mini.IniWriteValue("Info", "Standard", myInverters[thisIndex].Standard);
                // DateTime.Now.ToString() follows the current culture, so the stored Date text
                // depends on the machine's locale.
                mini.IniWriteValue("Info", "Date", DateTime.Now.ToString());
                mini.IniWriteValue("Info", "Default", isDefault ? "1" : "0");
                
                // Each panel is written only when it is visible. Its section name is the label
                // given here, and SetIniValues must be given the same label to read it back.
                WriteIniParameters(pnlGrid, "Grid Parameters", ref mini);
                WriteIniParameters(pnlRPS_1, "Reactive Power Curve 1", ref mini);
                WriteIniParameters(pnlRPS_2, "Reactive Power Curve 2", ref mini);
                WriteIniParameters(pnlRPS_3, "Reactive Power Settings", ref mini);
                WriteIniParameters(pnlAPL, "Active Power Reduction", ref mini);
                WriteIniParameters(pnlSR, "Slow Ramp", ref mini);
                WriteIniParameters(pnlOFD, "Overfrequency Derating", ref mini);

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The first three characters of the restored control name pick the control type. Key
        /// "(txt) Max Voltage" becomes control "txtMax_Voltage", whose prefix is "txt".
        /// </summary>
        private void WriteIniParameters(Panel pnl, string sectionName, ref Ini.IniFile ini)
        {

            if (pnl.Visible)
            {
                List<string> pars;

                pars = this.GetPars(pnl);

                for (int i = 0; i < pars.Count; i++)
                {
                    switch (NameToText(pars[i]).Substring(0, 3))
                    {
                        case "txt":
                            HyperTextBox htbx = (HyperTextBox)pnl.Controls[NameToText(pars[i])];
                            ini.IniWriteValue(sectionName, pars[i], htbx.Text);
                            // Only boxes with ShowOnOff get an extra "<key> OnOff" entry holding 1
                            // or 0. SetIniValues reads that entry under the same rule.
                            if (htbx.ShowOnOff)
                                ini.IniWriteValue(sectionName, pars[i] + " OnOff",  htbx.EnableStatus ? "1" : "0");
                            break;
                        case "cmb":
                            ComboBox cmb = (ComboBox)pnl.Controls[NameToText(pars[i])];
                            // SelectedIndex is stored as a number, and it is -1 when nothing is
                            // selected.
                            ini.IniWriteValue(sectionName, pars[i], cmb.SelectedIndex.ToString());
                            break;
                        case "chk":
                            CheckBox chk = (CheckBox)pnl.Controls[NameToText(pars[i])];
                            // Checked.ToString() writes "True" or "False", which bool.Parse reads
                            // back.
                            ini.IniWriteValue(sectionName, pars[i], chk.Checked.ToString());
                            break;
                    }

                } 
            }

       }
        
        
        private string TextToName(string value)
        {
            // Every occurrence of the prefixes is replaced, not only the leading one, and every
            // underscore becomes a space. The round trip therefore works only for names without
            // spaces, since NameToText turns each space into an underscore.
            return value.Replace("txt", "(txt) ").Replace("chk", "(chk) ").Replace("cmb", "(cmb) ").Replace("_", " ");
        }

        private string NameToText(string value)
        {
            return value.Replace("(txt) ", "txt").Replace("(chk) ", "chk").Replace("(cmb) ", "cmb").Replace(" ", "_");
        }

        private void SetIniValues(Panel pnl, string section, ref Ini.IniFile ini)
        {
            try
            {
                // Only controls that are visible at load time are filled, whatever their state was
                // when the file was saved.
                foreach (Control ctrl in pnl.Controls)
                {
                    if (ctrl.GetType() == typeof(HyperTextBox))
                    {
                        HyperTextBox txt = (HyperTextBox)ctrl;
                        if (txt.Visible)
                        {
                            txt.Text = ini.IniReadValue(section, TextToName(txt.Name));                       
                            if (txt.ShowOnOff)
                                txt.Activate(ini.IniReadValue(section, TextToName(txt.Name) + " OnOff") == "1");
                        }
                    }

                    if (ctrl.GetType() == typeof(ComboBox))
                    {
                        ComboBox cmb = (ComboBox)ctrl;
                        if (cmb.Visible)
                            cmb.SelectedIndex = int.Parse(ini.IniReadValue(section, TextToName(cmb.Name)));
                    }

                    if (ctrl.GetType() == typeof(CheckBox))
                    {
                        CheckBox chk = (CheckBox)ctrl;
                        if (chk.Visible)
                            chk.Checked = bool.Parse(ini.IniReadValue(section, TextToName(chk.Name)));
                    }



                } 
            }
            catch
            {
                MessageBox.Show("Error while loading ini file!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

    }
}
