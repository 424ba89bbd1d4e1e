// Stand-in for the inverters on the serial RS-485 bus: it holds the inverters given on its command
// line and answers, on one end of a socat pair of pseudo-terminals, the 10-byte request frames the
// program sends with 8-byte replies computed from each inverter's state; the set commands change
// that state. Usage (see README):
//   mono InverterSim.exe PORT INVERTER...
//   INVERTER = ADDRESS,SERIAL,MODEL,STANDARD[,NAME=VALUE]...
//   NAME = trafo | kind (version letters 3 and 4, default N), week | year (2 characters each,
//   default 01 and 10), fw (4 characters of "Read SW sub-version (C)", default A000), or a
//   variable number 0-255 with its 16-bit value: the inverter holds only the variables given,
//   and 82 and 234-237 (see Variables).
using System;
using System.Collections.Generic;
using System.IO;
using RenviLin.Crc;

namespace InverterSim
{
    internal class Inverter
    {
        public byte Address;
        public string Serial;
        public string Version;
        public string Week = "01", Year = "10", Firmware = "A000";
        // Held always: 82, the reactive power mode, and 234-237, lock-in and lock-out of the two
        // curves (0x37 and 0x38 are 55 and 56), at the values of the program's curve reset.
        public Dictionary<byte, int> Variables = new Dictionary<byte, int> { [0x52] = 0, [0xEA] = 360, [0xEB] = 344, [0xEC] = 65, [0xED] = 16 };
        // The two reactive power curves, eight 4-byte big-endian floats each in point-selector
        // order (X0, Y0, X1, Y1, ...); the defaults are those of the program's curve reset.
        public byte[][] Curves = { DefaultCurve(0), DefaultCurve(1) };
        public bool PowerOn;
        public int PowerTimeout, PowerLimit = 32767, PowerSmooth, ReactiveTimeout;
        public float CosPhi = 1f;

        private static readonly float[][] DefaultCurves =
        {
            new[] { 0.2f, 1f, 0.2f, 1f, 0.5f, 1f, 1f, 0.9f },
            new[] { -0.1f, -0.48f, -0.08f, 0f, 0.08f, 0f, 0.1f, 0.48f },
        };

        public static Inverter Parse(string text)
        {
            string[] fields = text.Split(',');
            Inverter inv = new Inverter { Address = byte.Parse(fields[0]), Serial = fields[1] };
            string trafo = "N", kind = "N";
            for (int i = 4; i < fields.Length; i++)
            {
                string name = fields[i].Split('=')[0], value = fields[i].Substring(name.Length + 1);
                switch (name)
                {
                    case "trafo": trafo = value; break;
                    case "kind": kind = value; break;
                    case "week": inv.Week = value; break;
                    case "year": inv.Year = value; break;
                    case "fw": inv.Firmware = value; break;
                    default: inv.Variables[byte.Parse(name)] = int.Parse(value); break;
                }
            }
            inv.Version = fields[2] + fields[3] + trafo + kind;
            return inv;
        }

        private static byte[] DefaultCurve(int c)
        {
            byte[] points = new byte[32];
            for (int p = 0; p < 8; p++)
                PutFloat(points, p * 4, DefaultCurves[c][p]);
            return points;
        }

        private static void PutFloat(byte[] buf, int at, float value)
        {
            byte[] b = BitConverter.GetBytes(value);
            Array.Reverse(b);
            b.CopyTo(buf, at);
        }

        private static void PutText(byte[] buf, int at, string text)
        {
            for (int i = 0; i < text.Length && at + i < 6; i++)
                buf[at + i] = (byte)text[i];
        }

        private static void PutWord(byte[] buf, int at, int value)
        {
            buf[at] = (byte)(value >> 8);
            buf[at + 1] = (byte)value;
        }

