/*
 * Turns one received frame into updates of shared state. The constructor hands the raw text to
 * RecvSet, and each ExtractPacket_ method switches on m_packetKind and reads m_sData. Register
 * kinds feed touch, percent and MFM values into Define.MonData and register results into
 * Define.RegControl or the verify fields. Hardware kinds update the relay state, jig firmware
 * information and I2C speed or address, and monitoring kinds update the monitoring interval. Any
 * exception during extraction is logged and sets m_bPKData false. DoLog writes the touch and
 * percent log lines after each touch frame.
 */
using System;
using PelneMex;

namespace OBNOREN
{
    class Packet : PacketBase
    {
        /// <summary>
        /// Holds the 8-character MFM slice for each channel from the latest MFM frame.
        /// </summary>
        private string[] m_asMfmData = new string[Define.MAX_CH_CNT];

        public Packet(string recvdata) : base()
        {
            RecvSet(recvdata);
        }//end of Constructor

        #region Override
        public override void ExtractPacket_Register()
        {
            try
            {
                switch (m_packetKind)
                {
                    case Kinds.RegMonTouch:
                        Define.MonData.SetTouch(m_sData);
                        // Logging follows touch frames, so percent log lines use whatever averages
                        // the channels hold at that moment.
                        if (Define.GV.gMonLogType != Class.GlobalVariables.EMonLogType.Disabled)
                        {
                            DoLog();
                        }
                        break;

                    case Kinds.RegMonPercent:
                    case Kinds.RegMonPercentLg:
                        // Payload is a 4-character channel code followed by a 6-character raw
                        // percent value.
                        m_sChStr = m_sData.Substring(0, 4);
                        m_sPercent = m_sData.Substring(4, 6);
                        Define.MonData.SetPercent(this);
                        break;

                    case Kinds.RegMonPercentOneCh:
                        m_sChStr = m_sData.Substring(0, 4);
                        m_sPercent = m_sData.Substring(4, 6);
                        Define.MonData.SetPercentOneChannel(this);
                        break;

                    case Kinds.RegMonMfm:
                        // The MFM number in the frame starts at 1, so "0D" becomes index 12, the
                        // last one, which triggers the MFM log row. After the 2-character number
                        // come nine 8-character slices, 74 characters in all.
                        m_iMfmNo = Convert.ToInt16(m_sData.Substring(0, 2), 16) - 1;
                        for(int i = 0; i < Define.MAX_CH_CNT; i++)
                        {
                            m_asMfmData[i] = m_sData.Substring(2 + i * 8, 8);
                            Define.MonData.SetMfmData(i, m_iMfmNo, m_asMfmData[i]);
                        }
                        break;


                    case Kinds.RegReadBaseInfo:
                    case Kinds.RegRead:
                        // The first byte is the returned register count. "FF" (parsed as 255) or 0
                        // marks failure with count -1 and "F". A positive count marks success "S"
                        // and takes the rest as register data.
                        m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);
                        // FF라서 길이를 알 수 없을 때...
                        if(m_sData.Substring(0,2) == "FF" || m_iRCnt == 0)
                        {
                            m_iRCnt = -1;
                            m_sSucc = "F";
                        }

                        if (m_iRCnt > 0)
                        {
                            m_sSucc = "S";
                            m_sRegData = m_sData.Substring(2);
                        }

                        Define.RegControl.SetVals(m_iRCnt, m_sRegData);        //reg read 800165|6C 00기준 answers[0] = [6C, 00]
                        break;
                    case Kinds.RegSingleRead:
                        // Two hex characters of address followed by two of value.
                        Define.RegControl.SingleAddr = m_sData.Substring(0, 2);
                        Define.RegControl.SingleVal = m_sData.Substring(2, 2);
                        Define.RegControl.ForceSetVal(Define.RegControl.SingleAddr, Define.RegControl.SingleVal);
                        break;

                    case Kinds.RegWrite:          // reg에 값 write 후 결과 값을 보여준다..
                        // One success character followed by three 2-character verify values, so
                        // the payload needs at least 7 characters.
                        m_sSucc = m_sData.Substring(0, 1);
                        VerifyResult[0] = m_sData.Substring(1, 2);
                        VerifyResult[1] = m_sData.Substring(3, 2);
                        VerifyResult[2] = m_sData.Substring(5, 2);
                        break;
                    case Kinds.RegSingleWrite:
                        // do nothing
                        break;
                }
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(String.Format("[Packet][_set_pk() : {0}]", m_sData));
                SystemLog.ExceptionLog(err);
                m_bPKData = false;
            }
        }//end of ExtractPacket_Register
        public override void ExtractPacket_Hardware()
        {
            try
            {
                switch (m_packetKind)
                {
                    case Kinds.HwReadRelayStatus:
                        // The relay mask is decoded into the shared JigRelay in Define.GV.
                        Define.GV.Relay.Set(m_sData);
                        break;

                    case Kinds.HwReadJigFwVer:
                        // Five characters of firmware version, eight of build date, and the
                        // remainder names the target IC.
                        m_sFWVer = m_sData.Substring(0, 5);
                        m_sMakeDate = m_sData.Substring(5, 8);
                        m_sFWTargetIC = m_sData.Substring(13);
                        break;

                    case Kinds.HwReadJigLibVer:
                        m_jigLibVer = m_sData;
                        break;

                    case Kinds.HwReadJigI2cSpeed:
                    case Kinds.HwSetJigI2cSpeed:
                        // Control.Invoke runs the display callback on the form's UI thread and
                        // waits for it to finish before extraction continues.
                        m_jigI2cSpeed = Convert.ToUInt16(m_sData, 16);
                        if(Define.FrmSetI2cSpeed != null)
                            Define.FrmSetI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                        break;

                    case Kinds.HwReadJigI2cAddr:
                    case Kinds.HwSetJigI2cAddr:
                        // Convert.ToByte throws for values above FF, and the catch below handles
                        // that.
                        Define.I2cAddr = Convert.ToByte(m_sData, 16);
                        break;
                } //end of switch            
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(String.Format("[Packet][_set_pk() : {0}]", m_sData));
                SystemLog.ERROUT(err.ToString());

                m_bPKData = false;
            }
        }

