/*
 * Decodes one reply frame from an inverter into stored readings, grid-protection settings or form
 * control values, chosen by the command last sent. Interprete takes the command name from
 * currentCommand and the inverter from cAddress, so both must still describe the request this
 * reply answers. Most cases read bytes 2 and 3 as a big-endian 16-bit value and scale it linearly,
 * by a square root times GetScaler, or as 2.5e6 divided by it. Afterwards it refreshes the grid
 * display, logs a status code from byte 0 into myErrors, and sets flagRx and myEvent to release
 * the waiting sender. Several cases depend on state left by earlier replies.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Aurora_Manager_TL
{
    public partial class frmMain : Form
    {
        // Interpretation of the command
        private void Interprete(byte[] MessageReceived)
        {
            // Interprete keeps no state of its own. It finds the inverter for the address the
            // request was sent to, picks a case by command name, and writes the decoded value into
            // that inverter, into GridValues or into a control. A negative result from
            // FindInverter means the address is not in the list.
            int thisIndex = myInverters.FindInverter(cAddress);
            if (thisIndex < 0)
            {
                // When the address is not in the list, the reply is applied to the first inverter
                // instead. During a scan this matters: the serial number case adds the inverter
                // itself, but other cases in the same reply still index entry 0.
                thisIndex = 0;
            }
            // The reply bytes carry no command name, so the case is chosen only from
            // currentCommand. If currentCommand has moved on to the next request before this reply
            // is handled, the bytes are decoded under the wrong case.
            string thisCommand = currentCommand.command;
            var parLSB = currentCommand.message[3];
            var parMSB = currentCommand.message[2];
            Inverter thisInv;
            // stdId is copied once, before the switch. A Version Reading or Variable: 226 reply
            // that changes StandardId during this call does not change stdId, so the new value is
            // only seen by the next reply. If the list is empty, stdId stays the empty string.
            string stdId = "";
            // Guards the lookup, since thisIndex can be 0 for an empty list after the fallback
            // above.
            if (thisIndex < myInverters.Count)
            {
                stdId = myInverters[thisIndex].StandardId;
            }

            // RX bytes
            if (lblDebug.Visible)
            {
                // Builds a trace of the raw reply for the debug label. Each byte is written in
                // decimal followed by a space, so bytes 0, 6 and 65 become "RX: 0 6 65 " plus a
                // line break. The text is appended, so the label keeps every reply while it is
                // visible.
                var tb = new StringBuilder();
                for (int i = 0; i <= MessageReceived.Length - 1; i++)
                {
                    tb.Append((MessageReceived[i].ToString()));
                    tb.Append(" ");
                }

                lblDebug.Text += "RX: " + tb.ToString() + "\r\n";
            }

            // end of RX bytes
            try
            {
                // Any exception inside a case is swallowed by the empty catch below. This includes
                // an index past the end of a short reply or an inverter lookup that fails. The
                // rest of that case is skipped, but the display refresh, the status check and the
                // signalling after the try block still run.
                switch (thisCommand)
                {
                    case "Serial Number Reading":
                        {
                            // The serial number is the first six bytes taken as characters.
                            // ConvertFromUtf32 accepts every byte value 0 to 255 as a code point,
                            // so any six bytes give a six-character string. Byte 0 is data here,
                            // not a status.
                            string sns = char.ConvertFromUtf32(MessageReceived[0]) + char.ConvertFromUtf32(MessageReceived[1]) + char.ConvertFromUtf32(MessageReceived[2]) + char.ConvertFromUtf32(MessageReceived[3]) + char.ConvertFromUtf32(MessageReceived[4]) + char.ConvertFromUtf32(MessageReceived[5]);
                            // Serial replies only add inverters while a scan is running. Outside a
                            // scan the decoded serial number is discarded.
                            if (isscanning)
                            {
                                bool known = false;
                                // If reading LastInverter or its SN throws, for example when no
                                // inverter has been added yet, the catch leaves known false and
                                // the inverter is added.
                                try
                                {
                                    known = myInverters.LastInverter.SN == sns;
                                }
                                catch
                                {
                                }

                                // Duplicates are checked only against the most recently added
                                // inverter. A serial equal to an earlier entry but not the last
                                // one is added again as a new inverter with the current address.
                                if (!known)
                                {
                                    // The new entry becomes LastInverter. The Version Reading and
                                    // Variable: 226 cases below write to LastInverter, so they
                                    // complete this entry as long as no other inverter is added in
                                    // between.
                                    myInverters.AddInverter(cAddress, false);
                                    var inv = myInverters.LastInverter;
                                    inv.SN = sns;
                                    inv.Description = "";
                                }
                            }

                            break;
                        }

                    case "Variable: Grid-standard code":
                        {
                            // The code is bytes 2 and 3 as a big-endian value. For example, bytes
                            // 0x01 and 0x2C give 1*256 + 44 = 300.
                            myInverters[thisIndex].GridStandardCode = MessageReceived[2] * 256 + MessageReceived[3];
                            break;
                        }

                    case "Variable: 226":
                        {
                            // Like Version Reading, this acts on the most recently added inverter
                            // rather than on thisIndex.
                            thisInv = myInverters.LastInverter;
                            // Any nonzero 16-bit value marks the inverter as BDEW. Zero leaves
                            // StandardId, Standard and Model as they are.
                            thisInv.IsBDEW = MessageReceived[2] * 256 + MessageReceived[3] != 0;
                            if (thisInv.IsBDEW)
                            {
                                // Overrides whatever standard Version Reading decoded. It appends
                                // "-DE" after any suffix Model already holds, so an "-IT" model
                                // becomes "...-IT-DE".
                                thisInv.StandardId = "W";
                                thisInv.Standard = "BDEW";
                                thisInv.Model += "-DE";
                            }

                            break;
                        }

                    case "Variable: 201":
                        {
                            // VNom is the nominal voltage that the Reactive Power 2 X cases later
                            // multiply by. It is decoded in one of two ways, depending on the
                            // inverter type check.
                            int var201raw = MessageReceived[2] * 256 + MessageReceived[3];
                            if (IsInvType1(thisIndex))
                            {
                                // For type-1 inverters the scale is linear: raw 16384 gives
                                // 16384*496/32768 = 248.00. VNom is computed the same way, but
                                // kept as a float rather than as display text.
                                float var201volts = var201raw * 496f / 32768f;
                                GridValues.grid_U_nom = var201volts.ToString("0.00");
                                myInverters[thisIndex].VNom = var201raw * 496f / 32768f;
                            }
                            else
                            {
                                // For other inverters the value is the square root of raw/32768
                                // times the scaler returned for the inverter's StandardId. Raw
                                // 8192 gives sqrt(0.25) = 0.5, so half the scaler. Raw 32768 gives
                                // the full scaler.
                                float var201volts = (float)(System.Math.Sqrt(var201raw / 32768f) * GetScaler(myInverters[thisIndex].StandardId));
                                GridValues.grid_U_nom = var201volts.ToString("0.00");
                                myInverters[thisIndex].VNom = (float)(System.Math.Sqrt(var201raw / 32768f) * GetScaler(myInverters[thisIndex].StandardId));
                            }

                            // A zero reading is replaced by 1, so VNom is never zero for the cases
                            // below that scale by it.
                            if (myInverters[thisIndex].VNom == 0f)
                                myInverters[thisIndex].VNom = 1f;
                            break;
                        }

                    case "Variable: 202":
                        {
                            int var202raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // The nominal frequency is 2.5e6 divided by the raw value, computed in
                            // double. Raw 50000 gives 50.0 and raw 41667 gives about 60.0. Raw 0
                            // gives infinity rather than an exception, because the division is
                            // floating point.
                            myInverters[thisIndex].FNom = (float)(2.5 * System.Math.Pow(10d, 6d) / var202raw);
                            if (myInverters[thisIndex].FNom == 0f)
                                myInverters[thisIndex].FNom = 1f;
                            break;
                        }

                    case "Variable: 219":
                        {
                            int var219raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Any nonzero value sets IsSplit. The grid-voltage cases below read
                            // IsSplit for Rule 21 inverters and double their result when it is
                            // set, so this reply should arrive before those.
                            myInverters[thisIndex].IsSplit = var219raw != 0;
                            break;
                        }

                    case "Variable: 50":
                        {
                            int var50raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Stored raw without scaling. Var50, Var211 and the two below are only
                            // kept on the inverter here.
                            myInverters[thisIndex].Var50 = var50raw;
                            break;
                        }

                    case "Variable: 122":
                        {
                            int var122raw = MessageReceived[2] * 256 + MessageReceived[3];
                            myInverters[thisIndex].Var122 = var122raw;
                            // Var122 and Var241 both feed DisplayInvActivation. Each reply
                            // refreshes that view as soon as its own value is stored, whether or
                            // not the other value has arrived.
                            DisplayInvActivation(thisIndex);
                            break;
                        }

                    case "Variable: 241":
                        {
                            int var241raw = MessageReceived[2] * 256 + MessageReceived[3];
                            myInverters[thisIndex].Var241 = var241raw;
                            DisplayInvActivation(thisIndex);
                            break;
                        }

                    case "Variable: 211":
                        {
                            int var211raw = MessageReceived[2] * 256 + MessageReceived[3];
                            myInverters[thisIndex].Var211 = var211raw;
                            break;
                        }

                    case "Version Reading":
                        {
                            {
                                // Works on LastInverter, so it fills in the inverter most recently
                                // added by a scan. Byte 2 is the model code, byte 3 the grid
                                // standard code and byte 5 the wind flag. Byte 4 is read only to
                                // tell apart the two "O" models.
                                var inv = myInverters.LastInverter;
                                inv.ModelId = char.ConvertFromUtf32(MessageReceived[2]);
                                // Maps the model character to a base model name and a Type number.
                                // Letter case matters: "i" and "I" are different models. Any
                                // character not listed gives "PVI-????" with Type 0.
                                switch (inv.ModelId)
                                {
                                    case "i":
                                        {
                                            inv.Model = "PVI-2000";
                                            inv.Type = 1;
                                            break;
                                        }

                                    case "I":
                                        {
                                            inv.Model = "PVI-3600";
                                            inv.Type = 1;
                                            break;
                                        }

                                    case "o":
                                        {
                                            inv.Model = "PVI-2000-OUTD";
                                            inv.Type = 2;
                                            break;
                                        }

                                    case "O":
                                        {
                                            // For model "O", byte 4 equal to "N" selects the 3000
                                            // variant. Every other value of byte 4 selects the
                                            // 3600 variant.
                                            if (char.ConvertFromUtf32(MessageReceived[4]) == "N")
                                            {
                                                inv.Model = "PVI-3000-OUTD";
                                            }
                                            else
                                            {
                                                inv.Model = "PVI-3600-OUTD";
                                            }

                                            inv.Type = 2;
                                            break;
                                        }

                                    case "1":
                                        {
                                            inv.Model = "PVI-3.0-OUTD";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "2":
                                        {
                                            inv.Model = "PVI-3.8-OUTD";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "3":
                                        {
                                            inv.Model = "PVI-3.6-OUTD";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "4":
                                        {
                                            inv.Model = "PVI-4.2-OUTD";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "5":
                                        {
                                            inv.Model = "PVI-5000-OUTD";
                                            inv.Type = 5;
                                            break;
                                        }

                                    case "6":
                                        {
                                            inv.Model = "PVI-6000-OUTD";
                                            inv.Type = 5;
                                            break;
                                        }

                                    case "P":
                                        {
                                            inv.Model = "3-PHASE INTERFACE";
                                            inv.Type = 0;
                                            break;
                                        }

                                    case "C":
                                        {
                                            {
                                                // This choice depends on PN, which is filled by a
                                                // P/N Reading reply. If that reply has not been
                                                // handled yet, PN is null. A C# switch on a null
                                                // string goes to default, so the model falls back to
                                                // "PVI-MODULE-50".
                                                switch (inv.PN)
                                                {
                                                    case "-3M04-":
                                                    case "-3M05-":
                                                    case "-3L07-":
                                                        {
                                                            inv.Model = "PVI-MODULE-55.0";
                                                            break;
                                                        }

                                                    default:
                                                        {
                                                            inv.Model = "PVI-MODULE-50";
                                                            break;
                                                        }
                                                }
                                            }

                                            inv.Type = 255;
                                            break;
                                        }

                                    case "X":
                                        {
                                            inv.Model = "PVI-10.0-OUTD";
                                            inv.Type = 4;
                                            break;
                                        }

                                    case "D":
                                        {
                                            inv.Model = "PVI-12.5-OUTD";
                                            inv.Type = 4;
                                            break;
                                        }

                                    case "H":
                                        {
                                            inv.Model = "PVI-4.6-I-OUTD";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "h":
                                        {
                                            inv.Model = "PVI-3.8-I-OUTD";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "j":
                                        {
                                            inv.Model = "PVI-1700-IND";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "J":
                                        {
                                            inv.Model = "PVI-1700-OUTD";
                                            inv.Type = 3;
                                            break;
                                        }

                                    case "T":
                                    case "U":
                                    case "V":
                                    case "Z":
                                        {
                                            inv.Model = "PVI-12.5-I-OUTD";
                                            inv.Type = 4;
                                            break;
                                        }

                                    case "t":
                                    case "u":
                                    case "v":
                                    case "z":
                                    case "w":
                                        {
                                            inv.Model = "PVI-10.0-I-OUTD";
                                            inv.Type = 4;
                                            break;
                                        }

                                    case "M":
                                        {
                                            inv.Model = "PVI-CENTRAL-250";
                                            inv.Type = 0;
                                            break;
                                        }

                                    case "Y":
                                        {
                                            inv.Model = "PVI-TRIO-30-OUTD";
                                            inv.Type = 6;
                                            break;
                                        }

                                    case "y":
                                        {
                                            inv.Model = "PVI-TRIO-20-OUTD";
                                            inv.Type = 6;
                                            break;
                                        }

                                    case "G":
                                        {
                                            inv.Model = "UNO-2.5-I";
                                            inv.Type = 7;
                                            break;
                                        }

                                    case "g":
                                        {
                                            inv.Model = "UNO-2.0-I";
                                            inv.Type = 7;
                                            break;
                                        }

                                    case "L":
                                    case "B":
                                    case "A":
                                        {
                                            inv.Model = "PVI-CENTRAL-350";
                                            inv.Type = 8;
                                            break;
                                        }

                                    default:
                                        {
                                            inv.Model = "PVI-????";
                                            inv.Type = 0;
                                            break;
                                        }
                                }


                                // Standard
                                inv.StandardId = char.ConvertFromUtf32(MessageReceived[3]);
                                // The standard character sets Standard and usually appends a
                                // country suffix to the model name just set. For example, model
                                // "1" with standard "A" gives "PVI-3.0-OUTD-US". Several
                                // characters share a standard name, such as "A", "a", "b" and "c"
                                // for UL1741.
                                switch (inv.StandardId)
                                {
                                    case "A":
                                        {
                                            inv.Standard = "UL1741";
                                            inv.Model += "-US";
                                            break;
                                        }

                                    case "E":
                                        {
                                            inv.Standard = "VDE0126";
                                            inv.Model += "-DE";
                                            break;
                                        }

                                    case "F":
                                        {
                                            inv.Standard = "VDE0126";
                                            inv.Model += "-FR";
                                            break;
                                        }

                                    case "f":
                                        {
                                            inv.Standard = "VDE0126-PR";
                                            inv.Model += "-FR";
                                            break;
                                        }

                                    case "S":
                                        {
                                            inv.Standard = "RD 1663";
                                            inv.Model += "-ES";
                                            break;
                                        }

                                    case "I":
                                        {
                                            inv.Standard = "ENEL DK 5950";
                                            inv.Model += "-IT";
                                            break;
                                        }

                                    case "U":
                                        {
                                            inv.Standard = "UK G83";
                                            inv.Model += "-UK";
                                            break;
                                        }

                                    case "Z":
                                        {
                                            inv.Standard = "Brazil";
                                            inv.Model += "-BZ";
                                            break;
                                        }

                                    case "K":
                                        {
                                            inv.Standard = "AS 4777";
                                            inv.Model += "-AU";
                                            break;
                                        }

                                    case "q":
                                        {
                                            inv.Standard = "AS 4777";
                                            inv.Model += "-AU";
                                            break;
                                        }

                                    case "R":
                                        {
                                            inv.Standard = "EN50438";
                                            inv.Model += "-IE";
                                            break;
                                        }

                                    case "B":
                                        {
                                            inv.Standard = "VDE Belgium Model";
                                            inv.Model += "-BE";
                                            break;
                                        }

                                    case "m":
                                        {
                                            inv.Standard = "BELGIUM C10-100";
                                            inv.Model += "-BE";
                                            break;
                                        }

                                    case "M":
                                        {
                                            inv.Standard = "BELGIUM C10-110";
                                            inv.Model += "-BE";
                                            break;
                                        }

                                    case "O":
                                        {
                                            inv.Standard = "Korea";
                                            inv.Model += "-KR";
                                            break;
                                        }

                                    case "G":
                                        {
                                            inv.Standard = "VDE Greece Model";
                                            inv.Model += "-GR";
                                            break;
                                        }

                                    case "T":
                                        {
                                            inv.Standard = "Taiwan";
                                            inv.Model += "-TW";
                                            break;
                                        }

                                    case "C":
                                        {
                                            inv.Standard = "Czech Republic";
                                            inv.Model += "-CZ";
                                            break;
                                        }

                                    case "Q":
                                        {
                                            inv.Standard = "People’s Republic of China";
                                            inv.Model += "-CN";
                                            break;
                                        }

                                    case "a":
                                        {
                                            inv.Standard = "UL1741";
                                            inv.Model += "-US";
                                            break;
                                        }

                                    case "b":
                                        {
                                            inv.Standard = "UL1741";
                                            inv.Model += "-US";
                                            break;
                                        }

                                    case "c":
                                        {
                                            inv.Standard = "UL1741";
                                            inv.Model += "-US";
                                            break;
                                        }

                                    case "X":
                                        {
                                            inv.Standard = "Debug Standard 1";
                                            // This standard adds no suffix. The ?? only replaces a
                                            // null Model with an empty string and otherwise keeps
                                            // the name unchanged. The same applies to "x", "o",
                                            // "e" and "N".
                                            inv.Model = inv.Model ?? "";
                                            break;
                                        }

                                    case "x":
                                        {
                                            inv.Standard = "Debug Standard 2";
                                            inv.Model = inv.Model ?? "";
                                            break;
                                        }

                                    case "u":
                                        {
                                            inv.Standard = "UK-G59";
                                            inv.Model += "-UK";
                                            break;
                                        }

                                    case "k":
                                        {
                                            inv.Standard = "Israel – Derived from AS 4777";
                                            inv.Model += "-IL";
                                            break;
                                        }

                                    case "W":
                                        {
                                            inv.Standard = "BDEW";
                                            inv.Model += "-DE";
                                            break;
                                        }

                                    case "H":
                                        {
                                            inv.Standard = "Hungary";
                                            inv.Model += "-HU";
                                            break;
                                        }

                                    case "o":
                                        {
                                            inv.Standard = "Corsica";
                                            inv.Model = inv.Model ?? "";
                                            break;
                                        }

                                    case "P":
                                        {
                                            inv.Standard = "Portugal";
                                            inv.Model += "-PT";
                                            break;
                                        }

                                    case "e":
                                        {
                                            inv.Standard = "VDE AR-N-4105";
                                            inv.Model = inv.Model ?? "";
                                            break;
                                        }

                                    case "N":
                                        {
                                            inv.Standard = "Romania";
                                            inv.Model = inv.Model ?? "";
                                            break;
                                        }

                                    case "i":
                                    case "j":
                                        {
                                            inv.Standard = "CEI 0-21";
                                            inv.Model += "-IT";
                                            // Both "i" and "j" are stored as "i", so later checks
                                            // for "i" cover both codes. stdId in this call still
                                            // holds the value copied before the switch.
                                            inv.StandardId = "i";
                                            break;
                                        }

                                    case "s":
                                        {
                                            inv.Standard = "Slovenia";
                                            inv.Model += "-SI";
                                            break;
                                        }

                                    case "r":
                                        {
                                            inv.Standard = "South Africa";
                                            inv.Model += "-SA";
                                            break;
                                        }

                                    case "t":
                                        {
                                            inv.Standard = "Turkey HV";
                                            inv.Model += "-TR";
                                            break;
                                        }

                                    case "Y":
                                        {
                                            inv.Standard = "Turkey LV";
                                            inv.Model += "-TR";
                                            break;
                                        }

                                    default:
                                        {
                                            // An unlisted character becomes the Standard text
                                            // itself, and the model name gets no suffix.
                                            inv.Standard = inv.StandardId;
                                            break;
                                        }
                                }


                                // Wind
                                string windText = char.ConvertFromUtf32(MessageReceived[5]);
                                // Wind is decided by byte 5 alone. "W" appends "-W" after the
                                // standard suffix: model "1", standard "A" and wind "W" give
                                // "PVI-3.0-OUTD-US-W".
                                switch (windText)
                                {
                                    case "W":
                                        {
                                            inv.Wind = true;
                                            inv.Model += "-W";
                                            break;
                                        }

                                    default:
                                        {
                                            inv.Wind = false;
                                            break;
                                        }
                                }
                            }

                            break;
                        }

                    case "P/N Reading":
                        {
                            // The part number is six characters from bytes 0 to 5, with no status
                            // byte, as in the serial number reply. Unlike Version Reading, it is
                            // stored on the inverter found by address.
                            myInverters[thisIndex].PN = char.ConvertFromUtf32(MessageReceived[0]) + char.ConvertFromUtf32(MessageReceived[1]) + char.ConvertFromUtf32(MessageReceived[2]) + char.ConvertFromUtf32(MessageReceived[3]) + char.ConvertFromUtf32(MessageReceived[4]) + char.ConvertFromUtf32(MessageReceived[5]);
                            break;
                        }

                    case "Firmware release reading":
                        {
                            // The firmware release is the four characters in bytes 2 to 5.
                            string fwr = char.ConvertFromUtf32(MessageReceived[2]) + char.ConvertFromUtf32(MessageReceived[3]) + char.ConvertFromUtf32(MessageReceived[4]) + char.ConvertFromUtf32(MessageReceived[5]);
                            myInverters[thisIndex].FW_Release = fwr;
                            break;
                        }

                    case "Manufacturing Week and Year reading":
                        {
                            // Week and Year are each kept as two characters, bytes 2 and 3 for the
                            // week and bytes 4 and 5 for the year, without converting them to
                            // numbers.
                            myInverters[thisIndex].Week = char.ConvertFromUtf32(MessageReceived[2]) + char.ConvertFromUtf32(MessageReceived[3]);
                            myInverters[thisIndex].Year = char.ConvertFromUtf32(MessageReceived[4]) + char.ConvertFromUtf32(MessageReceived[5]);
                            break;
                        }

                    case "Variable: Input mode":
                        {
                            // Input mode and grounding are stored as raw big-endian 16-bit values,
                            // bytes 2 and 3.
                            myInverters[thisIndex].InputMode = MessageReceived[2] * 256 + MessageReceived[3];
                            break;
                        }

                    case "Variable: Grounding":
                        {
                            myInverters[thisIndex].Grounding = MessageReceived[2] * 256 + MessageReceived[3];
                            break;
                        }

                    case "Daily Energy":
                        {
                            // Energy is decoded by the integer converter only for non-central
                            // inverters. For a central inverter this reply is ignored, and the
                            // "(Central)" commands below fill the same fields through the
                            // floating-point converter instead.
                            if (!myInverters[thisIndex].IsCentral)
                                myInverters[thisIndex].DailyEnergy = Conversion.GetInt64Value(ref MessageReceived);
                            break;
                        }

                    case "Total Energy":
                        {
                            if (!myInverters[thisIndex].IsCentral)
                                myInverters[thisIndex].TotalEnergy = Conversion.GetInt64Value(ref MessageReceived);
                            break;
                        }

                    case "Daily Energy (Central)":
                        {
                            // The counterpart of the pair above. It stores a value only when the
                            // inverter is central, so each inverter takes its energy from exactly
                            // one of the two command pairs.
                            if (myInverters[thisIndex].IsCentral)
                                myInverters[thisIndex].DailyEnergy = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Total Energy (Central)":
                        {
                            if (myInverters[thisIndex].IsCentral)
                                myInverters[thisIndex].TotalEnergy = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Total running time":
                        {
                            // Running times are decoded with the integer converter. The power,
                            // voltage, current, temperature and frequency readings below all use
                            // the floating-point converter and are stored unscaled.
                            myInverters[thisIndex].TotalRunningTime = Conversion.GetInt64Value(ref MessageReceived);
                            break;
                        }

                    case "Partial running time":
                        {
                            myInverters[thisIndex].PartialRunningTime = Conversion.GetInt64Value(ref MessageReceived);
                            break;
                        }

                    case "Grid Power":
                        {
                            myInverters[thisIndex].Power = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Power Peak Today":
                        {
                            myInverters[thisIndex].MaxDailyPower = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Power Peak":
                        {
                            myInverters[thisIndex].MaxPower = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Input 1 Voltage":
                        {
                            myInverters[thisIndex].Inp1Voltage = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Input 1 Current":
                        {
                            myInverters[thisIndex].Inp1Current = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Input 2 Voltage":
                        {
                            myInverters[thisIndex].Inp2Voltage = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Input 2 Current":
                        {
                            myInverters[thisIndex].Inp2Current = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Reading Energy cumulated in the last 10 secs of operation":
                        {
                            // Bytes 2 and 3 form a 16-bit count that is multiplied by a fixed
                            // factor. Raw 1000 gives 319.509.
                            myInverters[thisIndex].EnergyLast10s = ((MessageReceived[2] * 256) + MessageReceived[3]) * 0.319509;
                            break;
                        }

                    case "Inverter Temperature":
                        {
                            myInverters[thisIndex].ITemperature = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Booster Temperature":
                        {
                            myInverters[thisIndex].BTemperature = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Grid Current":
                        {
                            myInverters[thisIndex].Current = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Grid Voltage":
                        {
                            myInverters[thisIndex].Voltage = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Pin1":
                        {
                            myInverters[thisIndex].Pin1 = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Pin2":
                        {
                            myInverters[thisIndex].Pin2 = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Frequency":
                        {
                            myInverters[thisIndex].Frequency = Conversion.GetDoubleValue(ref MessageReceived);
                            break;
                        }

                    case "Ileak":
                        {
                            // The converted value is multiplied by 1000 before storing. A reading
                            // of 0.025 is stored as 25.
                            myInverters[thisIndex].Ileak = Conversion.GetDoubleValue(ref MessageReceived)*1000;
                            break;
                        }

                    case "Variable: 9":
                    case "Variable: 124":
                        {
                            // Grid-voltage setting shared by variables 9 and 124. The decoded text
                            // goes to grid_U_G or grid_U_GG, depending on the inverter kind and
                            // the standard.
                            int vGUn = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                var inv = myInverters[thisIndex];
                                // The Rule 21 path is tried first. Its break at the end of the
                                // block leaves the whole switch, so the type-specific branches
                                // below never run for these inverters.
                                if (IsInvRule21(thisIndex))
                                {
                                    float val = (float)(System.Math.Sqrt((vGUn / 32768f)) * GetScaler(inv.StandardId));
                                    GridValues.grid_U_G = val.ToString("0.00");
                                    // Split inverters show twice the single-phase value. With raw
                                    // 8192 the text is the full scaler rather than half of it.
                                    if (inv.IsSplit)
                                    {
                                        double val2 = 2d * (System.Math.Sqrt((vGUn / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_G = val2.ToString("0.00");
                                    }

                                    break;
                                }

                                if (IsInvType1(thisIndex))
                                {
                                    // For type-1 inverters this condition is true for standards
                                    // "e", "W", "i", "f" and "s". Those go to grid_U_GG, and all
                                    // others go to grid_U_G. The decoding is the same linear one
                                    // either way.
                                    if (stdId == "e" || stdId == "W" || (stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex))
                                    {
                                        float val = vGUn * 496f / 32768f;
                                        GridValues.grid_U_GG = val.ToString("0.00");
                                    }
                                    else
                                    {
                                        float val = vGUn * 496f / 32768f;
                                        GridValues.grid_U_G = val.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    // Here IsInvType1 is false, so the part in brackets joined by
                                    // && can never hold. Only standards "e" and "W" go to
                                    // grid_U_GG.
                                    if (stdId == "e" || stdId == "W" || (stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex))
                                    {
                                        float var9volts = (float)(System.Math.Sqrt((vGUn / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_GG = var9volts.ToString("0.00");
                                    }
                                    else
                                    {
                                        float var9volts = (float)(System.Math.Sqrt((vGUn / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_G = var9volts.ToString("0.00");
                                    }
                                }
                            }

                            break;
                        }

                    case "Variable: 10":
                    case "Variable: 111":
                        {
                            // Variables 10 and 111 carry a voltage that goes to grid_U_G10 for
                            // some standards and to grid_U_G otherwise.
                            int vGMaxUn = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                var inv = myInverters[thisIndex];
                                if (IsInvType1(thisIndex))
                                {
                                    // For type-1 inverters only "i", "f" and "s" use grid_U_G10.
                                    // Raw 16384 still gives 248.00 through the linear scale.
                                    if (stdId == "i" || stdId == "f" || stdId == "s")
                                    {
                                        float maxVac = vGMaxUn * 496f / 32768f;
                                        GridValues.grid_U_G10 = maxVac.ToString("0.00");
                                    }
                                    else
                                    {
                                        float maxVac = vGMaxUn * 496f / 32768f;
                                        GridValues.grid_U_G = maxVac.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    // For other inverters "q", "K" and "Z" are added to the list
                                    // that uses grid_U_G10. The value uses the square-root scale.
                                    if (stdId == "i" || stdId == "f" || stdId == "s" || stdId == "q" || stdId == "K" || stdId == "Z")
                                    {
                                        float maxVac = (float)(System.Math.Sqrt((vGMaxUn / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_G10 = maxVac.ToString("0.00");
                                    }
                                    else
                                    {
                                        float maxVac = (float)(System.Math.Sqrt((vGMaxUn / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_G = maxVac.ToString("0.00");
                                    }
                                }
                            }

                            break;
                        }

                    case "Variable: 11":
                    case "Variable: 123":
                        {
                            // Variables 11 and 123 follow the same routing as variable 9, but
                            // without the early exit for Rule 21 inverters.
                            int var11raw = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                var inv = myInverters[thisIndex];
                                if (IsInvType1(thisIndex))
                                {
                                    if (stdId == "e" || stdId == "W" || (stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex))
                                    {
                                        float var11volts = var11raw * 496f / 32768f;
                                        GridValues.grid_U_GG = var11volts.ToString("0.00");
                                    }
                                    else
                                    {
                                        float var11volts = var11raw * 496f / 32768f;
                                        GridValues.grid_U_G = var11volts.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    if (stdId == "e" || stdId == "W" || (stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex))
                                    {
                                        float var11volts = (float)(System.Math.Sqrt((var11raw / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_GG = var11volts.ToString("0.00");
                                    }
                                    else
                                    {
                                        float var11volts = (float)(System.Math.Sqrt((var11raw / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_G = var11volts.ToString("0.00");
                                    }
                                }

                                // For split Rule 21 inverters the doubled value overwrites
                                // grid_U_G after the branches above. Whatever was written to
                                // grid_U_GG is kept.
                                if (IsInvRule21(thisIndex) && inv.IsSplit)
                                {
                                    double val = 2d * (System.Math.Sqrt((var11raw / 32768f)) * GetScaler(inv.StandardId));
                                    GridValues.grid_U_G = val.ToString("0.00");
                                }
                            }

                            break;
                        }

                    case "Variable: 143":
                    case "Variable: 144":
                        {
                            // Variables 143 and 144 go to grid_U_LL for standards "i", "f" and "s"
                            // and to grid_U_L otherwise. The scaling depends on the inverter type,
                            // as elsewhere.
                            int vGMinMaxUn = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                var inv = myInverters[thisIndex];
                                if (IsInvType1(thisIndex))
                                {
                                    if (stdId == "i" || stdId == "f" || stdId == "s")
                                    {
                                        float minvac = vGMinMaxUn * 496f / 32768f;
                                        GridValues.grid_U_LL = minvac.ToString("0.00");
                                    }
                                    else
                                    {
                                        float minvac = vGMinMaxUn * 496f / 32768f;
                                        GridValues.grid_U_L = minvac.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    if (stdId == "i" || stdId == "f" || stdId == "s")
                                    {
                                        float minvac = (float)(System.Math.Sqrt((vGMinMaxUn / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_LL = minvac.ToString("0.00");
                                    }
                                    else
                                    {
                                        float minvac = (float)(System.Math.Sqrt((vGMinMaxUn / 32768f)) * GetScaler(inv.StandardId));
                                        GridValues.grid_U_L = minvac.ToString("0.00");
                                    }
                                }

                                // The doubled split value always overwrites grid_U_L, even when
                                // the branch above stored its result in grid_U_LL.
                                if (IsInvRule21(thisIndex) && inv.IsSplit)
                                {
                                    double val = 2d * (System.Math.Sqrt((vGMinMaxUn / 32768f)) * GetScaler(inv.StandardId));
                                    GridValues.grid_U_L = val.ToString("0.00");
                                }
                            }

                            break;
                        }

                    case "Variable: 51":
                        {
                            int vGMinUn = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                var inv = myInverters[thisIndex];
                                // Always uses the square-root scale, whatever the inverter type.
                                // For split Rule 21 inverters the value is then replaced by twice
                                // that amount.
                                float val = (float)(System.Math.Sqrt((vGMinUn / 32768f)) * GetScaler(inv.StandardId));
                                GridValues.grid_U_LLL = val.ToString("0.00");
                                if (IsInvRule21(thisIndex) && inv.IsSplit)
                                {
                                    double val2 = 2d * (System.Math.Sqrt((vGMinUn / 32768f)) * GetScaler(inv.StandardId));
                                    GridValues.grid_U_LLL = val2.ToString("0.00");
                                }
                            }

                            break;
                        }

                    case "Variable: 52":
                        {
                            int vGMinUntim = MessageReceived[2] * 256 + MessageReceived[3];
                            // A timeout is shown as the raw 16-bit count with no scaling. Bytes
                            // 0x01 and 0xF4 give "500".
                            GridValues.grid_Timeout_U_LLL = vGMinUntim.ToString();
                            break;
                        }

                    case "Variable: 53":
                        {
                            int vGMaxUn = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                var inv = myInverters[thisIndex];
                                // Variables 53 and 54 decode like variable 51, into grid_HVRT and
                                // grid_LVRT. Both use the square-root scale with the split
                                // doubling.
                                float val = (float)(System.Math.Sqrt((vGMaxUn / 32768f)) * GetScaler(inv.StandardId));
                                GridValues.grid_HVRT = val.ToString("0.00");
                                if (IsInvRule21(thisIndex) && inv.IsSplit)
                                {
                                    double val2 = 2d * (System.Math.Sqrt((vGMaxUn / 32768f)) * GetScaler(inv.StandardId));
                                    GridValues.grid_HVRT = val2.ToString("0.00");
                                }
                            }

                            break;
                        }

                    case "Variable: 54":
                        {
                            int var54raw = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                var inv = myInverters[thisIndex];
                                float val = (float)(System.Math.Sqrt((var54raw / 32768f)) * GetScaler(inv.StandardId));
                                GridValues.grid_LVRT = val.ToString("0.00");
                                if (IsInvRule21(thisIndex) && inv.IsSplit)
                                {
                                    double val2 = 2d * (System.Math.Sqrt((var54raw / 32768f)) * GetScaler(inv.StandardId));
                                    GridValues.grid_LVRT = val2.ToString("0.00");
                                }
                            }

                            break;
                        }

                    case "Variable: 23":
                        {
                            int var23raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // A frequency limit is 2.5e6 divided by the raw value. Raw 48000 gives
                            // 52.08 and raw 52083 gives 48.00.
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / var23raw);
                            GridValues.grid_HFRT = val.ToString("0.00");
                            break;
                        }

                    case "Variable: 112":
                        {
                            int var112raw = MessageReceived[2] * 256 + MessageReceived[3];
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / var112raw);
                            GridValues.grid_LFRT = val.ToString("0.00");
                            break;
                        }

                    case "Variable: 87":
                        {
                            int var87raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Type-1 inverters put this voltage into grid_U_L, while others put it
                            // into grid_Uconn_L. The field written changes along with the scaling.
                            if (IsInvType1(thisIndex))
                            {
                                float val = var87raw * 496f / 32768f;
                                GridValues.grid_U_L = val.ToString("0.00");
                            }
                            else
                            {
                                float val = (float)(System.Math.Sqrt((var87raw / 32768f)) * GetScaler(myInverters[thisIndex].StandardId));
                                GridValues.grid_Uconn_L = val.ToString("0.00");
                            }

                            break;
                        }

                    case "Variable: 24":
                    case "Variable: 79":
                        {
                            // Variables 24 and 79 always go to grid_U_LL. The split Rule 21 case
                            // then overwrites it with the doubled square-root value.
                            int vGMinMaxUn = MessageReceived[2] * 256 + MessageReceived[3];
                            if (IsInvType1(thisIndex))
                            {
                                float val = vGMinMaxUn * 496f / 32768f;
                                GridValues.grid_U_LL = val.ToString("0.00");
                            }
                            else
                            {
                                float val = (float)(System.Math.Sqrt((vGMinMaxUn / 32768f)) * GetScaler(myInverters[thisIndex].StandardId));
                                GridValues.grid_U_LL = val.ToString("0.00");
                            }

                            if (IsInvRule21(thisIndex) && myInverters[thisIndex].IsSplit)
                            {
                                GridValues.grid_U_LL = (2d * (System.Math.Sqrt((vGMinMaxUn / 32768f)) * GetScaler(myInverters[thisIndex].StandardId))).ToString("0.00");
                            }

                            break;
                        }

                    case "Variable: 94":
                    case "Variable: 17":
                        {
                            int var94raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // For standards "i", "f" and "s" this reply is a timeout, stored raw
                            // in grid_Timeout_U_L. For every other standard it is a voltage,
                            // stored in grid_U_LL.
                            if (stdId == "i" || stdId == "f" || stdId == "s")
                            {
                                GridValues.grid_Timeout_U_L = var94raw.ToString();
                            }
                            else
                            {
                                if (IsInvType1(thisIndex))
                                {
                                    float val = var94raw * 496f / 32768f;
                                    GridValues.grid_U_LL = val.ToString("0.00");
                                }
                                else
                                {
                                    float val = (float)(System.Math.Sqrt((var94raw / 32768f)) * GetScaler(myInverters[thisIndex].StandardId));
                                    GridValues.grid_U_LL = val.ToString("0.00");
                                }
                            }

                            break;
                        }

                    case "Variable: 114":
                    case "Variable: 18":
                        {
                            int var114raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // As with variable 87, the target field depends on the type: grid_U_G
                            // for type 1 and grid_Uconn_G for the rest.
                            if (IsInvType1(thisIndex))
                            {
                                float val = var114raw * 496f / 32768f;
                                GridValues.grid_U_G = val.ToString("0.00");
                            }
                            else
                            {
                                float val = (float)(System.Math.Sqrt((var114raw / 32768f)) * GetScaler(myInverters[thisIndex].StandardId));
                                GridValues.grid_Uconn_G = val.ToString("0.00");
                            }

                            break;
                        }

                    case "Variable: 95":
                        {
                            int val = MessageReceived[2] * 256 + MessageReceived[3];
                            // Uses the linear scale for every inverter type, with no type check.
                            GridValues.grid_Uconn_G = (val * 496f / 32768f).ToString("0.00");
                            break;
                        }

                    case "Variable: 49":
                        {
                            // Both branches write grid_Uconn_L and differ only in scaling.
                            int var49raw = MessageReceived[2] * 256 + MessageReceived[3];
                            if (IsInvType1(thisIndex))
                            {
                                float var49volts = var49raw * 496f / 32768f;
                                GridValues.grid_Uconn_L = var49volts.ToString("0.00");
                            }
                            else
                            {
                                float var49volts = (float)(System.Math.Sqrt((var49raw / 32768f)) * GetScaler(myInverters[thisIndex].StandardId));
                                GridValues.grid_Uconn_L = var49volts.ToString("0.00");
                            }

                            break;
                        }

                    case "Variable: 115":
                        {
                            int var115raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // The upper frequency limit is both shown and kept as a float in
                            // fhValue. While the debug label is visible, the text is redone with
                            // four decimals: raw 50000 gives "50.0000" instead of "50.00".
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / var115raw);
                            GridValues.grid_f_G = val.ToString("0.00");
                            fhValue = val;
                            if (lblDebug.Visible)
                            {
                                val = (float)(2.5 * System.Math.Pow(10d, 6d) / var115raw);
                                GridValues.grid_f_G = val.ToString("0.0000");
                            }

                            break;
                        }

                    case "Variable: 47":
                    case "Variable: 88":
                        {
                            int var47raw = MessageReceived[2] * 256 + MessageReceived[3];
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / var47raw);
                            GridValues.grid_f_GG = val.ToString("0.00");
                            // fhhValue gets the same frequency as the text, kept as a float.
                            fhhValue = (float)(2.5 * System.Math.Pow(10d, 6d) / var47raw);
                            break;
                        }

                    case "Variable: 48":
                        {
                            int var48raw = MessageReceived[2] * 256 + MessageReceived[3];
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / var48raw);
                            // Written to grid_f_L, with four decimals while debugging, as for
                            // variable 115.
                            GridValues.grid_f_L = val.ToString("0.00");
                            if (lblDebug.Visible)
                            {
                                val = (float)(2.5 * System.Math.Pow(10d, 6d) / var48raw);
                                GridValues.grid_f_L = val.ToString("0.0000");
                            }

                            break;
                        }

                    case "Variable: 89":
                    case "Variable: 90":
                        {
                            int var89raw = MessageReceived[2] * 256 + MessageReceived[3];
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / var89raw);
                            GridValues.grid_Fconn_G = val.ToString("0.00");
                            // The reconnect frequency is also kept in fConnhValue. The debug label
                            // switches the text to four decimals.
                            fConnhValue = (float)(2.5 * System.Math.Pow(10d, 6d) / var89raw);
                            if (lblDebug.Visible)
                            {
                                val = (float)(2.5 * System.Math.Pow(10d, 6d) / var89raw);
                                GridValues.grid_Fconn_G = val.ToString("0.0000");
                            }

                            break;
                        }

                    case "Variable: 117":
                        {
                            int var117raw = MessageReceived[2] * 256 + MessageReceived[3];
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / var117raw);
                            GridValues.grid_f_LL = val.ToString("0.00");
                            break;
                        }

                    case "Variable: 118":
                    case "Variable: 97":
                        {
                            int var118raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Standards "e" and "W", or type-1 inverters on "i", "f" or "s", store
                            // this raw timeout in grid_Timeout_U_GG. Standard "A" leaves both
                            // fields unchanged, and every other standard uses grid_Timeout_U_G.
                            if (stdId == "e" || stdId == "W" || (stdId == "i" || stdId == "f" || stdId == "s") && IsInvType1(thisIndex))
                            {
                                GridValues.grid_Timeout_U_GG = var118raw.ToString();
                            }
                            else
                            {
                                if (stdId == "A")
                                {
                                }
                                else
                                {
                                    GridValues.grid_Timeout_U_G = var118raw.ToString();
                                }
                            }

                            break;
                        }

                    case "Variable: 46":
                        {
                            int var46raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Stored raw as a count.
                            GridValues.grid_Timeout_U_L = var46raw.ToString();
                            break;
                        }

                    case "Variable: 34":
                    case "Variable: 35":
                        {
                            int var34raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // The same raw timeout goes to grid_Timeout_U_LL for "i", "f" and "s"
                            // and to grid_Timeout_U_L for all other standards.
                            if (stdId == "i" || stdId == "f" || stdId == "s")
                            {
                                GridValues.grid_Timeout_U_LL = var34raw.ToString();
                            }
                            else
                            {
                                GridValues.grid_Timeout_U_L = var34raw.ToString();
                            }

                            break;
                        }

                    case "Variable: 98":
                    case "Variable: 45":
                        {
                            int var98raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Here the mapping shifts: "i", "f" and "s" store into
                            // grid_Timeout_U_G, and the others into grid_Timeout_U_LL.
                            if (stdId == "i" || stdId == "f" || stdId == "s")
                            {
                                GridValues.grid_Timeout_U_G = var98raw.ToString();
                            }
                            else
                            {
                                GridValues.grid_Timeout_U_LL = var98raw.ToString();
                            }

                            break;
                        }

                    case "Variable: 39":
                        {
                            int var39raw = MessageReceived[2] * 256 + MessageReceived[3];
                            GridValues.grid_Timeout_U_LL = var39raw.ToString();
                            break;
                        }

                    case "Variable: 5":
                        {
                            int var5raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // For standard "A" this timeout is shown only when IsInvUSNew holds
                            // for the inverter. Otherwise grid_Timeout_U_GG is left as it was.
                            if (stdId == "A" && !IsInvUSNew(thisIndex))
                            {
                            }
                            else
                            {
                                GridValues.grid_Timeout_U_GG = var5raw.ToString();
                            }

                            break;
                        }

                    case "Variable: 167":
                    case "Variable: 121":
                        {
                            // A frequency timeout whose units depend on the standard and the
                            // inverter type. It is formatted with two decimals in every branch.
                            int vGMinMaxFreqMintim = MessageReceived[2] * 256 + MessageReceived[3];
                            if (stdId == "i" || stdId == "f" || stdId == "s" || stdId == "q" || stdId == "K" || stdId == "Z")
                            {
                                if (IsInvType1(thisIndex))
                                {
                                    // Type-1 inverters on these standards pass the raw count
                                    // through the CEI timeout conversion. The integer result is
                                    // shown as, for example, "3.00".
                                    int value = Conversion.ConvertFromCEITimeoutValue(vGMinMaxFreqMintim);
                                    GridValues.grid_Timeout_f_G = value.ToString("0.00");
                                }
                                else
                                {
                                    // Other inverters on these standards divide by 100, so raw 150
                                    // is shown as "1.50".
                                    float val = vGMinMaxFreqMintim/100f;
                                    GridValues.grid_Timeout_f_G = val.ToString("0.00");
                                }
                            }
                            else
                            {
                                if (stdId == "u" || stdId == "A")
                                {
                                    float val = vGMinMaxFreqMintim/100f;
                                    GridValues.grid_Timeout_f_G = val.ToString("0.00");
                                }
                                else
                                {
                                    // All remaining standards show the raw count as is, so raw 150
                                    // becomes "150.00".
                                    GridValues.grid_Timeout_f_G = vGMinMaxFreqMintim.ToString("0.00");
                                }
                            }

                            break;
                        }

                    case "Variable: 168":
                        {
                            int var168raw = MessageReceived[2] * 256 + MessageReceived[3];
                            {
                                // For the CEI-like standards on inverters that are not type 1,
                                // variable 168 is the over-frequency derating mode, stored in
                                // Var34. For "u" and "A" it is a timeout in hundredths. Type-1
                                // inverters on CEI-like standards change nothing.
                                switch (stdId)
                                {
                                    case "i":
                                    case "f":
                                    case "s":
                                    case "q":
                                    case "K":
                                    case "Z":
                                        {
                                            if (!IsInvType1(thisIndex))
                                            {
                                                myInverters[thisIndex].Var34 = var168raw;
                                                // The mode is taken from byte 3 only. 0, 3, 2 and 1
                                                // select combo entries 0, 1, 2 and 3 in that order.
                                                // Any other value leaves the selection unchanged.
                                                switch (MessageReceived[3])
                                                {
                                                    case 0:
                                                        {
                                                            cmbOFD_Mode.SelectedIndex = 0;
                                                            break;
                                                        }

                                                    case 3:
                                                        {
                                                            cmbOFD_Mode.SelectedIndex = 1;
                                                            break;
                                                        }

                                                    case 2:
                                                        {
                                                            cmbOFD_Mode.SelectedIndex = 2;
                                                            break;
                                                        }

                                                    case 1:
                                                        {
                                                            cmbOFD_Mode.SelectedIndex = 3;
                                                            break;
                                                        }
                                                }
                                            }

                                            break;
                                        }

                                    case "u":
                                    case "A":
                                        {
                                            float val = var168raw/100f;
                                            GridValues.grid_Timeout_f_G = val.ToString("0.00");
                                            break;
                                        }

                                    default:
                                        {
                                            // Standards not named above show the raw value as a
                                            // timeout, so 200 becomes "200.00".
                                            GridValues.grid_Timeout_f_G = var168raw.ToString("0.00");
                                            break;
                                        }
                                }
                            }

                            break;
                        }

                    case "Variable: 127":
                        {
                            int var127raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Variable 127 is stored into Var85 and mapped to the derating combo
                            // in the same way as variable 85.
                            myInverters[thisIndex].Var85 = var127raw;
                            switch (MessageReceived[3])
                            {
                                case 0:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 0;
                                        break;
                                    }

                                case 3:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 1;
                                        break;
                                    }

                                case 2:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 2;
                                        break;
                                    }

                                case 1:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 3;
                                        break;
                                    }
                            }

                            break;
                        }

                    case "Variable: 38":
                    case "Variable: 15":
                        {
                            int varFMain = MessageReceived[2] * 256 + MessageReceived[3];
                            // The derating start frequency uses the 2.5e6/raw form, so raw 49020
                            // gives 51.00. fStartValue is read back from the control after its
                            // text is set, not from val.
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / varFMain);
                            txtOFD_Start.Text = val.ToString("0.00");
                            fStartValue = txtOFD_Start.Value;
                            break;
                        }

                    case "Variable: 27":
                    case "Variable: 62":
                        {
                            int vDerSlope = MessageReceived[2] * 256 + MessageReceived[3];
                            // A slope is the raw value as a percentage of 32768: raw 16384 gives
                            // "50.00" and raw 32768 gives "100.00".
                            float val = (float)(vDerSlope / 32768d * 100d);
                            txtOFD_Slope.Text = val.ToString("0.00");
                            break;
                        }

                    case "Power Reduction - Read PL-ON":
                        {
                            // A zero in byte 2 means power limiting is off. The flag is only read
                            // by the Read Limitation case below, so PL-ON must be read first for
                            // that case to see the current state.
                            isPlOff = MessageReceived[2] == 0;
                            break;
                        }

                    case "Power Reduction - Read Timeout":
                        {
                            // The 16-bit timeout is divided by 60 with integer division, dropping
                            // any remainder. Raw 600 gives 10 and raw 15300 gives 255. The value
                            // 255 is shown as the "forever" checkbox with an empty text box.
                            int val = (MessageReceived[2] * 256 + MessageReceived[3]) / 60;
                            txtAPR_Timeout.Text = val.ToString();
                            if (val == 255)
                            {
                                chkAPR_Timeout_Forever.Checked = true;
                                txtAPR_Timeout.Text = "";
                            }
                            else
                            {
                                chkAPR_Timeout_Forever.Checked = false;
                                txtAPR_Timeout.Text = val.ToString();
                            }

                            break;
                        }

                    case "Power Reduction - Read Limitation":
                        {
                            int lim;
                            // When isPlOff was set by an earlier reply, the limit is forced to
                            // 32768, which shows as "100.00". Otherwise raw 16384 shows as
                            // "50.00".
                            if (isPlOff)
                            {
                                lim = 32768;
                            }
                            else
                            {
                                lim = MessageReceived[2] * 256 + MessageReceived[3];
                            }

                            txtAPR_Limitation.Text = (lim / 32768d * 100d).ToString("0.00");
                            break;
                        }

                    case "Power Reduction - Read Smooth":
                        {
                            // The converted value is truncated to an integer and then lowered to a
                            // multiple of 4. For example, 37.9 gives 37 and then 36. For negative
                            // values the C# remainder is negative too, so -5 gives -4.
                            var val = (int)Conversion.GetDoubleValue(ref MessageReceived);
                            val -= val % 4;
                            txtAPR_Smooth.Text = val.ToString();
                            break;
                        }

                    case "Get Reactive Power X0":
                        {
                            // The eight Reactive Power X and Y replies each fill one text box of
                            // the first curve, with two decimals and no scaling.
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_P_1.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power X1":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_P_2.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power X2":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_P_3.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power X3":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_P_4.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power Y0":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_cosphi_1.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power Y1":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_cosphi_2.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power Y2":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_cosphi_3.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power Y3":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_cosphi_4.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power 2 X0":
                        {
                            // The reply is a per-unit offset from nominal voltage, so the shown
                            // value is VNom*(1+val). With VNom 230 and val 0.1 this gives 253.00.
                            // VNom comes from an earlier Variable: 201 reply and is never zero
                            // after that.
                            double val = Conversion.GetDoubleValue(ref MessageReceived)*myInverters[thisIndex].VNom+myInverters[thisIndex].VNom;
                            txtRPS_U_1.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power 2 X1":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived) * myInverters[thisIndex].VNom + myInverters[thisIndex].VNom;
                            txtRPS_U_2.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power 2 X2":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived) * myInverters[thisIndex].VNom + myInverters[thisIndex].VNom;
                            txtRPS_U_3.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power 2 X3":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived) * myInverters[thisIndex].VNom + myInverters[thisIndex].VNom;
                            txtRPS_U_4.Text = val.ToString("0.00");
                            break;
                        }

                    case "Get Reactive Power 2 Y0":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            // The Q values of the second curve are shown with four decimals rather
                            // than two.
                            txtRPS_Q_1.Text = val.ToString("0.0000");
                            break;
                        }

                    case "Get Reactive Power 2 Y1":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_Q_2.Text = val.ToString("0.0000");
                            break;
                        }

                    case "Get Reactive Power 2 Y2":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_Q_3.Text = val.ToString("0.0000");
                            break;
                        }

                    case "Get Reactive Power 2 Y3":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            txtRPS_Q_4.Text = val.ToString("0.0000");
                            break;
                        }

                    case "Get Lock-in 1":
                        {
                            int raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Lock-in and lock-out levels are shown as a percentage of 32768: raw
                            // 6554 gives "20.00".
                            txtRPS_LockIn.Text = (raw / 32768d * 100d).ToString("0.00");
                            break;
                        }

                    case "Get Lock-out 1":
                        {
                            int raw = MessageReceived[2] * 256 + MessageReceived[3];
                            txtRPS_LockOut.Text = (raw / 32768d * 100d).ToString("0.00");
                            break;
                        }

                    case "Get Lock-in 2":
                        {
                            int raw = MessageReceived[2] * 256 + MessageReceived[3];
                            txtRPS_LockIn2.Text = (raw / 32768d * 100d).ToString("0.00");
                            break;
                        }

                    case "Get Lock-out 2":
                        {
                            int raw = MessageReceived[2] * 256 + MessageReceived[3];
                            txtRPS_LockOut2.Text = (raw / 32768d * 100d).ToString("0.00");
                            break;
                        }

                    case "Variable: Actual CosPhi":
                        {
                            int raw = MessageReceived[2] * 256 + MessageReceived[3];
                            break;
                        }

                    case "Variable: BDEW mode enable":
                        {
                            int raw = MessageReceived[2] * 256 + MessageReceived[3];
                            // Only the low byte of the value survives the cast to byte. Raw 0x0102
                            // becomes mode 2. The chosen mode changes how later CosPhi Set replies
                            // are shown.
                            SetSelectedMode((byte)raw);
                            break;
                        }

                    case "Reactive Power - Read Timeout":
                        {
                            // Uses the same divide-by-60 rule and the 255 "forever" value as the
                            // power reduction timeout.
                            int val = (MessageReceived[2] * 256 + MessageReceived[3]) / 60;
                            if (val == 255)
                            {
                                chkRPS_Timeout_Forever.Checked = true;
                                txtRPS_Timeout.Text = "";
                            }
                            else
                            {
                                chkRPS_Timeout_Forever.Checked = false;
                                txtRPS_Timeout.Text = val.ToString();
                            }

                            break;
                        }

                    case "Reactive Power - Read Timeout 2":
                        {
                            // In this form of the reply, byte 2 carries the reactive-power mode
                            // and the timeout moves to bytes 3 and 4. The mode is applied before
                            // the timeout is shown.
                            SetSelectedMode(MessageReceived[2]);
                            int val = (MessageReceived[3] * 256 + MessageReceived[4]) / 60;
                            if (val == 255)
                            {
                                chkRPS_Timeout_Forever.Checked = true;
                                txtRPS_Timeout.Text = "";
                            }
                            else
                            {
                                chkRPS_Timeout_Forever.Checked = false;
                                txtRPS_Timeout.Text = val.ToString();
                            }

                            // Rule 21 inverters also copy the timeout in minutes into the voltage
                            // and power timeout boxes. When the value is 255 these copies show
                            // "255", while the main box is left empty.
                            if (IsInvRule21(thisIndex))
                            {
                                txtRPS_U_timeout.Text = val.ToString();
                                txtRPS_P_timeout.Text = val.ToString();
                            }

                            break;
                        }

                    case "Reactive Power - Read CosPhi Set":
                    case "Reactive Power - Read CosPhi Set 2":
                        {
                            double val = Conversion.GetDoubleValue(ref MessageReceived);
                            // How the set value is shown depends on the mode chosen by an earlier
                            // SetSelectedMode call. Modes 0, 9 and 10 show nothing, modes 2, 3 and
                            // 7 show tan(phi), and all other modes show cos phi with two decimals.
                            switch (GetSelectedMode())
                            {
                                case 0:
                                case 9:
                                case 10:
                                    {
                                        txtRPS_cosphi.Text = "";
                                        break;
                                    }

                                case 2:
                                case 3:
                                case 7:
                                    {
                                        // Converts cos phi to tan phi while keeping the sign of
                                        // the input. 0.8 gives tan(acos 0.8) = 0.75, shown as
                                        // "0.7500", and -0.8 gives "-0.7500".
                                        if (val >= 0)
                                        {
                                            val = System.Math.Tan(System.Math.Acos(val));
                                        }
                                        else
                                        {
                                            val = -System.Math.Tan(System.Math.Acos(System.Math.Abs(val)));
                                        }

                                        txtRPS_cosphi.Text = val.ToString("0.0000");
                                        break;
                                    }

                                default:
                                    {
                                        txtRPS_cosphi.Text = val.ToString("0.00");
                                        break;
                                    }
                            }

                            break;
                        }

                    case "Toggle service mode":
                        {
                            // Service mode is on only when byte 2 equals exactly 1. Any other
                            // value turns it off.
                            ServiceMode = MessageReceived[2] == 1;
                            break;
                        }

                    case "Read SW sub-version (C)":
                        {
                            // The sub-version is the four characters in bytes 2 to 5.
                            string fws = char.ConvertFromUtf32(MessageReceived[2]) + char.ConvertFromUtf32(MessageReceived[3]) + char.ConvertFromUtf32(MessageReceived[4]) + char.ConvertFromUtf32(MessageReceived[5]);
                            myInverters[thisIndex].SW_Sub_Version_C = fws;
                            // Blocks the thread running Interprete for 300 ms. flagRx and myEvent
                            // are set only after this pause, so a sender waiting on the event is
                            // released that much later.
                            Thread.Sleep(300);
                            break;
                        }

                    case "Variable: 93":
                        {
                            // When bit 0 of byte 3 is clear, the mode shows entry 0. An odd value
                            // selects entry 1 for 0x0B, entry 2 for 0x0D and entry 3 for 0x05. Any
                            // other odd value leaves the selection unchanged.
                            if ((MessageReceived[3] & 1) == 0)
                            {
                                cmbSR_Mode.SelectedIndex = 0;
                            }
                            else
                            {
                                switch (MessageReceived[3])
                                {
                                    case 0x0C:
                                        {
                                            cmbSR_Mode.SelectedIndex = 0;
                                            break;
                                        }

                                    case 0x00:
                                        {
                                            cmbSR_Mode.SelectedIndex = 0;
                                            break;
                                        }

                                    case 0x0B:
                                        {
                                            cmbSR_Mode.SelectedIndex = 1;
                                            break;
                                        }

                                    case 0x0D:
                                        {
                                            cmbSR_Mode.SelectedIndex = 2;
                                            break;
                                        }

                                    case 0x05:
                                        {
                                            cmbSR_Mode.SelectedIndex = 3;
                                            break;
                                        }

                                    default:
                                        {
                                            break;
                                        }
                                }
                            }

                            // In both slope-mode variables, byte 2 is the slope and is shown as a
                            // plain decimal number.
                            txtSR_Slope.Text = MessageReceived[2].ToString();
                            break;
                        }

                    case "Variable: 4":
                        {
                            // Here the enable flag is bit 0x10 of byte 3 and the mode is the high
                            // nibble. For example, 0xB3 masks to 0xB0 and selects entry 1. High
                            // nibbles not listed leave the selection unchanged.
                            if ((MessageReceived[3] & 16) == 0)
                            {
                                cmbSR_Mode.SelectedIndex = 0;
                            }
                            else
                            {
                                int var4ctrlbits = MessageReceived[3] & 0xF0;
                                switch (var4ctrlbits)
                                {
                                    case 0x0:
                                        {
                                            cmbSR_Mode.SelectedIndex = 0;
                                            break;
                                        }

                                    case 0xB0:
                                        {
                                            cmbSR_Mode.SelectedIndex = 1;
                                            break;
                                        }

                                    case 0xD0:
                                        {
                                            cmbSR_Mode.SelectedIndex = 2;
                                            break;
                                        }

                                    case 0x50:
                                        {
                                            cmbSR_Mode.SelectedIndex = 3;
                                            break;
                                        }
                                }
                            }

                            txtSR_Slope.Text = MessageReceived[2].ToString();
                            break;
                        }

                    case "Variable: 85":
                        {
                            int var85raw = MessageReceived[2] * 256 + MessageReceived[3];
                            myInverters[thisIndex].Var85 = var85raw;
                            // Var85 keeps the full 16-bit value, but the combo is chosen from byte
                            // 3 alone. It uses the same 0, 3, 2, 1 to entries 0 to 3 mapping as
                            // variable 168.
                            switch (MessageReceived[3])
                            {
                                case 0:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 0;
                                        break;
                                    }

                                case 3:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 1;
                                        break;
                                    }

                                case 2:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 2;
                                        break;
                                    }

                                case 1:
                                    {
                                        cmbOFD_Mode.SelectedIndex = 3;
                                        break;
                                    }
                            }

                            break;
                        }

                    case "Variable: 96":
                    case "Variable: 21":
                        {
                            int varFMaxAp = MessageReceived[2] * 256 + MessageReceived[3];
                            // Fills the same start-frequency box and fStartValue as variables 38
                            // and 15.
                            float val = (float)(2.5 * System.Math.Pow(10d, 6d) / varFMaxAp);
                            txtOFD_Start.Text = val.ToString("0.00");
                            fStartValue = txtOFD_Start.Value;
                            break;
                        }

                    case "Variable: 74":
                    case "Variable: 22":
                        {
                            int varDerAp = MessageReceived[2] * 256 + MessageReceived[3];
                            // Fills the same slope box as variables 27 and 62, as a percentage of
                            // 32768.
                            float val = (float)(varDerAp / 32768d * 100d);
                            txtOFD_Slope.Text = val.ToString("0.00");
                            break;
                        }

                    case "Variable: 249":
                        {
                            int vPons = MessageReceived[2] * 256 + MessageReceived[3];
                            // The upper voltage for reactive power uses the linear scale on type-1
                            // inverters and the square-root scale on the rest. Variable 250 fills
                            // the lower voltage box in the same way.
                            if (IsInvType1(thisIndex))
                            {
                                float val = vPons * 496f / 32768f;
                                txtRPS_Umax.Text = val.ToString("0.00");
                            }
                            else
                            {
                                float val = (float)(System.Math.Sqrt((vPons / 32768f)) * GetScaler(myInverters[thisIndex].StandardId));
                                txtRPS_Umax.Text = val.ToString("0.00");
                            }

                            break;
                        }

                    case "Variable: 250":
                        {
                            int vPoff = MessageReceived[2] * 256 + MessageReceived[3];
                            if (IsInvType1(thisIndex))
                            {
                                float val = vPoff * 496f / 32768f;
                                txtRPS_Umin.Text = val.ToString("0.00");
                            }
                            else
                            {
                                float val = (float)(System.Math.Sqrt((vPoff / 32768f)) * GetScaler(myInverters[thisIndex].StandardId));
                                txtRPS_Umin.Text = val.ToString("0.00");
                            }

                            break;
                        }
                }
            }
            catch
            {
            }

            // Runs after every reply, whichever case ran and even if it threw. It refreshes this
            // form's grid view while firstRead is set, and otherwise the fRead form if one exists.
            if (firstRead)
            {
                DisplayGridValues();
            }
            else if (fRead != null)
            {
                fRead.DisplayGridValues();
            }


            // Byte 0 of every reply is checked as a status code, except in the serial number and
            // part number replies, which start with data bytes. Codes 0x33 to 0x3A are logged
            // under the command name. Zero and codes 0x2D to 0x32 are treated as normal.
            switch (thisCommand == "Serial Number Reading" || thisCommand == "P/N Reading" ? 0 : MessageReceived[0])
            {
                case 0x33:
                    {
                        // The log entry is the command name followed by the meaning of the code.
                        // For example, 0x35 in a Variable: 201 reply gives "Variable: 201:
                        // Parameter value is out of range". The data was already decoded above
                        // before this check, so values from such a reply have been stored. Codes
                        // not listed here are neither logged nor treated specially.
                        myErrors.Add(thisCommand + ": This command code is not implemented");
                        break;
                    }

                case 0x34:
                    {
                        myErrors.Add(thisCommand + ": This parameter code does not exist");
                        break;
                    }

                case 0x35:
                    {
                        myErrors.Add(thisCommand + ": Parameter value is out of range");
                        break;
                    }

                case 0x36:
                    {
                        myErrors.Add(thisCommand + ": Device memory is not accessible (for memory read/write commands)");
                        break;
                    }

                case 0x37:
                    {
                        myErrors.Add(thisCommand + ": Unit is not in service-mode (for commands which require service-mode)");
                        break;
                    }

                case 0x38:
                    {
                        myErrors.Add(thisCommand + ": The internal microcontroller is not accessible");
                        break;
                    }

                case 0x39:
                    {
                        myErrors.Add(thisCommand + ": The command was not executed");
                        break;
                    }

                case 0x3A:
                    {
                        myErrors.Add(thisCommand + ": The required value is not available (retry)");
                        break;
                    }

                case 0:
                    {
                        break;
                    }

                case 0x2D:
                    {
                        break;
                    }

                case 0x2E:
                    {
                        break;
                    }

                case 0x2F:
                    {
                        break;
                    }

                case 0x30:
                    {
                        break;
                    }

                case 0x31:
                    {
                        break;
                    }

                case 0x32:
                    {
                        break;
                    }
            }

            // flagRx is set and the event is signalled last, after decoding, display and error
            // logging. Code waiting on myEvent therefore sees everything this reply stored.
            flagRx = true;
            myEvent.Set();
        }
    }
}
