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
            using (Microsoft.Win32.RegistryKey settings = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + typeof(frmMain).Assembly.GetName().Name + @"\Settings"))
            {
                settings.DeleteValue("Address", false);
                settings.DeleteValue("Max Address", false);
            }
            using (MainWindow w = new MainWindow("/tmp/no-such-port"))
            {
                Assert.StartsWith("WARNING!", w.Dialogs.Messages[0]);
                Assert.Equal("2", w.Ui(() => w.Get<TextBox>("txtAddress").Text));
                Assert.Equal("63", w.Ui(() => w.Get<TextBox>("txtMaxAddress").Text));
                Assert.True(w.Ui(() => w.Get<Panel>("pnlPageStart").Visible));
                Assert.False(w.Ui(() => w.Get<Panel>("pnlScan").Visible));
                Assert.False(w.Ui(() => w.Get<Panel>("pnlPage0").Visible));
                MenuStrip strip = w.Ui(() => w.Form.MainMenuStrip);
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
                MainWindow w = scanned.W;
                string[] items = w.Ui(() => w.Get<ToolStripMenuItem>("menuInverters").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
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

        [Fact]
        public void ScanOfAnEmptyAddressFindsNone()
        {
            using (InverterBus bus = new InverterBus("2,111111,2,i"))
            using (MainWindow w = new MainWindow(bus.Port))
            {
                w.Ui(() => w.Get<TextBox>("txtAddress").Text = "5");
                w.Click("cmdSingle");
                w.WaitUntil(() => w.Dialogs.Messages.Contains("No inverters found!"), "the scan ended");
                Assert.True(w.Ui(() => w.Get<Panel>("pnlPageStart").Visible));
            }
        }
    }
}
