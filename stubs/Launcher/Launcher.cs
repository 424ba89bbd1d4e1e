// Starts the program under Mono on Linux: the serial poller first, then the program's own entry
// point (see README, "Running with the inverter stand-in").
using System;
using System.Reflection;

namespace Launcher
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            new SerialPoller();
            MethodInfo main = typeof(Aurora_Manager_TL.frmMain).Assembly.EntryPoint;
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
        }
    }
}
