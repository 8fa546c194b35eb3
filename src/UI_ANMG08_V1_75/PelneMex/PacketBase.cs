/*
 * Parses and builds the text frames exchanged with the device. RecvSet takes a received frame and
 * reads its two-letter head. It maps the head's first letter to a Classes value and the whole head
 * to a Kinds value, sets IsPacket, and hands the payload to the three abstract ExtractPacket_
 * methods that subclasses implement. The static GetSendPacketString builds outgoing frames: it
 * looks up the head from a Kinds value and wraps head and payload between "@" and "#". Parsed
 * values live in protected fields that subclasses fill and the read-only properties expose, and
 * these fields keep their values between frames.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PelneMex
{
    /// <summary>
    /// Subclasses pass each received frame to RecvSet and fill the protected fields in their
    /// ExtractPacket_ overrides.
    /// </summary>
    abstract class PacketBase
    {
        /// <summary>
        /// Fixed three-element array; the property cannot be reassigned, but any caller can write
        /// its elements.
        /// </summary>
        public string[] VerifyResult { get; } = new string[3];

        #region Local variable
        /// <summary>
        /// Set true by a head recognized in the Register, Monitor or HW mapping and false by an
        /// unknown head in those classes; for any other class it keeps its earlier value.
        /// </summary>
        protected bool m_bPKData;
        protected Classes m_PKClass;
        /// <summary>
        /// Assigned only when a head is recognized, so after an unknown head it still holds the
        /// previous frame's kind; check IsPacket before trusting Kind.
        /// </summary>
        protected Kinds m_packetKind;

        protected string m_sHead;
        protected string m_sData;

        protected string m_sChStr;
        protected string m_sPercent;
        protected int m_iRCnt;

        protected string m_sRegData;

        protected int m_iMfmNo;


        protected string m_sSucc;

        protected string m_sFWVer;

        protected string m_sMakeDate; 

        protected string m_sFWTargetIC;

        protected string m_jigLibVer;

        protected UInt16 m_jigI2cSpeed;
        #endregion

        /// <summary>
        /// Keyed by the first letter of the head. Eeprom, Test and Debug are recognized as classes,
        /// but GetPacketKind assigns no kind for them.
        /// </summary>
        public static Dictionary<string, Classes> m_dicClass = new Dictionary<string, Classes>
        {
            { "E", Classes.Eeprom  },
            { "R", Classes.Register },
            { "M", Classes.Monitor  },
            { "H", Classes.HW    },
            { "T", Classes.Test   },
            { "D", Classes.Debug  }
        };

        /// <summary>
        /// GetSendPacketString picks an entry by position, so the entries must stay in the same
        /// order as the Kinds values: index 0 is RA for RegReadBaseInfo, index 12 is RR for
        /// RegRead, and so on up to 26, HS. Inserting or reordering an entry shifts every later
        /// head.
        /// </summary>
        protected static Dictionary<string, Kinds> m_dicPacket = new Dictionary<string, Kinds>
        {
            { "RA", Kinds.RegReadBaseInfo  },
            { "RC", Kinds.RegReadChipId    },
            { "RH", Kinds.RegWriteChipId   },
            { "RI", Kinds.RegSwReset       },
            { "RJ", Kinds.RegReadJigEeprom },
            { "RK", Kinds.RegWriteJigEeprom},
            { "RL", Kinds.RegWriteIcEeprom },
            { "RM", Kinds.RegMonMfm        },
            { "RN", Kinds.RegClearIcEeprom },
            { "RO", Kinds.RegMonPercentOneCh},
            { "RP", Kinds.RegMonPercent    },
            { "RQ", Kinds.RegMonPercentLg  },
            { "RR", Kinds.RegRead          },
            { "RT", Kinds.RegMonTouch      },
            { "RW", Kinds.RegWrite         },
            { "RX", Kinds.RegSingleRead    },
            { "RY", Kinds.RegSingleWrite   },
            { "MR", Kinds.MonReadMonInterval },
            { "MW", Kinds.MonSetMonInterval },
            { "HR", Kinds.HwReadRelayStatus },
            { "HW", Kinds.HwSetRelayStat },
            { "HF", Kinds.HwReadJigFwVer },
            { "HL", Kinds.HwReadJigLibVer },
            { "HD", Kinds.HwReadJigI2cSpeed },
            { "HP", Kinds.HwSetJigI2cSpeed },
            { "HI", Kinds.HwReadJigI2cAddr },
            { "HS", Kinds.HwSetJigI2cAddr },

        };

        public enum Classes
        {
            None = -1,
            Eeprom,
            Register,
            Monitor,
            HW,
            Test,
            Debug
        }
        /// <summary>
        /// Each value from 0 upward is a position in m_dicPacket; PK_NONE has no entry there.
        /// </summary>
        public enum Kinds
        {
            PK_NONE = -1,

            RegReadBaseInfo = 0,
            RegReadChipId,
            RegWriteChipId,
            RegSwReset,
            RegReadJigEeprom,
            RegWriteJigEeprom,
            RegWriteIcEeprom,
            RegMonMfm,
            RegClearIcEeprom,
            RegMonPercentOneCh,
            RegMonPercent,
            RegMonPercentLg,
            RegRead,
            RegMonTouch,
            RegWrite,
            RegSingleRead,
            RegSingleWrite,

            MonReadMonInterval,
            MonSetMonInterval,
            HwReadRelayStatus,
            HwSetRelayStat,
            HwReadJigFwVer,
            HwReadJigLibVer,
            HwReadJigI2cSpeed,
            HwSetJigI2cSpeed,
            HwReadJigI2cAddr,
            HwSetJigI2cAddr

        }

        #region Public Property
        public string JigLibVer
        {
            get
            {
                return m_jigLibVer;
            }
            set
            {
                m_jigLibVer = value;
            }
        }
        public bool IsPacket
        {
            get { return m_bPKData; }
        }
        public Kinds Kind
        {
            get { return m_packetKind; }
        }


        public string Channel
        {
            get { return m_sChStr; }
        }

        public string Percent
        {
            get { return m_sPercent; }
        }

        public int RCount
        {
            get { return m_iRCnt; }
        }

        public string RegData
        {
            get { return m_sRegData; }
        }

        public string Succ
        {
            get { return m_sSucc; }
        }

        public string FWVersion
        {
            get { return m_sFWVer; }
        }

        public string FWMakeDate
        {
            get { return m_sMakeDate; }
        }

        public string FWTargetIC
        {
            get { return m_sFWTargetIC; }
        }
        #endregion

        #region PROTECTED : Receive Srtring Data integrate Func
        /// <summary>
        /// Expects at least four characters: one leading frame character, the two-letter head, a
        /// payload that may be empty, and one trailing character, the same shape
        /// GetSendPacketString produces. Shorter input makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected void RecvSet(string rxData)
        {
            m_sHead = rxData.Substring(1, 2);

            // The class must be resolved before the kind, because GetPacketKind switches on
            // m_PKClass.
            GetPacketClass();
            GetPacketKind();

            // Length - 4 drops the three leading characters and the final one; a four-character
            // frame yields an empty payload.
            m_sData = rxData.Substring(3, (rxData.Length - 4));

            // Runs after the head is parsed, so the overrides can already read Kind and IsPacket.
            ExtractPacket();
        }
        #endregion

        #region PRIVATE : Receiver Packet Extract
        /// <summary>
        /// All three extractors run for every frame, whatever its class, so each override sees
        /// every frame and can use Kind to pick out its own.
        /// </summary>
        private void ExtractPacket()
        {
            ExtractPacket_Hardware();
            ExtractPacket_Register();
            ExtractPacket_Monitoring();
        }

        public abstract void ExtractPacket_Hardware();
        public abstract void ExtractPacket_Monitoring();
        public abstract void ExtractPacket_Register();
        #endregion

        #region PRIVATE : Packet Class & Kind check
        /// <summary>
        /// Eeprom, Test, Debug and None match no case, so m_bPKData and m_packetKind keep their
        /// values from the previous frame.
        /// </summary>
        private void GetPacketKind()
        {
            switch (m_PKClass)
            {
                case Classes.Register:
                    SetPacketKind_Register();
                    break;

                case Classes.Monitor:
                    SetPacketKind_Monitoring();
                    break;

                case Classes.HW:
                    SetPacketKind_Hardware();
                    break;
            }
        }
        private void GetPacketClass()
        {
            // A head whose first letter is not a key, such as "X1", yields Classes.None.
            if (m_dicClass.ContainsKey(m_sHead.Substring(0, 1)))
            {
                m_PKClass = m_dicClass[m_sHead.Substring(0, 1)];
            }
            else
            {
                m_PKClass = Classes.None;
            }
        }

        /// <summary>
        /// IsPacket is set first and cleared only by the default case, so any listed head leaves it
        /// true.
        /// </summary>
        private void SetPacketKind_Register()
        {
            m_bPKData = true;

            switch (m_sHead)
            {
                case "RT":
                    m_packetKind = Kinds.RegMonTouch;
                    break;

                case "RP":
                    m_packetKind = Kinds.RegMonPercent;
                    break;

                case "RQ":
                    m_packetKind = Kinds.RegMonPercentLg;
                    break;

                case "RO":
                    m_packetKind = Kinds.RegMonPercentOneCh;
                    break;

                case "RM":
                    m_packetKind = Kinds.RegMonMfm;
                    break;

                case "RR":
                    m_packetKind = Kinds.RegRead;
                    break;

                case "RW":
                    m_packetKind = Kinds.RegWrite;
                    break;

                case "RC":
                    m_packetKind = Kinds.RegReadChipId;
                    break;

                case "RH":
                    m_packetKind = Kinds.RegWriteChipId;
                    break;


                case "RA":
                    m_packetKind = Kinds.RegReadBaseInfo;
                    break;

                case "RI":
                    m_packetKind = Kinds.RegSwReset;
                    break;

                case "RX":
                    m_packetKind = Kinds.RegSingleRead;
                    break;

                case "RY":
                    m_packetKind = Kinds.RegSingleWrite;
                    break;

                case "RJ":
                    m_packetKind = Kinds.RegReadJigEeprom;
                    break;

                case "RK":
                    m_packetKind = Kinds.RegWriteJigEeprom;
                    break;

                case "RL":
                    m_packetKind = Kinds.RegWriteIcEeprom;
                    break;

                case "RN":
                    m_packetKind = Kinds.RegClearIcEeprom;
                    break;


                // The kind is not reset here, so Kind still shows the previous frame's kind.
                default:
                    m_bPKData = false;
                    break;
            }

        }

        /// <summary>
        /// Same pattern as the register mapping, for the two monitor heads.
        /// </summary>
        private void SetPacketKind_Monitoring()
        {
            m_bPKData = true;

            switch (m_sHead)
            {
                case "MR":
                    m_packetKind = Kinds.MonReadMonInterval;
                    break;

                case "MW":
                    m_packetKind = Kinds.MonSetMonInterval;
                    break;

                default:
                    m_bPKData = false;
                    break;
            }
        }
        
        /// <summary>
        /// Same pattern for the hardware heads; an unknown H head clears IsPacket but keeps the old
        /// Kind.
        /// </summary>
        private void SetPacketKind_Hardware()
        {
            m_bPKData = true;

            switch (m_sHead)
            {
                case "HR":
                    m_packetKind = Kinds.HwReadRelayStatus;
                    break;

                case "HW":
                    m_packetKind = Kinds.HwSetRelayStat;
                    break;

                case "HF":
                    m_packetKind = Kinds.HwReadJigFwVer;
                    break;

                case "HL":
                    m_packetKind = Kinds.HwReadJigLibVer;
                    break;

                case "HD":
                    m_packetKind = Kinds.HwReadJigI2cSpeed;
                    break;

                case "HP":
                    m_packetKind = Kinds.HwSetJigI2cSpeed;
                    break;

                case "HI":
                    m_packetKind = Kinds.HwReadJigI2cAddr;
                    break;

                case "HS":
                    m_packetKind = Kinds.HwSetJigI2cAddr;
                    break;


                default:
                    m_bPKData = false;
                    break;
            }
        }
        #endregion

        public static string GetSendPacketString(params object[] args)
        {
            string sMiddle = "";
            Kinds kind = (Kinds)args[0];

            // Position lookup: (int)Kinds.RegRead is 12, and the thirteenth entry of m_dicPacket
            // is RR.
            string sHead = m_dicPacket.ElementAt((int)args[0]).Key;

            switch (kind)
            {
                case Kinds.RegRead:
                case Kinds.RegWrite:
                case Kinds.RegReadBaseInfo:
                case Kinds.RegWriteChipId:
                case Kinds.RegSingleRead:
                case Kinds.RegSingleWrite:
                case Kinds.MonSetMonInterval:
                case Kinds.HwSetRelayStat:
                case Kinds.HwSetJigI2cSpeed:
                case Kinds.HwSetJigI2cAddr:
                    // The payload is passed through as given; args[1] must be a string, or the
                    // cast throws InvalidCastException.
                    sMiddle = (string)args[1];
                    break;

                case Kinds.RegMonTouch:
                case Kinds.RegMonPercent:
                case Kinds.RegMonPercentOneCh:
                case Kinds.RegMonMfm:
                    // Enable flag: true becomes E and false becomes D.
                    sMiddle = (bool)args[1] ? "E" : "D";
                    break;

                case Kinds.RegMonPercentLg:
                    sMiddle = (bool)args[1] ? "E" : "D";
                    // The second flag appends 00 when true and 01 when false.
                    sMiddle += (bool)args[2] ? "00" : "01";
                    break;
            }

            return "@" + sHead + sMiddle + "#";
        }
    }
}
