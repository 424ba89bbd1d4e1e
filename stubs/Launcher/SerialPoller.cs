// Stand-in for the SerialPort.DataReceived event, which Mono never raises on Linux.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// A background thread that looks every 10 ms at each open SerialPort held in a field of an
    /// open form (the main window's serialPort1) and, while one has bytes waiting, raises its
    /// DataReceived on this thread through Mono's internal SerialPort.OnDataReceived, as .NET
    /// raises it on a thread of its own. A form is among Application.OpenForms once shown.
    /// </summary>
    public sealed class SerialPoller : IDisposable
    {
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly ConstructorInfo dataReceivedArgsConstructor = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);
        private readonly Thread thread;
        private volatile bool stop;

        public SerialPoller()
        {
            thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            while (!stop)
            {
                foreach (SerialPort port in OpenPorts())
                {
                    try
                    {
                        if (port.BytesToRead > 0)
                            onDataReceived.Invoke(port, new[] { dataReceivedArgsConstructor.Invoke(new object[] { SerialData.Chars }) });
                    }
                    catch (InvalidOperationException)
                    {
                        // The port was closed meanwhile.
                    }
                }
                Thread.Sleep(10);
            }
        }

        private static List<SerialPort> OpenPorts()
        {
            List<SerialPort> ports = new List<SerialPort>();
            try
            {
                foreach (Form form in Application.OpenForms)
                    for (Type t = form.GetType(); t != typeof(Form); t = t.BaseType)
                        foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (field.FieldType == typeof(SerialPort))
                            {
                                SerialPort port = (SerialPort)field.GetValue(form);
                                if (port != null && port.IsOpen)
                                    ports.Add(port);
                            }
            }
            catch (InvalidOperationException)
            {
                // A form opened or closed meanwhile; the next round looks again.
            }
            return ports;
        }

        public void Dispose()
        {
            stop = true;
            thread.Join();
        }
    }
}
