/*
 * Shows an About dialog that displays the product version on load and starts the system
 * information tool when its button is clicked. The button first locates msinfo32 through the
 * registry and starts it only when that file exists. A launch failure is shown as a warning.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using Aurora_Manager;

namespace Aurora_Manager_TL
{
    public partial class frmAbout : Form
    {

        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            this.lblVersion.Text = "Version " + Application.ProductVersion.ToString();
        }

        private void StartSysInfo(string strSysInfo)
        {
            try
            {
                Process.Start(strSysInfo);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // A Win32Exception from Process.Start, such as one raised when the program cannot
                // be started, becomes a warning box rather than an unhandled error.
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public bool GetMsinfo32Path(ref string strPath)
        {
            strPath = String.Empty;
            object objPath;
            RegistryKey reg32;
            RegistryKey reg = Registry.LocalMachine;

            if (reg != null)
            {
                // The first key's Path value is taken as the full executable path. Failing that,
                // the second key's MSInfo value is taken as a folder, and MSInfo32.exe is appended
                // to it.
                reg32 = reg.OpenSubKey(@"Software\Microsoft\Shared Tools\MSInfo");
                if (reg32 != null)
                {
                    objPath = reg32.GetValue("Path");
                    reg32.Close();
                }
                else
                {
                    objPath = null;
                }

                if (objPath == null)
                {
                    reg32 = reg.OpenSubKey(@"Software\Microsoft\Shared Tools Location");
                    if (reg32 != null)
                    {
                        objPath = reg32.GetValue("MSInfo");
                        reg32.Close();
                        if (objPath != null)
                        {
                            strPath = Path.Combine(objPath.ToString(), "MSInfo32.exe");
                        }
                    }
                }
                else
                {
                    // Value from key
                    strPath = objPath.ToString();
                }

                // When neither key gives a value, strPath is empty. FileInfo then throws
                // ArgumentException, and the method clears the path and returns false.
                try
                {
                    FileInfo fi = new FileInfo(strPath);
                    return fi.Exists;
                }
                catch (ArgumentException)
                {
                    strPath = String.Empty;
                }

            }
            return false;
        }

        private void cmdSysInfo_Click(object sender, EventArgs e)
        {
            String strSpecificExeToAccess = String.Empty;

            // The tool is launched only after the path check has confirmed that the file exists.
            if (GetMsinfo32Path(ref strSpecificExeToAccess))
            {
                StartSysInfo(strSpecificExeToAccess);
            }
        }
        
    }

}
