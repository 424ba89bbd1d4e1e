/*
 * Exercises three RenviLin pieces: registry values written and read back with defaults,
 * ActiveBar's percentage and its Max clamp, and Input_Box1 driven by a Dialogs scope whose
 * callback receives the shown form, edits it and clicks OK while ShowDialog blocks.
 */
using System;
using System.Windows.Forms;
using RenviLin;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class RenviLinTests
    {
        [Fact]
        public void RegistryReadsBackAWrittenValueAndGivesTheDefaultWhenMissing()
        {
            RenviLin.Registry.Registry.Write("Tests", "COM.PortName", "/dev/ttyS1");
            Assert.Equal("/dev/ttyS1", RenviLin.Registry.Registry.Read("Tests", "COM.PortName", "COM1"));
            // A fresh Guid in the key name means no earlier run can have written it, so the
            // default must come back.
            Assert.Equal("63", RenviLin.Registry.Registry.Read("Tests", "Missing " + Guid.NewGuid(), "63"));
            Assert.Equal("2", RenviLin.Registry.Registry.Read("Missing " + Guid.NewGuid(), "Address", "2"));
        }

        // As the README's example; Max set to Min or below stays above it.
        [Fact]
        public void ActiveBarStandsAtItsValueBetweenMinAndMax()
        {
            using (ActiveBar bar = new ActiveBar())
            {
                bar.Min = 0;
                bar.Max = 1000;
                bar.Value = 250;
                // A value of 250 in the range 0 to 1000 gives 25.
                Assert.Equal(25, bar.Perc);
                bar.Min = 600;
                bar.Max = 600;
                Assert.Equal(601, bar.Max);
                // Value 250 now lies below Min 600, and the bar is expected to report 0 percent.
                Assert.Equal(0, bar.Perc);
            }
        }

        [Fact]
        public void InputBoxGivesTheTypedNameOnOk()
        {
            Input_Box1 ibox = new Input_Box1("Save settings", "Enter a name for this configuration", "My Settings");
            string shown = null;
            using (new Dialogs(onDialog: f =>
            {
                TextBox txt = (TextBox)f.Controls.Find("txtValue", true)[0];
                // Captures the text before it is edited; the assertion below checks that it equals
                // the constructor's third argument.
                shown = txt.Text;
                txt.Text = "Roof south";
                ((Button)f.Controls.Find("cmdOk", true)[0]).PerformClick();
            }))
                Assert.Equal(DialogResult.OK, ibox.ShowDialog());
            Assert.Equal("My Settings", shown);
            Assert.Equal("Roof south", ibox.Value);
        }
    }
}
