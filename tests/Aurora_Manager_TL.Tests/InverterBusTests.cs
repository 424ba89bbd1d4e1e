using System.IO.Ports;
using System.Text;
using RenviLin.Crc;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class InverterBusTests
    {
        private static byte[] Frame(params byte[] head)
        {
            byte[] frame = new byte[10];
            head.CopyTo(frame, 0);
            byte crcl, crch;
            Crc16Static.CalcCrc16(frame, 8, out crcl, out crch);
            frame[8] = crcl;
            frame[9] = crch;
            return frame;
        }

        [Fact]
        public void StandInAnswersAGoodFrameAndIgnoresABadCrcAndAnAbsentAddress()
        {
            using (InverterBus bus = new InverterBus("2,123456,I,i"))
            using (SerialPort port = new SerialPort(bus.Port, 19200))
            {
                port.ReadTimeout = 10000;
                port.Open();
                byte[] badCrc = Frame(2, 63);
                badCrc[9] ^= 1;
                // Only the last of the three frames may be answered, so the first reply to come is
                // the version of the inverter at address 2.
                foreach (byte[] frame in new[] { badCrc, Frame(3, 63), Frame(2, 58) })
                    port.Write(frame, 0, frame.Length);
                byte[] reply = new byte[8];
                for (int n = 0; n < 8; )
                    n += port.Read(reply, n, 8 - n);
                Assert.True(Crc16Static.CalcCrc16(reply, 8));
                Assert.Equal(0, reply[0]);
                Assert.Equal("IiNN", Encoding.ASCII.GetString(reply, 2, 4));
            }
        }
    }
}
