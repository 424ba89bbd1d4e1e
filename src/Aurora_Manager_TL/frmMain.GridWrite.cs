/*
 * Turns the grid fields on the settings panel into a sequence of two-byte variable writes for the
 * inverter at thisIndex. Grid_Write picks a branch from that inverter's StandardId. Inside each
 * branch, the unit tests (IsInvType1, IsInvType2, IsInvUniversal, IsInvTypeB, IsInvUSNew), the
 * IsSplit flag and each field's EnableStatus or Visible state decide which variables are sent.
 * Each write calls NewMessageQueue with a variable label at index i, stores a 16-bit value high
 * byte first into bytes 3 and 4 of myMessage[i], then advances i, which reaches the caller through
 * ref. Voltages are scaled either linearly against 496 or as a squared ratio to GetScaler's
 * result, frequencies as 2.5e6 divided by the value, and Timeout fields raw or times 100. After
 * the branch, variables 38 and 15 are queued once more and WriteTextBoxGridValues runs; an
 * exception anywhere stops the sequence and shows its message.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.Configuration;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using Microsoft.Win32;

namespace Aurora_Manager_TL
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Methods_tabSettingsGrid

        /// <summary>
        /// Queues the grid settings starting at slot i and leaves i at the slot after the last one
        /// queued, so the caller can append further entries behind them. Each payload must lie in
        /// 0..65535 for its two bytes to hold it: x / 256 goes to byte 3 and x % 256 to byte 4, so
        /// 50000 gives 195 and 80. Because i is advanced in place on the caller's variable, a throw
        /// part-way leaves the entries queued so far in myMessage and i at the count reached.
        /// </summary>
        private void Grid_Write(ref int i)
		{
			try 
            {
                // Runs over the grid panel before any field is read. If it throws, control goes
                // straight to the catch and nothing from this method is queued.
                CheckNumbers(pnlGrid);
                // The same id selects the switch branch and is passed again to GetScaler, so the
                // branch and the squared-ratio scale both come from one inverter record. An id
                // that matches no case skips the switch entirely, and only the trailing writes of
                // 38 and 15 are queued.
                string standardId = myInverters[thisIndex].StandardId;
                // x is shared by every write. Some writes below send x without assigning it first,
                // so they carry whatever the previous write left in it, and reordering those
                // statements changes what is sent.
                int x;
                switch (standardId)
                {
                    // This branch sends U_G on 9, U_G less one on 10, U_GG on 111, U_L on 11 and
                    // U_LL on 112, then the four frequency fields and the four frequency Timeout
                    // fields. Type1 units also get sqrt(3) forms on 72 and 73, and Type2 units get
                    // the four voltage Timeout fields.
                    case "u":       //AS4777_CE (UK)
                        // Type1 units take a linear value of 32768 per 496 units: 253 gives
                        // floor(253 × 32768 / 496) = floor(16714.32) = 16714. Other units take the
                        // square of the value over GetScaler's result, times 32768, so a value
                        // equal to the scaler gives 32768 and a value of half the scaler gives
                        // 8192.
                        NewMessageQueue("Variable Set: 9", i);
                        if (IsInvType1(thisIndex))
                            x = (int)Math.Floor(txtGrid_U_G.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);

                        // The value goes high byte first: 16714 / 256 = 65 into byte 3 and 16714 %
                        // 256 = 74 into byte 4. This method writes only those two bytes of each
                        // entry.
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        // i is advanced only after both bytes are stored. This keeps each payload
                        // in the same entry as the label queued at that index.
                        i++;

                        if (IsInvType1(thisIndex))
                        {
                            // Variable 72 is sent to Type1 units only. It multiplies the linear
                            // value by sqrt(3), so 253 gives about 16714.32 × 1.732 = 28950 before
                            // the clamp. Any result above MAX_VALUE_72 is replaced by MAX_VALUE_72
                            // before the bytes are split.
                            NewMessageQueue("Variable Set: 72", i);
                            x = (int)Math.Floor(txtGrid_U_G.Value * 32768 / 496 * Math.Sqrt(3));
                            if (x > MAX_VALUE_72) {x = MAX_VALUE_72;}
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                                
                        // Variable 10 takes U_G less one unit before scaling. On Type1 units 253
                        // becomes 252, and floor(252 × 32768 / 496) = 16648, about 66 counts below
                        // variable 9. On other units the subtraction happens before squaring, so
                        // the gap depends on the scaler.
                        NewMessageQueue("Variable Set: 10", i);
                        if (IsInvType1(thisIndex))
                            x = (int)Math.Floor((txtGrid_U_G.Value - 1) * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow((txtGrid_U_G.Value - 1) / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Variable 111 carries U_GG, with the same Type1 or squared choice as
                        // variable 9.
                        NewMessageQueue("Variable Set: 111", i);
                        if (IsInvType1(thisIndex))
                            x = (int)Math.Floor(txtGrid_U_GG.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;

                        // For Type1 the U_L value is cast with (int) rather than Math.Floor. For
                        // positive values both give the same integer, so 207 still gives 6782976 /
                        // 496 = 13675.35, which becomes 13675.
                        NewMessageQueue("Variable Set: 11", i);
                        if (IsInvType1(thisIndex))
                            x = (int)(txtGrid_U_L.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Variable 73 applies the sqrt(3) form of 72 to U_L, on Type1 units only.
                        // Its result is not passed through the MAX_VALUE_72 clamp.
                        if (IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 73", i);
                            x = (int)Math.Floor(txtGrid_U_L.Value * 32768 / 496 * Math.Sqrt(3));
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }

                        // Variable 112 carries U_LL, converted the same way as variable 11.
                        NewMessageQueue("Variable Set: 112", i);
                        if (IsInvType1(thisIndex))
                            x = (int)(txtGrid_U_LL.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_LL.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);

                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Frequencies are sent as the truncated quotient 2.5e6 / value, so a
                        // larger frequency gives a smaller number: 50 gives 50000 (bytes 195, 80),
                        // 51 gives 49019 and 47.5 gives 52631. The quotient fits in 16 bits only
                        // for values above 2.5e6 / 65536 ≈ 38.147.
                        NewMessageQueue("Variable Set: 17", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // 114 and 115 take f_GG and f_LL, and are interleaved after 17 (f_G) and
                        // 18 (f_L).
                        NewMessageQueue("Variable Set: 114", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_GG.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 18", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 115", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_LL.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;

                        // Only Type2 units get the voltage Timeout fields. They go out in the
                        // order U_G, U_L, U_LL, U_GG on 47, 48, 117 and 118.
                        if (IsInvType2(thisIndex))
                        {
                            //Voltage Limits Timeouts
                            NewMessageQueue("Variable Set: 47", i);
                            // The voltage Timeout values are not scaled. The (int) cast drops any
                            // fraction, so 1.9 is sent as 1.
                            x = (int)(txtGrid_Timeout_U_G.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 48", i);
                            x = (int)(txtGrid_Timeout_U_L.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 117", i);
                            x = (int)(txtGrid_Timeout_U_LL.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 118", i);
                            x = (int)(txtGrid_Timeout_U_GG.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }

                        // Type2 units take the frequency delays on 46, 127, 45 and 121; all other
                        // units take them on 97, 167, 98 and 168, in the same order.
                        if (IsInvType2(thisIndex))  //Frequency timeouts
                            NewMessageQueue("Variable Set: 46", i);
                        else
                            NewMessageQueue("Variable Set: 97", i);
                        // Frequency Timeout values are multiplied by 100 and rounded with
                        // Math.Round's default round-half-to-even rule. So 0.2 gives 20, 1.5 gives
                        // 150, and 0.125 gives 12.5, which rounds to 12.
                        x = (int)Math.Round(txtGrid_Timeout_f_G.Value * 100);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType2(thisIndex))  //Frequency timeouts
                            NewMessageQueue("Variable Set: 127", i);
                        else
                            NewMessageQueue("Variable Set: 167", i);
                        x = (int)Math.Round(txtGrid_Timeout_f_GG.Value * 100);	
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType2(thisIndex))  //Frequency timeouts
                            NewMessageQueue("Variable Set: 45", i);
                        else
                            NewMessageQueue("Variable Set: 98", i);
                        x = (int)Math.Round(txtGrid_Timeout_f_L.Value * 100);	
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType2(thisIndex))  //Frequency timeouts
                            NewMessageQueue("Variable Set: 121", i);
                        else
                            NewMessageQueue("Variable Set: 168", i);
                        x = (int)Math.Round(txtGrid_Timeout_f_LL.Value * 100);  
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        break;
	                    
				    // This branch differs from the "u" branch in several ways. It sends U_G on 10
				    // and U_GG on 9, with no value less one. Variables 111, 112 and 115 go only to
				    // non-Type1 units, with 112 fed from U_L and 115 from f_L. f_GG and f_LL are
				    // never read here.
				    case "e":		//AS4777_2015_CE 
                        NewMessageQueue("Variable Set: 10", i);
                        if (IsInvType1(thisIndex))
                            x = (int)Math.Floor(txtGrid_U_G.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 9", i);
                        if (IsInvType1(thisIndex))
                            x = (int)Math.Floor(txtGrid_U_GG.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Type1 units get U_GG times sqrt(3) on 72, clamped to MAX_VALUE_72 as in
                        // the "u" branch. Non-Type1 units get U_GG on 111 instead, so each unit
                        // receives exactly one of the two.
                        if (IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 72", i);
                            x = (int)Math.Floor(txtGrid_U_GG.Value * 32768 / 496 * Math.Sqrt(3));
                            if (x > MAX_VALUE_72) {x = MAX_VALUE_72;}
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        if (!IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 111", i);
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        NewMessageQueue("Variable Set: 11", i);
                        if (IsInvType1(thisIndex))
                            x = (int)(txtGrid_U_L.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // 73 and 112 split the same way. Type1 units get the sqrt(3) linear form
                        // on 73, and all other units get the squared form on 112, both taken from
                        // U_L.
                        if (IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 73", i);
                            x = (int)Math.Floor(txtGrid_U_L.Value * 32768 / 496 * Math.Sqrt(3));
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        if (!IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 112", i);
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        NewMessageQueue("Variable Set: 17", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 18", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Non-Type1 units also receive the f_L quotient on 115. It is recomputed
                        // from the same field, so it equals the value just queued on 18.
                        if (!IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 115", i);
                            x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }

                        // The Timeout_U_GG value goes to 47 on Type2 units and to 88 on all
                        // others, truncated and not scaled.
                        if (IsInvType2(thisIndex))
                            NewMessageQueue("Variable Set: 47", i);
                        else
                            NewMessageQueue("Variable Set: 88", i);
                        x = (int)(txtGrid_Timeout_U_GG.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Type2 units then get the same Timeout_U_GG field again on 118, this time
                        // times 100 and rounded. An entry of 3 therefore goes out as 3 on 47 and
                        // as 300 on 118.
                        if (IsInvType2(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 118", i);
                            x = (int)Math.Round(txtGrid_Timeout_U_GG.Value * 100);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }

                        // Timeout_U_L goes to 48 on Type2 units and to 89 on the others. Type2
                        // units then also get it on 117 in the times-100 rounded form.
                        if (IsInvType2(thisIndex))
                            NewMessageQueue("Variable Set: 48", i);
                        else
                            NewMessageQueue("Variable Set: 89", i);
                        x = (int)(txtGrid_Timeout_U_L.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType2(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 117", i);
                            x = (int)Math.Round(txtGrid_Timeout_U_L.Value * 100);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        break;

				    // This branch reads U_GG rather than U_G. It sends U_GG on 9 (and on 72 for
				    // Type1 units), U_GG less one on 10, U_L on 11 (and on 73), U_LL on 87, f_G
				    // and f_L, and three voltage Timeout fields.
				    case "W":
                        NewMessageQueue("Variable Set: 9", i);
                        if (IsInvType1(thisIndex))
                            x = (int)Math.Floor(txtGrid_U_GG.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 72", i);
                            x = (int)Math.Floor(txtGrid_U_GG.Value * 32768 / 496 * Math.Sqrt(3));
                            if (x > MAX_VALUE_72) {x = MAX_VALUE_72;}
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        // As in the "u" branch, the one unit is subtracted before scaling. Here it
                        // comes from U_GG, so on Type1 units 264 becomes floor(263 × 32768 / 496)
                        // = 17374.
                        NewMessageQueue("Variable Set: 10", i);
                        if (IsInvType1(thisIndex))
                            x = (int)Math.Floor((txtGrid_U_GG.Value - 1) * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow((txtGrid_U_GG.Value - 1) / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 11", i);
                        if (IsInvType1(thisIndex))
                            x = (int)(txtGrid_U_L.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Variable 73 takes the 496-based sqrt(3) form, and only on Type1 units, as
                        // 72 above.
                        if (IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 73", i);
                            x = (int)Math.Floor(txtGrid_U_L.Value * 32768 / 496 * Math.Sqrt(3));
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        // The same variable number can carry different fields in different
                        // branches. Here 87 holds U_LL, while the Type1 path of the i/f/s branch
                        // sends Timeout_U_L on 87.
                        NewMessageQueue("Variable Set: 87", i);
                        if (IsInvType1(thisIndex))
                            x = (int)(txtGrid_U_LL.Value * 32768 / 496);
                        else
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_LL.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 17", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 18", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;

                        // Timeout ids depend on Type2. Type2 units use 47, 48 and 117; the others
                        // use 88, 89 and 90. The three values are Timeout_U_GG, Timeout_U_L and
                        // Timeout_U_LL, each truncated.
                        if (IsInvType2(thisIndex))
                            NewMessageQueue("Variable Set: 47", i);
                        else
                            NewMessageQueue("Variable Set: 88", i);
                        x = (int)(txtGrid_Timeout_U_GG.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType2(thisIndex))
                            NewMessageQueue("Variable Set: 48", i);
                        else
                            NewMessageQueue("Variable Set: 89", i);
                        x = (int)(txtGrid_Timeout_U_L.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType2(thisIndex))
                            NewMessageQueue("Variable Set: 117", i);
                        else
                            NewMessageQueue("Variable Set: 90", i);
                        x = (int)(txtGrid_Timeout_U_LL.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        break;

				    // Every voltage here uses the squared form whatever the unit family. Each
				    // field is sent in a pair: first on one variable at full scale, then on a
				    // second variable. The second one repeats x as it stands unless IsSplit is
				    // set, in which case x is recomputed with the value halved.
				    case "A":       //AS4777_2015_F_CE (France)
                        NewMessageQueue("Variable Set: 124", i);
                        x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // Variable 10 is written from x without assigning it, so it carries
                        // exactly the U_G value just queued on 124.
                        NewMessageQueue("Variable Set: 10", i);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 24", i);
                        // Only units with IsSplit set recompute x. Halving the value before
                        // squaring quarters the result, so 32768 at full scale becomes 8192. Units
                        // without IsSplit send 24 with the same number as 124.
                        if (myInverters[thisIndex].IsSplit)
                        {
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        }
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 111", i);
                        x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // The U_GG field is paired the same way: 111 gets it at full scale, and 9
                        // either repeats it or, on units with IsSplit set, gets the quartered
                        // form.
                        NewMessageQueue("Variable Set: 9", i);
                        if (myInverters[thisIndex].IsSplit)
                        {
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        }
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // 123 and 23 follow the same pairing for U_L, and 112 and 11 for U_LL.
                        NewMessageQueue("Variable Set: 123", i);
                        x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 23", i);
                        if (myInverters[thisIndex].IsSplit)
                        {
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        }
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 112", i);
                        x = (int)Math.Floor(Math.Pow(txtGrid_U_LL.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 11", i);
                        if (myInverters[thisIndex].IsSplit)
                        {
                            x = (int)Math.Floor(Math.Pow(txtGrid_U_LL.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                        }
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // All four frequency fields are sent unconditionally here, using the 2.5e6
                        // quotient.
                        NewMessageQueue("Variable Set: 17", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 114", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_GG.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 18", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 115", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_LL.Value);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;

                        // Units for which IsInvUSNew holds also get variable 45. It carries
                        // Timeout_U_GG rounded to a whole number, without the times-100 factor
                        // used for the frequency Timeout fields below.
                        if (IsInvUSNew(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 45", i);
                            x = (int)Math.Round(txtGrid_Timeout_U_GG.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        // Only two frequency Timeout fields are used in this branch: Timeout_f_G
                        // on 34 and Timeout_f_L on 39, both times 100 and rounded.
                        NewMessageQueue("Variable Set: 34", i);
                        x = (int)Math.Round(txtGrid_Timeout_f_G.Value * 100);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 39", i);
                        x = (int)Math.Round(txtGrid_Timeout_f_L.Value * 100);
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // 38 and 15 take the two Time_Conn fields truncated to integers. They are
                        // queued again after the switch with the same values.
                        NewMessageQueue("Variable Set: 38", i);
                        x = (int)txtGrid_Time_Conn_1.Value;
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        NewMessageQueue("Variable Set: 15", i);
                        x = (int)txtGrid_Time_Conn_2.Value;
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        break;

				    // The Type2 and Type1 groups below are separate if statements, not an if/else.
				    // A unit for which neither test holds queues nothing in this branch beyond the
				    // trailing 38 and 15. A unit for which both hold would queue both groups in
				    // turn.
				    case "q":
				    case "K":		//AS4777_2_EU_CE 
				    case "Z":		//AS4777_3_EU_CE
				    case "k":		//AS4777_3_CE
                        // In the Type2 path every voltage uses the squared form, with no IsSplit
                        // halving.
                        if (IsInvType2(thisIndex))      //NOTE that this is valid for PVI-(N)-TL_OUTD
                        {
                            // U_G goes to variable 201 instead of 9 only when the id is "K", the
                            // unit is not universal and U_G is enabled. In every other
                            // combination, including a disabled U_G, it goes to 9 with the same
                            // squared scaling. So U_G is sent in every case in this path.
                            if (txtGrid_U_G.EnableStatus && standardId == "K" && !IsInvUniversal(thisIndex))
                            {
                                NewMessageQueue("Variable Set: 201", i);
                                x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            else
                            {
                                NewMessageQueue("Variable Set: 9", i);
                                x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            // Variable 10 is sent when either U_G10 or U_G10_Derating is enabled,
                            // and its value always comes from U_G10. Each remaining limit is gated
                            // on its own EnableStatus: a disabled field queues nothing, and the
                            // entries after it take the lower indexes.
                            if (txtGrid_U_G10.EnableStatus || txtGrid_U_G10_Derating.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 10", i);
                                x = (int)Math.Floor(Math.Pow(txtGrid_U_G10.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 111", i);
                                x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 11", i);
                                x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 112", i);
                                x = (int)Math.Floor(Math.Pow(txtGrid_U_LL.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_G.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 17", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 114", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 18", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 115", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            // Uconn_G on 24, Uconn_L on 23, Fconn_G on 49 and Fconn_L on 5 are
                            // sent with no EnableStatus check.
                            NewMessageQueue("Variable Set: 24", i);
                            x = (int)Math.Floor(Math.Pow(txtGrid_Uconn_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;

                            NewMessageQueue("Variable Set: 23", i);
                            x = (int)Math.Floor(Math.Pow(txtGrid_Uconn_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 49", i);
                            x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_Fconn_G.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 5", i);
                            x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_Fconn_L.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;

                            // The Timeout fields are gated the same way as the limits. The voltage
                            // ones are truncated and go to 47, 48, 117 and 118. The frequency ones
                            // are times 100 and rounded and go to 46, 127, 45 and 121.
                            if (txtGrid_Timeout_U_G.EnableStatus)
                            {
                                //Voltage Limits Timeouts
                                NewMessageQueue("Variable Set: 47", i);
                                x = (int)(txtGrid_Timeout_U_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 48", i);
                                x = (int)(txtGrid_Timeout_U_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 117", i);
                                x = (int)(txtGrid_Timeout_U_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 118", i);
                                x = (int)(txtGrid_Timeout_U_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            {
                                //Frequency limits Timeouts
                                if (txtGrid_Timeout_f_G.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 46", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_G.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                                if (txtGrid_Timeout_f_GG.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 127", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_GG.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                                if (txtGrid_Timeout_f_L.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 45", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_L.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                                if (txtGrid_Timeout_f_LL.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 121", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_LL.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                            }
                            // The two Time_Conn fields (38, 15) and Time_After_Derating (27) are
                            // sent unconditionally on Type2 units, each truncated.
                            NewMessageQueue("Variable Set: 38", i);
                            x = (int)txtGrid_Time_Conn_1.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 15", i);
                            x = (int)txtGrid_Time_Conn_2.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 27", i);
                            x = (int)txtGrid_Time_After_Derating.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            // Variable 50 keeps the high byte of the stored Var50 and rebuilds the
                            // low byte from the disabled fields. Bit 0 is f_L, bit 1 f_G, bit 3
                            // U_L, bit 4 U_G, bit 6 U_G10 and bit 7 U_G10_Derating. Bits 2 and 5
                            // always end up clear.
                            NewMessageQueue("Variable Set: 50", i);

                            // Masking with 0xFF00 drops the old low byte, so a field that is
                            // enabled again gets its bit cleared. For example, a stored 0x12FF
                            // with only f_L and U_G disabled gives 0x1200 | 1 | 16 = 0x1211, sent
                            // as bytes 0x12 and 0x11.
                            x = (myInverters[thisIndex].Var50 & 0xFF00);
                            if (!txtGrid_f_L.EnableStatus) {x |= 1;}
                            if (!txtGrid_f_G.EnableStatus) {x |= 2;}
                            if (!txtGrid_U_L.EnableStatus) {x |= 8;}
                            if (!txtGrid_U_G.EnableStatus) {x |= 16;}
                            if (!txtGrid_U_G10.EnableStatus) {x |= 64;}
                            if (!txtGrid_U_G10_Derating.EnableStatus) {x |= 128;}

                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;

                            // Variable 122 works the other way round: it keeps the stored low byte
                            // and rebuilds the high byte. Bit 8 is f_LL, bit 9 f_GG, bit 10 U_LLL,
                            // bit 11 U_LL and bit 12 U_GG. A stored 0x0034 with all of these
                            // enabled stays 0x0034; with only U_GG disabled it becomes 0x1034.
                            NewMessageQueue("Variable Set: 122", i);
                            x = (myInverters[thisIndex].Var122 & 0xFF);
                            if (!txtGrid_f_LL.EnableStatus) {x |= 256;}
                            if (!txtGrid_f_GG.EnableStatus) {x |= 512;}
                            // U_LLL's EnableStatus feeds this mask even though no U_LLL value is
                            // queued in this path.
                            if (!txtGrid_U_LLL.EnableStatus) {x |= 1024;}
                            if (!txtGrid_U_LL.EnableStatus) {x |= 2048;}
                            if (!txtGrid_U_GG.EnableStatus) {x |= 4096;}
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        // Type1 units get a shorter set here. Variable 201 is sent under the same
                        // id, universal and enable test, but with the linear 496 scaling and no
                        // fallback to 9. Then come f_L on 18 and f_G on 17, each gated on
                        // EnableStatus, and finally 38 and 15 unconditionally.
                        if (IsInvType1(thisIndex))
                        {
                            if (txtGrid_U_G.EnableStatus && standardId == "K" && !IsInvUniversal(thisIndex))
                            {
                                NewMessageQueue("Variable Set: 201", i);
                                x = (int)Math.Floor((txtGrid_U_G.Value / 496) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 18", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_G.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 17", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            NewMessageQueue("Variable Set: 38", i);
                            x = (int)txtGrid_Time_Conn_1.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 15", i);
                            x = (int)txtGrid_Time_Conn_2.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        break;
				    // This branch sends only frequency values. The f_G quotient goes to 17 and
				    // several copies, and the f_L quotient to 18 and several copies. Which copies
				    // are sent depends on the unit family, and a fixed write to 35 is optional.
				    case "I":       //VDE0126V13_CE
                        //First units are Voff for from grid frequency
                        NewMessageQueue("Variable Set: 17", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                        // On TypeB units an f_G value in (50.9995, 51.0000] is replaced by 50.9995
                        // before the quotient. So 51.0000, which would give 49019, sends 49020
                        // instead, one count higher. Values outside that window use the entered
                        // frequency.
                        if (IsInvTypeB(thisIndex) && txtGrid_f_G.Value > 50.9995 && txtGrid_f_G.Value <= 51.0000)
                        {
                            x = (int)(2.5 * Math.Pow(10, 6) / 50.9995);
                        }
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        // The writes to 114, then 95 and 96 on Type1 units or 21 and 49 on
                        // universal units, all reuse x unchanged. They therefore carry the f_G
                        // quotient including any TypeB adjustment. Because of the else-if, a Type1
                        // unit never gets 21 and 49.
                        NewMessageQueue("Variable Set: 114", i);  //Variable 114 updates to the same as variable 17
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;
                        if (IsInvType1(thisIndex))
                        {
                            NewMessageQueue("Variable Set: 95", i);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 96", i);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        else if (IsInvUniversal(thisIndex))     //New Variable 21 added for Universal inverters
                        {
                            NewMessageQueue("Variable Set: 21", i);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 49", i);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        
                        //Then frequency Vunder for from grid frequency
                        NewMessageQueue("Variable Set: 18", i);
                        x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                        // f_L gets the mirrored adjustment on TypeB units: a value in [49.0000,
                        // 49.0013) becomes 49.0013. So 49.0000, which would give 51020, sends
                        // 51019 instead.
                        if (IsInvTypeB(thisIndex) && txtGrid_f_L.Value < 49.0013 && txtGrid_f_L.Value >= 49.0000)
                        {
                            x = (int)(2.5 * Math.Pow(10, 6) / 49.0013);
                        }
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;

                        // Universal units get the f_L quotient again on 5, and every unit gets it
                        // on 115. Both reuse x from 18.
                        if (IsInvUniversal(thisIndex))     //New Variable 5 added for Universal inverters
                        {
                            NewMessageQueue("Variable Set: 5", i);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        
                        NewMessageQueue("Variable Set: 115", i);  //Updates Fminus to the same as Fplus
                        myMessage[i].message[3] = (byte)(x / 256);
                        myMessage[i].message[4] = (byte)(x % 256);
                        i++;

                        // The write to 35 depends only on whether cmdFixE023 is shown on the form,
                        // not on any grid field. Its fixed value 16000 is sent as bytes 62 and
                        // 128.
                        if (cmdFixE023.Visible)
                        {
                            //Reset to E023 in case it has been changed
                            NewMessageQueue("Variable Set: 35", i);
                            x = 16000;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        break;

				    // On Type1 units this branch uses the linear 496 scaling throughout. The
				    // sqrt(3) forms use 16384 per 496 instead of 32768. Several ids repeat a
				    // value, the frequency Timeout fields pass through
				    // Conversion.ConvertToCEITimeoutValue, and a 16-bit mask goes on 241. Other
				    // units use the squared scaling with IsSplit halving, Visible-gated extra
				    // fields and the Var50/Var122 masks.
				    case "i":		//ENEL_2_CE
				    case "f":		//ENEL_3BL_CE
				    case "s":       //CEI012_CE
                        if (IsInvType1(thisIndex))
                        {
                            if (txtGrid_U_G.EnableStatus)
                            {
                                // An enabled U_G sends 24 with the linear value and 77 with half
                                // that scale times sqrt(3). For 253 this gives 16714 on 24 and
                                // floor(253 × 16384 / 496 × 1.732) = 14475 on 77.
                                NewMessageQueue("Variable Set: 24", i);
                                x = (int)Math.Floor(txtGrid_U_G.Value * 32768 / 496);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                NewMessageQueue("Variable Set: 77", i);
                                x = (int)Math.Floor(txtGrid_U_G.Value * 16384 / 496 * Math.Sqrt(3));
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_G10.EnableStatus || txtGrid_U_G10_Derating.EnableStatus)
                            {
                                // Variable 10 is sent under the same either-enabled rule as in the
                                // q/K/Z/k branch, here with the linear Type1 scaling of U_G10.
                                NewMessageQueue("Variable Set: 10", i);
                                x = (int)Math.Floor(txtGrid_U_G10.Value * 32768 / 496);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 9", i);
                                x = (int)Math.Floor(txtGrid_U_GG.Value * 32768 / 496);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                NewMessageQueue("Variable Set: 72", i);
                                x = (int)Math.Floor(txtGrid_U_GG.Value * 16384 / 496 * Math.Sqrt(3));
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                // Variable 81 is not scaled to 32768. It is U_GG times 1.038 times
                                // sqrt(2), rounded half to even: 264 gives 264 × 1.038 × 1.41421 ≈
                                // 387.54, so 388 is sent.
                                NewMessageQueue("Variable Set: 81", i);
                                x = (int)Math.Round(txtGrid_U_GG.Value * 1.038 * Math.Sqrt(2));
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                // 111 repeats the linear U_GG value already queued on 9.
                                NewMessageQueue("Variable Set: 111", i);
                                x = (int)Math.Floor(txtGrid_U_GG.Value * 32768 / 496);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_L.EnableStatus)
                            {
                                // U_L goes to 23 and, in the half-scale sqrt(3) form, to 76. The
                                // plain (int) cast truncates exactly as Math.Floor does for
                                // positive values.
                                NewMessageQueue("Variable Set: 23", i);
                                x = (int)(txtGrid_U_L.Value * 32768 / 496);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                NewMessageQueue("Variable Set: 76", i);
                                x = (int)Math.Floor(txtGrid_U_L.Value * 16384 / 496 * Math.Sqrt(3));
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_LL.EnableStatus)
                            {
                                // U_LL goes to 11, to 73 in the sqrt(3) form, and again to 112
                                // with the same number as 11.
                                NewMessageQueue("Variable Set: 11", i);
                                x = (int)(txtGrid_U_LL.Value * 32768 / 496);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                NewMessageQueue("Variable Set: 73", i);
                                x = (int)Math.Floor(txtGrid_U_LL.Value * 16384 / 496 * Math.Sqrt(3));
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                NewMessageQueue("Variable Set: 112", i);
                                x = (int)(txtGrid_U_LL.Value * 32768 / 496);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_G.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 17", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 114", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 18", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 115", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            // Uconn_G and Uconn_L go on 79 and 94 with the linear scaling, and
                            // Fconn_G and Fconn_L on 95 and 39 as frequency quotients. All four
                            // are sent unconditionally.
                            NewMessageQueue("Variable Set: 79", i);
                            x = (int)(txtGrid_Uconn_G.Value * 32768 / 496);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 94", i);
                            x = (int)(txtGrid_Uconn_L.Value * 32768 / 496);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;

                            NewMessageQueue("Variable Set: 95", i);
                            x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_Fconn_G.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 39", i);
                            x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_Fconn_L.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            // The voltage Timeout ids here are 90 (U_G), 88 (U_GG), 87 (U_L) and
                            // 89 (U_LL). Timeout_U_GG and Timeout_U_LL are each sent a second
                            // time, on 165 and 166, with the same truncated value.
                            if (txtGrid_Timeout_U_G.EnableStatus)
                            {
                                //Voltage Limits Timeouts
                                NewMessageQueue("Variable Set: 90", i);
                                x = (int)(txtGrid_Timeout_U_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 88", i);
                                x = (int)(txtGrid_Timeout_U_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                NewMessageQueue("Variable Set: 165", i);
                                x = (int)(txtGrid_Timeout_U_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 87", i);
                                x = (int)(txtGrid_Timeout_U_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 89", i);
                                x = (int)(txtGrid_Timeout_U_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                                NewMessageQueue("Variable Set: 166", i);
                                x = (int)(txtGrid_Timeout_U_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            // Each frequency Timeout value is truncated to int before
                            // Conversion.ConvertToCEITimeoutValue, so 0.9 is passed as 0 and 2.7
                            // as 2. The int it returns is split into two bytes like every other
                            // value.
                            if (txtGrid_Timeout_f_G.EnableStatus)
                            {
                                //Frequency limits Timeouts
                                NewMessageQueue("Variable Set: 97", i);
                                x = Conversion.ConvertToCEITimeoutValue((int)txtGrid_Timeout_f_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_f_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 167", i);
                                x = Conversion.ConvertToCEITimeoutValue((int)txtGrid_Timeout_f_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_f_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 98", i);
                                x = Conversion.ConvertToCEITimeoutValue((int)txtGrid_Timeout_f_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_f_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 168", i);
                                x = Conversion.ConvertToCEITimeoutValue((int)txtGrid_Timeout_f_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }

                            // 38 and 15 carry the Time_Conn fields. Time_After_Derating goes on 62
                            // in this path rather than 27 as in the other branches.
                            NewMessageQueue("Variable Set: 38", i);
                            x = (int)txtGrid_Time_Conn_1.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 15", i);
                            x = (int)txtGrid_Time_Conn_2.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 62", i);
                            x = (int)txtGrid_Time_After_Derating.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            // Variable 241 starts from 0, not from a stored value, and sets one
                            // bit for each disabled field. U_GG, U_G, U_L and U_LL each set two
                            // bits, one in each byte. With only U_L disabled, x is 0x800 | 0x8 =
                            // 0x808, sent as bytes 8 and 8; with everything enabled, both bytes
                            // are 0.
                            NewMessageQueue("Variable Set: 241", i);
                            x = 0;
                            if (!txtGrid_U_G10_Derating.EnableStatus) { x |= 0x8000; }
                            if (!txtGrid_U_G10.EnableStatus) { x |= 0x4000; }
                            if (!txtGrid_U_GG.EnableStatus) { x |= 0x2000; }
                            if (!txtGrid_U_G.EnableStatus) { x |= 0x1000; }
                            if (!txtGrid_U_L.EnableStatus) { x |= 0x800; }
                            if (!txtGrid_U_LL.EnableStatus) { x |= 0x400; }
                            if (!txtGrid_f_G.EnableStatus) { x |= 0x200; }
                            if (!txtGrid_f_L.EnableStatus) { x |= 0x100; }
                            if (!txtGrid_U_GG.EnableStatus) { x |= 0x20; }
                            if (!txtGrid_U_G.EnableStatus) { x |= 0x10; }
                            if (!txtGrid_U_L.EnableStatus) { x |= 0x8; }
                            if (!txtGrid_U_LL.EnableStatus) { x |= 0x4; }
                            if (!txtGrid_f_GG.EnableStatus) { x |= 0x2; }
                            if (!txtGrid_f_LL.EnableStatus) { x |= 0x1; }

                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        else
                        {
                            // Non-Type1 units use the squared form, and halve the value first when
                            // IsSplit is set. A value equal to the scaler gives 32768 normally and
                            // 8192 with IsSplit. The U_G10 value on 10 is never halved.
                            if (txtGrid_U_G.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 9", i);
                                if (myInverters[thisIndex].IsSplit)
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                else
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_G10.EnableStatus || txtGrid_U_G10_Derating.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 10", i);
                                x = (int)Math.Floor(Math.Pow(txtGrid_U_G10.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 111", i);
                                if (myInverters[thisIndex].IsSplit)
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                else
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_GG.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }

                            if (txtGrid_U_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 11", i);
                                if (myInverters[thisIndex].IsSplit)
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                else
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_U_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 112", i);
                                if (myInverters[thisIndex].IsSplit)
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_LL.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                else
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_LL.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            // The four frequency fields are each gated on EnableStatus and use the
                            // 2.5e6 quotient; IsSplit has no effect on them.
                            if (txtGrid_f_G.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 17", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 114", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 18", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_f_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 115", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_f_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }

                            // Uconn_G, Uconn_L, Fconn_G and Fconn_L (24, 23, 49, 5) are sent
                            // unconditionally and are not halved, even when IsSplit is set.
                            NewMessageQueue("Variable Set: 24", i);
                            x = (int)Math.Floor(Math.Pow(txtGrid_Uconn_G.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;

                            NewMessageQueue("Variable Set: 23", i);
                            x = (int)Math.Floor(Math.Pow(txtGrid_Uconn_L.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 49", i);
                            x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_Fconn_G.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 5", i);
                            x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_Fconn_L.Value);
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;

                            // These five fields are gated on Visible instead of EnableStatus. A
                            // field that is shown but disabled still sends its value, and a hidden
                            // one sends nothing. The voltage ones (143, 51, 52) follow the IsSplit
                            // halving rule, while 53 and 54 use the frequency quotient.
                            if (txtGrid_U_LLL.Visible)
                            {
                                NewMessageQueue("Variable Set: 143", i);
                                if (myInverters[thisIndex].IsSplit)
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_LLL.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                else
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_U_LLL.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_HVRT.Visible)
                            {
                                NewMessageQueue("Variable Set: 51", i);
                                if (myInverters[thisIndex].IsSplit)
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_HVRT.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                else
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_HVRT.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_LVRT.Visible)
                            {
                                NewMessageQueue("Variable Set: 52", i);
                                if (myInverters[thisIndex].IsSplit)
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_LVRT.Value / 2 / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                else
                                {
                                    x = (int)Math.Floor(Math.Pow(txtGrid_LVRT.Value / GetScaler(myInverters[thisIndex].StandardId), 2) * 32768);
                                }
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_HFRT.Visible)
                            {
                                NewMessageQueue("Variable Set: 53", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_HFRT.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_LFRT.Visible)
                            {
                                NewMessageQueue("Variable Set: 54", i);
                                x = (int)(2.5 * Math.Pow(10, 6) / txtGrid_LFRT.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }

                            // From here to the end of the path the writes match the Type2 path of
                            // the q/K/Z/k branch. The Timeout ids and scaling are the same, and so
                            // are 38, 15 and 27.
                            if (txtGrid_Timeout_U_G.EnableStatus)
                            {
                                //Voltage Limits Timeouts
                                NewMessageQueue("Variable Set: 47", i);
                                x = (int)(txtGrid_Timeout_U_G.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_L.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 48", i);
                                x = (int)(txtGrid_Timeout_U_L.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_LL.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 117", i);
                                x = (int)(txtGrid_Timeout_U_LL.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }
                            if (txtGrid_Timeout_U_GG.EnableStatus)
                            {
                                NewMessageQueue("Variable Set: 118", i);
                                x = (int)(txtGrid_Timeout_U_GG.Value);
                                myMessage[i].message[3] = (byte)(x / 256);
                                myMessage[i].message[4] = (byte)(x % 256);
                                i++;
                            }

                            {
                                //Frequency limits Timeouts
                                if (txtGrid_Timeout_f_G.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 46", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_G.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                                if (txtGrid_Timeout_f_GG.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 127", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_GG.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                                if (txtGrid_Timeout_f_L.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 45", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_L.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                                if (txtGrid_Timeout_f_LL.EnableStatus)
                                {
                                    NewMessageQueue("Variable Set: 121", i);
                                    x = (int)Math.Round(txtGrid_Timeout_f_LL.Value * 100);
                                    myMessage[i].message[3] = (byte)(x / 256);
                                    myMessage[i].message[4] = (byte)(x % 256);
                                    i++;
                                }
                            }
                            NewMessageQueue("Variable Set: 38", i);
                            x = (int)txtGrid_Time_Conn_1.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 15", i);
                            x = (int)txtGrid_Time_Conn_2.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 27", i);
                            x = (int)txtGrid_Time_After_Derating.Value;
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                            NewMessageQueue("Variable Set: 50", i);

                            // This mask is built exactly as in the q/K/Z/k branch, as is the 122
                            // mask below. A change to either bit layout has to be made in both
                            // places for the two branches to stay consistent.
                            x = (myInverters[thisIndex].Var50 & 0xFF00);
                            if (!txtGrid_f_L.EnableStatus) {x |= 1;}
                            if (!txtGrid_f_G.EnableStatus) {x |= 2;}
                            if (!txtGrid_U_L.EnableStatus) {x |= 8;}
                            if (!txtGrid_U_G.EnableStatus) {x |= 16;}
                            if (!txtGrid_U_G10.EnableStatus) {x |= 64;}
                            if (!txtGrid_U_G10_Derating.EnableStatus) {x |= 128;}

                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;

                            NewMessageQueue("Variable Set: 122", i);
                            x = (myInverters[thisIndex].Var122 & 0xFF);
                            if (!txtGrid_f_LL.EnableStatus) {x |= 256;}
                            if (!txtGrid_f_GG.EnableStatus) {x |= 512;}
                            if (!txtGrid_U_LLL.EnableStatus) {x |= 1024;}
                            if (!txtGrid_U_LL.EnableStatus) {x |= 2048;}
                            if (!txtGrid_U_GG.EnableStatus) {x |= 4096;}
                            myMessage[i].message[3] = (byte)(x / 256);
                            myMessage[i].message[4] = (byte)(x % 256);
                            i++;
                        }
                        break;
                }

                //Set Softstart ramp time
                NewMessageQueue("Variable Set: 38", i);
                // These two writes run after the switch for every id. Branches that already queued
                // 38 and 15 send them twice with identical values, and an id that matches no case
                // still sends them.
                x = (int)txtGrid_Time_Conn_1.Value;
                myMessage[i].message[3] = (byte)(x / 256);
                myMessage[i].message[4] = (byte)(x % 256);
                i++;

                //Set Reconnection ramp time
                NewMessageQueue("Variable Set: 15", i);
                x = (int)txtGrid_Time_Conn_2.Value;
                myMessage[i].message[3] = (byte)(x / 256);
                myMessage[i].message[4] = (byte)(x % 256);
                i++;


                // This call is reached only when nothing above threw; after an exception it is
                // skipped.
                WriteTextBoxGridValues();
            }
		    catch (Exception e)
            {
                // Any exception from CheckNumbers or any step above is shown as a warning box and
                // is not rethrown. The caller carries on with i at the value it had reached and
                // with every entry queued before the throw.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}
        #endregion  //Methods_tabSettingsGrid
    }
}
