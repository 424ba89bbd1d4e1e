/*
 * Unit checks of the HyperTextBox row control: its events when typed into or set from code,
 * switching its row on and off, its range check, and rows hidden inside a hidden panel. TypeKeys
 * drives the inner TextBox through its own window procedure, so typed text goes through the same
 * key handling as a real key press. The window tests in InputDebugPrintTests reuse TypeKeys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class HyperTextBoxTests
    {
        // Sends each character to the box as the key-down and character messages a key press gives.
        internal static void TypeKeys(string text, TextBox box)
        {
            // WndProc is protected, so it is reached through reflection; invoking it runs the
            // box's own key handling rather than just assigning Text.
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in text)
            {
                // A period's character code is not its virtual key, so it is mapped to OemPeriod;
                // for digits and '\r' the character code equals the Keys value (for example '2' is
                // 0x32, which is D2).
                Keys key = c == '.' ? Keys.OemPeriod : (Keys)c;
                // The key-down message (0x100) goes first and the character message (0x102)
                // second, the order a real key press produces.
                foreach (Message m in new[] { Message.Create(box.Handle, 0x100, (IntPtr)key, IntPtr.Zero), Message.Create(box.Handle, 0x102, (IntPtr)c, IntPtr.Zero) })
                    wndProc.Invoke(box, new object[] { m });
            }
        }

        [Fact]
        public void TypingANumberChangesValueAndRaisesChangedSomethingAndEnterAloneRaisesKeyDown()
        {
            using (HyperTextBox box = new HyperTextBox())
            {
                int changed = 0, keys = 0;
                box.ChangedSomething += (s, v) => { Assert.Same(box, s); changed++; };
                box.KeyDown += (s, e) => { Assert.Same(box, s); keys++; };
                // Text set from code must not count as a change: ChangedSomething stays at 0 after
                // these two assignments.
                box.Text = "1";
                box.Text = "";
                Assert.Equal(0, changed);
                TypeKeys("230.5", box.Controls.OfType<TextBox>().Single());
                Assert.Equal(230.5, box.Value);
                Assert.True(changed > 0);
                // The five typed characters raise no KeyDown on the row; only the Enter below
                // does.
                Assert.Equal(0, keys);
                TypeKeys("\r", box.Controls.OfType<TextBox>().Single());
                Assert.Equal(1, keys);
                // Enter leaves the text exactly as typed; this default box does not reformat it.
                Assert.Equal("230.5", box.Text);
            }
        }

        [Fact]
        public void ActivateSwitchesTheRowAndItsValueBoxAndOnlyTheUserRaisesChangedSomething()
        {
            using (HyperTextBox box = new HyperTextBox())
            {
                List<bool> activations = new List<bool>();
                int changed = 0;
                box.Activation += (s, v) => activations.Add(v);
                box.ChangedSomething += (s, v) => changed++;
                TextBox value = box.Controls.OfType<TextBox>().Single();
                Assert.True(box.EnableStatus);
                // Switching the row off from code raises Activation(false) and disables the value
                // box, but does not count as a user change.
                box.Activate(false);
                Assert.False(box.EnableStatus);
                Assert.False(value.Enabled);
                Assert.Equal(new[] { false }, activations);
                Assert.Equal(0, changed);
                // Ticking the row's own CheckBox, as a user would, switches the row back on and is
                // the only ChangedSomething raised here.
                box.Controls.OfType<CheckBox>().Single().Checked = true;
                Assert.True(box.EnableStatus);
                Assert.True(value.Enabled);
                Assert.Equal(1, changed);
            }
        }

        [Fact]
        public void IsRangeOkAcceptsBothBoundsAndRefusesPastThemAndMaximumZeroHasNoUpperBound()
        {
            HyperTextBox box = new HyperTextBox();
            box.Minimum = 10;
            box.Maximum = 20;
            // Sets the text and then checks it against Minimum and Maximum at two decimals.
            Func<string, bool> ok = text => { box.Text = text; return box.IsRangeOk(2); };
            Assert.True(ok("10"));
            // At two decimals 20.004 passes while 20.01 is refused, so the bound is compared at
            // that precision, not on the raw text.
            Assert.True(ok("20.004"));
            Assert.False(ok("20.01"));
            Assert.False(ok("9.99"));
            // A Maximum of 0 drops the upper bound; the lower bound of 10 still applies.
            box.Maximum = 0;
            Assert.True(ok("1000000"));
            Assert.False(ok("9.99"));
        }

        [Fact]
        public void IsVisibleFalseHidesTheRowAndKeepsTheRequestWhileItsPanelIsHidden()
        {
            using (Form form = new Form())
            {
                Panel pnl = new Panel();
                HyperTextBox first = new HyperTextBox(), second = new HyperTextBox();
                first.Dock = second.Dock = DockStyle.Top;
                pnl.Controls.Add(second);
                pnl.Controls.Add(first);
                form.Controls.Add(pnl);
                form.Show();
                // The row added last (first) docks at the very top, so second starts just below
                // it.
                Assert.Equal(first.Height, second.Top);
                // With the panel hidden, each row's own Visible reads false, so IsVisible has to
                // keep the requested state to report it back.
                pnl.Visible = false;
                first.IsVisible = false;
                second.IsVisible = true;
                Assert.False(first.IsVisible);
                Assert.True(second.IsVisible);
                pnl.Visible = true;
                Assert.False(first.Visible);
                Assert.True(second.Visible);
                // When the panel shows again, the row hidden on request leaves no gap, so second
                // moves to the top.
                Assert.Equal(0, second.Top);
            }
        }
    }
}
