/*
 * Write-then-read round trips and refusal checks for the power settings panels, all on one
 * PowerSettingsWindow scanned once with four inverters of different models and standards. Select
 * switches inverters through the menu handler and skips the read when the inverter is already
 * selected. Each round trip resets a control before reading, so the value read back proves the
 * write. The small helpers run every control access on the window's UI thread.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    /// <summary>
    /// One bus and window for the power settings tests, scanned once: at 1 a type 2 inverter
    /// (model 2) and at 2 a type 1 inverter (model X), both on standard "i", which shows every
    /// power panel; at 3 a model 5 on standard "I", which shows Fix E023; at 4 a model 2 on
    /// standard "e", with the short list of reactive power modes. Each holds the variables
    /// its first read asks for, 0 unless given; their grid limits are switched off (variables 50
    /// and 122, 241), so that the order checks of the grid page, which every panel's Write runs
    /// (CheckLimits), pass.
    /// </summary>
    public sealed class PowerSettingsWindow : ScannedWindow
    {
        /// <summary>
        /// Scans up to address 4, where the four inverters built by Inverter sit.
        /// </summary>
        public PowerSettingsWindow()
            : base(4, Inverter("1,111111,2,i,201=8192", "211 9 10 111 11 112 38 15 17 114 18 115 24 23 49 5 47 118 48 117 46 127 45 121 27 50=255 122=7936 4 34 21 22"),
            Inverter("2,222222,X,i,201=16384", "211 24 10 9 23 11 38 15 17 114 18 115 79 94 95 39 90 88 87 89 97 167 98 168 62 241=65535 93 85 96 74"),
            Inverter("3,333333,5,I,201=8192", "211 9 11 38 15 17 18 35"),
            Inverter("4,444444,2,e,201=8192", "211 226 10 9 11 112 17 18 115 38 15 47 48 117 118"))
        {
            // If a check below fails, the constructor throws and no one holds the object to
            // dispose it, so it releases the bus and window itself.
            try
            {
                Assert.Equal("Communication ok", Window.Ui(() => Window.Get<Label>("lblStatus").Text));
                // The scan must end in "Communication ok" with no message box starting "Warning!".
                Assert.DoesNotContain(Window.Dialogs.Messages, m => m.StartsWith("Warning!"));
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Adds 202 and 219 and gives every listed variable without "=" the value 0. For example,
        /// Inverter("3,333333,5,I,201=8192", "211 9") gives
        /// "3,333333,5,I,201=8192,202=50000,219=0,211=0,9=0".
        /// </summary>
        internal static string Inverter(string id, string vars)
        {
            return id + ",202=50000,219=0," + string.Join(",", vars.Split(' ').Select(v => v.Contains("=") ? v : v + "=0"));
        }

        /// <summary>
        /// Picks the inverter at the given index from the Inverters menu, as a click on it does; its
        /// read must succeed.
        /// </summary>
        public void Select(int index)
        {
            // An inverter that is already selected is not read again.
            if (Window.Get<int>("thisIndex") == index)
                return;
            int seen = Window.Dialogs.Messages.Count;
            ToolStripItem item = Window.Ui(() => Window.Get<ToolStripMenuItem>("menuInverters").DropDownItems[index]);
            // The menu handler is called with the item as sender, as a click on it does, and Batch
            // waits for the read.
            Assert.Equal("Communication ok", Window.Batch(() => Window.Call("mnuInverters_Click", item, EventArgs.Empty)));
            // A successful switch raises no message box.
            Assert.Equal(seen, Window.Dialogs.Messages.Count);
        }

    }

    public class PowerSettingsTests : IClassFixture<PowerSettingsWindow>
    {
        private readonly PowerSettingsWindow window;
        private readonly MainWindow w;

        public PowerSettingsTests(PowerSettingsWindow window)
        {
            this.window = window;
            w = window.Window;
        }

        private string Text(string control)
        {
            return w.Ui(() => w.Get<Control>(control).Text);
        }

        private void Set(string control, string text)
        {
            w.Ui(() => w.Get<Control>(control).Text = text);
        }

        private void Set(string control, int index)
        {
            w.Ui(() => w.Get<ComboBox>(control).SelectedIndex = index);
        }

        private int Index(string control)
        {
            return w.Ui(() => w.Get<ComboBox>(control).SelectedIndex);
        }

        private void Check(string control, bool value)
        {
            w.Ui(() => w.Get<CheckBox>(control).Checked = value);
        }

        private bool Checked(string control)
        {
            return w.Ui(() => w.Get<CheckBox>(control).Checked);
        }

        private void Ok(string button)
        {
            Assert.Equal("Communication ok", w.Batch(() => w.Click(button)));
        }

        private string[] Values(string panel)
        {
            return w.Ui(() => w.Get<Panel>(panel).Controls.OfType<HyperTextBox>().Select(t => t.Text).ToArray());
        }

        // Modes 9 and 10 show no cos φ; the "e" inverter's list, chosen after an "i" one, lacks
        // modes 1, 2 and 3.
        [Theory]
        [InlineData(0, "4 - Cos φ Fix", "-0.95")]
        [InlineData(0, "9 - Cos φ (P)", "")]
        [InlineData(0, "10 - Q (U)", "")]
        [InlineData(3, "9 - Cos φ (P)", "")]
        public void ReactivePowerSettingsComeBackAsWritten(int inverter, string mode, string cosphi)
        {
            // Selecting 0 first means the "e" inverter's mode list is always built after an "i"
            // one's.
            window.Select(0);
            window.Select(inverter);
            ComboBox modes = w.Get<ComboBox>("cmbRPS_Mode");
            w.Ui(() => modes.SelectedIndex = modes.Items.IndexOf(mode));
            // When the mode shows no cos φ, a valid 0.90 is still typed so the write is not
            // refused; the read must then leave the row empty.
            Set("txtRPS_cosphi", cosphi == "" ? "0.90" : cosphi);
            Set("txtRPS_Timeout", "10");
            Check("chkRPS_Timeout_Forever", false);
            Ok("cmdRPS_Write");
            // The mode is reset before the read, so the mode read back proves what was written.
            Set("cmbRPS_Mode", 0);
            Ok("cmdRPS_Read");
            Assert.Equal(mode, w.Ui(() => modes.SelectedItem));
            Assert.Equal(cosphi, Text("txtRPS_cosphi"));
            Assert.Equal("10", Text("txtRPS_Timeout"));
        }

        [Theory]
        [InlineData("RPS1", "cmdCurveReset", "txtRPS_P_", "txtRPS_cosphi_", "txtRPS_LockIn",
            "0.25 0.50 0.75 1.00 1.00 0.98 0.95 0.90 1.20 1.00", "0.20 0.20 0.50 1.00 1.00 1.00 1.00 0.90 1.10 1.05")]
        [InlineData("RPS2", "cmdCurve2Reset", "txtRPS_U_", "txtRPS_Q_", "txtRPS_LockIn2",
            "200.00 210.00 230.00 240.00 -0.4000 -0.1000 0.1000 0.4000 0.30 0.10", "198.00 202.40 237.60 242.00 -0.4800 0.0000 0.0000 0.4800 0.20 0.05")]
        public void CurveComesBackAsWrittenAndResetsToTheDefaultAfterTheConfirmation(string curve, string reset, string x, string y, string lockIn, string values, string defaults)
        {
            window.Select(0);
            // Four x rows, four y rows, then the lock-in and lock-out rows. For RPS2 these are
            // txtRPS_U_1–4, txtRPS_Q_1–4, txtRPS_LockIn2 and txtRPS_LockOut2.
            string[] fields = Enumerable.Range(1, 4).Select(n => x + n).Concat(Enumerable.Range(1, 4).Select(n => y + n)).Concat(new[] { lockIn, lockIn.Replace("In", "Out") }).ToArray();
            Func<string> read = () => string.Join(" ", fields.Select(Text));
            string[] v = values.Split(' ');
            for (int i = 0; i < fields.Length; i++)
                Set(fields[i], v[i]);
            Ok("cmd" + curve + "_Write");
            Ok("cmd" + curve + "_Read");
            Assert.Equal(values, read());

            int seen = w.Dialogs.Messages.Count;
            // Cancel to the confirmation must leave the curve as written. The finally block puts
            // OK back even if the click throws.
            w.Dialogs.Answer = DialogResult.Cancel;
            try
            {
                w.Click(reset);
            }
            finally
            {
                w.Dialogs.Answer = DialogResult.OK;
            }
            Ok("cmd" + curve + "_Read");
            Assert.Equal(values, read());
            Ok(reset);
            Assert.Equal(defaults, read());
            // Two confirmations with this text: the cancelled one and the accepted one.
            Assert.Equal(2, w.Dialogs.Messages.Skip(seen).Count(m => m == "This command will reset the curve to its default settings. Are you sure?"));
        }

        [Fact]
        public void ActivePowerReductionComesBackAsWritten()
        {
            window.Select(0);
            // As leaving the rows writes them.
            Set("txtAPR_Timeout", "10.00");
            Check("chkAPR_Timeout_Forever", false);
            Set("txtAPR_Limitation", "50");
            Set("txtAPR_Smooth", "8.00");
            Ok("cmdAPL_Write");
            Ok("cmdAPL_Read");
            // Read back, the timeout and the smoothing lose their decimals while the limitation
            // keeps two.
            Assert.Equal(new[] { "10", "50.00", "8" }, new[] { Text("txtAPR_Timeout"), Text("txtAPR_Limitation"), Text("txtAPR_Smooth") });
        }

        [Fact]
        public void SlowRampComesBackAsWritten()
        {
            window.Select(0);
            Set("cmbSR_Mode", 2);
            Set("txtSR_Slope", "30");
            Ok("cmdSR_Write");
            // The mode is reset so the read must bring index 2 back.
            Set("cmbSR_Mode", 0);
            Ok("cmdSR_Read");
            Assert.Equal(2, Index("cmbSR_Mode"));
            Assert.Equal("30", Text("txtSR_Slope"));
        }

        [Fact]
        public void OverFrequencyDeratingComesBackAsWritten()
        {
            // Derating is checked on the type 1 inverter at address 2.
            window.Select(1);
            Set("cmbOFD_Mode", 1);
            Set("txtOFD_Start", "50.50");
            Set("txtOFD_Slope", "40");
            Ok("cmdOFD_Write");
            Set("cmbOFD_Mode", 0);
            Ok("cmdOFD_Read");
            Assert.Equal(1, Index("cmbOFD_Mode"));
            Assert.Equal("50.50", Text("txtOFD_Start"));
            Assert.Equal("40.00", Text("txtOFD_Slope"));
        }

        [Fact]
        public void FixE023SetsVariable35()
        {
            window.Select(2);
            Ok("cmdFixE023");
            // Variable 35 read back through the program's own queue and reply handling.
            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            // Queues a single read of variable 35 in the program's own message queue: a one-slot
            // myMessage array, the queued entry and a command count of 1.
            Assert.Equal("Communication ok", w.Batch(delegate
            {
                typeof(frmMain).GetField("myMessage", own).SetValue(w.Form, new txMessageStruct[1]);
                w.Call("NewMessageQueue", "Variable: 35", 0);
                typeof(frmMain).GetField("totCommands", own).SetValue(w.Form, 1);
                // TxMyMessage runs on a new thread, so the UI call returns at once and Batch can
                // watch the status while the read runs.
                new Thread(() => typeof(frmMain).GetMethod("TxMyMessage", own).Invoke(w.Form, null)).Start();
            }));
            // The program stores the reply for variable 35 in GridValues.grid_Timeout_U_L; after
            // FixE023 it reads 16000.
            Assert.Equal("16000", GridValues.grid_Timeout_U_L);
        }

        [Theory]
        [InlineData(0, "pnlRPS_1 pnlRPS_2 pnlRPS_3 cmdCurveReset cmdCurve2Reset pnlAPL pnlSR pnlOFD")]
        [InlineData(2, "cmdFixE023")]
        public void PanelsFollowModelAndStandard(int inverter, string shown)
        {
            window.Select(inverter);
            string[] all = "pnlRPS_1 pnlRPS_2 pnlRPS_3 cmdCurveReset cmdCurve2Reset pnlAPL pnlSR pnlOFD cmdFixE023".Split(' ');
            // The visible controls are joined in the order of the list, so the expected string
            // names them in that order.
            Assert.Equal(shown, string.Join(" ", all.Where(c => w.Ui(() => w.Get<Control>(c).Visible))));
        }

        // Fields and values are lists; a refused curve sends none of its points, and a row that
        // is not a number refuses the whole panel.
        [Theory]
        [InlineData("pnlAPL", "cmdAPL", "txtAPR_Smooth", "6", "Please enter a smooth value which is a multiple of 4!")]
        [InlineData("pnlAPL", "cmdAPL", "txtAPR_Limitation", "120", "Invalid limitation percentage!")]
        [InlineData("pnlAPL", "cmdAPL", "txtAPR_Smooth txtAPR_Limitation", "12 abc", "Limitation value is not a number!\r\nPlease enter numeric values")]
        [InlineData("pnlRPS_1", "cmdRPS1", "txtRPS_P_1", "0.10", "P/Pn values must be greater than 0.2!")]
        [InlineData("pnlRPS_1", "cmdRPS1", "txtRPS_P_1 txtRPS_P_2", "0.90 0.50", "Please fill in P/Pn values in ascending order!")]
        [InlineData("pnlRPS_2", "cmdRPS2", "txtRPS_U_1 txtRPS_U_2", "150 100", "Please fill in U values in ascending order!")]
        public void RefusedValueIsNotWritten(string panel, string button, string fields, string values, string message)
        {
            // The panel is read first, and its values are kept so the refused write can be shown
            // to have changed nothing.
            window.Select(0);
            Ok(button + "_Read");
            string[] before = Values(panel);
            int seen = w.Dialogs.Messages.Count;
            string[] field = fields.Split(' '), value = values.Split(' ');
            for (int i = 0; i < field.Length; i++)
                Set(field[i], value[i]);
            // A refused active power reduction still ends an empty batch; a refused curve starts
            // none.
            if (panel == "pnlAPL")
                w.Batch(() => w.Click(button + "_Write"));
            else
                w.Click(button + "_Write");
            // Exactly one new message box, with the expected text.
            Assert.Equal(new[] { message }, w.Dialogs.Messages.Skip(seen));
            Ok(button + "_Read");
            // Reading again gives the same values as before: nothing from the refused write
            // reached the inverter.
            Assert.Equal(before, Values(panel));
        }

        [Fact]
        public void Type1InverterKeepsReactivePowerAndSlowRampInItsOwnVariables()
        {
            window.Select(1);
            // The type 1 inverter's settings are written, then every control is reset and read
            // back.
            Set("cmbRPS_Mode", 1);
            Set("txtRPS_cosphi", "0.95");
            Check("chkRPS_Timeout_Forever", true);
            Set("cmbSR_Mode", 3);
            Set("txtSR_Slope", "20");
            Ok("cmdRPS_Write");
            Ok("cmdSR_Write");
            Set("cmbRPS_Mode", 0);
            Check("chkRPS_Timeout_Forever", false);
            Set("cmbSR_Mode", 0);
            Ok("cmdRPS_Read");
            Ok("cmdSR_Read");
            // With "forever" ticked, the timeout row comes back empty.
            Assert.Equal(new object[] { 1, "0.95", true, "", 3, "20" },
                new object[] { Index("cmbRPS_Mode"), Text("txtRPS_cosphi"), Checked("chkRPS_Timeout_Forever"), Text("txtRPS_Timeout"), Index("cmbSR_Mode"), Text("txtSR_Slope") });
        }
    }
}