        /// <summary>
        /// The six data bytes of the reply to request request: byte 0 is the status (0, or 0x33 for a
        /// command and 0x34 for a variable or selector it does not hold), the data from byte 2
        /// (the serial number alone fills bytes 0-5).
        /// </summary>
        public byte[] Answer(byte[] request)
        {
            byte[] reply = new byte[6];
            int word = request[3] << 8 | request[4];
            switch (request[1])
            {
                case 63: PutText(reply, 0, Serial); break;
                case 58: PutText(reply, 2, Version); break;
                case 65: PutText(reply, 2, Week + Year); break;
                case 82:
                    if (request[2] == 2) PutText(reply, 2, Firmware); else reply[0] = 0x34;
                    break;
                case 56: // also "Get Lock-..." (0x38)
                    if (Variables.ContainsKey(request[2])) PutWord(reply, 2, Variables[request[2]]); else reply[0] = 0x34;
                    break;
                case 55: // also "Set Lock-..." (0x37)
                    if (Variables.ContainsKey(request[2])) Variables[request[2]] = word; else reply[0] = 0x34;
                    break;
                case 0x7A:
                    // Byte 2 is 0x00 + c to get, 0x10 + c to set, 0x20 + c to reset curve c; byte 3 the point.
                    int c = request[2] & 0x0F, op = request[2] >> 4;
                    if (c > 1 || op > 2 || request[3] > 7) reply[0] = 0x34;
                    else if (op == 0) Array.Copy(Curves[c], request[3] * 4, reply, 2, 4);
                    else if (op == 1) Array.Copy(request, 4, Curves[c], request[3] * 4, 4);
                    else Curves[c] = DefaultCurve(c);
                    break;
                case 0x3B:
                    if (request[2] == 0x41) PutFloat(reply, 2, CosPhi); else reply[0] = 0x34;
                    break;
                case 0x53:
                    switch (request[2])
                    {
                        case 0x73: PutWord(reply, 2, ReactiveTimeout * 60); break;
                        case 0x7F: reply[2] = (byte)Variables[0x52]; PutWord(reply, 3, ReactiveTimeout * 60); break;
                        case 0x88: PutFloat(reply, 2, CosPhi); break;
                        case 0x84: PutWord(reply, 2, PowerTimeout * 60); break;
                        case 0x85: reply[2] = (byte)(PowerOn ? 1 : 0); break;
                        case 0x86: PutWord(reply, 2, PowerLimit); break;
                        case 0x87: PutFloat(reply, 2, PowerSmooth * 4); break;
                        default: reply[0] = 0x34; break;
                    }
                    break;
                case 0x97:
                    // Power reduction on demand: timeout in minutes, limit of 32768, smooth / 4.
                    PowerOn = true;
                    PowerTimeout = request[3];
                    PowerLimit = request[4] << 8 | request[5];
                    PowerSmooth = request[7];
                    break;
                case 0x98:
                    // Reactive power on demand: mode, timeout in minutes, cos phi * 32768.
                    Variables[0x52] = request[2];
                    ReactiveTimeout = request[3];
                    CosPhi = (short)(request[4] << 8 | request[5]) / 32768f;
                    break;
                default: reply[0] = 0x33; break;
            }
            return reply;
        }
    }

    internal static class Program
    {
        private static void Main(string[] args)
        {
            Dictionary<byte, Inverter> bus = new Dictionary<byte, Inverter>();
            for (int i = 1; i < args.Length; i++)
            {
                Inverter inv = Inverter.Parse(args[i]);
                bus[inv.Address] = inv;
            }
            // One stream to read and one to write: a single FileStream on a terminal writes back
            // what it has read when it turns from reading to writing.
            using (FileStream rx = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream tx = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                Console.WriteLine("InverterSim: " + bus.Count + " inverter(s) on " + args[0]);
                List<byte> buffer = new List<byte>();
                byte[] chunk = new byte[256];
                int n;
                while ((n = rx.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                        buffer.Add(chunk[i]);
                    while (buffer.Count >= 10)
                    {
                        byte[] request = buffer.GetRange(0, 10).ToArray();
                        // A bad CRC gets no answer; the frame start is looked for one byte on.
                        if (!Crc16Static.CalcCrc16(request, 10))
                        {
                            buffer.RemoveAt(0);
                            continue;
                        }
                        buffer.RemoveRange(0, 10);
                        Inverter inv;
                        if (!bus.TryGetValue(request[0], out inv))
                            continue;
                        byte[] reply = new byte[8];
                        inv.Answer(request).CopyTo(reply, 0);
                        byte crcl, crch;
                        Crc16Static.CalcCrc16(reply, 6, out crcl, out crch);
                        reply[6] = crcl;
                        reply[7] = crch;
                        tx.Write(reply, 0, 8);
                        tx.Flush();
                    }
                }
            }
        }
    }
}
