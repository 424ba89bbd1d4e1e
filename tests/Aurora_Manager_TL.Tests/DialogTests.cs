/*
 * Drives the program's modal dialogs from inside their own modal loops: a Dialogs object made
 * before ShowDialog fills in and clicks the open form from its timer and keeps each message box's
 * text, and the test then checks what the dialog showed and what it left behind. The license text
 * and the Crypto round trip are checked without any dialog.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Aurora_Manager_TL;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Searches every nested control, not just the form's own; a name that matches nothing
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ConfigurationShowsThePortAndReturnsTheSettingsChosen()
        {
            // Every setting differs from the one the dialog is made to choose, so the last
            // assertion can tell them apart; the port is never opened.
            using (SerialPort port = new SerialPort("/dev/ttyQ7", 9600, Parity.Even, 8, StopBits.Two) { DtrEnable = true })
            using (frmConfiguration cfg = new frmConfiguration(port))
            {
                string shown = null;
                // Created before ShowDialog so its timer is already ticking when the modal loop
                // starts; the callback reads the shown values before changing them.
                using (new Dialogs(DialogResult.OK, f =>
                {
                    shown = string.Join(" ", new[] { "cmbPortName", "cmbBaudRate", "cmbStopBits", "cmbParity" }.Select(n => Find<ComboBox>(f, n).Text))
                        + " " + Find<CheckBox>(f, "chkDTR").Checked + " " + Find<CheckBox>(f, "chkRTS").Checked;
                    Find<ComboBox>(f, "cmbPortName").Text = "/dev/ttyUSB3";
                    Find<ComboBox>(f, "cmbBaudRate").SelectedItem = 19200;
                    Find<ComboBox>(f, "cmbStopBits").SelectedItem = StopBits.One;
                    Find<ComboBox>(f, "cmbParity").SelectedItem = Parity.Odd;
                    Find<CheckBox>(f, "chkDTR").Checked = false;
                    Find<CheckBox>(f, "chkRTS").Checked = true;
                    Find<Button>(f, "cmdOk").PerformClick();
                }))
                    Assert.Equal(DialogResult.OK, cfg.ShowDialog());
                Assert.Equal("/dev/ttyQ7 9600 Two Even True False", shown);
                Assert.Equal("/dev/ttyUSB3 19200 One Odd False True", cfg.PortName + " " + cfg.BaudRate + " " + cfg.StopBits + " " + cfg.Parity + " " + cfg.DTR + " " + cfg.RTS);
            }
        }

        [Fact]
        public void LicenseShowsTheStartUpConditionsReadOnly()
        {
            using (frmLicense f = new frmLicense())
            {
                TextBox t = Find<TextBox>(f, "txtLicense");
                Assert.True(t.ReadOnly);
                Assert.Contains("Please use it carefully.", t.Text);
                Assert.Contains("will not be responsible for any damage you may cause with it.", t.Text);
            }
        }

        [Fact]
        public void CryptoGivesTheTextBackAndStoresItChanged()
        {
            string stored = Crypto.MyEncrypt("Secret 42");
            Assert.NotEqual("Secret 42", stored);
            Assert.Equal("Secret 42", Crypto.MyDecrypt(stored));
            Assert.Equal("", Crypto.MyDecrypt(""));
        }

        [Fact]
        public void PasswordRefusesAWrongPasswordStoresNothingAndStaysOpen()
        {
            frmPassword.grantPass = false;
            string[] keys = { "E-Mail", "Name1", "Name2", "Birthday", "Password" };
            // Reads the five Password registry values, with "(absent)" standing for a missing one,
            // so the state before and after the test can be compared.
            Func<string> stored = () => string.Join("|", keys.Select(k => RenviLin.Registry.Registry.Read("Password", k, "(absent)")));
            string before = stored();
            bool openAfterRefusal = false;
            using (frmPassword dlg = new frmPassword())
            using (Dialogs d = new Dialogs(DialogResult.OK, f => f.BeginInvoke((MethodInvoker)delegate
            {
                string[] values = { "a@b.it", "Anna", "Rossi", "010180", "wrong" };
                for (int n = 0; n < values.Length; n++)
                    Find<TextBox>(f, new[] { "txtEmail", "txtName1", "txtName2", "txtBirthday", "txtPassword" }[n]).Text = values[n];
                Find<Button>(f, "cmdOk").PerformClick();
                // Recorded before Cancel: a refused password must leave the dialog shown with no
                // result.
                openAfterRefusal = f.Visible && f.DialogResult == DialogResult.None;
                Find<Button>(f, "cmdCancel").PerformClick();
            })))
            {
                Assert.Equal(DialogResult.Cancel, dlg.ShowDialog());
                Assert.Equal(new[] { "The password is not valid!" }, d.Messages);
            }
            Assert.True(openAfterRefusal);
            Assert.False(frmPassword.grantPass);
            Assert.Equal(before, stored());
        }
    }
}