        public override void ExtractPacket_Monitoring()
        {
            try
            {
                switch (m_packetKind)
                {
                    case Kinds.MonReadMonInterval:
                    case Kinds.MonSetMonInterval:
                        // The interval arrives as a hex 16-bit value and is shown on the interval
                        // form if it is open.
                        Define.MonInterval = Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmSetMonInterval != null)
                            Define.FrmSetMonInterval.Invoke(Define.GV.delDisplayMonInterval, Define.MonInterval);
                        break;
                }
            }
            catch (Exception err)
            {
                SystemLog.ERROUT(String.Format("[Packet][_set_pk() : {0}]", m_sData));
                SystemLog.ERROUT(err.ToString());

                m_bPKData = false;
            }
        }
        /// <summary>
        /// Builds log lines from the current channel data according to MonDataDisplay and
        /// gMonLogType. ALL writes touch for all nine channels plus percents. Touch writes only
        /// touch. LG writes percents without the DM channel. None writes nothing. SingleFile puts
        /// all percents on one line, and DividedFiles sends each channel's percent to its own file.
        /// </summary>
        private void DoLog()
        {
            string strTouch = "";
            string strTotalPercent = "";
            string[] strPercent = new string[Define.MAX_CH_CNT];
            for(int ch = 0; ch < Define.MAX_CH_CNT; ch++)
            {
                ChannelData cd = Define.MonData.GetData(ch);
                if(Define.MonDataDisplay == Define.EMonDataDisplay.ALL)
                {
                    strTouch += cd.Touch ? " 1" : " 0";
                    if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.SingleFile)
                    {
                        strTotalPercent += " " + cd.Percent;
                    }
                    else if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.DividedFiles)
                    {
                        strPercent[ch] = " " + cd.Percent;
                    }
                }
                else if(Define.MonDataDisplay == Define.EMonDataDisplay.Touch)
                {
                    strTouch += cd.Touch ? " 1" : " 0";
                }
                else if(Define.MonDataDisplay == Define.EMonDataDisplay.LG)
                {
                    // In LG mode the DM channel is left out of both the total line and the
                    // per-channel files.
                    if (ch == Define.DM_CH_IDX) continue;

                    if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.SingleFile)
                    {
                        strTotalPercent += " " + cd.Percent;
                    }
                    else if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.DividedFiles)
                    {
                        strPercent[ch] = " " + cd.Percent;
                    }
                }
            }

            if(Define.MonDataDisplay == Define.EMonDataDisplay.ALL)
            {
                Define.TouchLog.Print(strTouch);
                if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.SingleFile)
                {
                    Define.TotalPercentLog.Print(strTotalPercent);
                }
                else if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.DividedFiles)
                {
                    for(int ch = 0; ch < Define.MAX_CH_CNT; ch++)
                    {
                        // Disabled channels get no line in their per-channel file even though
                        // their value was built.
                        if(Define.MonData.ChEn[ch])
                            Define.SingleChPerLog[ch].Print(strPercent[ch]);
                    }
                }
            }
            else if(Define.MonDataDisplay == Define.EMonDataDisplay.Touch)
            {
                Define.TouchLog.Print(strTouch);
            }
            else if(Define.MonDataDisplay == Define.EMonDataDisplay.LG)
            {
                if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.SingleFile)
                {
                    Define.TotalPercentLog.Print(strTotalPercent);
                }
                else if(Define.GV.gMonLogType == Class.GlobalVariables.EMonLogType.DividedFiles)
                {
                    for(int ch = 0; ch < Define.MAX_CH_CNT; ch++)
                    {
                        if (!Define.MonData.ChEn[ch] || ch == Define.DM_CH_IDX) continue;

                        Define.SingleChPerLog[ch].Print(strPercent[ch]);
                    }
                }
            }
        }//end of DoLog

        #endregion Override
    }//end of class Packet
}
