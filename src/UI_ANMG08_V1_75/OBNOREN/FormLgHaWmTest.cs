using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PelneMex;

namespace OBNOREN
{
    public partial class FormLgHaWmTest : Form
    {
        /*
         *  SELSALIO HA WM 성능시험기 개발(20181220)
         *  
         *  2019.01.11
         *      1. 채널 별 시간 설정 기능 강화 (기본 2분)
         *          : 초, 분 단위 지원
         *      2. 측정 시간 표시 기능 (시작 하단 Text Label)
         *          : 전체 채널 및 현재 채널
         */
        const byte REG_CH_EN = 0x01;
        const byte REG_PER_OUT = 0x62;

        /// <summary>
        /// Count of tmrChMonPeriod ticks in the current channel period. It is reset to zero on
        /// every channel switch and on stop, so each period counts from zero.
        /// </summary>
        int     m_tickSec = 0;
        /// <summary>
        /// Item index where SetReadChannel resumes its scan in single-channel mode. Only that mode
        /// advances it, so in the other mode it stays 0.
        /// </summary>
        int     m_chIdx = 0;
        /// <summary>
        /// Number of channels started so far. When it reaches the checked count, m_lastCh makes the
        /// next period expiry stop the test.
        /// </summary>
        int     m_readDoneChCnt = 0;
        bool    m_testProgressing = false;
        bool    m_lastCh = false;
        decimal m_periodPerCh;    // 채널 당 모니터링 시간(초단위 : Tick 주기 1초)

        DateTime    m_timeStartedTotal;
        DateTime    m_timeStartedCh;


        public FormLgHaWmTest()
        {
            InitializeComponent();
            // Mono draws the text of a right-aligned NumericUpDown under its up/down buttons
            if (Type.GetType("Mono.Runtime") != null) nudChMonPeriod.TextAlign = HorizontalAlignment.Left;
        }

        private void FormLgHaWmTest_Load(object sender, EventArgs e)
        {
            InitDgvMonitoring();

            lblTimeStampTotal.Text = "";
            lblTimeStampCh.Text = "";

        }

        private void FormLgHaWmTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timers and sends the end packet so no tick runs against a closing form.
            if (m_testProgressing)
            {
                StopTest();
            }
        }

        private void InitDgvMonitoring()
        {
            // Eight channel rows, because DisplayMonitoring indexes rows 0 to 7.
            dgvMonitoring.RowCount = 8;

            for (int i = 0; i < dgvMonitoring.Rows.Count; i++)
            {
                dgvMonitoring[0, i].Value = (i + 1).ToString();

                dgvMonitoring.Rows[i].Height = 33;
                dgvMonitoring.Rows[i].Resizable = DataGridViewTriState.False;
                dgvMonitoring.Rows[i].DefaultCellStyle.BackColor = Color.White;
                dgvMonitoring.Rows[i].DefaultCellStyle.ForeColor = Color.Black;

                dgvMonitoring[1, i].Value = "0.000 %";
            }

            dgvMonitoring[0, 0].Selected = false;
        }

