/*
 * Holds the nine ChannelData objects, the channel-enable flags and a per-channel MFM log. The
 * constructor also sets up the shared touch, total-percent and per-channel percent logs in Define,
 * adding one header column per channel. Packet calls SetTouch, SetPercent, SetPercentOneChannel
 * and SetMfmData as monitoring frames arrive. getChannel maps a percent frame's 4-character
 * channel code to an index and moves to an enabled channel if needed. MFM header columns depend on
 * LoginId at construction time, so construction must follow login.
 */
using System;
using System.Collections.Generic;
using PelneMex;
using System.Linq;
using System.Windows.Forms;

namespace OBNOREN
{
    class MonitorData
    {
        /// <summary>
        /// Maps each of the nine channel codes in percent frames to a list index; "0200" goes to
        /// the DM channel.
        /// </summary>
        private static Dictionary<string, int> DIC_CH_IDX = new Dictionary<string, int>
        {
            { "0100", 7 },
            { "0200", Define.DM_CH_IDX },
            { "0400", 0 },
            { "0800", 1 },
            { "1000", 2 },
            { "2000", 3 },
            { "4000", 4 },
            { "8000", 5 },
            { "0001", 6 },
        };

        /// <summary>
        /// All channels start enabled; Clear and SetChEnable force the DM channel back to enabled.
        /// </summary>
        private bool[] m_chEnabled = new bool[Define.MAX_CH_CNT];
        public bool[] ChEn { get => m_chEnabled; }
        
        private List<ChannelData> m_listChData = new List<ChannelData>();


        private MonitoringLog[] m_mfmLog = new MonitoringLog[Define.MAX_CH_CNT];

        public MonitorData()
        {
            // touch log
            Define.TouchLog.Path = Application.StartupPath + "\\monitoring\\";
            // The header texts are reset before the loop below appends channel columns, so
            // building a new instance does not repeat them.
            Define.TouchLog.PrefixFileName = "touch_output";
            Define.TouchLog.HeaderText = "";  // a new login builds the header again
            // total percent log
            Define.TotalPercentLog.Path = Application.StartupPath + "\\monitoring\\";
            Define.TotalPercentLog.PrefixFileName = "total_percent";
            Define.TotalPercentLog.HeaderText = "";

            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                // percent log
                Define.SingleChPerLog[i] = new MonitoringLog();
                Define.SingleChPerLog[i].Path = Application.StartupPath + "\\monitoring\\";

                m_listChData.Add(new ChannelData(i));
                m_chEnabled[i] = true;

                m_mfmLog[i] = new MonitoringLog();
                m_mfmLog[i].Path = Application.StartupPath + "\\monitoring\\mfm\\";

                // The DM channel is labelled CH_DM, and the others use i + 1, so index 0 appears
                // as CH_1.
                if (i == Define.DM_CH_IDX)
                {
                    Define.TouchLog.HeaderText += " CH_DM(%)";
                    Define.TotalPercentLog.HeaderText += " CH_DM(%)";

                    m_mfmLog[i].PrefixFileName = "MFM_DATA_CH_DM";
                    Define.SingleChPerLog[i].PrefixFileName = "percent_ch_dm";
                    
                }
                else
                {
                    Define.TouchLog.HeaderText += string.Format(" CH_{0}", i + 1);
                    Define.TotalPercentLog.HeaderText += string.Format(" CH_{0}", i + 1);

                    m_mfmLog[i].PrefixFileName = string.Format("MFM_DATA_CH_{0}", i + 1);
                    Define.SingleChPerLog[i].PrefixFileName = string.Format("percent_ch_{0}", i + 1);
                }

                // Each per-channel percent log is a new object, so this gives a single " PER(%)"
                // column.
                Define.SingleChPerLog[i].HeaderText += " PER(%)";

                // Admin gets 13 SEN and 13 REF columns and other logins one of each, matching the
                // columns GetMfmDataString writes.
                int displayCount = Define.LoginId == Define.ELoginIds.Admin ? 12 : 0;

                for (int j = 0; j <= displayCount; j++)
                {
                    m_mfmLog[i].HeaderText += string.Format(" SEN_MFM{0}", j);
                }
                for (int j = 0; j <= displayCount; j++)
                {
                    m_mfmLog[i].HeaderText += string.Format(" REF_MFM{0}", j);
                }

            }//end of for
        }//end of MonitorData


        public void Clear()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChData[i].Clear();
            }
            // Resets percent and touch state but leaves MFM data in place.
            m_chEnabled[Define.DM_CH_IDX] = true;
        }


        public void ClearTouch()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChData[i].ClearTouch();
            }
        }//end of ClearTouch

        public void ClearPercent()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                m_listChData[i].ClearPercent();
            }
        }//end of ClearPercent

        public void SetPercent(Packet rp)
        {
            int chIdx = getChannel(rp.Channel);
            // Frames with an unknown channel code are ignored.
            if (chIdx == -1) return;

            m_listChData[chIdx].SetPercent(rp.Percent);
        }//end of SetPercent

        public void SetPercentOneChannel(Packet rp)
        {
            int chIdx = getChannel(rp.Channel);
            if (chIdx == -1) return;

            m_listChData[chIdx].SetPercentOneChannel(rp.Percent);
        }


        public ChannelData GetData(int channel)
        {
            return m_listChData[channel];
        }

        /// <summary>
        /// Only the first eight channels get a touch flag; the DM channel's flag is never set here.
        /// If parsing fails, all eight become false.
        /// </summary>
        public void SetTouch(string touchStr)
        {
            bool[] arrBool = new bool[8];

            try
            {
                Function.IntToBinArr(Convert.ToInt16(touchStr, 16), arrBool);
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }

            for (int i = 0; i < 8; i++)
            {
                m_listChData[i].Touch = arrBool[i];
            }
        }//end of SetTouch

        public void SetChEnable(string Val)
        {
            try
            {
                Function.IntToBinArr(Convert.ToInt16(Val, 16), m_chEnabled);
                // If parsing throws, the array keeps its previous values. Otherwise the DM channel
                // is forced back on after the mask overwrites it.
                m_chEnabled[Define.DM_CH_IDX] = true;
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(err.Message);
                SystemLog.ERROUT(err.StackTrace);
            }
        }//end of SetChEnabled

        /// <summary>
        /// If the mapped channel is disabled, searches downward, wrapping from 0 to 8, until it
        /// finds an enabled one. After a full loop it returns the original index. Example: "0800"
        /// maps to 1; if 1 is disabled and 0 is enabled it returns 0, and if 0 is also disabled it
        /// wraps to 8.
        /// </summary>
        private int getChannel(string chStr)
        {
            if (!DIC_CH_IDX.Keys.Contains(chStr)) return -1;

            int origin = DIC_CH_IDX[chStr];

            int idx = origin;
            while (!m_chEnabled[idx])
            {
                idx--;
                if (idx == -1) idx = 8;
                if (idx == origin) break;
            }

            return idx;
        }//end of getChannel

        public void SetMfmData(int ch, int mfm, string Val)
        {
            m_listChData[ch].SetMfm(mfm, Val);

            // A log row is written only after the last MFM index (12) arrives, so each channel
            // gets one full row per MFM cycle.
            if (Define.GV.gMonLogType != Class.GlobalVariables.EMonLogType.Disabled && mfm == Define.MAX_MFM_CNT - 1) // Log Print
            {
                m_mfmLog[ch].Print(m_listChData[ch].GetMfmDataString());
            }
        }//end of SetMfmData
    }//end of MonitorData
}
