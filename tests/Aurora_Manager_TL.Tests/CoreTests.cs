/*
 * Checks small pieces of the program one at a time: each test builds its object directly and
 * asserts on what it returns, with no dialog or serial line involved.
 */
using System;
using System.Windows.Forms;
using Aurora_Manager_TL;
using GDITest;
using RenviLin;
using RenviLin.Crc;
using Xunit;

namespace Aurora_Manager_TL.Tests
{
    public class CoreTests
    {
        [Fact]
        public void CrcAcceptsFrameWithItsOwnCrcAndRefusesAChangedByte()
        {
            byte[] frame = { 2, 63, 0, 0, 0, 0, 0, 0, 0, 0 };
            byte crcl, crch;
            // The 8-byte call puts the CRC of bytes 0 to 7 in its out values; stored at 8 and 9
            // they make the 10-byte check pass, and flipping one bit of byte 3 must then make it
            // fail.
            Crc16Static.CalcCrc16(frame, 8, out crcl, out crch);
            frame[8] = crcl;
            frame[9] = crch;
            Assert.True(Crc16Static.CalcCrc16(frame, 10));
            frame[3] ^= 0x10;
            Assert.False(Crc16Static.CalcCrc16(frame, 10));
        }

        [Fact]
        public void PasswordCheckRefusesEmptyFieldsAndAWrongPassword()
        {
            Assert.False(Aurora_Manager.aurora_manager_psw.CheckPassword("", "Anna", "Rossi", "010180", "abc"));
            Assert.False(Aurora_Manager.aurora_manager_psw.CheckPassword("a@b.it", "Anna", "Rossi", "010180", " "));
            Assert.False(Aurora_Manager.aurora_manager_psw.CheckPassword("a@b.it", "Anna", "Rossi", "010180", "wrong"));
        }

        [Fact]
        public void CombDecodesFuseAndCurrentBits()
        {
            Comb comb = new Comb();
            comb.FS2 = 0xFE;
            Assert.True(comb.Fuses[16]);
            Assert.False(comb.Fuses[6]);
            // 0x81 sets only bits 7 and 0, matching the expected Currents 0 and 7 set and 1 clear.
            comb.CS0 = 0x81;
            Assert.True(comb.Currents[0]);
            Assert.True(comb.Currents[7]);
            Assert.False(comb.Currents[1]);
            comb.FS0_CS1 = 0xF2;
            Assert.True(comb.Currents[9]);
            Assert.False(comb.Currents[8]);
            Assert.False(comb.Fuses[1]);
            Assert.True(comb.HasProblems);
        }

        [Fact]
        public void BlockBuildsItsSevenShapesAndRefusesBadCodeOrSize()
        {
            // Each code from 1 to 7 must give exactly four set cells within its Width by Height
            // grid; code 8, a width of 5 and a top of 21 must each throw.
            for (int code = 1; code <= 7; code++)
            {
                Block b = new Block(code);
                int cells = 0;
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.Shape[x, y])
                            cells++;
                Assert.Equal(4, cells);
            }
            Assert.Throws<ArgumentException>(() => new Block(8));
            Block block = new Block(1);
            Assert.Throws<ArgumentException>(() => block.Width = 5);
            Assert.Throws<ArgumentException>(() => block.Top = 21);
        }

        [Fact]
        public void InvertersFindsAddsAndReturnsTheLast()
        {
            Inverters list = new Inverters(false);
            // FindInverter answers a negative number for a missing address and otherwise its index
            // in the order added, so 5 sits at index 1.
            Assert.True(list.FindInverter(2) < 0);
            list.AddInverter(2, false);
            list.AddInverter(5, false);
            Assert.Equal(2, list.Count);
            Assert.Equal(5, list.LastInverter.Address);
            Assert.Equal(1, list.FindInverter(5));
            Assert.Equal(2, list[list.FindInverter(2)].Address);
        }

        [Fact]
        public void ActiveBarPlacesItsBarFromValueBetweenMinAndMax()
        {
            ActiveBar bar = new ActiveBar();
            bar.Width = 380;
            bar.Min = 0;
            bar.Max = 1000;
            bar.Value = 250;
            // 250 on a 0 to 1000 scale is 25 percent; a Value above Max is held at 1000, which
            // puts the first child's left edge at the full width of 380.
            Assert.Equal(25, bar.Perc);
            Control pctBar = bar.Controls[0];
            Assert.Equal(-17, pctBar.Left);
            bar.Value = 5000;
            Assert.Equal(1000, bar.Value);
            Assert.Equal(380, pctBar.Left);
        }
    }
}
