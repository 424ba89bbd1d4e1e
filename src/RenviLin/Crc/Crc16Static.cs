namespace RenviLin.Crc {
    using System;

    internal static class Crc16Static 
    {
        /// <summary>
        /// Runs the CRC over iLen bytes starting at iStart. The out bytes are the register
        /// complemented, to be sent low byte first. Returns true only when the register ends at
        /// 0xF0B8, the value left after a message followed by its own CRC bytes in that order.
        /// </summary>
        public static bool CalcCrc16(
             byte[] bBuffer,
             int iLen,
             int iStart,
             out byte crcl,
             out byte crch)
        {
            Int32 i;
            byte ch_crc_hi = 0xFF;     /* high byte of CRC initialized */
            byte ch_crc_lo = 0xFF;     /* low byte of CRC initialized */

            // iStart + iLen past the end of bBuffer throws IndexOutOfRangeException. With iLen 0
            // the register stays FF FF, the out bytes are 00 00 and the result is false.
            for (i = 0; i < iLen; i++)  /* pass through message buffer */
            {
                Crc16(bBuffer[i + iStart], ref ch_crc_lo, ref ch_crc_hi);
            }
            crcl = (byte)~ch_crc_lo;
            crch = (byte)~ch_crc_hi;

            if (ch_crc_hi == (byte)0xF0 && ch_crc_lo == (byte)0xB8)
                return true;
            else 
                return false;
        }

        public static bool CalcCrc16(
             byte[] bBuffer,
             int iLen,
             out byte crcl,
             out byte crch)
        {
            return CalcCrc16(bBuffer,iLen,0,out crcl,out crch);
        }

        public static bool CalcCrc16(
             byte[] bBuffer,
             int iLen, int iStart)
        {
            byte crcl, crch;
            return CalcCrc16(bBuffer, iLen, iStart, out crcl, out crch);
        }

        public static bool CalcCrc16(
             byte[] bBuffer,
             int iLen)
        {
            byte crcl, crch;
            return CalcCrc16(bBuffer, iLen, 0, out crcl, out crch);
        }

        private static void Crc16(byte bCrcNew, ref byte bCrcLo, ref byte bCrcHi)
        {
            byte bTemp;                /* holds intermediate value */

            /* this subroutine may only be called after the CRC high byte has
              been initialized to FF hex and the CRC low byte has been
              initialized to FF hex */
            bCrcNew = (byte)(bCrcNew ^ bCrcLo);
            bTemp = (byte)(bCrcNew << 4);
            bCrcNew = (byte)(bTemp ^ bCrcNew);
            bTemp = (byte)(bCrcNew >> 5);
            bCrcLo = bCrcHi;
            bCrcHi = (byte)(bCrcNew ^ bTemp);
            bTemp = (byte)(bCrcNew << 3);
            bCrcLo = (byte)(bCrcLo ^ bTemp);
            bTemp = (byte)(bCrcNew >> 4);
            bCrcLo = (byte)(bCrcLo ^ bTemp);
        }
    }
}
