/*
 * Checks the main window at start-up and across scans: the start page and menus behind the
 * password check, finding inverters with their model and standard, reading the first supported
 * one, switching between inverters, and a scan of an empty address. Each test builds its own bus
 * and window, or a ScannedWindow, and disposes them at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsBehindThePasswordCheckOnItsStartPage()
        {
            // Removes the saved Address and Max Address from the current user's settings, so the
            // window shows its defaults of 2 and 63.
            using (Microsoft.Win32.RegistryKey settings = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + typeof(frmMain).Assembly.GetName().Name + @"\Settings"))
            {
                settings.DeleteValue("Address", false);
                settings.DeleteValue("Max Address", false);
            }
            // A port that does not exist is enough here, because nothing is sent before a scan.
            using (MainWindow w = new MainWindow("/tmp/no-such-port"))
            {
                // The first message box the window raises begins with "WARNING!".
                Assert.StartsWith("WARNING!", w.Dialogs.Messages[0]);
                Assert.Equal("2", w.Ui(() => w.Get<TextBox>("txtAddress").Text));
                Assert.Equal("63", w.Ui(() => w.Get<TextBox>("txtMaxAddress").Text));
                Assert.True(w.Ui(() => w.Get<Panel>("pnlPageStart").Visible));
                Assert.False(w.Ui(() => w.Get<Panel>("pnlScan").Visible));
                Assert.False(w.Ui(() => w.Get<Panel>("pnlPage0").Visible));
                MenuStrip strip = w.Ui(() => w.Form.MainMenuStrip);
                // Only the items that are Available count, so hidden menus are left out.
                string[] menus = w.Ui(() => strip.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name).ToArray());
                Assert.Contains("menuConfig", menus);
                Assert.Contains("menuHelp", menus);
                Assert.DoesNotContain("menuRestore", menus);
            }
        }

        [Fact]
        public void ScanFindsTheStandInsInvertersWithModelAndStandard()
        {
            using (ScannedWindow scanned = new ScannedWindow(3, "2,111111,2,i", "3,222222,X,e"))
            {
                MainWindow w = scanned.Window;
                string[] items = w.Ui(() => w.Get<ToolStripMenuItem>("menuInverters").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                // One menu entry per inverter found, in address order, each starting with its
                // serial number.
                Assert.Equal(2, items.Length);
                Assert.StartsWith("111111 - ", items[0]);
                Assert.StartsWith("222222 - ", items[1]);
                Inverters found = w.Get<Inverters>("myInverters");
                Assert.Equal("2", found[0].ModelId);
                Assert.Equal("i", found[0].StandardId);
                Assert.Equal("X", found[1].ModelId);
                Assert.Equal("e", found[1].StandardId);
                Assert.True(w.Ui(() => w.Get<Panel>("pnlPage0").Visible));
            }
        }

        // Address 1 is refused (standard "A" needs a type 2 model); 2 is standard "i", whose grid
        // read shows variable 115 as f>; 3 is standard "e", whose grid read leaves f> empty.
        [Fact]
        public void ScanReadsTheFirstSupportedInverterAndSwitchingShowsOnlyTheChosenOnesValues()
        {
            using (ScannedWindow scanned = new ScannedWindow(3, "1,111111,X,A",
                PowerSettingsWindow.Inverter("2,222222,2,i,201=8192", "211 9 10 111 11 112 38 15 17 114 18 115=51020 24 23 49 5 47 118 48 117 46 127 45 121 27 50=255 122=7936 4 34 21 22"),
                "3,333333,2,e,201=8954,202=50000,211=0,219=0,226=0,10=11000,9=12500,11=8000,112=8000,17=49019,18=51020,115=51020,38=60,15=60,47=100,48=200,117=0,118=0"))
            {
                MainWindow w = scanned.Window;
                HyperTextBox fG = w.Get<HyperTextBox>("txtGrid_f_G");
                // The refused inverter at address 1 still takes index 0, so the one read is index
                // 1 and the one at address 3 is menu item 2.
                Assert.Equal(1, w.Get<int>("thisIndex"));
                Assert.StartsWith("SN: 222222", w.Ui(() => w.Get<Label>("lblInverter").Text));
                Assert.Equal("Communication ok", w.Ui(() => w.Get<Label>("lblStatus").Text));
                Assert.Equal("49.00", w.Ui(() => fG.Text));
                ToolStripItem third = w.Ui(() => w.Get<ToolStripMenuItem>("menuInverters").DropDownItems[2]);
                Assert.Equal("Communication ok", w.Batch(() => third.PerformClick()));
                // After switching to the "e" inverter, both the f> row and the shared GridValues
                // field are empty, so nothing from the previous inverter is left.
                Assert.Equal("", w.Ui(() => fG.Text));
                Assert.Equal("", GridValues.grid_f_G);
            }
        }

        [Fact]
        public void ScanOfAnEmptyAddressFindsNone()
        {
            using (InverterBus bus = new InverterBus("2,111111,2,i"))
            using (MainWindow w = new MainWindow(bus.Port))
            {
                // Address 5 holds no inverter; cmdSingle scans only that address.
                w.Ui(() => w.Get<TextBox>("txtAddress").Text = "5");
                w.Click("cmdSingle");
                w.WaitUntil(() => w.Dialogs.Messages.Contains("No inverters found!"), "the scan ended");
                // With nothing found, the window stays on its start page.
                Assert.True(w.Ui(() => w.Get<Panel>("pnlPageStart").Visible));
            }
        }
    }
}
