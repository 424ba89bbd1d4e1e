using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    /// <summary>
    /// The grid parameters panel and the saved settings, through the stand-in: one bus and one
    /// scanned main window shared by the tests, each of which selects the inverter it needs.
    /// </summary>
    public class GridRestoreTests : IClassFixture<GridRestoreTests.GridRestoreWindow>
    {
        public sealed class GridRestoreWindow : ScannedWindow
        {
            // Address 2: standard "e" on model 2 (Type2), holding the variables its grid read and
            // grid write use (the read shows 10 as U>, the write sends U> as 10). Address 3: the US
            // standard "A" on model 2, holding those its grid read uses only: 124, 111 and 123 all
            // give U> 240.00, 115 gives f> 51.00. Address 4: standard "u" on model 2, address 5:
            // standard "i" on model 2 (showing the curves), each holding what it reads and writes.
            public GridRestoreWindow()
                : base(5, "2,111111,2,e,201=8954,202=50000,211=0,219=0,226=0,10=11000,9=12500,111=12500,11=8000,112=8000,17=49019,18=51020,115=51020,38=60,15=60,47=100,48=200,117=0,118=0",
                "3,222222,2,A,201=8954,202=50000,211=0,219=0,124=9749,111=9749,123=9749,112=52083,17=49019,114=48076,18=51020,115=49020,38=60,15=60,34=150,39=160",
                PowerSettingsWindow.Inverter("4,444444,2,u,201=8954", "211 9 10 111 11 112 38 15 17 114 18 115 47 48 117 118 46 121 45 127"),
                PowerSettingsWindow.Inverter("5,555555,2,i,201=8192", "211 9 10 111 11 112 38 15 17 114 18 115 24 23 49 5 47 118 48 117 46 127 45 121 27 50 122 4 34 21 22"))
            {
            }
        }

        private readonly MainWindow w;
        private readonly string defaultFile;

        public GridRestoreTests(GridRestoreWindow window)
        {
            w = window.Window;
            defaultFile = Path.Combine(w.RestoreDir, "111111_2_101_default.cfg");
        }

        private string Text(string box)
        {
            return w.Ui(() => w.Get<HyperTextBox>(box).Text);
        }

        private void Set(params string[] boxValues)
        {
            for (int i = 0; i < boxValues.Length; i += 2)
            {
                HyperTextBox box = w.Get<HyperTextBox>(boxValues[i]);
                string value = boxValues[i + 1];
                w.Ui(() => box.Text = value);
            }
        }

        /// <summary>
        /// Chooses the inverter from the Inverters menu, which reads all its panels.
        /// </summary>
        private void Select(int index)
        {
            ToolStripMenuItem menu = w.Get<ToolStripMenuItem>("menuInverters");
            Assert.Equal("Communication ok", w.Batch(() => menu.DropDownItems[index].PerformClick()));
        }

        /// <summary>
        /// Starts an action that opens a modal dialog and returns the dialog once it is open.
        /// </summary>
        private T Open<T>(Action start) where T : Form
        {
            w.Form.BeginInvoke(start);
            w.WaitUntil(() => Application.OpenForms.OfType<T>().Any(), typeof(T).Name + " is open");
            return w.Ui(() => Application.OpenForms.OfType<T>().First());
        }

        /// <summary>
        /// Copies the inverter's default settings (file name prefix SN_model_standard) to saved
        /// settings of the given name, for a test to change.
        /// </summary>
        private Ini.IniFile SaveAs(string prefix, string name)
        {
            string file = Path.Combine(w.RestoreDir, prefix + "_2000-01-01 00.00.00.cfg");
            File.Copy(Path.Combine(w.RestoreDir, prefix + "_default.cfg"), file, true);
            Ini.IniFile ini = new Ini.IniFile(file);
            ini.IniWriteValue("Info", "Name", name);
            return ini;
        }

        /// <summary>
        /// Chooses the saved settings of the given name in Load settings and waits until they are
        /// written.
        /// </summary>
        private string Load(string name)
        {
            ToolStripItem load = w.Get<ToolStripItem>("loadSettingsToolStripMenuItem");
            frmRestore dlg = Open<frmRestore>(() => load.PerformClick());
            return w.Batch(() =>
            {
                ListView files = (ListView)dlg.Controls["lstFiles"];
                files.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
                ((Button)dlg.Controls["cmdOk"]).PerformClick();
            });
        }

        private void SetValidGridValues()
        {
            Set("txtGrid_U_GG", "264.00", "txtGrid_U_G", "240.00", "txtGrid_U_L", "200.00", "txtGrid_f_G", "51.00", "txtGrid_f_L", "49.00",
                "txtGrid_Timeout_U_GG", "100", "txtGrid_Timeout_U_L", "200");
        }

        private void SetUsGridValues()
        {
            Set("txtGrid_U_GG", "264.00", "txtGrid_U_G", "240.00", "txtGrid_U_L", "200.00", "txtGrid_U_LL", "180.00",
                "txtGrid_f_GG", "52.00", "txtGrid_f_G", "51.00", "txtGrid_f_L", "49.00", "txtGrid_f_LL", "48.00",
                "txtGrid_Timeout_f_G", "1.00", "txtGrid_Timeout_f_L", "1.00", "txtGrid_Time_Conn_1", "30", "txtGrid_Time_Conn_2", "30");
        }

        // Of the limits this inverter shows, only U> is read from the variable it is written to
        // (10); the read takes the others from other variables.
        [Fact]
        public void GridWriteThenReadGivesTheWrittenLimitBack()
        {
            Select(0);
            SetValidGridValues();
            int messages = w.Dialogs.Messages.Count;
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdGrid_Write")));
            Set("txtGrid_U_G", "");
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdGrid_Read")));
            Assert.Equal("240.00", Text("txtGrid_U_G"));
            Assert.Equal(messages, w.Dialogs.Messages.Count);
        }

        // As every type 2 inverter, one under standard "u" takes the delays of f>> and f<< on
        // variables 127 and 121.
        [Fact]
        public void UStandardWritesTheFrequencyDelaysOfAType2InverterToTheirVariables()
        {
            Select(2);
            SetUsGridValues();
            Set("txtGrid_Timeout_f_GG", "2.00", "txtGrid_Timeout_f_LL", "3.00", "txtGrid_Timeout_U_G", "100", "txtGrid_Timeout_U_GG", "100",
                "txtGrid_Timeout_U_L", "200", "txtGrid_Timeout_U_LL", "200");
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdGrid_Write")));
            txMessageStruct[] sent = w.Get<txMessageStruct[]>("myMessage");
            Func<string, int> value = v => sent.Where(m => m.command == "Variable Set: " + v).Select(m => m.message[3] * 256 + m.message[4]).Single();
            Assert.Equal(new[] { 200, 300 }, new[] { value("127"), value("121") });
        }

        [Fact]
        public void UsStandardReadsThroughTheGridParametersWindowAndHandsTheValuesOn()
        {
            Select(1);
            Set("txtGrid_U_G", "", "txtGrid_f_G", "");
            // The main window stays disabled while the modal read window is open.
            Label status = w.Get<Label>("lblStatus");
            w.Ui(() => status.Text = "");
            frmReadGridParams read = Open<frmReadGridParams>(() => w.Click("cmdGrid_Read"));
            try
            {
                w.WaitUntil(() => status.Text.StartsWith("Communication"), "the read ended");
                Assert.Equal("Communication ok", w.Ui(() => status.Text));
                Assert.Equal("240.00", w.Ui(() => read.Controls.Find("txtGrid_U_G", true)[0].Text));
                Assert.Equal("51.00", w.Ui(() => read.Controls.Find("txtGrid_f_G", true)[0].Text));
                Assert.Equal("", Text("txtGrid_U_G"));
            }
            finally
            {
                w.Ui(() => read.Close());
            }
            Assert.Equal("240.00", Text("txtGrid_U_G"));
            Assert.Equal("51.00", Text("txtGrid_f_G"));
        }

        [Fact]
        public void GridWriteRefusesAValueOutOfItsRangeOrOrderAndSendsNothing()
        {
            Select(0);
            object queue = w.Get<object>("myMessage");
            SetValidGridValues();
            Set("txtGrid_U_G", "320.00");
            w.Click("cmdGrid_Write");
            Set("txtGrid_U_G", "240.00", "txtGrid_U_GG", "235.00");
            w.Click("cmdGrid_Write");
            Assert.Equal("U > value is out of range!\r\nPlease set a value from 230 to 311", w.Dialogs.Messages[w.Dialogs.Messages.Count - 2]);
            Assert.StartsWith("Please make sure that U>> is >= than U>\n", w.Dialogs.Messages.Last());
            Assert.Same(queue, w.Get<object>("myMessage"));
            // A connection time out of its range is only a recommendation: No keeps the write back.
            Select(1);
            queue = w.Get<object>("myMessage");
            SetUsGridValues();
            Set("txtGrid_Time_Conn_1", "2");
            w.Dialogs.Answer = DialogResult.No;
            w.Click("cmdGrid_Write");
            w.Dialogs.Answer = DialogResult.OK;
            Assert.Equal("Conn. after no grid fault value is out of range!\r\nRecommended limits are from 5 to 1000\r\nDo you want to continue anyway?", w.Dialogs.Messages.Last());
            Assert.Same(queue, w.Get<object>("myMessage"));
            Assert.Equal("Communication ok", w.Ui(() => w.Get<Label>("lblStatus").Text));
        }

        [Fact]
        public void ReplyWithAnErrorCodeEndsTheBatchWithTheWarningListingTheFailedCommands()
        {
            // The US inverter holds none of the variables 10, 24, 9, 23 and 11 that its grid
            // write also sends.
            Select(1);
            SetUsGridValues();
            int messages = w.Dialogs.Messages.Count;
            Assert.Equal("Communication error", w.Batch(() => w.Click("cmdGrid_Write")));
            string n = Environment.NewLine;
            Assert.Equal(new[] { "Warning! Some commands could not be set properly:" + n
                + "Variable Set: 10: This parameter code does not exist" + n + "Variable Set: 24: This parameter code does not exist" + n
                + "Variable Set: 9: This parameter code does not exist" + n + "Variable Set: 23: This parameter code does not exist" + n
                + "Variable Set: 11: This parameter code does not exist" + n }, w.Dialogs.Messages.Skip(messages));
        }

        [Fact]
        public void SaveSettingsAsksANameAndWritesTheInvertersFile()
        {
            Select(0);
            Set("txtGrid_U_G", "245.00");
            string[] before = Directory.GetFiles(w.RestoreDir);
            ToolStripItem save = w.Get<ToolStripItem>("saveSettingsToolStripMenuItem");
            RenviLin.Input_Box1 box = Open<RenviLin.Input_Box1>(() => save.PerformClick());
            w.Ui(() => { box.Controls["txtValue"].Text = "Mine"; ((Button)box.Controls["cmdOk"]).PerformClick(); });
            w.WaitUntil(() => Directory.GetFiles(w.RestoreDir).Length > before.Length, "the file is saved");
            string file = Directory.GetFiles(w.RestoreDir).Except(before).Single();
            Assert.StartsWith("111111_2_101_" + DateTime.Now.Year + "-", Path.GetFileName(file));
            Ini.IniFile ini = new Ini.IniFile(file);
            Assert.Equal("Mine", ini.IniReadValue("Info", "Name"));
            Assert.Equal("0", ini.IniReadValue("Info", "Default"));
            Assert.Equal("245.00", ini.IniReadValue("Grid Parameters", "(txt) Grid U G"));
        }

        [Fact]
        public void LoadSettingsPutsTheValuesIntoThePanelsAndWritesThem()
        {
            Select(0);
            Ini.IniFile ini = SaveAs("111111_2_101", "Loaded");
            ini.IniWriteValue("Grid Parameters", "(txt) Grid U G", "240.00");
            ini.IniWriteValue("Grid Parameters", "(txt) Grid U GG", "264.00");
            Assert.Equal("Communication ok", Load("Loaded"));
            Assert.Equal("264.00", Text("txtGrid_U_GG"));
            Set("txtGrid_U_G", "");
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdGrid_Read")));
            Assert.Equal("240.00", Text("txtGrid_U_G"));
        }

        // A curve that its Write would refuse is refused on loading too: none of its points is sent.
        [Fact]
        public void LoadSettingsSendsNoPointOfARefusedCurve()
        {
            Select(3);
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdRPS1_Read")));
            string before = Text("txtRPS_P_1");
            Ini.IniFile ini = SaveAs("555555_2_105", "Refused");
            ini.IniWriteValue("Reactive Power Curve 1", "(txt) RPS P 1", "0.90");
            ini.IniWriteValue("Reactive Power Curve 1", "(txt) RPS P 2", "0.50");
            int seen = w.Dialogs.Messages.Count;
            Load("Refused");
            Assert.Contains("Please fill in P/Pn values in ascending order!", w.Dialogs.Messages.Skip(seen));
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdRPS1_Read")));
            Assert.Equal(before, Text("txtRPS_P_1"));
        }

        [Fact]
        public void DefaultSettingsAreSavedOnceAfterASuccessfulGridRead()
        {
            // The scan's first read saved them already.
            Assert.Equal("default", new Ini.IniFile(defaultFile).IniReadValue("Info", "Name"));
            File.Delete(defaultFile);
            Select(0);
            Ini.IniFile ini = new Ini.IniFile(defaultFile);
            Assert.Equal("1", ini.IniReadValue("Info", "Default"));
            ini.IniWriteValue("Info", "Name", "kept");
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdGrid_Read")));
            Assert.Equal("kept", ini.IniReadValue("Info", "Name"));
        }
    }
}
