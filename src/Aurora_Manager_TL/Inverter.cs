/*
 * Holds the last-read readings, identity fields and settings of one inverter, along with twelve
 * Comb entries that decode packed flag bytes into boolean arrays. Other code writes the values
 * through the properties and reads them back for display. Many setters drop readings that are out
 * of range and keep the previous value. Several getters report zero while IsCommFault holds.
 * Setting CommStatus to St_No_Comm starts a fifteen-minute timer whose tick latches IsTimeout; any
 * other status stops the timer and clears IsTimeout and ComFaultSent. ModelId, Wind and the
 * sub-version fields decide energy caps, phase count, power scaling and which maximum-power fields
 * are reported.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Timers;

namespace Aurora_Manager_TL
{
    /// <summary>
    /// Turns four packed bytes into the Currents and Fuses flag arrays and reports whether any flag
    /// or any of six State bits is set. A Fuses entry is true when its bit is zero. A Currents
    /// entry is true when its bit is one.
    /// </summary>
    public class Comb
    {


        /// <summary>
        /// No code in this class writes these two arrays, so their entries stay 0 unless callers
        /// fill them.
        /// </summary>
        public double[] CurrentI = new double[10];
        public double[] AnalogIn = new double[4];
        /// <summary>
        /// Entries 0 to 7 come from CS0 bits 0 to 7, and entries 8 and 9 come from FS0_CS1 bits 0
        /// and 1.
        /// </summary>
        public bool[] Currents = new bool[10];
        /// <summary>
        /// Filled in pairs: within each byte, an even bit n goes to index 10 plus a running
        /// position and the following odd bit goes to that position itself. For FS1, bit 0 goes to
        /// entry 12 and bit 1 to entry 2. Until an FS byte is assigned, its entries stay false.
        /// </summary>
        public bool[] Fuses = new bool[20];

        private bool _Present;
        private Byte _State;
        private Byte _FS2;
        private Byte _FS1;
        private Byte _FS0_CS1;
        private Byte _CS0;

        private double _TInt;

        private double _GlobalParVoltage;
        private double _GlobalStringCurrent;

        public bool Present
        {
            get
            {
                return _Present;
            }
            set
            {
                _Present = value;
            }
        }

        public Byte State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
            }
        }

        public Byte FS2
        {
            get
            {
                return _FS2;
            }
            set
            {
                // Each set writes all eight of this byte's entries (16, 6, 17, 7, 18, 8, 19, 9).
                // For example, 0xFE leaves only bit 0 clear, so only Fuses[16] becomes true.
                _FS2 = value;
                Fuses[16] = (_FS2 & 1) == 0;
                Fuses[6] = (_FS2 & 2) == 0;
                Fuses[17] = (_FS2 & 4) == 0;
                Fuses[7] = (_FS2 & 8) == 0;
                Fuses[18] = (_FS2 & 16) == 0;
                Fuses[8] = (_FS2 & 32) == 0;
                Fuses[19] = (_FS2 & 64) == 0;
                Fuses[9] = (_FS2 & 128) == 0;
            }
        }

        public Byte FS1
        {
            get
            {
                return _FS1;
            }
            set
            {
                // Same interleaving as FS2, but for entries 12 and 2 through 15 and 5. For
                // example, 0x00 makes all eight entries true and 0xFF makes them all false.
                _FS1 = value;
                Fuses[12] = (_FS1 & 1) == 0;
                Fuses[2] = (_FS1 & 2) == 0;
                Fuses[13] = (_FS1 & 4) == 0;
                Fuses[3] = (_FS1 & 8) == 0;
                Fuses[14] = (_FS1 & 16) == 0;
                Fuses[4] = (_FS1 & 32) == 0;
                Fuses[15] = (_FS1 & 64) == 0;
                Fuses[5] = (_FS1 & 128) == 0;
            }
        }

        public Byte FS0_CS1
        {
            get
            {
                return _FS0_CS1;
            }
            set
            {
                // The low two bits are current flags that are true when set. Bits 2 and 3 are not
                // read. The top four bits feed Fuses entries 10, 0, 11 and 1, which are true when
                // clear. For example, 0x03 sets Currents[8] and Currents[9] and also all four of
                // those fuse entries.
                _FS0_CS1 = value;
                Currents[8] = (_FS0_CS1 & 1) != 0;
                Currents[9] = (_FS0_CS1 & 2) != 0;
                Fuses[10] = (_FS0_CS1 & 16) == 0;
                Fuses[0] = (_FS0_CS1 & 32) == 0;
                Fuses[11] = (_FS0_CS1 & 64) == 0;
                Fuses[1] = (_FS0_CS1 & 128) == 0;
            }
        }

        public Byte CS0
        {
            get
            {
                return _CS0;
            }
            set
            {
                // Bit n maps straight to Currents[n]. For example, 0x05 makes Currents[0] and
                // Currents[2] true and the other six false.
                _CS0 = value;
                Currents[0] = (_CS0 & 1) != 0;
                Currents[1] = (_CS0 & 2) != 0;
                Currents[2] = (_CS0 & 4) != 0;
                Currents[3] = (_CS0 & 8) != 0;
                Currents[4] = (_CS0 & 16) != 0;
                Currents[5] = (_CS0 & 32) != 0;
                Currents[6] = (_CS0 & 64) != 0;
                Currents[7] = (_CS0 & 128) != 0;
            }
        }

        /// <summary>
        /// Checks the flag arrays first, then the State bits 0x02, 0x04, 0x10, 0x20, 0x40 and 0x80.
        /// Bits 0x01 and 0x08 are never looked at. So with clear arrays, a State of 0x09 gives
        /// false and 0x0A gives true.
        /// </summary>
        public bool HasProblems
        {
            get
            {
                int i;

                for (i = 0; i < Currents.Length; i++)
                {
                    if (Currents[i])
                        return true;
                }

                for (i = 0; i < Fuses.Length; i++)
                {
                    if (Fuses[i])
                        return true;
                }

                if ((State & 0x02) != 0)//fuse error
                    return true;

                if ((State & 0x04) != 0)//current error
                    return true;

                if ((State & 0x010) != 0)//Internal Thermal error
                    return true;

                if ((State & 0x020) != 0)//Voltage different to 50%
                    return true;

                if ((State & 0x040) != 0)//User Error
                    return true;

                if ((State & 0x080) != 0)//Wrong Configuration
                    return true;

                return false;
            }
        }

        public double TInt
        {
            get
            {
                return _TInt;
            }
            set
            {
                _TInt = value;
            }
        }

        public double GlobalParVoltage
        {
            get
            {
                return _GlobalParVoltage;
            }
            set
            {
                _GlobalParVoltage = value;
            }
        }

        public double GlobalStringCurrent
        {
            get
            {
                return _GlobalStringCurrent;
            }
            set
            {
                _GlobalStringCurrent = value;
            }
        }
    }
    /// <summary>
    /// Class to manage an inverter parameters, including readings
    /// </summary>

    public class Inverter
    {

        #region Structures
        /// <summary>
        /// St_Wait is the value a new Inverter starts with. St_No_Comm is the only value that arms
        /// the timeout timer.
        /// </summary>
        public enum CommStatuses { St_Wait, St_Okay, St_No_Comm };

        /// <summary>
        /// One energy value paired with its date, stored in the energyHarvesting array.
        /// </summary>
        public struct energyHarvestingStruct
        {
            public Double Value;
            public DateTime Date;
        }
        #endregion

        #region Members
        //Description Fields
        private string _Name;
        private Byte _Address;
        private string _SN;
        private string _Description;
        private string _Model;
        private Byte _Status;
        private Byte _InverterStatus;
        private Byte _DcDcCh1Status;
        private Byte _DcDcCh2Status;
        private byte _AlarmsStatus;        
        private double _Inp1Voltage;
        private double _Inp2Voltage;
        private double _Inp1Current;
        private double _Inp2Current;
        private double _TemperatureI;
        private double _TemperatureB;
        private double _TemperatureSuperVisor;
        private double _TemperatureAlim;
        private double _TemperatureHeatSink;
        private double _Voltage;
        private double _Current;
        private double _Power;
        /// <summary>
        /// _MaxDailyPower and _MaxPower hold values written through their setters. The "2" fields
        /// are peaks that the Power setter tracks itself. The MaxDailyPower and MaxPower getters
        /// choose between the two sets by IsOldModel.
        /// </summary>
        private double _MaxDailyPower;
        private double _MaxDailyPower2;
        /// <summary>
        /// Holds only the day of the month (1 to 31), the day on which _MaxDailyPower2 was last
        /// raised. The Power setter compares it with today's day number to reset the daily peak.
        /// </summary>
        private double _MaxDailyPowerDay2;
        private double _MaxPower;
        private double _MaxPower2;
        private double _Frequency;
        private double _Ileak;
        private double _Riso;
        private byte _Type;
        private CommStatuses _CommStatus;

        private double _EnergyLast10s;        
        private double _DailyEnergy;
        private double _TotalEnergy;
        /// <summary>
        /// Kept as a whole number, unlike the double fields for daily and total energy.
        /// </summary>
        private Int64 _PartialEnergy;
        private Int64 _TotalRunningTime;
        private Int64 _PartialRunningTime;

        private string _PN;
        private string _FW_Release;
        private string _SW_Version;
        /// <summary>
        /// Any nonzero value is treated as combined-input mode by Inp1Current, Inp1Power and Pin2.
        /// </summary>
        private Int32 _InputMode;
        private Int32 _Grounding;
        private Int32 _WindMPPTMode;
        private Int32 _ClockSet;

        private double _Pin1;
        private double _Pin2;

        private DateTime _DateTime;

        private Int32 _DateOffset;

        private bool _EnergyRead;

        private Int64 _EEStartAddress;

        private bool _IsSynchronized;

        private string _Week;
        private string _Year;
        private string _Standard;
        private bool _Wind;
        
        private double _FSET;
        private double _FRANGE_Max;
        private double _FRANGE_Min;
        private double _ZSET_Max;
        private double _ZSET_Min;
        private double _VSET;
        private double _VRANGE_Max;
        private double _VRANGE_Min;
        private bool _RISOEN;
        private bool _ZEN;
        /// <summary>
        /// VNom and FNom start at 1 rather than 0, unlike the other numeric settings.
        /// </summary>
        private float _VNom = 1;
        private float _FNom = 1;

        private string _SWSubVersionA;
        private string _SWSubVersionB;
        private string _SWSubVersionC;
        private string _ModelId;
        private string _StandardId;
        /// <summary>
        /// Only the value 10 is checked here, in IsARN.
        /// </summary>
        private int _GridStandardCode;

        private bool _IsSplit;
        private bool _IsBDEW;
        private byte _SubVersion;
        private byte _TestStatus;
        private double _TestValue;
        
        /// <summary>
        /// Fixed at 366 entries. Nothing in this class writes them, so each Value starts at 0 and
        /// each Date at DateTime.MinValue.
        /// </summary>
        public energyHarvestingStruct[] energyHarvesting = new energyHarvestingStruct[366];

        //Rack Specific
        private bool _AlarmsStatusChanged;
        /// <summary>
        /// When true, IsCommFault never reports a fault, HasProblems uses _Problems, GlobalState
        /// shows the OK/fault text, and ToString uses kW.
        /// </summary>
        private bool _IsRack;
        private string _Rack;
        private bool _IsMaster;
        private Byte _MaxCombs;
        /// <summary>
        /// All twelve slots are filled in the constructor, so loops over Combs never meet null.
        /// Whether a slot counts is decided by its Present flag.
        /// </summary>
        public Comb [] Combs = new Comb[12];
        private bool _JB;
        /// <summary>
        /// AnTags and AnIrr are parallel arrays of four entries, set up in the constructor.
        /// </summary>
        public string[] AnTags = new string[4];
        public bool[] AnIrr = new bool[4];
        private bool _Problems;
        private bool _ServiceMode;

        private bool _IsTimeout;

        private double _WindGenFreq;

        /// <summary>
        /// Armed only by the CommStatus setter and stopped by its own tick, so each loss of
        /// communication gives at most one timeout.
        /// </summary>
        System.Timers.Timer tmrTimeout;

        /// <summary>
        /// Looks up localized state text from the resource base name "Aurora.language" in this
        /// assembly. GetString returns null for a key that is not found.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Aurora.language", Assembly.GetExecutingAssembly());

        private bool _ComFaultSent; //Odd Name for information, it's intended to say if a Fault due lost of communications was sent to grid operator
        private int _AlarmCount;

        public int Var50 = -1;
        public int Var34 = -1;
        public int Var85 = -1;
        public int Var122 = -1;
        public int Var241 = -1;
        public int Var211 = -1;

        #endregion
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="address">Device Address</param>
        public Inverter(Byte address)
        {
            //Initialize Values
            _Name = "INV_" + address.ToString();
            // The constructor sets Name to "INV_" plus the decimal address, so address 3 gives
            // "INV_3". Address itself stays changeable through its setter.
            _Address = address; 
            _Description = "";
            _SN = "";
            _PN = "";
            _Model = "";
            // With _Status at 0, IsCommFault is true for a non-rack unit, so power and current
            // getters return 0 until Status is set to 6.
            _Status = 0;
            _InverterStatus = 0;
            _DcDcCh1Status = 0;
            _DcDcCh2Status = 0;
            _AlarmsStatus = 0;      
            _Power = 0;            
            _Inp1Voltage = 0;
            _Inp2Voltage = 0;
            _Inp1Current = 0;
            _Inp2Current = 0;
            _TemperatureI = 0;
            _TemperatureB = 0;
            _Voltage = 0;
            _Current = 0;
            _Power = 0;
            _MaxDailyPower = 0;
            _MaxDailyPower2 = 0;
            _MaxPower = 0;
            _MaxPower2 = 0;
            _Frequency = 0;
            _Ileak = 0;
            _Riso = 0;
            _Type = 0;
            _EnergyLast10s = 0;
            _DailyEnergy = 0;
            _TotalEnergy = 0;
            _PartialEnergy = 0;
            _TotalRunningTime = 0;
            _PartialRunningTime = 0;

            _FW_Release = "";
            _SW_Version = "";
            
            _Pin1 = 0;
            _Pin2 = 0;

            // A fixed starting value until DateTime is set.
            _DateTime = new DateTime(2000, 1, 1);
            _DateOffset = 0;

            _EnergyRead = false;

            _EEStartAddress = 0;

            // Starts true, unlike the other flags, which start false.
            _IsSynchronized = true;

            _Week = "";
            _Year = "";
            _Wind = false;

            _IsRack = false;
            _Rack = "";
            _MaxCombs = 0;
            _JB = false;
            _TemperatureSuperVisor = 0;
            _TemperatureAlim = 0;
            _TemperatureHeatSink = 0;

            _ModelId = "";
            _StandardId = "";
            _GridStandardCode = 0;

            _IsSplit = false;
            _IsTimeout = false;

            _ComFaultSent = false;
            _AlarmCount = 0;

            _FSET = 0;
            _FRANGE_Max = 0;
            _FRANGE_Min = 0;
            _ZSET_Max = 0;
            _ZSET_Min = 0;
            _VSET = 0;
            _VRANGE_Max = 0;
            _VRANGE_Min = 0;
            _RISOEN = false;
            _ZEN = false;
            _IsMaster = false;

            _WindGenFreq = 0;

            // Starts in St_Wait with the timer created but disabled. The timer runs only after
            // CommStatus is set to St_No_Comm.
            _CommStatus = CommStatuses.St_Wait;
            tmrTimeout = new System.Timers.Timer();

            tmrTimeout.Interval = 900000;//15 minutes;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so tmrTimeout_Tick can
            // run at the same time as code that reads IsTimeout.
            tmrTimeout.Elapsed += new ElapsedEventHandler(tmrTimeout_Tick);
            tmrTimeout.Enabled = false;

            // Creates every Comb up front so index access never needs a null check.
            for (int i = 0; i < Combs.Length; i++)
            {
                Combs[i] = new Comb();
            }

            // Produces the labels "AI #1" to "AI #4". Only the first input has AnIrr set to true.
            for (int i = 0; i < AnTags.Length; i++)
            {
                AnTags[i] = "AI #" + (i + 1).ToString();
                AnIrr[i] = (i == 0);
            }
        }

        /// <summary>
        /// Latches the timeout and disables the timer so it does not fire again every interval.
        /// Only a CommStatus other than St_No_Comm clears _IsTimeout again.
        /// </summary>
        private void tmrTimeout_Tick(object sender, System.EventArgs e)
        {
            _IsTimeout = true;
            tmrTimeout.Enabled = false;
        }

        /// <summary>
        /// Returns value multiplied by 10 or unchanged, based on ModelId, Wind, SW_Sub_Version_C
        /// and SubVersion. The version comparisons are string comparisons, and a null version sorts
        /// below any string, so it never scales. Example: model "3", not wind, version "C031" gives
        /// ×10, while "C030" returns the value unchanged.
        /// </summary>
        public double ConvertNew12Kw(Double value)
        {
            if (_ModelId == "D" || _ModelId == "X")
            {
                // The version string is compared by string.Compare, so "C005" with
                // sub-version 145 or later, or any later "C" string, scales by 10.
                if ((string.Compare(_SWSubVersionC, "C005") == 0 && _SubVersion >= 145) || string.Compare(_SWSubVersionC, "C005") > 0)
                {
                    return value * 10;
                }
                else
                    return value;
            }
            else if (_Wind)
            {
                // For wind units with models 1 to 4 this branch always returns, so the later
                // checks for 5 and 6 and for the general case never apply to them. Example: "C022"
                // with sub-version 84 gives ×10, but with 83 the value is unchanged.
                if (_ModelId == "1" || _ModelId == "2" || _ModelId == "3" || _ModelId == "4")
                {
                    if ((string.Compare(_SWSubVersionC, "C022") == 0 && _SubVersion >= 84) || string.Compare(_SWSubVersionC, "C022") > 0)
                    {
                        return value * 10;
                    }
                    else
                        return value;
                }
            }
            // Wind models 5 and 6 use their own threshold of "C016" with sub-version 120, or any
            // later version string.
            if (_Wind)
            {
                if (_ModelId == "5" || _ModelId == "6")
                {
                    if ((string.Compare(_SWSubVersionC, "C016") == 0 && _SubVersion >= 120) || string.Compare(_SWSubVersionC, "C016") > 0)
                    {
                        return value * 10;
                    }
                    else
                        return value;
                }
            }
            // Reached for models 1 to 6 only when Wind is false. Here any version from "C031" up
            // scales, with no sub-version test.
            if (_ModelId == "1" || _ModelId == "2" || _ModelId == "3" || _ModelId == "4" || _ModelId == "5" || _ModelId == "6")
            {
                if (string.Compare(_SWSubVersionC, "C031") >= 0)
                {
                    return value * 10;
                }
                else
                    return value;
            }
            return value;
        }

        /// <summary>
        /// Write-only and in milliseconds. If the countdown is running, it is restarted so the new
        /// interval counts from now. A stopped timer simply uses the new interval the next time
        /// CommStatus arms it.
        /// </summary>
        public int TimeoutInterval
        {
            set
            {
                tmrTimeout.Interval = value;
                
                if (tmrTimeout.Enabled)
                {
                    tmrTimeout.Stop();
                    tmrTimeout.Start();
                }
            }
        }

        public bool IsTimeout
        {
            get { return _IsTimeout; }
        }

        /// <summary>
        /// Callers set this. The CommStatus setter clears it whenever communication is reported as
        /// anything other than St_No_Comm.
        /// </summary>
        public bool ComFaultSent
        {
            get
            {
                return _ComFaultSent;
            } 
            set
            {
                _ComFaultSent = value;
            }
        }

        /// <summary>
        /// True as soon as Rack holds any non-empty string. This changes ToString to kW and makes
        /// ITemperature and BTemperature return 0.
        /// </summary>
        public bool IsCentral
        {
            get
            {
                return _Rack != "";
            }
        }

        /// <summary>
        /// Both letter cases count, except "w", which matches only in lower case. The set overlaps
        /// Triphase, but "H", "h", "G" and "g" are isolated without being three-phase.
        /// </summary>
        public bool IsNewIsolated
        {
            get
             { 
                if(_ModelId == "h" || _ModelId == "H" || 
                _ModelId == "y" || _ModelId == "Y" ||
                _ModelId == "T" || _ModelId == "t" ||
                _ModelId == "U" || _ModelId == "u" ||
                _ModelId == "V" || _ModelId == "v" ||
                _ModelId == "Z" || _ModelId == "z" ||
                _ModelId == "w" ||
                _ModelId == "G" || _ModelId == "g"
                )
                    return true;
                else
                    return false;
            }
        }

        public DateTime DateTime
        {
            get
            {
                return _DateTime;
            }
            set
            {
                _DateTime = value;
            }
        }

        /// <summary>
        /// Only a change into St_No_Comm can arm the timer, and only when no timeout is latched and
        /// the timer is not already running. Repeated St_No_Comm updates therefore do not push the
        /// deadline back. Example: St_No_Comm at minute 0 and again at minute 10 still times out at
        /// minute 15.
        /// </summary>
        public CommStatuses CommStatus
        {
            get
            {
                return _CommStatus;
            }
            set
            {
                _CommStatus = value;

                if (_CommStatus == CommStatuses.St_No_Comm)
                {
                    if (!_IsTimeout && !(tmrTimeout.Enabled))
                    {
                        tmrTimeout.Enabled = true;
                    }
                }
                else
                {
                    // Recovery resets the whole chain: timer stopped, timeout cleared and
                    // ComFaultSent cleared, so a later outage starts a new fifteen-minute
                    // countdown.
                    tmrTimeout.Enabled = false;
                    _IsTimeout = false;
                    _ComFaultSent = false;
                }
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public Byte Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public Byte Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        /// <summary>
        /// Case-sensitive on most letters. "X" and "D" are three-phase in upper case only, and "w"
        /// in lower case only.
        /// </summary>
        public bool Triphase
        {
            get
            {
                switch(_ModelId)
                {
                    case "X":
                    case "D":
                    case "T":
                    case "U":
                    case "V":
                    case "Z":
                    case "t":
                    case "u":
                    case "v":
                    case "z":
                    case "w":                    
                    case "Y":
                    case "y":
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Prefixes year and week to the stored number only when both are non-empty and the pair is
        /// "12"/"45" or later, by string comparison. Example: Year "13", Week "02", stored "123456"
        /// gives "1302123456"; Year "12", Week "44" gives "123456".
        /// </summary>
        public string SN
        {
            get
            {
                if (_Week == "" || _Year == "")
                {
                    return _SN;
                }
                else
                {
                    if ((_Year.CompareTo("12") > 0) || ((_Year == "12") && (_Week.CompareTo("45")>=0)))
                    {
                        return _Year + _Week + _SN;
                    }
                    else
                        return _SN;

                }
            }
            set
            {
                _SN = value;
            }
        }

        public string Model
        {
            get
            {
                return _Model;
            }
            set
            {
                _Model = value;
            }
        }

        public Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        public Byte InverterStatus
        {
            get
            {
                return _InverterStatus;
            }
            set
            {
                _InverterStatus = value;
            }
        }

        public Byte DcDcCh1Status
        {
            get
            {
                return _DcDcCh1Status;
            }
            set
            {
                _DcDcCh1Status = value;
            }
        }

        public Byte DcDcCh2Status
        {
            get
            {
                return _DcDcCh2Status;
            }
            set
            {
                _DcDcCh2Status = value;
            }
        }

        /// <summary>
        /// Sets the change flag only when the new byte differs from the old one. The flag stays set
        /// until someone writes AlarmsStatusChanged.
        /// </summary>
        public Byte AlarmsStatus
        {
            get
            {
                return _AlarmsStatus;
            }
            set
            {
                if (value != _AlarmsStatus)
                {
                    _AlarmsStatusChanged = true;
                }
                _AlarmsStatus = value;
            }
        }

        /// <summary>
        /// Any assignment clears the flag, whatever value is passed. Only the AlarmsStatus setter
        /// can set it.
        /// </summary>
        public bool AlarmsStatusChanged
        {
            get
            {
                return _AlarmsStatusChanged;
            }
            set
            {
                _AlarmsStatusChanged = false;
            }
        }

        public int AlarmCount
        {
            get
            {
                return _AlarmCount;
            }
            set
            {
                _AlarmCount = value;
            }
        }


        public bool ServiceMode
        {
            get
            {
                return _ServiceMode;
            }
            set
            {
                _ServiceMode = value;
            }
        }


        /// <summary>
        /// Racks show the OK or fault text based on _Problems. Other units look up "GlobalState_"
        /// plus the status in decimal, so status 6 reads the key "GlobalState_6". A missing key
        /// gives null. The catch covers exceptions, such as the resource set not being found.
        /// </summary>
        public string GlobalState
        {
            get
            {
                if (_IsRack)
                {
                    if (_Problems == false)
                    {
                        return rm.GetString("cmdOk");
                    }
                    else
                        return rm.GetString("lblStatusFault");
                }
                else
                {
                    try
                    {
                        return rm.GetString("GlobalState_" + _Status.ToString());
                    }
                    catch
                    {
                        return "???";
                    }
                }
            }
        }
        public string InverterState
        {
            get
            {
                try
                {
                    return rm.GetString("InverterState_" + _InverterStatus.ToString());
                }
                catch
                {
                    return "???";
                }
            }
        }
        /// <summary>
        /// Uses the supervisor channel byte with the GlobalState_ table, while DSPState uses the
        /// second channel byte with the InverterState_ table.
        /// </summary>
        public string SupervisorState
        {
            get
            {
                try
                {
                    return rm.GetString("GlobalState_" + _DcDcCh1Status.ToString());
                }
                catch
                {
                    return "???";
                }
            }
        }
        public string DSPState
        {
            get
            {
                try
                {
                    return rm.GetString("InverterState_" + _DcDcCh2Status.ToString());
                }
                catch
                {
                    return "???";
                }
            }
        }

        /// <summary>
        /// The getter hides negative values and any reading taken while IsCommFault holds by
        /// returning 0. The stored value is kept.
        /// </summary>
        public double Power
        {
            get
            {
                if (IsCommFault() || _Power < 0)
                {
                    return 0;
                }
                else
                    return _Power;
            }

            set
            {
                // Readings of 16000 or more are dropped only for models i, I, o, O and 1 to 6.
                // Other models accept any value. A dropped reading updates neither the power nor
                // the tracked peaks.
                if (value < 16000 || (_ModelId != "i" && _ModelId != "I" && _ModelId != "o" && _ModelId != "O" && _ModelId != "1" && _ModelId != "2" && _ModelId != "3" && _ModelId != "4" && _ModelId != "5" && _ModelId != "6"))
                {
                    // Resets the daily peak whenever today's day of the month differs from the
                    // stored one. Example: peak 3000 on day 5; the first reading of 200 on day 6
                    // resets it to 0 and then records 200 on day 6.
                    if (_MaxDailyPowerDay2 != System.DateTime.Now.Day)
                        _MaxDailyPower2 = 0;

                    if (value > _MaxDailyPower2)
                    {
                        _MaxDailyPower2 = value;
                        _MaxDailyPowerDay2 = System.DateTime.Now.Day;
                    }
                    // The all-time tracked peak is never reset here. Only the MaxPower setter
                    // overwrites it.
                    if (value > _MaxPower2)
                    {
                        _MaxPower2 = value;
                    }
                    _Power = value;
                }
            }
        }

        /// <summary>
        /// Represent the inverter in a string (force inverter at 0)
        /// </summary>
        public override string ToString()
        {
            // Uses the raw field with the same zeroing rule as the Power getter. Central and rack
            // units show kW with one decimal, so 12345 shows as "12.3 kW"; others show "12345.0
            // W". The decimal separator follows the current culture.
            double shownPower = _Power;

            if (IsCommFault() || _Power < 0)
            {
                shownPower = 0;
            }

            if (IsCentral || _IsRack)
            {
                return (shownPower / 1000).ToString("0.0") + " kW";
            }
            else
            {
                return shownPower.ToString("0.0") + " W";
            }
        }

        /// <summary>
        /// Matches "i", "I", "o" and "O" by upper-casing ModelId first.
        /// </summary>
        public bool IsOldModel
        {
            get
            {
                return (_ModelId.ToUpper() == "I" || _ModelId.ToUpper() == "O");
            }
        }

        /// <summary>
        /// Old models report the peak tracked by the Power setter. Other models report whatever was
        /// last written here.
        /// </summary>
        public double MaxDailyPower
        {
            get
            {
                if (IsOldModel) return _MaxDailyPower2;
                else
                    return _MaxDailyPower;
            }
            set
            {
                _MaxDailyPower = value;
            }
        }

        public double MaxPower
        {
            get
            {
                if (IsOldModel) return _MaxPower2;
                else
                    return _MaxPower;
            }
            // Writes both fields, so the peak the Power setter tracks restarts from this value.
            set
            {
                _MaxPower = value;
                _MaxPower2 = value;
            }
        }

        /// <summary>
        /// Readings of 1500 and above are ignored and the previous value is kept. The second input
        /// uses the same rule.
        /// </summary>
        public double Inp1Voltage
       {
            get
            {
                return _Inp1Voltage;
            }
            set
            {
                if (value < 1500)
                    _Inp1Voltage = value;
            }
        }

        public double Inp1Current
        {
            get
            {
                if (IsCommFault())
                {
                    return 0;
                }

                // In combined-input mode input 1 reports the total of both channels, for example
                // 4.2 + 3.8 = 8.0. Inp2Current still returns its own value.
                if (_InputMode != 0) //Input Combined Mode
                    return _Inp1Current + _Inp2Current;
                else
                    return _Inp1Current;
            }
            set
            {
                // Currents of 40 or more are ignored. The same cap applies to Inp2Current and
                // Current.
                if (value < 40)
                    _Inp1Current = value;
            }
        }

        public double Inp1Power
        {
            get
            {
                if (IsCommFault())
                {
                    return 0;
                }

                // Works on the raw _Pin1 and _Pin2, not on the scaled Pin1 and Pin2 getters.
                if (_InputMode != 0) //Input Combined Mode
                    return _Pin1 + _Pin2;
                else
                    return _Pin1;
            }
        }

        public double Inp2Voltage
        {
            get
            {
                return _Inp2Voltage;
            }
            set
            {
                if (value < 1500)
                    _Inp2Voltage = value;
            }
        }

        public double Inp2Current
        {
            get
            {
                if (IsCommFault())
                {
                    return 0;
                }
                return _Inp2Current;
            }
            set
            {
                if (value < 40)
                    _Inp2Current = value;
            }
        }

        public double Inp2Power
        {
            get
            {
                if (IsCommFault())
                {
                    return 0;
                }

                return _Pin2;
            }
        }

        public double ITemperature
        {
            get
            {
                // Central units report 0 for both this and BTemperature, but Temperature below
                // still compares the raw fields.
                if (!IsCentral)
                    return _TemperatureI;
                else
                    return 0;
            }
            set
            {
                _TemperatureI = value;
            }
        }

        public double BTemperature
        {
            get
            {
                if (!IsCentral)
                    return _TemperatureB;
                else
                    return 0;
            }
            set
            {
                _TemperatureB = value;
            }
        }

        public double Temperature
        {
            get
            {
                if (_TemperatureI > _TemperatureB)
                    return _TemperatureI;
                else
                    return _TemperatureB;
            }
        }
        public double TemperatureSuperVisor
        {
            get
            {
                return _TemperatureSuperVisor;
            }
            set
            {
                _TemperatureSuperVisor = value;
            }
        }

        public double TemperatureAlim
        {
            get
            {
                return _TemperatureAlim;
            }
            set
            {
                _TemperatureAlim = value;
            }
        }

        public double TemperatureHeatSink
        {
            get
            {
                return _TemperatureHeatSink;
            }
            set
            {
                _TemperatureHeatSink = value;
            }
        }

        public double Voltage
        {
            get
            {
                return _Voltage;
            }
            set
            {
                // AC voltage readings of 500 and above are ignored.
                if (value < 500)
                    _Voltage = value;
            }
        }

        public double Current
        {
            get
            {
                return _Current;
            }
            set
            {
                if (value < 40)
                    _Current = value;
            }
        }

        public double Frequency
        {
            get
            {
                return _Frequency;
            }
            set
            {
                _Frequency = value;
            }
        }

        public double Ileak
        {
            get
            {
                return _Ileak;
            }
            set
            {
                _Ileak = value;
            }
        }

        public double Riso
        {
            get
            {
                return _Riso;
            }
            set
            {
                _Riso = value;
            }
        }

        public double DailyEnergy
        {
            get
            {
                return _DailyEnergy;
            }
            set
            {
                // Accepted only below the model's cap. For model "1", 39999 is stored and 40000 is
                // ignored.
                if (value < MaximumEnergy)
                    _DailyEnergy = value;
            }
        }

        public float VNom
        {
            get
            {
                return _VNom;
            }
            set
            {
                _VNom = value;
            }
        }

        public float FNom
        {
            get
            {
                return _FNom;
            }
            set
            {
                _FNom = value;
            }
        }


        /// <summary>
        /// Matches ModelId case by case, so "i" gives 24000 and "I" gives 45000. Any unlisted
        /// value, including "" and null, gives 100000.
        /// </summary>
        public double MaximumEnergy
        {
            get
            {
                switch (ModelId)
                {
                    case "i":
                        return 24000;
                    case "I":
                        return 45000;
                    case "o":
                        return 24000;
                    case "O":
                        return 50000;
                    case "1":
                        return 40000;
                    case "2":
                        return 45000;
                    case "3":
                        return 50000;
                    case "4":
                        return 56000;
                    case "5":
                        return 60000;
                    case "6":
                        return 72000;
                    case "P":
                        return 24000;
                    case "C":
                        return 660000;
                    case "X":
                        return 132000;
                    case "D":
                        return 166000;
                    case "H":
                        return 60000;
                    case "h":
                        return 50000;
                    case "T":
                    case "U":
                    case "V":
                    case "Z":
                        return 166000;
                    case "t":
                    case "u":
                    case "v":
                    case "z":
                    case "w":
                        return 132000;   
                    case "M":
                        return 3300000;
                    default:
                        return 100000;
                }
            }
        }

        public double DailyEnergyKw
        {
            get
            {
                return (_DailyEnergy / 1000);
            }
        }

        public double EnergyLast10s
        {
            get
            {
                return _EnergyLast10s;
            }
            set
            {
                // Readings of 12000 and above are ignored.
                if (value < 12000)
                    _EnergyLast10s = value;
            }
        }

        public double TotalEnergy
        {
            get
            {
                return _TotalEnergy;
            }
            set
            {
                _TotalEnergy = value;
            }
        }

        public double TotalEnergyKw
        {
            get
            {
                return (_TotalEnergy / 1000);
            }
        }

        public Int64 PartialEnergy
        {
            get
            {
                return _PartialEnergy;
            }
            set
            {
                _PartialEnergy = value;
            }
        }

        public Int64 TotalRunningTime
        {
            get
            {
                return _TotalRunningTime;
            }
            set
            {
                _TotalRunningTime = value;
            }
        }

        public Int64 PartialRunningTime
        {
            get
            {
                return _PartialRunningTime;
            }
            set
            {
                _PartialRunningTime = value;
            }
        }

        public string PN
        {
            get
            {
                // Stored as received and trimmed only when read.
                return _PN.Trim();
            }
            set
            {
                _PN = value;
            }
        }

        public string FW_Release
        {
            get
            {
                return _FW_Release;
            }
            set
            {
                _FW_Release = value;
            }
        }

        public string SW_Version
        {
            get
            {
                return _SW_Version;
            }
            set
            {
                _SW_Version = value;
            }
        }

        public Int32 InputMode
        {
            get
            {
                return _InputMode;
            }
            set
            {
                _InputMode = value;
            }
        }

        public Int32 Grounding
        {
            get
            {
                return _Grounding;
            }
            set
            {
                _Grounding = value;
            }
        }

        public int WindMPPTMode
        {
            get
            {
                return _WindMPPTMode;
            }
            set
            {
                _WindMPPTMode = value;
            }
        }

        public Int32 ClockSet
        {
            get
            {
                return _ClockSet;
            }
            set
            {
                _ClockSet = value;
            }
        }      
        
        public double Pin1
       {
            get
            {
                if (IsCommFault())
                {
                    return 0;
                }

                // When output power is at least the summed input, the input is re-estimated as
                // PVPower and split in proportion to the raw channel values. Example: _Pin1 600,
                // _Pin2 400, power 1100 gives PVPower 1133, so Pin1 is 679.8. The sum guard avoids
                // dividing by zero.
                if (IsPoutOverPin())
                {
                    if ((_Pin1 + _Pin2) > 0)
                        return (_Pin1 / (_Pin1 + _Pin2) * PVPower);
                    else
                        return 0;
                }
                else
                    return _Pin1;
            }
            set
            {                
                    _Pin1 = value;
            }
        }

        public Double Pin2
        {
            get
            {
                if (IsCommFault())
                {
                    return 0;
                }

                // In combined mode or for wind units the second channel reads 0. Pin1 is not
                // raised to make up for it, and PVPower still includes _Pin2.
                if (_InputMode != 0 || _Wind) //Input Combined Mode
                    return 0;

                if (IsPoutOverPin())
                {
                    if ((_Pin1 + _Pin2) > 0)
                        return (_Pin2 / (_Pin1 + _Pin2) * PVPower);
                    else
                        return 0;
                }
                else
                    return _Pin2;
            }
            set
            {
                _Pin2 = value;
            }
        }

        public double PVPower
        {
            get
            {
                if (IsCommFault())
                {
                    return 0;
                }

                // Uses AC output plus 3% as the input estimate whenever output is at least the raw
                // input sum. Otherwise it returns the raw sum.
                if (IsPoutOverPin())
                {
                    return (_Power * 1.03);
                }
                else
                    return _Pin1 + _Pin2;
            }
        }

        /// <summary>
        /// Racks never report a fault. Other units report one for any status other than 6 or while
        /// in St_No_Comm, including status 0, which a new instance starts with.
        /// </summary>
        private bool IsCommFault()
        {
            if (_IsRack)
            {
                return false;
            }

            return (_Status != 6 || _CommStatus == CommStatuses.St_No_Comm);
        }

        /// <summary>
        /// Also true when everything is 0 (0 &gt;= 0), which sends Pin1, Pin2 and PVPower down the
        /// scaled path. That path still gives 0.
        /// </summary>
        private bool IsPoutOverPin()
        {
            return (_Power >= _Pin1 + _Pin2);
        }

        public Int32 DateOffset
        {
            get
            {
                return _DateOffset;
            }
            set
            {
                _DateOffset = value;
            }
        }

        public bool EnergyRead
        {
            get
            {
                return _EnergyRead;
            }
            set
            {
                _EnergyRead = value;
            }
        }

        public Int64 EEStartAddress
        {
            get
            {
                return _EEStartAddress;
            }
            set
            {
                _EEStartAddress = value;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return _IsSynchronized;
            }
            set
            {
                _IsSynchronized = value;
            }
        }

        /// <summary>
        /// Week comes first, so Week "45" and Year "12" give "45/12". When both are empty the
        /// result is "/".
        /// </summary>
        public string WeekAndYear
        {
            get
            {
                return _Week + "/" + _Year;
            }
        }

        public string Week
        {
            get
            {
                return _Week;
            }
            set
            {
                _Week = value;
            }
        }

        public string Year
        {
            get
            {
                return _Year;
            }
            set
            {
                _Year = value;
            }
        }

        public string Standard
        {
            get
            {
                return _Standard;
            }
            set
            {
                _Standard = value;
            }
        }

        public bool Wind
        {
            get
            {
                return _Wind;
            }
            set
            {
                _Wind = value;
            }
        }

        public bool IsRack
        {
            get
            {
                return _IsRack;
            }
            set
            {
                _IsRack = value;
            }
        }

        public bool IsMaster
        {
            get
            {
                return _IsMaster;
            }
            set
            {
                _IsMaster = value;
            }
        }

        /// <summary>
        /// The setter writes _Problems, which only rack units read back. Other units report a
        /// problem for any nonzero AlarmsStatus.
        /// </summary>
        public bool HasProblems
        {
            get
            {
                if (IsRack)
                {
                    return _Problems;
                }
                else
                {
                    if (_AlarmsStatus == 0)
                        return false;
                    else
                        return true;
                }

            }
            set
            {
                _Problems = value;
            }
        }

        /// <summary>
        /// Only slots with Present set are checked, so flags left in absent slots never count.
        /// </summary>
        public bool HasCombProblems
        {
            get
            {
                for (int i = 0; i < Combs.Length; i++)
                {
                    if (Combs[i].Present && Combs[i].HasProblems)
                        return true;
                }

                return false;
            }
            
        }

        public bool JB
        {
            get
            {
                return _JB;
            }
            set
            {
                _JB = value;
            }
        }

        public string Rack
        {
            get
            {
                return _Rack;
            }
            set
            {
                _Rack = value;
            }
        }

        public Byte MaxCombs
        {
            get
            {
                return _MaxCombs;
            }
            set
            {
                _MaxCombs = value;
            }
        }

        /// <summary>
        /// Counts Present slots, so the result is at most 12.
        /// </summary>
        public Byte CombNumber
        {
            get
            {
                Byte rt = 0;
                for (byte i = 0; i < Combs.Length; i++)
                {
                    if (Combs[i].Present)
                        rt += 1;
                }

                return rt;
            }
        }

        public double FSET
        {
            get
            {
                return _FSET;
            }
            set
            {
                _FSET = value;
            }
        }

        public double FRANGE_Max
        {
            get
            {
                return _FRANGE_Max;
            }
            set
            {
                _FRANGE_Max = value;
            }
        }

        public double FRANGE_Min
        {
            get
            {
                return _FRANGE_Min;
            }
            set
            {
                _FRANGE_Min = value;
            }
        }

        public double ZSET_Max
        {
            get
            {
                return _ZSET_Max;
            }
            set
            {
                _ZSET_Max = value;
            }
        }

        public double ZSET_Min
        {
            get
            {
                return _ZSET_Min;
            }
            set
            {
                _ZSET_Min = value;
            }
        }

        public double VSET
        {
            get
            {
                return _VSET;
            }
            set
            {
                _VSET = value;
            }
        }

        public double VRANGE_Max
        {
            get
            {
                return _VRANGE_Max;
            }
            set
            {
                _VRANGE_Max = value;
            }
        }

        /// <summary>
        /// Only upper-case "O" forces 0; "o" returns the stored frequency.
        /// </summary>
        public double WindGenFreq
        {
            get
            { 
                if(ModelId == "O")
                    return 0;
                else
                    return _WindGenFreq; 
            }
            set { _WindGenFreq = value; }
        }

        public double VRANGE_Min
        {
            get
            {
                return _VRANGE_Min;
            }
            set
            {
                _VRANGE_Min = value;
            }
        }

        public bool RISOEN
        {
            get
            {
                return _RISOEN;
            }
            set
            {
                _RISOEN = value;
            }
        }

        public bool ZEN
        {
            get
            {
                return _ZEN;
            }
            set
            {
                _ZEN = value;
            }
        }

        public byte SubVersion
        {
            get
            {
                return _SubVersion;
            }
            set
            {
                _SubVersion = value;
            }
        }

        public byte TestStatus
        {
            get
            {
                return _TestStatus;
            }
            set
            {
                _TestStatus = value;
            }
        }

        public double TestValue
        {
            get
            {
                return _TestValue;
            }
            set
            {
                _TestValue = value;
            }
        }

        public string SW_Sub_Version_A
        {
            get
            {
                return _SWSubVersionA;
            }
            set
            {
                _SWSubVersionA = value;
            }
        }
        public string SW_Sub_Version_B
        {
            get
            {
                return _SWSubVersionB;
            }
            set
            {
                _SWSubVersionB = value;
            }
        }
        /// <summary>
        /// Compared as a string against fixed version strings in ConvertNew12Kw, together with
        /// SubVersion.
        /// </summary>
        public string SW_Sub_Version_C
        {
            get
            {
                return _SWSubVersionC;
            }
            set
            {
                _SWSubVersionC = value;
            }
        }

        /// <summary>
        /// Starts as "". The model checks in this class are case-sensitive except IsOldModel, so
        /// the letter case written here matters.
        /// </summary>
        public string ModelId
        {
            get
            {
                return _ModelId;
            }
            set
            {
                _ModelId = value;
            }
        }

        public string StandardId
        {
            get
            {
                return _StandardId;
            }
            set
            {
                _StandardId = value;
            }
        }

        public int GridStandardCode
        {
            get
            {
                return _GridStandardCode;
            }
            set
            {
                _GridStandardCode = value;
            }
        }

        public bool IsSplit
        {
            get
            {
                return _IsSplit;
            }
            set
            {
                _IsSplit = value;
            }
        }

        public bool IsBDEW
        {
            get
            {
                return _IsBDEW;
            }
            set
            {
                _IsBDEW = value;
            }
        }

        /// <summary>
        /// Derived only from GridStandardCode, which must be exactly 10.
        /// </summary>
        public bool IsARN
        {
            get
            {
                return _GridStandardCode == 10;
            }
        }
    }

}
