using System;

namespace Aurora_Manager_TL
{
    /// <summary>
    /// Packs values into request frames and takes them out of replies. Request frames are 10 bytes
    /// ([0] address, [1] command, [2] and [3] selector, [4] to [7] payload, [8] and [9] CRC);
    /// replies are 8 bytes ([0] status, data from [2], CRC in the last two).
    /// </summary>
    static class Conversion
    {
        /// <summary>
        /// Writes value as a 4-byte float, most significant byte first, into request bytes 4 to 7.
        /// </summary>
        public static void SetDoubleByte(ref float value, ref byte[] message)
        {
            byte[] b = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(b);
            Array.Copy(b, 0, message, 4, 4);
        }

        /// <summary>
        /// Reads the 4-byte float that reply bytes 2 to 5 carry, most significant byte first.
        /// </summary>
        public static double GetDoubleValue(ref byte[] reply)
        {
            byte[] b = new byte[4];
            Array.Copy(reply, 2, b, 0, 4);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(b);
            return BitConverter.ToSingle(b, 0);
        }

        /// <summary>
        /// Reads the unsigned 32-bit integer that reply bytes 2 to 5 carry, most significant byte
        /// first.
        /// </summary>
        public static long GetInt64Value(ref byte[] reply)
        {
            return ((long)reply[2] << 24) | ((long)reply[3] << 16) | ((long)reply[4] << 8) | reply[5];
        }

        /// <summary>
        /// A timeout in ms as the 16-bit form the CEI standards' frequency limits take: up to
        /// 32767 ms the value itself, above that tenths of a second with the top bit set.
        /// </summary>
        public static int ConvertToCEITimeoutValue(int value)
        {
            if (value < 0x8000)
                return value;
            return 0x8000 | (value / 100);
        }

        /// <summary>
        /// The inverse of ConvertToCEITimeoutValue: the timeout in ms.
        /// </summary>
        public static int ConvertFromCEITimeoutValue(int value)
        {
            if ((value & 0x8000) == 0)
                return value;
            return (value & 0x7FFF) * 100;
        }

        /// <summary>
        /// Pads a number to two digits, e.g. "7" gives "07".
        /// </summary>
        public static string TwoDigits(string value)
        {
            return value.PadLeft(2, '0');
        }
    }
}
