using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Launcher;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    /// <summary>
    /// The program's main window as the program runs it: a UI thread of its own with its message
    /// loop, the serial poller that the start command uses, and Dialogs answering its message
    /// boxes. The tests begin behind the password check: they set frmPassword.grantPass.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        public frmMain Form;
        public Dialogs Dialogs;
        // The program keeps its saved settings in Application.StartupPath\Restore, the test host's
        // folder; the tests' window keeps them in the test output folder instead.
        public readonly string RestoreDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Restore");
        private readonly Thread thread;
        private readonly SerialPoller poller = new SerialPoller();

        public MainWindow(string portName, Action<Form> onDialog = null)
        {
            frmPassword.grantPass = true;
            RenviLin.Registry.Registry.Write("Settings", "COM.PortName", portName);
            ManualResetEvent shown = new ManualResetEvent(false);
            thread = new Thread(delegate()
            {
                Dialogs = new Dialogs(DialogResult.OK, onDialog);
                Form = new frmMain();
                typeof(frmMain).GetField("RestoreDir", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, RestoreDir);
                Form.Shown += delegate { shown.Set(); };
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(shown.WaitOne(60000), "the main window did not show");
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>
        /// A private member of the main window: a field's value, or a method called on the UI thread.
        /// </summary>
        public T Get<T>(string field)
        {
            return Ui(() => (T)typeof(frmMain).GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Form));
        }

        public object Call(string method, params object[] args)
        {
            return Ui(() => typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args));
        }

        public void Click(string button)
        {
            Ui(() => Get<Control>(button).GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(button), new object[] { EventArgs.Empty }));
        }

        public void WaitUntil(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!Ui(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting until " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs an action that starts a command batch and waits until the batch has ended; the
        /// status text it ends with ("Communication ok" or "Communication error").
        /// </summary>
        public string Batch(Action start)
        {
            Label status = Get<Label>("lblStatus");
            Panel grid = Get<Panel>("pnlGrid");
            Ui(() => status.Text = "");
            Ui(start);
            WaitUntil(() => status.Text.StartsWith("Communication") && grid.Enabled, "the batch ended");
            return Ui(() => status.Text);
        }

        /// <summary>
        /// Scans the bus up to the given address and waits until the scan and the first read end.
        /// </summary>
        public void Scan(int maxAddress)
        {
            Ui(() => Get<TextBox>("txtMaxAddress").Text = maxAddress.ToString());
            Batch(() => Click("cmdScan"));
        }

        public void Dispose()
        {
            Ui(() => Form.Close());
            thread.Join(30000);
            poller.Dispose();
            if (Directory.Exists(RestoreDir))
                Directory.Delete(RestoreDir, true);
        }
    }

    /// <summary>
    /// A bus with the given stand-in inverters and a main window on it, scanned up to maxAddress
    /// once for the tests of a class. OnDialog gets the window's modal dialogs other than message
    /// boxes.
    /// </summary>
    public class ScannedWindow : IDisposable
    {
        public readonly InverterBus Bus;
        public readonly MainWindow Window;
        public Action<Form> OnDialog;

        public ScannedWindow(int maxAddress, params string[] inverters)
        {
            Bus = new InverterBus(inverters);
            try
            {
                Window = new MainWindow(Bus.Port, f => { if (OnDialog != null) OnDialog(f); });
                Window.Scan(maxAddress);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            if (Window != null)
                Window.Dispose();
            Bus.Dispose();
        }
    }
}
