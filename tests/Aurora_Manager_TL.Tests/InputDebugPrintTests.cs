/*
 * End-to-end checks on one scanned main window: typing into rows and how the text is formatted or
 * refused, the cross-checks between the derating start and the f>, f>> and Fconn> rows, grid
 * limits switching off their timeouts, the Ctrl+Shift shortcuts, and printing. All tests in
 * InputDebugPrintTests share one DebugPrintWindow, so every test puts back the values it changes.
 * ReadWindowPrintTests prints from the grid read window on a bus and window of its own. Both
 * printing checks use ChooseTwoCopies and AssertPrinted.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    /// <summary>
    /// One scanned window shared by the tests of entering values, the debug view and printing: an
    /// inverter of model X under standard i holding every variable of the first read, with f> 51.00,
    /// f>> 52.00, Fconn> 50.10 and over-frequency derating on from 50.20. Each test leaves the
    /// values as it found them.
    /// </summary>
    public sealed class DebugPrintWindow : ScannedWindow
    {
        /// <summary>
        /// Scans the bus up to address 2, where the one inverter given by this string sits.
        /// </summary>
        public DebugPrintWindow()
            : base(2, "2,111111,X,i,201=16384,211=0,9=16384,10=16384,11=16384,23=16384,24=16384,39=16384,79=16384,87=16384,94=16384,95=16384," +
                "17=100,18=100,97=100,98=100,167=100,168=100,62=16384,93=0,241=0,114=48000,115=49020,88=48077,89=49900,90=49900,38=49801,15=49801,85=1,96=49801,74=16384")
        {
        }
    }

    /// <summary>
    /// xUnit builds one DebugPrintWindow for all tests of this class, runs them one after another
    /// and disposes the window after the last one.
    /// </summary>
    public class InputDebugPrintTests : IClassFixture<DebugPrintWindow>
    {
        private readonly DebugPrintWindow fixture;
        private readonly MainWindow w;

        public InputDebugPrintTests(DebugPrintWindow fixture)
        {
            this.fixture = fixture;
            w = fixture.Window;
        }

        /// <summary>
        /// Controls belong to the window's UI thread, so the row's text is read through Ui.
        /// </summary>
        private string Text(string row)
        {
            return w.Ui(() => w.Get<HyperTextBox>(row).Text);
        }

        // Types into a row as a user does after selecting its text, with the given answer to any
        // message box; "\r" is Enter and "\t" leaves the row. The message boxes it gave.
        private string[] Type(string row, string keys, DialogResult answer = DialogResult.OK)
        {
            // The message count taken first lets the method return only the boxes this typing
            // produced.
            int before = w.Ui(() => w.Dialogs.Messages.Count);
            // Answer has to be set before typing, because the message boxes come up during the
            // typed Enter or when focus leaves the row.
            w.Dialogs.Answer = answer;
            TextBox box = w.Ui(() => w.Get<HyperTextBox>(row).Controls.OfType<TextBox>().Single());
            w.Ui(() => { box.Focus(); box.SelectAll(); });
            // A trailing tab is not sent as a key. Leaving the row is done below by moving focus
            // to another control, which runs the row's leave handling.
            w.Ui(() => HyperTextBoxTests.TypeKeys(keys.TrimEnd('\t'), box));
            if (keys.EndsWith("\t"))
                w.Ui(() => w.Get<ComboBox>("cmbOFD_Mode").Focus());
            // The default answer is restored so later typing and other tests get OK again.
            w.Dialogs.Answer = DialogResult.OK;
            return w.Ui(() => w.Dialogs.Messages.Skip(before).ToArray());
        }

        [Fact]
        public void ATypedValueStaysAsTypedIsFormattedOnEnterOrLeaveAndANonNumberIsRefused()
        {
            string timeout = Text("txtGrid_Timeout_U_G");
            Assert.Empty(Type("txtGrid_U_G", "253.5"));
            Assert.Equal("253.5", Text("txtGrid_U_G"));
            Assert.Empty(Type("txtGrid_U_G", "253.5\t"));
            // Leaving the row formats the voltage to two decimals: "253.5" becomes "253.50".
            Assert.Equal("253.50", Text("txtGrid_U_G"));
            Assert.Empty(Type("txtGrid_Timeout_U_G", "12.4\r"));
            // The timeout row is formatted without decimals on Enter, so 12.4 becomes "12".
            Assert.Equal("12", Text("txtGrid_Timeout_U_G"));
            Assert.Equal(new[] { "Please enter numeric values" }, Type("txtGrid_Timeout_U_G", "1x\t"));
            // A refused entry stays in the box as typed; the next line restores the saved timeout.
            Assert.Equal("1x", Text("txtGrid_Timeout_U_G"));
            Type("txtGrid_Timeout_U_G", timeout + "\t");
        }

        [Fact]
        public void TheDeratingStartIsCheckedAgainstFAboveFAboveAboveAndFconnAbove()
        {
            // The three warnings checked against, each matched only on its start.
            const string fh = "Warning: Start value should be <= than f>,", fhh = "Warning: Start value should be <= than f>>,", fconn = "Warning: Start value should be >= than Fconn>,";
            Assert.Empty(Type("txtOFD_Start", "50.5\r"));
            Assert.Equal("50.50", Text("txtOFD_Start"));
            // No keeps the last accepted start, Yes takes the new one.
            Assert.StartsWith(fh, Assert.Single(Type("txtOFD_Start", "51.5\r", DialogResult.No)));
            Assert.Equal("50.50", Text("txtOFD_Start"));
            Assert.StartsWith(fh, Assert.Single(Type("txtOFD_Start", "51.5\r", DialogResult.Yes)));
            Assert.Equal(51.5, w.Get<double>("fStartValue"));
            // With the start at 53, both f>> (52.00) and f> (51.00) are exceeded, so there are two
            // warnings, the f>> one first.
            string[] above = Type("txtOFD_Start", "53\r", DialogResult.Yes);
            Assert.Equal(2, above.Length);
            Assert.StartsWith(fhh, above[0]);
            Assert.StartsWith(fh, above[1]);
            // 50 is below Fconn> (50.10), so only the Fconn> warning appears; answering No keeps
            // "53.00".
            Assert.StartsWith(fconn, Assert.Single(Type("txtOFD_Start", "50\t", DialogResult.No)));
            Assert.Equal("53.00", Text("txtOFD_Start"));
            // 50.2 lies between Fconn> (50.10) and f> (51.00), so no warning appears and the start
            // goes back to the window's value.
            Assert.Empty(Type("txtOFD_Start", "50.2\r", DialogResult.Yes));
            Assert.Equal(50.2, w.Get<double>("fStartValue"));
        }

        [Fact]
        public void FAboveFAboveAboveAndFconnAboveAreCheckedAgainstTheStartWhileDeratingIsOn()
        {
            // With derating on and the start at 50.20, an f> of 50.2 is not above the start;
            // answering No keeps "51.00".
            Assert.StartsWith("Warning: f> value should be > than Start value", Assert.Single(Type("txtGrid_f_G", "50.2\r", DialogResult.No)));
            Assert.Equal("51.00", Text("txtGrid_f_G"));
            Assert.StartsWith("Warning: f>> value should be > than Start value", Assert.Single(Type("txtGrid_f_GG", "50.1\t", DialogResult.No)));
            Assert.Equal("52.00", Text("txtGrid_f_GG"));
            Assert.StartsWith("Warning: Fconn> value should be < than Start value", Assert.Single(Type("txtGrid_Fconn_G", "50.2\r", DialogResult.No)));
            Assert.Equal("50.10", Text("txtGrid_Fconn_G"));
            ComboBox mode = w.Get<ComboBox>("cmbOFD_Mode");
            // Mode index 0 turns the cross-check off, so the same 50.2 now passes without a
            // warning.
            w.Ui(() => mode.SelectedIndex = 0);
            Assert.Empty(Type("txtGrid_f_G", "50.2\r"));
            Assert.Equal("50.20", Text("txtGrid_f_G"));
            w.Ui(() => mode.SelectedIndex = 3);
            // With mode index 3 selected again, 51 is above the start and restores f> without a
            // warning.
            Assert.Empty(Type("txtGrid_f_G", "51\r"));
        }

        [Fact]
        public void SwitchingAGridLimitOffSwitchesItsTimeoutOff()
        {
            // Each grid limit is paired with the timeout row of the same suffix.
            foreach (string limit in new[] { "U_G", "U_GG", "U_L", "U_LL", "f_G", "f_GG", "f_L", "f_LL" })
            {
                HyperTextBox row = w.Get<HyperTextBox>("txtGrid_" + limit), timeout = w.Get<HyperTextBox>("txtGrid_Timeout_" + limit);
                CheckBox on = w.Ui(() => row.Controls.OfType<CheckBox>().Single());
                // Unticking the row's own CheckBox, as a click does, must also switch its timeout
                // row off; the limit name is the failure message.
                w.Ui(() => on.Checked = false);
                Assert.False(w.Ui(() => timeout.EnableStatus), limit);
                w.Ui(() => on.Checked = true);
                Assert.True(w.Ui(() => timeout.EnableStatus), limit);
            }
        }

        [Fact]
        public void CtrlShiftZWidensTheWindowBy300PixelsAndShowsEachRepliesBytes()
        {
            // The key as the form's key preview passes it to the form's KeyDown.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            // OnKeyDown is invoked on the form itself, as its key preview passes the key on.
            Action ctrlShiftZ = () => w.Ui(() => onKeyDown.Invoke(w.Form, new object[] { new KeyEventArgs(Keys.Control | Keys.Shift | Keys.Z) }));
            TextBox debug = w.Get<TextBox>("lblDebug");
            int width = w.Ui(() => w.Form.Width);
            string title = w.Ui(() => w.Form.Text);
            ctrlShiftZ();
            Assert.Equal(width + 300, w.Ui(() => w.Form.Width));
            Assert.Equal(title + " - DEBUG", w.Ui(() => w.Form.Text));
            // Batch clicks Read and waits until the status reports the end of the read.
            Assert.Equal("Communication ok", w.Batch(() => w.Click("cmdOFD_Read")));
            // The derating start, variable 96: 2.5e6 / 50.20 = 49801 = 194 * 256 + 137.
            Assert.Contains("RX: 0 0 194 137 0 0 ", w.Ui(() => debug.Text));
            // The read gives exactly three replies, each shown on a line of its own starting "RX:
            // ".
            Assert.Equal(3, w.Ui(() => debug.Lines.Count(l => l.StartsWith("RX: "))));
            ctrlShiftZ();
            Assert.Equal(width, w.Ui(() => w.Form.Width));
            Assert.Equal(title, w.Ui(() => w.Form.Text));
            // The second press undoes the width and the title and hides the debug text box again.
            Assert.False(w.Ui(() => debug.Visible));
        }

        [Fact]
        public void CtrlShiftTAndPOpenTheHiddenWindowsOnceAndAnewAfterClosing()
        {
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Keys key in new[] { Keys.T, Keys.P })
            {
                // Ctrl+Shift+T keeps its window in field t, Ctrl+Shift+P in field pong.
                string field = key == Keys.T ? "t" : "pong";
                Action press = () => w.Ui(() => onKeyDown.Invoke(w.Form, new object[] { new KeyEventArgs(Keys.Control | Keys.Shift | key) }));
                press();
                Form first = w.Get<Form>(field);
                Assert.True(w.Ui(() => first.Visible));
                press();
                // A press while the window is open reuses that window instead of opening another
                // one.
                Assert.Same(first, w.Get<Form>(field));
                w.Ui(() => first.Close());
                press();
                Form second = w.Get<Form>(field);
                // After the window is closed, a press creates a new window.
                Assert.NotSame(first, second);
                w.Ui(() => second.Close());
            }
        }

        [Fact]
        public void PrintCapturesTheWindowForThePrinterChosenInThePrintDialog()
        {
            // OnDialog answers the print dialog; it is cleared afterwards so no other dialog gets
            // this answer.
            fixture.OnDialog = ChooseTwoCopies;
            // Record.Exception keeps the printer error so AssertPrinted can check it instead of
            // the click failing the test.
            Exception error = Record.Exception(() => w.Click("buttonPrint"));
            fixture.OnDialog = null;
            AssertPrinted(error, w.Form, w.Get<PrintDialog>("printDialog"), w.Get<Bitmap>("memoryImage"));
        }

        // Answers the print dialog as a user choosing two copies.
        internal static void ChooseTwoCopies(Form dialog)
        {
            Func<Control, Control[]> all = null;
            // The recursive lambda must be declared before it is assigned. It lists every
            // descendant control, each one followed by its own descendants.
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x))).ToArray();
            // Single throws unless the dialog holds exactly one NumericUpDown, so a changed dialog
            // layout fails here.
            all(dialog).OfType<NumericUpDown>().Single().Value = 2;
            all(dialog).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        }

        // After the dialog the window's document goes to the printer with the copies chosen there.
        // No printer is installed here (Mono lists none without a CUPS server), so Print refuses
        // it; its page is then drawn onto a bitmap: the window as captured.
        internal static void AssertPrinted(Exception error, Form window, PrintDialog dialog, Bitmap captured)
        {
            // GetBaseException unwraps the error from the reflected and invoked calls down to the
            // printer's own exception.
            Assert.IsType<InvalidPrinterException>(error.GetBaseException());
            PrintDocument document = dialog.Document;
            Assert.Equal(2, document.PrinterSettings.Copies);
            // The captured bitmap has the window's full size, frame included.
            Assert.Equal(window.Size, captured.Size);
            using (Bitmap page = new Bitmap(captured.Width, captured.Height))
            using (Graphics g = Graphics.FromImage(page))
            {
                // OnPrintPage is protected, so it is reached through reflection and run on the
                // window's thread; it draws the page into g as a printer would, with empty bounds.
                window.Invoke((Action)(() => typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(document, new object[] { new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null) })));
                // Samples every 8th pixel on every 8th row: width*height/64 points. For an
                // 800-pixel-wide capture, i=100 gives i*8=800, so x=0 and y=8.
                int[] colours = new int[captured.Width * captured.Height / 64];
                for (int i = 0; i < colours.Length; i++)
                {
                    int x = i * 8 % captured.Width, y = i * 8 / captured.Width * 8;
                    colours[i] = captured.GetPixel(x, y).ToArgb();
                    Assert.Equal(colours[i], page.GetPixel(x, y).ToArgb());
                }
                // More than four distinct sampled colours; a blank or single-colour capture fails
                // here.
                Assert.True(colours.Distinct().Count() > 4, "the captured window is blank");
            }
        }
    }

    /// <summary>
    /// Prints from the grid read window, which has its own print dialog and captured bitmap, on a
    /// bus and main window of its own.
    /// </summary>
    public class ReadWindowPrintTests
    {
        [Fact]
        public void TheGridReadWindowPrintsItsCaptureForThePrinterChosenInThePrintDialog()
        {
            frmReadGridParams read = null;
            Exception error = null;
            // Reads a private field of the read window that the dialog hook has stored in read.
            Func<string, object> field = name => typeof(frmReadGridParams).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(read);
            using (InverterBus bus = new InverterBus("2,333333,2,A,201=16384,211=0,124=16384,111=16384,123=16384,112=16384,38=49801,15=49801,17=16384,114=48000,18=16384,115=49020,34=100,39=100"))
            using (MainWindow w = new MainWindow(bus.Port, f =>
            {
                // The read window is modal. BeginInvoke queues the print click on its message loop
                // so it runs after the hook returns; the print dialog that the click opens comes
                // back into this hook and goes to the else branch.
                if (f is frmReadGridParams)
                {
                    read = (frmReadGridParams)f;
                    Button print = (Button)field("buttonPrint");
                    f.BeginInvoke((Action)(() => error = Record.Exception(() => print.PerformClick())));
                }
                else
                    InputDebugPrintTests.ChooseTwoCopies(f);
            }))
            {
                w.Scan(2);
                // While the read window is open the main window is disabled: the read has ended
                // when its status says so.
                Label status = w.Get<Label>("lblStatus");
                w.Ui(() => status.Text = "");
                bool closed = false;
                // The click blocks until the modal read window closes, so it is queued with
                // BeginInvoke, and closed marks its return.
                w.Form.BeginInvoke((Action)(() => { w.Click("cmdGrid_Read"); closed = true; }));
                // Both the print result and the end of the read are needed before the print can be
                // checked.
                w.WaitUntil(() => error != null && status.Text == "Communication ok", "the read window read and printed");
                InputDebugPrintTests.AssertPrinted(error, read, (PrintDialog)field("printDialog"), (Bitmap)field("memoryImage"));
                w.Ui(() => read.Close());
                // Closing the main window while the read window's loop still runs would end that
                // loop instead of the main one.
                w.WaitUntil(() => closed, "the read window closed");
            }
        }
    }
}
