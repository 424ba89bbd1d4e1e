using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Aurora_Manager_TL.Tests
{
    /// <summary>
    /// A serial bus with stand-in inverters on it: a socat pair of pseudo-terminals with link names
    /// of its own under /tmp, and stubs/InverterSim on one end holding the given inverters (each in
    /// the stand-in's syntax, e.g. "2,123456,I,i,201=16384", see README). Port is the other end,
    /// for the program's serialPort1 (opening it needs the ptyserial library preloaded, as the
    /// test command does). Dispose stops both.
    /// </summary>
    public sealed class InverterBus : IDisposable
    {
        public readonly string Port;
        private readonly string simEnd;
        private readonly Process socat, sim;

        public InverterBus(params string[] inverters)
        {
            string name = "/tmp/inverterbus-" + Guid.NewGuid().ToString("N");
            simEnd = name + "-sim";
            Port = name + "-port";
            socat = Start("socat", "pty,raw,echo=0,link=" + simEnd + " pty,raw,echo=0,link=" + Port);
            for (int i = 0; i < 200 && !(File.Exists(simEnd) && File.Exists(Port)); i++)
                Thread.Sleep(50);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InverterSim.exe");
            sim = Start("mono", "\"" + exe + "\" " + simEnd + " " + string.Join(" ", inverters.Select(i => "\"" + i + "\"")));
            // The stand-in says one line once it listens on its end.
            Task<string> said = sim.StandardOutput.ReadLineAsync();
            if (!said.Wait(20000) || said.Result == null)
            {
                Dispose();
                throw new TimeoutException("The inverter stand-in did not start: " + exe);
            }
        }

        private static Process Start(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        public void Dispose()
        {
            foreach (Process p in new[] { sim, socat })
            {
                if (!p.HasExited)
                    p.Kill();
                p.WaitForExit();
            }
            File.Delete(simEnd);
            File.Delete(Port);
        }
    }
}
