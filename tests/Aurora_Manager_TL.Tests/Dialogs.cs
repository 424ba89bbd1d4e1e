using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Aurora_Manager_TL.Tests
{
    /// <summary>
    /// Answers the message boxes and modal dialogs that the code under test opens on this thread,
    /// so that a test never blocks on one: a timer of this thread's message loop (it ticks inside
    /// modal loops too) closes each message box with the given answer, keeping its text, and hands
    /// every other modal form once to onDialog.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer;
        private readonly Action<Form> onDialog;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Timer timer = new Timer();

        public Dialogs(DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            Answer = answer;
            this.onDialog = onDialog;
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    if (seen.Add(f))
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = Answer;
                }
                else if (f.Modal && seen.Add(f) && onDialog != null)
                    onDialog(f);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