        private void chkAllChSel_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clstChSel.Items.Count; i++)
            {
                clstChSel.SetItemChecked(i, chkAllChSel.Checked);
            }
        }

        #region START
        private void btnStartLgTest_Click(object sender, EventArgs e)
        {
            // Test 시작
            if (!m_testProgressing)
            {
                // 선택된 채널이 없다면 Return
                if (clstChSel.CheckedItems.Count == 0)
                {
                    MessageBox.Show("하나 이상의 채널을 선택하여 주십시오.", "채널 선택",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Timer(TICK) 동작 시작
                tmrChMonPeriod.Enabled = true;
                // Timer ticks run on the UI thread only after this handler returns, so starting
                // the timers before the channel and start times are set below is harmless.
                tmrMonitoring.Enabled = true;   // Monitoring 동작, 1 mS 간격
                tmrDisplay.Enabled = true;      // 하단 시간 표시 동작, 10 mS 간격

                // Reset so the scan starts again from the first item and the last-channel count
                // starts over.
                m_chIdx = 0;
                m_readDoneChCnt = 0;

                m_lastCh = false;   // Test 전체 채널 종료 체크용

                // m_periodPerCh 채널/시간 파악
                if (rbtnMin.Checked)    // 분 단위 선택시
                {
                    // Converted to a tick count, so 2 minutes gives 120, matching the 1-second
                    // tick assumed for m_periodPerCh.
                    m_periodPerCh = nudChMonPeriod.Value * 60;
                }
                else                    // 초 단위 선택시
                {
                    m_periodPerCh = nudChMonPeriod.Value;
                }

                // 첫번째 채널 선택
                SetReadChannel();

                // Monitoring 시작
                StartTest();

                // Section Time Checker 
                m_timeStartedTotal = DateTime.Now;
                lblTimeStampTotal.Text = "전체      : 00:00";
                lblTimeStampCh.Text = "현재 채널 : 00:00";
            }
            // Test 종료
            else
            {
                StopTest();
            }
        }

        private void StartTest()
        {
            gbOption.Enabled = false;
            btnStartLgTest.Text = "Stop";

			// The single-channel radio state goes with the start packet, and again with the stop
			// packet.
			MonitoringPercentLg(true, rbtnReadBySingleCh.Checked);

            m_testProgressing = true;
        }
        #endregion START

        #region STOP
        /// <summary>
        /// Monitoring 종료, PC <-> FPGA Monitoring 설정 종료
        /// </summary>
        private void StopTest()
        {
            gbOption.Enabled = true;
            btnStartLgTest.Text = "Start";

			MonitoringPercentLg(false, rbtnReadBySingleCh.Checked);

			// 0x62 : 0 - Block DISABLE / 1 - Block ENABLE
			// [4 : 7] : Control - 0000(Ch2), 0001(Ch3), 0010(Ch4), 0011(Ch5),
			//							 	   0100(Ch6), 0101(Ch7), 0110(Ch8), 0111(Ch9)

			// if Read by Single channel mode
			if (rbtnReadBySingleCh.Checked)
			{
				// REG 0x62 : Block Control, 
				// [7]		: REG_PER_OUT 비활성화
				// [6 : 4]  : CH Select (Ch2 - Ch9)
				// [3 : 0]	: RESERVED
				WriteSingleReg(REG_PER_OUT, Define.RegControl.GetRegisterValue(0));
			}


            // The Start button and FormClosing both branch on this flag.
            m_testProgressing = false;

            tmrChMonPeriod.Enabled = false;
            tmrMonitoring.Enabled = false;
            tmrDisplay.Enabled = false;

            m_tickSec = 0;

            lblTimeStampTotal.Text = $"Test 종료 : {DateTime.Now.ToString()}";
            lblTimeStampCh.Text = "";

            for (int i = 0; i < dgvMonitoring.Rows.Count; i++)
            {
                dgvMonitoring.Rows[i].Cells[0].Style.BackColor = Color.White;
                dgvMonitoring[1, i].Value = "0.000 %";
            }
            // Mono does not repaint a cell whose style alone changes
            if (Type.GetType("Mono.Runtime") != null) dgvMonitoring.Invalidate();
        }

        /// <summary>
        /// Called once each time a channel is started. It flags the last one when the started count
        /// equals the number of checked items.
        /// </summary>
        private void CheckIfLastChannel()
        {
            // Read Done 체널 Count 증가
            m_readDoneChCnt++;

            // 선택된 채널 모두 측정하였다면 Flag True
            if (m_readDoneChCnt == clstChSel.CheckedItems.Count)
            {
                m_lastCh = true;
            }
        }
        #endregion STOP

        #region REG_READ_WRITE
        /// <summary>
        /// FPGA Internal 1 byte write,
        /// packet builder 호출
        /// </summary>
        /// <param name="addr"> register addr </param>
        /// <param name="value"> register 값 </param>
        private void WriteSingleReg(byte addr, byte value)
        {
            // Two-digit hex address, then value: addr 0x62 with value 0xA0 gives "62A0".
            string data = string.Format("{0:X2}{1:X2}", addr, value);
            string packet = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleWrite, data);

            if (!Define.FrmMain.SendData(packet))
                SystemLog.ERROUT("[Register write one byte send failed !!][" + packet + "]");
        }

        /// <summary>
        /// FPGA Internal 1 byte read,
        /// packet builder 호출
        /// </summary>
        /// <param name="addr"> register addr </param>
        private void ReadSingleReg(byte addr)
        {
            string strAddr = string.Format("{0:X2}", addr);
            string packet = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleRead, strAddr);

            if (!Define.FrmMain.SendData(packet))
                SystemLog.ERROUT("[Register read one byte send failed !!][" + packet + "]");
        }


		/// <summary>
		/// PC -> FPGA Monitoring 시작 or 종료
		/// </summary>
		private void MonitoringPercentLg(bool flag, bool chSelect)
		{
			string packet = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonPercentLg, flag, chSelect);

			if (!Define.FrmMain.SendData(packet))
				SystemLog.ERROUT("[Sending packet failed] [SELSALIO Percent packet" + (flag ? "START" : "END") + "]");
		}
		#endregion REG_READ_WRITE

		#region TIMER TICK
		/// <summary>
		/// 채널 Monitoring Period 마다 
		/// tmrChMonPeriod_Tick Timer 통해 Test 종료 혹은 
		/// SetReadChannel로 채널 변경
		/// </summary>
		private void tmrChMonPeriod_Tick(object sender, EventArgs e)
        {
            m_tickSec++;

            // 비교를 위해 decimal 자료형으로 m_tickSec 변환
            if (m_tickSec == m_periodPerCh)
            {
                m_tickSec = 0;

                // 마지막 채널이면, Test 종료 처리.
                if (m_lastCh || rbtnReadRandomCh.Checked)
                {
                    StopTest();
                }
                else // Next 채널 Test 진행
                {
                    SetReadChannel();
                }

            }
        }

        /// <summary>
		/// Register에 채널 읽을 채널 값 쓰기
		/// </summary>
		void SetReadChannel()
        {
            byte addr;
            byte value;


            //EN 2byte
            //[ 0] : CH1 power on
            //[1 ] : CH2 power on
            //[2 ] : CH3 power on
            //[3 ] : CH4 power on
            //[4 ] : CH5 power on
            //[5 ] : CH6 power on
            //[6 ] : CH7 power on
            //[7 ] : CH8 power on
            //[8 ] : CH9 power off (holding mode)
            //[15] : reserved

            if (rbtnReadBySingleCh.Checked)
            {
                // Scans forward from m_chIdx to the next checked item. If none remains, nothing is
                // written.
                for (int i = m_chIdx; i < clstChSel.Items.Count; i++)
                {
                    // Cleared for every scanned item, so only the chosen channel stays enabled and
                    // DisplayMonitoring shows 0.000 % for the rest.
                    for (int k = 0; k < Define.MAX_CH_CNT; k++)
                        Define.MonData.ChEn[k] = false;

                    if (clstChSel.GetItemChecked(i))
                    {
                        Define.MonData.ChEn[i] = true;

                        // Write REG_CH_EN
                        addr = REG_CH_EN;
                        // One-hot channel mask: item 2 gives 0x04.
                        value = (byte)(1 << i);
                        WriteSingleReg(addr, value);
                        Define.MonData.SetChEnable(value.ToString("X2"));

                        
                        // Write REG_PER_OUT
                        addr = REG_PER_OUT;
                        // 채널 선택(2 ~ 9)
                        value = (byte)((i << 4) | 0b1000_0000);
                        // Bit 7 set, plus the item index in bits 6:4: item 2 gives 0xA0.
                        WriteSingleReg(addr, value);

                        // The next call resumes after this channel.
                        m_chIdx = i + 1;

                        // Test 시작 시 각 채널 별 Start time 설정
                        m_timeStartedCh = DateTime.Now;

                        // 마지막 채널인지 여부 체크
                        CheckIfLastChannel();

                        // Display 채널 Yellow(Test 진행 중) 설정
                        for (int k = 0; k < dgvMonitoring.Rows.Count; k++)
                        {
                            dgvMonitoring.Rows[k].Cells[0].Style.BackColor = Color.White;
                        }

                        dgvMonitoring.Rows[i].Cells[0].Style.BackColor = Color.Yellow;
                        // Mono does not repaint a cell whose style alone changes.
                        if (Type.GetType("Mono.Runtime") != null) dgvMonitoring.Invalidate();

                        Define.MonData.Clear();
                        
                        break;
                    }
                }
            }
            else
            {
                byte bits = 0x01;
                byte ch_select = 0x00;

                // Here m_chIdx is still 0, so bit k of the mask matches item k: items 0 and 2
                // checked give 0x05.
                for (int i = m_chIdx; i < clstChSel.Items.Count; i++)
                {
                    if (clstChSel.GetItemChecked(i))
                    {
                        ch_select |= bits;
                    }

                    bits <<= 1;
                }

                // Write REG_CH_EN
                addr = REG_CH_EN;
                WriteSingleReg(addr, ch_select);
                Define.MonData.SetChEnable(ch_select.ToString("X2"));

                // 전체 채널 동시 측정 : 채널 Start time = Test Start time
                m_timeStartedCh = DateTime.Now;
            }
        }
        #endregion TIMER TICK

        #region DISPLAY MONITORING, TMR_MON_PERCENT_{Timer Tick}
        public void DisplayMonitoring()
        {
            // Fixed at 8 to match the row count set in InitDgvMonitoring.
            for (int i = 0; i < 8; i++)
            {
                if (Define.MonData.ChEn[i] == false)
                {
                    dgvMonitoring.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dgvMonitoring.Rows[i].DefaultCellStyle.ForeColor = Color.Black;

                    dgvMonitoring[1, i].Value = "0.000 %";
                }
                else
                {
                    /* DataGridView PERCENT Display */
                    ChannelData cd = Define.MonData.GetData(i);
                    dgvMonitoring[1, i].Value = cd.Percent + " %";
                }
            }
        }

        private void tmrMonitoring_Tick(object sender, EventArgs e)
        {
            DisplayMonitoring();
        }
        #endregion DISPLAY MONITORING, TMR_MON_PERCENT_{Timer Tick}

        #region TICK-DISPLAY
        /// <summary>
        /// 하단 Label 모니터링 시간 Display
        /// </summary>
        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - m_timeStartedTotal;
            // Minutes come from TotalMinutes, so they keep counting past an hour. Milliseconds /
            // 100 is the tenths digit: 75 min 5.34 s shows "75:05.3".
            lblTimeStampTotal.Text = string.Format("전체 채널 : {0:00}:{1:00}.{2}", (int)ts.TotalMinutes, ts.Seconds, ts.Milliseconds / 100);

            TimeSpan ch_ts = DateTime.Now - m_timeStartedCh;
            lblTimeStampCh.Text = string.Format("현재 채널 : {0:00}:{1:00}.{2}", (int)ch_ts.TotalMinutes, ch_ts.Seconds, ch_ts.Milliseconds / 100);
        }
        #endregion TICK-DISPLAY




        #region RadioCheck event function


        /// <summary>
        /// Both radio handlers write the same setting from their own state, so either event alone
        /// leaves it consistent.
        /// </summary>
        private void rbtnLogSingleFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnLogSingleFile.Checked)
            {
                Define.GV.gMonLogType = Class.GlobalVariables.EMonLogType.SingleFile;
            }
            else
            {
                Define.GV.gMonLogType = Class.GlobalVariables.EMonLogType.DividedFiles;
            }
        }

        private void rbtnDividedFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDividedFiles.Checked)
            {
                Define.GV.gMonLogType = Class.GlobalVariables.EMonLogType.DividedFiles;
            }
            else
            {
                Define.GV.gMonLogType = Class.GlobalVariables.EMonLogType.SingleFile;
            }
        }
        #endregion RadioCheck event function


    }
}
