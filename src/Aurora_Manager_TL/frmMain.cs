/*
 * Main window of a serial-port tool that scans for inverters on a bus and reads and writes their
 * grid and power settings. Load shows a disclaimer, checks a stored password and opens the port
 * using registry settings. A scan runs ScanInverters on a worker thread, which sends command
 * frames through SendCommand and fills myInverters, then uses Invoke to run SetInvMenu on the UI
 * thread to build one menu item per inverter. Choosing an inverter sets up the panels for that
 * model and calls ReadAll. Restore fills the panels from an INI file, builds write commands into
 * myMessage with a shared counter and sends them on another thread through TxMyMessage.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public partial class frmMain : Form
    {
        #region Variabili
        System.Collections.Generic.Queue<txMessageStruct> txQueue = new System.Collections.Generic.Queue<txMessageStruct>();

        private const int MAX_VALUE_72 = 30172;

        private byte[] rxMessage = new byte[1000];

        /// <summary>
        /// Size of each outgoing frame buffer. ScanInverters allocates msg.message with this length
        /// and copies dictionary command bytes into it, so a dictionary entry longer than this
        /// makes CopyTo throw.
        /// </summary>
        private const byte TX_LEN = 10;
        private const byte RX_LEN = 8;

        private System.Threading.EventWaitHandle myEvent = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.AutoReset);
        private System.Collections.ArrayList myErrors = new System.Collections.ArrayList();
        /// <summary>
        /// ScanInverters reads this right after the serial number request. Further queries go to
        /// that address only when it is true.
        /// </summary>
        private bool flagRx = false;
        /// <summary>
        /// Shared scratch value for parsed addresses. Load and the scan buttons use it for both the
        /// single address and the maximum scan address, so what it holds depends on which of them
        /// ran last.
        /// </summary>
        private int Address = 0;
        private byte cAddress = 1;
        /// <summary>
        /// Number of commands queued in myMessage. Restore sets it from the shared counter before
        /// it starts TxMyMessage.
        /// </summary>
        private int totCommands = 0;
        private txMessageStruct currentCommand;

        private System.Collections.Generic.List<byte> _lRxBuffer = new System.Collections.Generic.List<byte>();

        /// <summary>
        /// Outgoing command slots. Restore replaces the array with a fresh one of 100 slots, and
        /// each write helper fills it from the current count upward.
        /// </summary>
        private txMessageStruct[] myMessage = new txMessageStruct[100];
        /// <summary>
        /// Replaced with a new list at the start of every scan on the worker thread, then read by
        /// the UI handlers. Its indexes match the menu items and thisIndex.
        /// </summary>
        private Inverters myInverters;
        private bool firstRead = true;
        /// <summary>
        /// Set while ScanInverters runs and cleared once the inverter menu has been built on the UI
        /// thread.
        /// </summary>
        private bool isscanning = false;
        private bool ServiceMode = false;
        private frmPong pong = null;
        private frmT t = null;
        private bool readGrid;
        /// <summary>
        /// Index into myInverters and menu of the inverter in use. SetInvMenu sets it to the first
        /// valid inverter, and a menu click changes it.
        /// </summary>
        private int thisIndex = 0;
        private int _tmrTimeoutSerial;
        private int formWidth1;
        /// <summary>
        /// Derived in Load as the starting width minus 540 pixels.
        /// </summary>
        private int formWidth2;
        private bool isPlOff;
        private frmReadGridParams fRead = null;
        /// <summary>
        /// One item per found inverter, in myInverters order. Each item's Tag holds its index so
        /// the shared click handler can find the inverter.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem[] menu = null;
        private double fStartValue;
        private double fhhValue;
        private double fhValue;
        private double fConnhValue;
        private int previousMode = -1;
        /// <summary>
        /// Folder for saved configurations under the application's startup folder. It is passed to
        /// the restore dialog.
        /// </summary>
        private string RestoreDir = System.Windows.Forms.Application.StartupPath + "\\Restore";
 
        private System.Drawing.Bitmap memoryImage;
        private ServicePassword servicePW = new ServicePassword();
        #endregion

        #region Controlli
        private System.ComponentModel.IContainer components;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuConfig;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.Timer tmrMonitor;
        private System.Windows.Forms.Timer tmrTimeout;
        private System.Windows.Forms.Panel pnlLogo;
        private System.Windows.Forms.Panel pnlLogoIn;
        private System.Windows.Forms.PictureBox pctLogo;
        private CodeVendor.Controls.Grouper grouper5;
        private System.Windows.Forms.ToolStripMenuItem mnuLicense;
        private System.Windows.Forms.Panel pnlPage0;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel pnlGrid;
        private RenviLin.GradientPanel gradientPanel1;
        private System.Windows.Forms.Label lblGrid;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog3;
        public ColorButton.ColorButton cmdGrid_Read;
        private System.Windows.Forms.OpenFileDialog openFileDialog4;
        public ColorButton.ColorButton cmdGrid_Write;
        private System.Windows.Forms.Panel pnlRPS;
        public ColorButton.ColorButton cmdRPS_Write;
        public ColorButton.ColorButton cmdRPS_Read;
        private RenviLin.GradientPanel gradientPanel10;
        private System.Windows.Forms.Label lblRPS;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel pnlPageStart;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        public ColorButton.ColorButton cmdSingle;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        public ColorButton.ColorButton cmdScan;
        private System.Windows.Forms.Panel pnlScan;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Timer tmrCleanUpRx;
        private System.Windows.Forms.ToolStripMenuItem mnuInverters;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox txtMaxAddress;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox pctStatus_2;
        private System.Windows.Forms.PictureBox pctStatus_1;
        private System.Windows.Forms.PictureBox pctStatus_3;
        private System.Windows.Forms.PictureBox pctStatus_0;
        private System.Windows.Forms.Panel pnlRPS_1_Sep;
        public ColorButton.ColorButton cmdRPS1_Write;
        public ColorButton.ColorButton cmdRPS1_Read;
        private System.Windows.Forms.Panel pnlRPS_1;
        private System.Windows.Forms.Panel pnlRPS_3;
        private System.Windows.Forms.ComboBox cmbRPS_Mode;
        private System.Windows.Forms.CheckBox chkRPS_Timeout_Forever;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblRPS_What;
        private System.Windows.Forms.Label lblRPS_Mode;
        private System.Windows.Forms.PictureBox pctRPS_Timeout;
        private System.Windows.Forms.Panel panel2;
        private HyperTextBox txtGrid_U_G;
        private HyperTextBox txtGrid_U_G10;
        private HyperTextBox txtGrid_U_GG;
        private HyperTextBox txtGrid_U_L;
        private HyperTextBox txtGrid_U_LL;
        private HyperTextBox txtGrid_f_L;
        private HyperTextBox txtGrid_f_LL;
        private HyperTextBox txtGrid_f_G;
        private HyperTextBox txtGrid_f_GG;
        private HyperTextBox txtGrid_Uconn_L;
        private HyperTextBox txtGrid_Uconn_G;
        private HyperTextBox txtGrid_Fconn_L;
        private HyperTextBox txtGrid_Fconn_G;
        private HyperTextBox txtGrid_Timeout_U_G;
        private HyperTextBox txtGrid_Timeout_U_GG;
        private HyperTextBox txtGrid_Timeout_U_L;
        private HyperTextBox txtGrid_Timeout_U_LL;
        private HyperTextBox txtGrid_Timeout_f_LL;
        private HyperTextBox txtGrid_Timeout_f_L;
        private HyperTextBox txtGrid_Timeout_f_GG;
        private HyperTextBox txtGrid_Timeout_f_G;
        private System.Windows.Forms.TextBox lblDebug;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblInverter;
        private HyperTextBox txtGrid_Time_Conn_2;
        private HyperTextBox txtGrid_Time_Conn_1;
        private HyperTextBox txtRPS_P_1;
        private HyperTextBox txtRPS_P_2;
        private HyperTextBox txtRPS_cosphi_1;
        private HyperTextBox txtRPS_cosphi_4;
        private HyperTextBox txtRPS_P_4;
        private HyperTextBox txtRPS_cosphi_3;
        private HyperTextBox txtRPS_P_3;
        private HyperTextBox txtRPS_cosphi_2;
        private System.Windows.Forms.Label lblRPS_LockOut;
        private System.Windows.Forms.Label lblRPS_LockIn;
        private HyperTextBox txtRPS_LockOut;
        private HyperTextBox txtRPS_LockIn;
        private System.Windows.Forms.Panel pnlRPS_2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private HyperTextBox txtRPS_LockOut2;
        private HyperTextBox txtRPS_LockIn2;
        private HyperTextBox txtRPS_Q_4;
        private System.Windows.Forms.Label label3;
        private HyperTextBox txtRPS_U_4;
        private System.Windows.Forms.Label label4;
        private HyperTextBox txtRPS_Q_3;
        private System.Windows.Forms.Label label5;
        private HyperTextBox txtRPS_U_3;
        private System.Windows.Forms.Label label6;
        private HyperTextBox txtRPS_Q_2;
        private System.Windows.Forms.Label label7;
        private HyperTextBox txtRPS_U_2;
        private System.Windows.Forms.Label label8;
        private HyperTextBox txtRPS_Q_1;
        private HyperTextBox txtRPS_U_1;
        private System.Windows.Forms.Panel pnlRPS_2_Sep;
        public ColorButton.ColorButton cmdRPS2_Write;
        public ColorButton.ColorButton cmdRPS2_Read;
        private randz.CustomControls.VerticalLabel lblRPS2;
        private randz.CustomControls.VerticalLabel lblRPS1;
        private HyperTextBox txtRPS_cosphi;
        private HyperTextBox txtRPS_Timeout;
        private System.Windows.Forms.PictureBox pctLockHelp;
        private System.Windows.Forms.PictureBox pctLock2Help;
        public ColorButton.ColorButton cmdCurve2Reset;
        public ColorButton.ColorButton cmdCurveReset;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblLockUnit;
        public ColorButton.ColorButton cmdFixE023;
        private HyperTextBox txtGrid_Time_After_Derating;
        private System.Windows.Forms.ToolStripMenuItem mnuRestore;
        private System.Windows.Forms.ToolStripMenuItem mnuRestoreSave;
        private System.Windows.Forms.ToolStripMenuItem mnuRestoreLoad;
        private System.Windows.Forms.Panel pnlAPL;
        private HyperTextBox txtAPR_Smooth;
        private HyperTextBox txtAPR_Limitation;
        private HyperTextBox txtAPR_Timeout;
        private System.Windows.Forms.PictureBox pctAPR_Timeout;
        private System.Windows.Forms.CheckBox chkAPR_Timeout_Forever;
        public ColorButton.ColorButton cmdAPL_Write;
        public ColorButton.ColorButton cmdAPL_Read;
        private RenviLin.GradientPanel gradientPanel11;
        private System.Windows.Forms.Label lblAPL;
        private HyperTextBox txtGrid_U_G10_Derating;
        private System.Windows.Forms.Panel pnlUnits1;
        private System.Windows.Forms.Label lblUnits1B;
        private System.Windows.Forms.Label lblUnits1A;
        private System.Windows.Forms.Panel pnlUnits2;
        private System.Windows.Forms.Label lblUnits2B;
        private System.Windows.Forms.Label lblUnits2A;
        private System.Windows.Forms.Panel pnlUnits4;
        private System.Windows.Forms.Panel pnlUnits3;
        private System.Windows.Forms.Label lblUnits3B;
        private System.Windows.Forms.Panel pnlOFD;
        public ColorButton.ColorButton cmdOFD_Write;
        public ColorButton.ColorButton cmdOFD_Read;
        private RenviLin.GradientPanel gradientPanel3;
        private System.Windows.Forms.Label lblOFD;
        private System.Windows.Forms.Panel pnlSR;
        public ColorButton.ColorButton cmdSR_Write;
        public ColorButton.ColorButton cmdSR_Read;
        private RenviLin.GradientPanel gradientPanel2;
        private System.Windows.Forms.Label lblSR;
        private System.Windows.Forms.ComboBox cmbSR_Mode;
        private System.Windows.Forms.Label label10;
        private HyperTextBox txtOFD_Slope;
        private System.Windows.Forms.ComboBox cmbOFD_Mode;
        private System.Windows.Forms.Label label11;
        private HyperTextBox txtOFD_Start;
        private HyperTextBox txtRPS_Umin;
        private HyperTextBox txtRPS_Ustat;
        private HyperTextBox txtRPS_Ucg;
        private HyperTextBox txtRPS_Umax;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuConfig;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem softwareLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuRestore;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSettingsToolStripMenuItem;
        public HyperTextBox txtSR_Slope;
        private HyperTextBox txtGrid_U_LLL;
        private HyperTextBox txtGrid_Timeout_U_LLL;
        private HyperTextBox txtGrid_HVRT;
        private HyperTextBox txtGrid_LVRT;
        private HyperTextBox txtGrid_LFRT;
        private HyperTextBox txtGrid_HFRT;
        private HyperTextBox txtRPS_P_timeout;
        private HyperTextBox txtRPS_P_ramp;
        private System.Windows.Forms.Label lblRPS_P_ramp;
        private System.Windows.Forms.Label lblRPS_P_timeout;
        private System.Windows.Forms.Label lblRPS_P_ramp_unit;
        private System.Windows.Forms.Label lblRPS_P_timeout_unit;
        private System.Windows.Forms.Label lblRPS_U_ramp_unit;
        private System.Windows.Forms.Label lblRPS_U_timeout_unit;
        private System.Windows.Forms.Label lblRPS_U_ramp;
        private System.Windows.Forms.Label lblRPS_U_timeout;
        private HyperTextBox txtRPS_U_ramp;
        private HyperTextBox txtRPS_U_timeout;
        private System.Windows.Forms.ToolStripMenuItem menuInverters;
        #endregion

        /// <summary>
        /// Builds only the designer controls. The disclaimer, password, port and registry values
        /// wait for Load.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Cancel on the disclaimer closes the form and ends Load here, before the password
            // check and the serial port.
            if (System.Windows.Forms.MessageBox.Show("WARNING!\r\n\r\nUsing this software you can change critical settings of the inverters. Please use it carefully.\r\n\r\nDRAVEVIO will not be responsible for any damage you may cause with it.\r\n\r\nPress \"Ok\" to accept these conditions and continue.","Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                this.Close();
                return;
            }

            // Password form
            String Email = RenviLin.Registry.Registry.Read("Password", "E-Mail", "");
            // Stored identity fields and the stored password come from the registry, each
            // defaulting to an empty string. The password is decrypted before it is checked.
            String Name1 = RenviLin.Registry.Registry.Read("Password", "Name1", "");
            String Name2 = RenviLin.Registry.Registry.Read("Password", "Name2", "");
            String Birthday = RenviLin.Registry.Registry.Read("Password", "Birthday", "");
            String Password = Crypto.MyDecrypt(RenviLin.Registry.Registry.Read("Password", "Password", ""));
            bool GrantPass = false;
            // A grant already recorded in the static frmPassword.grantPass skips checking the
            // stored values.
            if (frmPassword.grantPass == true)
                GrantPass = true;
            else
                GrantPass = Aurora_Manager.aurora_manager_psw.CheckPassword(Email, Name1, Name2, Birthday, Password);
                
            // When the stored values do not pass, the password dialog is shown, and only an OK
            // result counts as granted.
            if (GrantPass == false)
            {
                frmPassword frmAbout = new frmPassword();
                GrantPass = (frmAbout.ShowDialog() == DialogResult.OK);
            }

            if (GrantPass == false)
            {
                System.Windows.Forms.MessageBox.Show("Sorry, you cannot use this software without a valid password!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Close();
            }

            // Form title
            this.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + " v" + System.Windows.Forms.Application.ProductVersion;

            // Port settings default to 19200 baud, StopBits 1, Parity 0, COM1, and DTR and RTS
            // off. StopBits and Parity are kept as their enum integers, which is also how
            // mnuConfig_Click writes them. Any parse or open failure is shown as a warning, and
            // Load carries on without an open port.
            try
            {
                serialPort1.BaudRate = int.Parse(RenviLin.Registry.Registry.Read("Settings", "COM.BaudRate", "19200"));
                serialPort1.StopBits = (StopBits)int.Parse(RenviLin.Registry.Registry.Read("Settings", "COM.StopBits", "1"));
                serialPort1.Parity = (Parity)int.Parse(RenviLin.Registry.Registry.Read("Settings", "COM.Parity", "0"));
                serialPort1.PortName = RenviLin.Registry.Registry.Read("Settings", "COM.PortName", "COM1");
                serialPort1.DtrEnable = bool.Parse(RenviLin.Registry.Registry.Read("Settings", "COM.DTR", "false"));
                serialPort1.RtsEnable = bool.Parse(RenviLin.Registry.Registry.Read("Settings", "COM.RTS", "false"));
                serialPort1.Open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            // A value that is not a number falls back to 2, the same as the default used when the
            // key is missing.
            try
            {
                Address = int.Parse(RenviLin.Registry.Registry.Read("Settings", "Address", "2"));
            }
            catch
            {
                Address = 2;
            }
            txtAddress.Text = Address.ToString();
            // Address now takes the maximum scan address, default 63. After this block it no
            // longer holds the single address shown above.
            try
            {
                Address = int.Parse(RenviLin.Registry.Registry.Read("Settings", "Max Address", "63"));
            }
            catch
            {
                Address = 63;
            }
            txtMaxAddress.Text = Address.ToString();
            // Widths are captured after all setup so they reflect the form as first shown.
            formWidth1 = this.Width;
            formWidth2 = formWidth1 - 540;
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog();
        }

        private void mnuInverters_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The Tag set in SetInvMenu carries the inverter index. A sender without an int Tag
            // selects index 0.
            thisIndex = (item != null && item.Tag is int) ? (int)item.Tag : 0;
            for (int n = 0; n < menu.Length; n++)
            {
                // Only the chosen item is checked. Its label shows the serial number, the nominal
                // voltage rounded up and the phase type, so a VNom of 239.6 shows as "240V".
                menu[n].Checked = (n == thisIndex);
                if (menu[n].Checked)
                {
                    lblInverter.Text = "SN: " + myInverters[n].SN + " " + Math.Ceiling(myInverters[n].VNom) + "V";
                    if (myInverters[n].IsSplit)
                        lblInverter.Text += " Split Phase";
                    else
                        lblInverter.Text += " Single Phase";
                }
            }
            // The panels, text boxes, limits and mode list are rebuilt for the chosen inverter
            // before ReadAll, so the values read back land in controls set for that model.
            DisplayInvActivation(thisIndex);
            DisplayInvTextBoxes(thisIndex);
            SetInvLimits(thisIndex);
            SetRPSModes(thisIndex);
            ReadAll();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuConfig_Click(object sender, EventArgs e)
        {
            // The dialog receives the live port, presumably to show its current settings.
            frmConfiguration cfg = new frmConfiguration(serialPort1);
            if (cfg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The port is closed before its settings change, because SerialPort rejects a
                    // new PortName while open. If the new port fails to open, the exception skips
                    // the registry writes, so the stored settings stay as they were.
                    this.serialPort1.Close();
                    serialPort1.BaudRate = cfg.BaudRate;
                    serialPort1.StopBits = cfg.StopBits;
                    serialPort1.Parity = cfg.Parity;
                    serialPort1.PortName = cfg.PortName;
                    serialPort1.DtrEnable = cfg.DTR;
                    serialPort1.RtsEnable = cfg.RTS;
                    serialPort1.Open();
                    RenviLin.Registry.Registry.Write("Settings", "COM.BaudRate", serialPort1.BaudRate.ToString());
                    RenviLin.Registry.Registry.Write("Settings", "COM.StopBits", ((int)serialPort1.StopBits).ToString());
                    RenviLin.Registry.Registry.Write("Settings", "COM.Parity", ((int)serialPort1.Parity).ToString());
                    RenviLin.Registry.Registry.Write("Settings", "COM.PortName", serialPort1.PortName);
                    RenviLin.Registry.Registry.Write("Settings", "COM.DTR", serialPort1.DtrEnable.ToString());
                    RenviLin.Registry.Registry.Write("Settings", "COM.RTS", serialPort1.RtsEnable.ToString());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        private void mnuLicense_Click(object sender, EventArgs e)
        {
            frmLicense f = new frmLicense();
            f.ShowDialog();
        }

        private void mnuRestore_Click(object sender, EventArgs e)
        {
            // Without a completed scan there is no inverter to restore for, so nothing happens.
            if (myInverters == null || myInverters.Count == 0)
                return;

            // The dialog gets the restore folder, the selected inverter's serial number, model and
            // standard ids, and the current values of every settings panel read through GetPars.
            frmRestore dlg = new frmRestore(RestoreDir, myInverters[thisIndex].SN, myInverters[thisIndex].ModelId, myInverters[thisIndex].StandardId, GetPars(pnlGrid), GetPars(pnlRPS_1), GetPars(pnlRPS_2), GetPars(pnlRPS_3), GetPars(pnlAPL), GetPars(pnlSR), GetPars(pnlOFD));
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filename = dlg.SelectedFile;
                Ini.IniFile ini = new Ini.IniFile(filename);

                // Every panel is emptied first, so a field missing from the INI file stays blank
                // instead of keeping its old value.
                ClearPanel(pnlGrid);
                ClearPanel(pnlRPS_1);
                ClearPanel(pnlRPS_2);
                ClearPanel(pnlRPS_3);
                ClearPanel(pnlAPL);
                ClearPanel(pnlSR);
                ClearPanel(pnlOFD);

                
                // Each panel reads its own INI section. The section names here must match the ones
                // SaveRestore writes.
                SetIniValues(pnlGrid, "Grid Parameters", ref ini);
                SetIniValues(pnlRPS_1, "Reactive Power Curve 1", ref ini);
                SetIniValues(pnlRPS_2, "Reactive Power Curve 2", ref ini);
                SetIniValues(pnlRPS_3, "Reactive Power Settings", ref ini);
                SetIniValues(pnlAPL, "Active Power Reduction", ref ini);
                SetIniValues(pnlSR, "Slow Ramp", ref ini);
                SetIniValues(pnlOFD, "Overfrequency Derating", ref ini);

                // A fresh array drops any commands left from an earlier write. The count starts at
                // 0 and is passed by ref, so each writer appends after the previous one.
                myMessage = new txMessageStruct[100];
                int count = 0;

                // Grid settings are always written. The other groups are written only when their
                // panel is visible for the selected inverter.
                Grid_Write(ref count);
                if (pnlRPS_1.Visible == true)
                    RPS1_Write(ref count);
                if (pnlRPS_2.Visible == true)
                    RPS2_Write(ref count);
                if (pnlRPS_3.Visible == true)
                    RPS_Write(ref count);
                if (pnlAPL.Visible == true)
                    APL_Write(ref count);
                if (pnlSR.Visible == true)
                    SR_Write(ref count);
                if (pnlOFD.Visible == true)
                    OFD_Write(ref count);

                // TxMyMessage runs on its own thread so the UI stays responsive while the commands
                // go out. It is given totCommands entries from myMessage.
                totCommands = count;
                System.Threading.Thread th = new System.Threading.Thread(TxMyMessage);
                th.Start();
            }
        }

        private void mnuRestoreSave_Click(object sender, EventArgs e)
        {
            // The input box offers "My Settings" as the default name, and only OK saves.
            RenviLin.Input_Box1 ibox = new RenviLin.Input_Box1(mnuRestoreSave.Text, "Enter a name for this configuration", "My Settings");
            if (ibox.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SaveRestore(ibox.Value);
            }
        }

        #region Scan
        private void cmdSingle_Click(object sender, EventArgs e)
        {
            try
            {
                // On a parse error the message is shown and no scan runs.
                Address = int.Parse(txtAddress.Text);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            RenviLin.Registry.Registry.Write("Settings", "Address", Address.ToString());
            StartScan(Address, Address);
        }

        private void cmdScan_Click(object sender, EventArgs e)
        {
            try
            {
                // A full scan covers addresses 1 to the entered maximum, which is saved as the Max
                // Address setting.
                Address = int.Parse(txtMaxAddress.Text);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            RenviLin.Registry.Registry.Write("Settings", "Max Address", Address.ToString());
            StartScan(1, Address);
        }

        private void StartScan(int min, int max)
        {
            // The progress bar bounds double as the scan range, because ScanInverters reads its
            // loop limits from progressBar1.Minimum and Maximum.
            pnlScan.BringToFront();
            pnlScan.Visible = true;
            progressBar1.Minimum = min;
            progressBar1.Maximum = max;
            System.Threading.Thread th = new System.Threading.Thread(ScanInverters);
            // The worker thread copies the calling thread's UI culture.
            th.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            th.Start();
        }

        private void IncProgress(int value)
        {
            // Sets the bar directly, so this must run on the UI thread.
            progressBar1.Value = value;
        }

        private void ScanInverters()
        {
            txMessageStruct msg;
            // One frame buffer is reused for every command. Each request copies the dictionary
            // bytes in and then overwrites byte 0 with the address.
            msg.message = new byte[TX_LEN];
            Dictonary.MyDictonary mydict = new Dictonary.MyDictonary();

            // The old inverter list is discarded before scanning, so results from earlier scans
            // are not kept.
            myInverters = new Inverters(false);

            isscanning = true;
            try
            {
                // The loop counter is a byte, so after 255 it wraps around to 0, which the progress
                // bar refuses as below its minimum: the catch below then ends the scan. Addresses
                // above 255 are not scanned.
                for (byte n = (byte)progressBar1.Minimum; n <= progressBar1.Maximum; n++)
                {
                    // Invoke blocks until the UI thread has moved the bar to the address about to
                    // be queried.
                    this.Invoke((DelegateInt)delegate(int i) { progressBar1.Value = i; }, n);

                    // Reading Serial Number..
                    msg.command = "Serial Number Reading";
                    msg.extraInfo = null;
                    mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                    // Byte 0 of each frame is the address of the inverter being queried.
                    msg.message[0] = n;
                    SendCommand(msg);
                    // Further queries go only to an address that answered the serial number
                    // request. Other addresses are skipped after one request each.
                    if (flagRx)
                    {
                        // Reading Version
                        msg.command = "Version Reading";
                        mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                        msg.message[0] = n;
                        SendCommand(msg);
                        // StandardId is checked right after the version reply, and the extra
                        // "Variable: 226" query is sent only when it equals "e".
                        if (myInverters.LastInverter.StandardId == "e")
                        {
                            msg.command = "Variable: 226";
                            mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                            msg.message[0] = n;
                            SendCommand(msg);
                        }
                        // Reading Manufacturing Week and Year
                        msg.command = "Manufacturing Week and Year reading";
                        mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                        msg.message[0] = n;
                        SendCommand(msg);

                        // Reading Part Number and Revision
                        msg.command = "Variable: 201";
                        mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                        msg.message[0] = n;
                        SendCommand(msg);

                        // Reading Part Number and Revision
                        msg.command = "Variable: 202";
                        mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                        msg.message[0] = n;
                        SendCommand(msg);

                        // Reading Firmware Version - main
                        msg.command = "Variable: 219";
                        mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                        msg.message[0] = n;
                        SendCommand(msg);


                        // Reading Firmware Version - minor
                        msg.command = "Read SW sub-version (C)";
                        mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                        msg.message[0] = n;
                        SendCommand(msg);

                        // Reading Firmware Version - minor
                        msg.command = "Variable: 211";
                        mydict.AuroraCommands[msg.command].CopyTo(msg.message, 0);
                        msg.message[0] = n;
                        SendCommand(msg);
                    }
                }
            }
            catch
            {
            }

            // The menu is built on the UI thread. isscanning is cleared only after that returns,
            // so if Invoke throws, the exception is swallowed and the flag stays set.
            try
            {
                this.Invoke((DelegateVoid)delegate() { SetInvMenu(); });
                isscanning = false;
            }
            catch
            {
            }
        }

        private void SetInvMenu()
        {
            // With no inverters found, the scan panel is hidden and the start page stays as it
            // was.
            if (myInverters.Count == 0)
            {
                MessageBox.Show("No inverters found!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.pnlScan.Visible = false;
                return;
            }
            menuInverters.Visible = true;

            int valid = 0;
            int i, j;
            // Valid inverters are counted with IsInvOk. When none pass, the message describes only
            // the first inverter found. A StandardId of "N" gets the "country standard not set"
            // text, and any other value gets the general rejection.
            for (i = 0; i < myInverters.Count; i++)
            {
                if (IsInvOk(i))
                    valid++;
            }

            if (valid == 0)
            {
                if (myInverters[0].StandardId == "N")
                {
                    MessageBox.Show("Country standard not set for this inverter:\r\n" + myInverters[0].Model + " (" + myInverters[0].Standard + ")\r\nPlease set the country standard and try again.\r\n", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Sorry, you cannot use this software with your type of inverter and/or country standard:\r\n" + myInverters[0].Model + " (" + myInverters[0].Standard + ")", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.pnlScan.Visible = false;
                return;
            }

            menuInverters.DropDownItems.Clear();
            // Items are created for every inverter, including invalid ones, so menu indexes line
            // up with myInverters. Invalid entries are only hidden.
            menu = new ToolStripMenuItem[myInverters.Count];


            for (j = 0; j < myInverters.Count; j++)
            {
                menu[j] = new ToolStripMenuItem(myInverters[j].SN + " - " + myInverters[j].Model + " (" + myInverters[j].Standard + ")");
                // Only StandardId "A" adds the rounded-up nominal voltage and the split or single
                // phase text to the item.
                if (myInverters[j].StandardId == "A")
                {
                    menu[j].Text += " " + Math.Ceiling(myInverters[j].VNom) + "V";
                    if (myInverters[j].IsSplit)
                        menu[j].Text += " Split Phase";
                    else
                        menu[j].Text += " Single Phase";
                }
                
                menu[j].Tag = j;
                // All items share one click handler, which reads the index from Tag.
                menu[j].Click += new EventHandler(mnuInverters_Click);
                menu[j].Visible = IsInvOk(j);
                menu[j].CheckOnClick = false;
            }

            // The first valid inverter is selected and its panels set up. A match is certain here,
            // because valid is above zero.
            for (i = 0; i < myInverters.Count; i++)
            {
                if (IsInvOk(i))
                {
                    thisIndex = i;
                    menu[i].Checked = true;
                    // This label prefixes the full menu text, which differs from the SN, voltage
                    // and phase format set by mnuInverters_Click.
                    lblInverter.Text = "SN: " + menu[i].Text;
                    DisplayInvActivation(i);
                    DisplayInvTextBoxes(i);
                    SetInvLimits(i);
                    SetRPSModes(i);
                    break;
                }
            }

            // Items are added only after they are fully configured. Then the start and scan panels
            // give way to the settings page, the restore menu appears, and ReadAll loads the
            // selected inverter's values.
            menuInverters.DropDownItems.AddRange(menu);
            this.pnlPageStart.Visible = false;
            this.pnlScan.Visible = false;
            this.pnlPage0.Visible = true;

            // Enable restore menu
            menuRestore.Visible = true;
            
            ReadAll();
        }
        #endregion

    }
}
