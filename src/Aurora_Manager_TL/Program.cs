using System;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    static class Program
    {
        /// <summary>
        /// The program's start: the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain main = new frmMain();
            // Under Mono a message box shown after Close, as frmMain_Load shows one when the port
            // cannot be opened, keeps the message loop running: the loop ends with the window.
            main.FormClosed += delegate { Application.ExitThread(); };
            Application.Run(main);
        }
    }
}
