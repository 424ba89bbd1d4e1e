/*
 * Loads a serial port's current settings into the dialog's controls and returns the user's choices
 * through read-only properties that read those controls, so the caller applies them after the
 * dialog closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public partial class frmConfiguration : Form
    {

        // The dialog shows the live port's settings; it never changes the port itself.
        public frmConfiguration(SerialPort port)
        {
            InitializeComponent();
            this.cmbPortName.Items.AddRange(SerialPort.GetPortNames());
            // The name is set as Text rather than SelectedItem, so a port missing from
            // GetPortNames still shows.
            this.cmbPortName.Text = port.PortName;
            // An unlisted rate is added first so the selection below can match it and BaudRate has
            // an item to unbox.
            if (!this.cmbBaudRate.Items.Contains(port.BaudRate))
                this.cmbBaudRate.Items.Add(port.BaudRate);
            this.cmbBaudRate.SelectedItem = port.BaudRate;
            this.cmbStopBits.SelectedItem = port.StopBits;
            this.cmbParity.SelectedItem = port.Parity;
            this.chkDTR.Checked = port.DtrEnable;
            this.chkRTS.Checked = port.RtsEnable;
        }

        public int BaudRate
        {
            get { return (int)this.cmbBaudRate.SelectedItem; }
        }

        public StopBits StopBits
        {
            get { return (StopBits)this.cmbStopBits.SelectedItem; }
        }

        public Parity Parity
        {
            get { return (Parity)this.cmbParity.SelectedItem; }
        }

        public string PortName
        {
            // Reads Text, so a typed name not in the list is returned as typed.
            get { return this.cmbPortName.Text; }
        }

        public bool DTR
        {
            get { return this.chkDTR.Checked; }
        }

        public bool RTS
        {
            get { return this.chkRTS.Checked; }
        }

    }

}
