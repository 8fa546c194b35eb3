/*
 * Decodes one MFM entry from 8 hex characters (4 bytes) into a 14-bit sense value and a signed
 * 16-bit reference. Unless DMFlag is set, it also stores the reference multiplied by 0.025 for
 * display.
 */
using System;
using PelneMex;

namespace OBNOREN
{
    class MfmData
    {
        public const float C_REFPER_UNIT = 0.025f;

        /// <summary>
        /// dm mfm flag
        /// true : reference 값에 0.025를 곱하지 않는다
        /// false : reference 값에 0.025를 곱한다 (기본)
        /// </summary>
        public bool DMFlag { get => m_bDMFlag; set => m_bDMFlag = value; }
        public int Sense => m_iSense;
        public int Reference => m_iReference;
        public float fReference => m_fReference;

        private bool m_bDMFlag;
        private int m_iSense;
        private int m_iReference;
        private float m_fReference;

        public MfmData()
        {
            Clear();
        }//end of MfmData

        public MfmData(MfmData md)
        {
            Set(md);
        }//end of MfmData

        public void Clear()
        {
            m_bDMFlag = false;
            m_iSense = 0;
            m_iReference = 0;
            m_fReference = 0;
        }//end of Clear

        public void Set(MfmData md)
        {
            m_bDMFlag = md.m_bDMFlag;
            m_iSense = md.m_iSense;
            m_iReference = md.m_iReference;
            m_fReference = md.m_fReference;
        }//end of Set

        public void Set(string data)
        {
            int[] bytes = new int[4];

            try
            {
                // If a pair fails to parse, the remaining bytes stay 0 while earlier ones keep
                // their values, and decoding below still runs.
                for (int i = 0; i < 4; i++)
                    bytes[i] = Convert.ToInt16(data.Substring(i * 2, 2), 16);
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }

            // Sense is the low 6 bits of byte 1 as the high part plus byte 2. Example: bytes 00 41
            // 10 gives (0x01 << 8) + 0x10 = 272.
            m_iSense = ((bytes[1] & 0x3F) << 8) + bytes[2];
            // Reference takes byte 3 as bits 10 and up, byte 0 as bits 2 to 9, and the top two
            // bits of byte 1 as bits 0 and 1. Example: byte 0 = 0x01, byte 1 = 0x40, byte 3 = 0
            // gives 4 + 1 = 5.
            m_iReference = (bytes[3]<<10) + (bytes[0]<<2) + ((bytes[1] & 0xC0)>>6);

            // Example: 0xFFFF becomes 65535 - 65536 = -1.
            if (m_iReference >= 0x8000) m_iReference -= 0x10000;  // signed 16bit

            // With DMFlag set, fReference keeps its previous value, which is 0 after Clear.
            if (!m_bDMFlag) m_fReference = m_iReference * C_REFPER_UNIT;
        }//end of Set
    }
}
