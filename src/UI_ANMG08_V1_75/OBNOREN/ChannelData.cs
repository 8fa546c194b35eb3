/*
 * Keeps one monitoring channel's touch flag, its averaged percent value and its 13 MFM entries.
 * SetPercent turns a 6-hex-digit signed 24-bit raw value into a percent (raw / SenseLoop * 0.1).
 * It can drop filtered values and isolated readings of 1% or more, and it sums readings until
 * AvgCnt of them arrive, then publishes the average and restarts the sum. SetPercentOneChannel
 * instead stores each reading directly. On the DM channel the MFM entries carry DMFlag, so their
 * reference is kept unscaled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelneMex;

namespace OBNOREN
{
    class ChannelData
    {
        /// <summary>
        /// One raw count equals 0.1 percent before division by the sense loop count.
        /// </summary>
        public const double BIT_UNIT_VAL = 0.1;  // 값의 단위가 0.1이다.

        public double DAvgPercent { get { return m_dAvgPercent; } }
        public string Percent { get { return m_dAvgPercent.ToString("F3"); } }
        public bool Touch { get => m_bTouch; set => m_bTouch = value; }
        public List<MfmData> MFMData { get { return m_MfmData; } }
        private List<MfmData> m_MfmData = new List<MfmData>();
        int m_iChannel;

        int m_iDCnt;
        double m_dSumPercent;
        double m_dAvgPercent;
        bool m_bTouch;

        /// <summary>
        /// Set after a reading of 1% or more is discarded, so the next such reading is accepted.
        /// Any reading below 1% clears it, so only the first of a run of high readings is dropped.
        /// </summary>
        bool m_bEraseData;

        public ChannelData(int ch)
        {
            m_iChannel = ch;

            Clear();

            for (int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData.Add(new MfmData());
                // The flag is set after construction because a new MfmData starts with DMFlag
                // false.
                if (m_iChannel == Define.DM_CH_IDX) m_MfmData[i].DMFlag = true;
            }
        }//end of ChannelData

        public void Clear()
        {   
            ClearPercent();
            ClearTouch();
        }//end of Clear

        public void ClearTouch()
        {
            m_bTouch = false;
        }//end of ClearTouch

        public void ClearPercent()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;
            m_dAvgPercent = 0;
        }//end of ClearPercent


        public void ClearMfm()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;
            m_dAvgPercent = 0;

            for (int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData[i].Clear();
                // MfmData.Clear also resets DMFlag, so the DM channel must set it again here.
                if (m_iChannel == Define.DM_CH_IDX) m_MfmData[i].DMFlag = true;
            }
        }//end of ClearMfm

        public void SetPercent(string Val)
        {
            //bit 값을 실제 값으로 변환
            double val = 0;

            // Filtered values return before the sum and count change, so they do not count toward
            // AvgCnt.
            if (CheckByteFF(Val))
            {
                SystemLog.DBGOUT(string.Format("[CH:{0}][DATA DEL][{1}]",
                    m_iChannel.ToString("D2"), Val));
                return;
            }

            try
            {
                // If parsing fails, val stays 0 and is still processed as a zero reading.
                val = Convert.ToInt32(Val, 16);
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }

            // Applies 24-bit two's complement: "FFFFFE" is 16777214, which is above 2^23, so it
            // becomes 16777214 - 16777216 = -2.
            if (val > Math.Pow(2, 23)) val -= Math.Pow(2, 24);

            // Example: raw 250 with SenseLoop 10 gives 250 / 10 * 0.1 = 2.5.
            double data = chg_percent(val);

            if (data >= 1)
            {
                if (!m_bEraseData)
                {
                    SystemLog.DBGOUT(string.Format("[CH:{0}][DATA 1% Erase][{1}]",
                        m_iChannel.ToString("D2"), data.ToString("F2")));
                    m_bEraseData = true;
                    return;
                }
            }
            else
            {
                m_bEraseData = false;
            }

            m_dSumPercent += data;
            m_iDCnt++;

            // Example with AvgCnt 2: readings 0.4 and 0.6 give sum 1.0 and count 2, so the average
            // becomes 0.5 and both reset. AverageOver covers a count already past AvgCnt, such as
            // after AvgCnt is lowered.
            if (m_iDCnt == Define.AvgCnt) Average();
            else if (m_iDCnt > Define.AvgCnt) AverageOver();
        }//end of SetPercent

        /// <summary>
        /// Parses before the filter check, and any parse exception is not caught here but goes to
        /// the caller. There is no averaging and no 1% discard, so each reading replaces the shown
        /// value.
        /// </summary>
        public void SetPercentOneChannel(string Val)
        {
            //bit 값을 실제 값으로 변환
            double val = Convert.ToInt32(Val, 16);

            if (CheckByteFF(Val))
            {
                SystemLog.DBGOUT(string.Format("[CH:{0}][DATA DEL][{1}]",
                    m_iChannel.ToString("D2"), Val));
                return;
            }


            if (val > Math.Pow(2, 23)) val -= Math.Pow(2, 24);

            val /= Define.SenseLoop;

            m_dAvgPercent = val * BIT_UNIT_VAL;

        }//end of SetPercent


        private double chg_percent(double data)
        {
            return data / Define.SenseLoop * BIT_UNIT_VAL;
        }//end of chg_percent

        private void Average()
        {
            m_dAvgPercent = m_dSumPercent / Define.AvgCnt;

            m_iDCnt = 0;
            m_dSumPercent = 0;
        }//end of Average

        private void AverageOver()
        {
            m_dAvgPercent = m_dSumPercent / m_iDCnt;

            m_iDCnt = 0;
            m_dSumPercent = 0;
        }//end of AverageOver

        /// <summary>
        /// Returns true, meaning drop, only when PercentFilter is on and one of the three byte
        /// pairs is "FF". "0000FF" and values starting "FFFFF" or "FFFFE" (small negatives) are
        /// kept. Example: "12FF34" is dropped, and "FFFFF0" (-16) is kept. Val needs at least six
        /// characters.
        /// </summary>
        private bool CheckByteFF(string Val)
        {
            if (!Define.PercentFilter) return false;

            if (Val == "0000FF")
            {
                return false;
            }
            else if (Val.Substring(0, 5) == "FFFFF" || Val.Substring(0, 5) == "FFFFE")
            {
                return false;
            }
            else
            {
                for (int i = 0; i < 6; i += 2)
                {
                    if (Val.Substring(i, 2) == "FF") return true;
                }
            }

            return false;
        }//end of CheckByteFF

        public void SetMfm(int mfm, string val)
        {
            m_MfmData[mfm].Set(val);
        }//end of Set

        public string GetMfmDataString()
        {
            string str = "";
            // Admin shows all 13 MFM entries (indices 0 to 12); any other login shows only entry
            // 0.
            int displayCount = Define.LoginId == Define.ELoginIds.Admin ? 12 : 0;
            for(int i = 0; i <= displayCount; i++)
            {
                str += string.Format(" {0}", m_MfmData[i].Sense);
            }

            for (int i = 0; i <= displayCount; i++)
            {
                // The DM channel prints the integer Reference because its scaled fReference is
                // never computed. Other channels print the scaled value to three decimals, after
                // all the sense values.
                if(m_iChannel == Define.DM_CH_IDX)
                    str += string.Format(" {0}", m_MfmData[i].Reference);
                else
                    str += string.Format(" {0:F3}", m_MfmData[i].fReference);
            }

            return str;
        }
    }
}
