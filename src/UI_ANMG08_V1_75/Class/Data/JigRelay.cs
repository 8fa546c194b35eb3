/*
 * Keeps the jig's relay state as boolean flags and converts it to and from a hex bit mask.
 * Set(string) parses a hex value and sets the 5V, I2C, reset and new-jig flags from bits 0x02,
 * 0x04, 0x08 and 0x80. GetHWStr packs only the 5V, I2C and reset flags back into a two-digit
 * uppercase hex string. Clear resets every field, and the copying Set copies every field from
 * another instance.
 */
using System;
using PelneMex;

namespace OBNOREN.Class.Data
{
    class JigRelay
    {
        /// <summary>
        /// Zero contribution used by GetHWStr when a flag is off, so OR-ing it leaves the mask
        /// unchanged.
        /// </summary>
        public const int ALL_RELAY_OFF = 0x00;
        public const int RELAY_VDD = 0x02;
        public const int RELAY_I2C = 0x04;
        public const int RESET = 0x08;

        /// <summary>
        /// Read by Set(string) but not written by GetHWStr, so the new-jig bit does not survive a
        /// round trip.
        /// </summary>
        public const int IS_NEW_JIG = 0x80;

        /// <summary>
        /// 12V가 인가 여부
        /// </summary>
        private bool m_b12V;
        /// <summary>
        /// 5V가 인가 여부
        /// </summary>
        public bool HW5V { get => m_b5V; set => m_b5V = value; }
        private bool m_b5V;
        /// <summary>
        /// I2C 통신 가능 여부
        /// </summary>
        public bool HWI2C { get => m_bI2C; set => m_bI2C = value; }
        private bool m_bI2C;
        /// <summary>
        /// Reset 인가 여부
        /// </summary>
        public bool HWReset { get => m_bReset; set => m_bReset = value; }
        private bool m_bReset;

        public bool IsRelay { get => m_bRelay; set => m_bRelay = value; }
        private bool m_bRelay;

        public bool NewJig { get => m_bNewJig; set => m_bNewJig = value; }
        private bool m_bNewJig;

        public JigRelay()
        {
            Clear();
        }//end of CJigRelay

        public JigRelay(JigRelay hwinfo)
        {
            Set(hwinfo);
        }//end of CJigRelay

        public void Clear()
        {
            m_b12V = false;
            m_b5V = false;
            m_bI2C = false;
            m_bReset = false;
            m_bRelay = false;
            m_bNewJig = false;
        }//end of Clear

        public void Set(JigRelay hwinfo)
        {
            m_b12V = hwinfo.m_b12V;
            m_b5V = hwinfo.m_b5V;
            m_bI2C = hwinfo.m_bI2C;
            m_bReset = hwinfo.m_bReset;
            m_bRelay = hwinfo.m_bRelay;
            m_bNewJig = hwinfo.m_bNewJig;
        }//end of Set

        public void Set(string data)
        {
            int hx = 0;

            try
            {
                // If parsing throws, the error is logged and hx stays 0, so all four flags below
                // become false.
                hx = Convert.ToInt16(data, 16);
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }

            // Example: "8A" is 0x8A, which has bits 0x80, 0x08 and 0x02 set, giving 5V, reset and
            // new-jig true and I2C false; m_b12V and m_bRelay are not changed here.
            m_b5V = (hx & RELAY_VDD) == RELAY_VDD;
            m_bI2C = (hx & RELAY_I2C) == RELAY_I2C;
            m_bReset = (hx & RESET) == RESET;
            m_bNewJig = (hx & IS_NEW_JIG) == IS_NEW_JIG;
        }

        /// <summary>
        /// 릴레이 on 비트로 변환
        /// </summary>
        /// <returns></returns>
        public string GetHWStr()
        {
            int hx = 0;

            hx |= m_b5V ? RELAY_VDD : ALL_RELAY_OFF;
            hx |= m_bI2C ? RELAY_I2C : ALL_RELAY_OFF;
            hx |= m_bReset ? RESET : ALL_RELAY_OFF;

            // Example: 5V and I2C on and reset off gives 0x02 | 0x04 = 0x06, returned as "06".
            return hx.ToString("X2");
        }
    }//end of class JigRelay
}
