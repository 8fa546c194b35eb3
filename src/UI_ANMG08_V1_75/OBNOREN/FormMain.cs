/*
 * Main window of a serial-port tool that switches a test jig's VDD and I2C relays, reads and
 * writes a table of chip registers, edits eight per-channel thresholds and shows touch and percent
 * monitoring for each channel. Commands are packet strings built by PacketBase and written by
 * SendData. Bytes arriving on the port are queued to a ReceiveThread, and a 1 ms timer drains
 * Define.RpkQue in PacketProcess and repaints the monitoring grid. A second timer polls the relay
 * status once a second while no operation is running; an operation opened with StartProgress locks
 * the controls until its reply or a tick-count timeout ends it through EndProgress. Register
 * values live in Define.RegControl and are mirrored in the register grid, the eight bit buttons
 * for the selected register and the threshold grid, whose rows map to addresses 0x39 to 0x40 at
 * 0.025 per step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Drawing;

using PelneMex;
using PelneMex.DynamicGraphEx;

using OBNOREN.Class;

namespace OBNOREN
{
    public partial class FormMain : Form
    {
        #region Define.....................................................................................
        /// <summary>
        /// Countdown start for SetStatusLabel(string, bool). tmrHwStat takes one off on each 1000
        /// ms tick, so a message set with that overload is cleared after about ten seconds, but
        /// only while the port is open and that timer runs.
        /// </summary>
        private const int STAT_LBL_DSP_TIME = 10;
        /// <summary>
        /// Timeout for an operation started by StartProgress, counted in tmrPacketProc ticks and
        /// not in milliseconds. The 301st tick without a reply ends the operation as failed.
        /// </summary>
        private const int PROGRESS_DLY_CNT = 300;
        /// <summary>
        /// Rows in each Addr/Value column pair of dgvRegister. InitDgvRegister, DisplayRegister and
        /// SelectRegister all fill the grid column-major: after 18 addresses the next one goes to
        /// row 0 of the next pair, so the five pairs hold up to 90 registers.
        /// </summary>
        private const int DGV_REG_ROW_CNT = 18;

        /// <summary>
        /// Folder under the startup path that SaveSettings creates and LoadSettings reads. It is
        /// built with backslashes and set in the constructor.
        /// </summary>
        private readonly string PATH_FOR_SETTINGS;
        private readonly string SETTING_FILE_NAME;
        /// <summary>
        /// Exact line count LoadSettings requires before it parses the settings file. SaveSettings
        /// writes two lines.
        /// </summary>
        private int OPTION_CNT = 2;

        /// <summary>
        /// Ticks of tmrHwStat left before slblStatus is blanked. Zero means no countdown is
        /// running.
        /// </summary>
        private int m_iStatusLabelDisTime;

        /// <summary>
        /// Read by FormMain_FormClosed: true (Logout) shows Define.FrmLogin again, false (Exit or
        /// the close box) ends the application.
        /// </summary>
        private bool m_bLogoutFlag;

        /// <summary>
        /// Titles for the progress window and the status messages, indexed by (int)ProgressMode.
        /// The order must match the enum, so ICReset (8) selects "Chip Reset".
        /// </summary>
        private static string[] PM_NAME = new string[]
        {
            "I2C Read", "I2C Write", "MTP EEPRom Read", "MTP EEPRom Write", "IC EEPRom Write", 
            "IC EEPRom Verify", "IC EEPRom Clear", "Chip ID Change", "Chip Reset"
        };

        /// <summary>
        /// Set true only in BIProc when a base-info reply arrives. ProcRelay and HWProc set it back
        /// to false when either relay is off. It gates the register, threshold and monitoring
        /// controls, and while it is false every packet tick closes the MFM and graph windows.
        /// </summary>
        private bool m_isRelayOn;
        #endregion

        #region Variable...................................................................................
        /// <summary>
        /// Ticks since StartProgress. StartProgress and EndProgress reset it to zero.
        /// </summary>
        private int m_iProgressCnt;

        /// <summary>
        /// Receiver for the current connection. While it is null, serialPort_DataReceived drops
        /// incoming bytes.
        /// </summary>
        private ReceiveThread m_rxThread;
        /// <summary>
        /// Non-modal progress window of the running operation. When the operation fails, a modal
        /// failure window replaces it.
        /// </summary>
        private FormProgress m_frmProgress;
        /// <summary>
        /// Operation waiting for its reply, or None when idle. While it is not None, tmrHwStat is
        /// stopped and relay status replies are ignored.
        /// </summary>
        private ProgressMode m_progressMode;
        /// <summary>
        /// MFM window. Several handlers close it whenever Define.MonMfm is set and another
        /// monitoring mode or a relay change starts.
        /// </summary>
        private FormMfm m_FormMfm;
        #endregion

        #region User Defined Variable .....................................................................
        /// <summary>
        /// Percent graph. MM_Graph_Click creates it once, and UpdateGraph sets it back to null when
        /// the graph reports DisplayOn false, so the next click builds a new one.
        /// </summary>
        private FormGraphEx m_frmGraph;
        /// <summary>
        /// Held around each FormGraphEx.UpdateGraph call. The field is static, so every FormMain
        /// instance shares it.
        /// </summary>
        private static Mutex m_TDMutex = new Mutex();
        #endregion

        #region Enum Define................................................................................
        /// <summary>
        /// Operation kinds for StartProgress and EndProgress. Values 0 to 8 index PM_NAME; None
        /// (-1) must never be used as an index, and EndProgress returns early on it.
        /// </summary>
        private enum ProgressMode
        {
            None = -1,
            I2CRead,
            I2CWrite,
            MTPEEPRead,
            MTPEEPWrite,
            ICEEPWrite,
            ICEEPVerify,
            ICEEPClear,
            ChipIDChange,
            ICReset
        }

        /// <summary>
        /// Outcome passed to EndProgress. None matches neither branch there, so it only resets the
        /// progress state.
        /// </summary>
        private enum Result
        {
            None = 0,
            SUCC,
            FAIL
        }
        #endregion

        #region Variables..................................................................................
        private bool m_autoSelectEn = false;
        /// <summary>
        /// Bit buttons indexed by bit number: index 0 is chkBit0 and index 7 is chkBit7.
        /// InitBitButtons fills the list, and SetBitsChecked, ChkBoxToRegister and
        /// SetBitsNameAndEnabled all go through it.
        /// </summary>
        private List<CheckBox> m_lsBitVal = new List<CheckBox>();
        /// <summary>
        /// Set in FormMain_Shown. Until then the threshold, combo and register-change handlers
        /// return at once, so filling grids during Load writes no register values.
        /// </summary>
        private bool m_formShown = false;
        /// <summary>
        /// True for Admin and LGHA logins. Those write with ForceSetVal instead of SetVal, count
        /// registers with GetRegCnt(true) and get every bit button enabled and named.
        /// </summary>
        private bool m_showAllReg = false;
        /// <summary>
        /// Set by tmrHwStat_Tick when the port closes on its own. While it is set, SendData reports
        /// success for the closed port, so the sends made during the following Disconnect log no
        /// errors. A successful connect clears it.
        /// </summary>
        private bool m_lossOfSerCom = false;

        #endregion

        //===================================================================================================
        //
        // FormMain 생성자
        //
        //===================================================================================================
        public FormMain()
        {
            // Must run first, because every line below uses the designer controls.
            InitializeComponent();
            // Mono draws the text of a right-aligned NumericUpDown under its up/down buttons
            if (Type.GetType("Mono.Runtime") != null) nudSensitivity.TextAlign = HorizontalAlignment.Left;

            // Publishes this form through Define. GetJigI2cAddr, SetJigI2cAddr and the
            // monitoring-interval methods send through Define.FrmMain.SendData.
            Define.FrmMain    = this;
            // A fresh MonitorData for this window. FM_Connect_Click clears it on each connect.
            Define.MonData    = new MonitorData();

            InitBitButtons();

            PATH_FOR_SETTINGS = Application.StartupPath + @"\" + "settings" + @"\";
            SETTING_FILE_NAME = "options.dat";

            // Decided once here, so Define.LoginId must be set before the form is built. A later
            // login change needs a new FormMain.
            m_showAllReg = Define.LoginId == Define.ELoginIds.Admin || Define.LoginId == Define.ELoginIds.LGHA;
        }

        private void InitBitButtons()
        {
            // Add order matters: the list index must equal the bit number that SetBitProcess
            // receives.
            m_lsBitVal.Add(chkBit0);
            m_lsBitVal.Add(chkBit1);
            m_lsBitVal.Add(chkBit2);
            m_lsBitVal.Add(chkBit3);
            m_lsBitVal.Add(chkBit4);
            m_lsBitVal.Add(chkBit5);
            m_lsBitVal.Add(chkBit6);
            m_lsBitVal.Add(chkBit7);
        }

        #region Form Main Control
        //===================================================================================================
        //
        // Form Load
        //
        //===================================================================================================
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Runs with the port closed, so port- and relay-dependent items start disabled. With
            // m_isRelayOn false it also fills dgvMonitoring through InitDgvMonitoring.
            SetControlEnabled();
            InitDgv();
            SetStatusLabel_ID();
            InitStatusStrip();
            // Starts idle, so the first relay status reply is handled.
            m_progressMode = ProgressMode.None;
            SetControlVisible();
            // Runs after InitDgv, so the threshold grid rows exist when the combo index is set.
            // m_formShown is still false, so the resulting events do not write registers.
            InitThreshold();
        }

        private void GetJigI2cAddr()
        {
            // Asks the jig for its I2C address. PacketProcess shows the reply in dgvJigI2cAddr
            // through DisplayJigI2cAddr.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigI2cAddr);

            if (!Define.FrmMain.SendData(packetStr))
            {
                SystemLog.ERROUT("[Read Jig I2C Addr Send Fail !!][" + packetStr + "]");
            }
        }

        private void InitStatusStrip()
        {
            // Gives slblStatus the width the other three labels leave, less 18 pixels. With the
            // designer sizes that is 817 - 35 - 50 - 60 - 18 = 654.
            this.slblStatus.Width = this.statusStrip.Width
                - this.slblFwVer.Width
                - this.slblPort.Width
                - this.slblId.Width
                - 18;
        }

        private void InitThreshold()
        {
            // The designer already put "All" at index 0, so "CH 1" to "CH 8" land at indexes 1 to
            // 8, and index n maps to threshold grid row n - 1.
            for (int i = 0; i < 8; i++)
            {
                // For cbbThreshold, the first line will be "ALL".
                cbbThreshold.Items.Add("CH " + (i + 1).ToString());
            }
            // Starts on "All", so nudSensitivity edits apply to every channel until a single
            // channel is chosen.
            cbbThreshold.SelectedIndex = 0;
        }

        private void SetControlVisible()
        {
            // Admin sees every optional item.
            if (Define.LoginId == Define.ELoginIds.Admin)
            {
                tsmiPercentOneCh.Visible    = true;
                tsmiMfm.Visible             = true;
                tsbtnMfm.Visible            = true;
                tsmiTest.Visible            = true;
                tsmiSettings.Visible        = true;
                tsmiSysLog.Visible          = true;
                tsmiMonLog.Visible          = true;
                gbSingleRegister.Visible    = true;
            }
            else if (Define.LoginId == Define.ELoginIds.Engineer || Define.LoginId == Define.ELoginIds.LGHA)
            {
                // Engineer and LGHA lose the one-channel percent item and the system log item;
                // only LGHA also gets the Test menu.
                tsmiPercentOneCh.Visible    = false;
                tsmiMfm.Visible             = true;
                tsbtnMfm.Visible            = true;

                if (Define.LoginId == Define.ELoginIds.LGHA)
                {
                    tsmiTest.Visible        = true;
                }
                else
                {
                    tsmiTest.Visible        = false;
                }

                gbSingleRegister.Visible    = true;
                tsmiSettings.Visible        = true;
                tsmiSysLog.Visible          = false;
                tsmiMonLog.Visible          = true;
            }
            else
            {
                // Any other login loses MFM, the settings menu, both log items and the
                // single-register box.
                tsmiPercentOneCh.Visible    = false;
                tsmiMfm.Visible             = false;
                tsbtnMfm.Visible            = false;
                tsmiSettings.Visible        = false;
                tsmiSysLog.Visible          = false;
                tsmiMonLog.Visible          = false;
                gbSingleRegister.Visible    = false;
            }
        }

        //===================================================================================================
        //
        // Form Closed.
        //
        //===================================================================================================
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnect runs first. It switches both relays off and sends that state while the
            // port is still open, then closes the port and stops the receiver and timers.
            this.FM_Disconnect_Click(sender, e);

            // The logout flag decides between returning to the login form and ending the
            // application.
            if (m_bLogoutFlag)
            {
                Define.FrmLogin.Show();
            }
            else
            {
                Application.Exit();
            }

            // Saves the percent filter and average count so that LoadSettings restores them at the
            // next Shown.
            SaveSettings();
        }

        private void SaveSettings()
        {
            // Writes two lines, for example "Percent Filter:1" and "Percent Avg Cnt:8". Any IO
            // error is swallowed, so closing the window never fails because of settings.
            try
            {
                if (!Directory.Exists(PATH_FOR_SETTINGS))
                {
                    Directory.CreateDirectory(PATH_FOR_SETTINGS);
                }

                string settings = string.Format("Percent Filter:{0}\n", Define.PercentFilter ? "1" : "0");
                settings += string.Format("Percent Avg Cnt:{0}", Define.AvgCnt);

                File.WriteAllText(PATH_FOR_SETTINGS + SETTING_FILE_NAME, settings);
            }
            catch (Exception) { }
        }
        #endregion

        #region File Menu Event
        //===================================================================================================
        //
        // Event Connect
        //
        //===================================================================================================
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            //파일 -> 연결.

            FormPort formPort = new FormPort();

            // The port dialog chooses the port. After OK, the name is read from Define.ComPort.
            formPort.ShowDialog(this);

            if (formPort.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    //========================
                    // Init.
                    //========================
                    Define.RpkQue.Clear();
                    // Both stores are cleared before opening, so packets and values from an
                    // earlier session are not processed.
                    Define.MonData.Clear();

                    //========================
                    // Port Open.
                    //========================
                    serialPort.PortName = Define.ComPort;
                    // Open throws if the port cannot be opened. The catch below shows the
                    // exception text.
                    serialPort.Open();

                    if (serialPort.IsOpen)
                    {
                        // The receiver must exist before data arrives; otherwise the DataReceived
                        // handler drops the bytes.
                        StartRxThread();
                        // Starts the once-a-second relay poll and the packet-processing timer.
                        tmrHwStat.Enabled = true;
                        tmrPacketProc.Enabled = true;
                        SetStatusLabel_Port();
                        // The jig address reply and the monitoring-interval reply are processed
                        // later by the packet timer.
                        GetJigI2cAddr();
                        GetMonInterval();
                        // A fresh connection ends the lost-port state, so send failures are
                        // reported again.
                        m_lossOfSerCom = false;
                    }
                    else
                    {
                        MessageBox.Show("Can not open COM Port !!", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SystemLog.ERROUT("COM Port Open Fail !!");
                    }

                    // Runs after both success and failure, so the File and Jig items follow
                    // serialPort.IsOpen.
                    SetControlEnabled();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Port open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 수신스레드를 시작.
        /// </summary>
        private void StartRxThread()
        {
            // Creates a new ReceiveThread for each connection and runs DoWork on its own thread.
            m_rxThread = new ReceiveThread();
            new Thread(m_rxThread.DoWork).Start();
        }

        /// <summary>
        /// 수신스레드를 정지.
        /// </summary>
        private void FinishRxThread()
        {
            // Clearing IsOn and dropping the reference makes serialPort_DataReceived discard bytes
            // from now on.
            if (m_rxThread != null)
            {
                try
                {
                    m_rxThread.IsOn = false;
                    m_rxThread = null;
                }
                catch (Exception) {}
            }
        }

        //===================================================================================================
        //
        // Event Disconnect
        //
        //===================================================================================================
        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            //파일 -> 해제.
            Disconnect();
        }

        private void Disconnect()
        {
            //========================
            // Relay Reset
            //========================
            Define.GV.Relay.HW5V        = false;
            Define.GV.Relay.HWI2C       = false;
            Define.GV.Relay.HWReset     = false;

            // ProcRelay also stops the monitoring modes and closes the MFM and graph windows,
            // because both relays are now off.
            ProcRelay();

            //========================
            // Port Close.
            //========================
            try
            {
                if (serialPort.IsOpen)
                {
                    // Close is called only for an open port. The rest of the teardown runs either
                    // way.
                    serialPort.Close();
                }

                FinishRxThread();
                tmrHwStat.Enabled = false;
                tmrPacketProc.Enabled = false;
                // Clearing the port name blanks the status-bar port label through
                // SetStatusLabel_Port.
                Define.ComPort = "";
                SetStatusLabel_Port();
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }

            // Runs even if the teardown threw, so the menus match the closed port.
            SetControlEnabled();
        }

        //===================================================================================================
        //
        // Event Logout
        //
        //===================================================================================================
        private void FM_Logout_Click(object sender, EventArgs e)
        {
            //파일 -> 로그 아웃.
            m_bLogoutFlag = true;
            // Close raises FormMain_FormClosed, which reads m_bLogoutFlag.
            this.Close();
        }

        //===================================================================================================
        //
        // Event Exit
        //
        //===================================================================================================
        private void FM_Exit_Click(object sender, EventArgs e)
        {
            //파일 -> 종료.
            m_bLogoutFlag = false;
            // The same close path as logout, but the closing handler will end the application.
            this.Close();
        }
        #endregion

        #region Relay Menu Event
        //===================================================================================================
        //
        // 메뉴 5V 스위치 Click.
        //
        //===================================================================================================
        private void RM_5V_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked before Click runs, so this copies the new
            // state. HWProc later syncs the toolbar twin from the jig's status reply.
            Define.GV.Relay.HW5V = this.tsmiVdd.Checked;
            ProcRelay();
        }

        //===================================================================================================
        //
        // 툴바 5V 스위치 Click.
        //
        //===================================================================================================
        private void TBar_5V_Click(object sender, EventArgs e)
        {
            // Toolbar twin of the VDD menu item, with the same flow.
            Define.GV.Relay.HW5V = this.tsbtnVdd.Checked;
            ProcRelay();
        }

        //===================================================================================================
        //
        // 메뉴 I2C 스위치 Click.
        //
        //===================================================================================================
        private void RM_I2C_Click(object sender, EventArgs e)
        {
            // The I2C relay follows the menu check, just as VDD does.
            Define.GV.Relay.HWI2C = this.tsmiI2c.Checked;
            ProcRelay();
        }

        //===================================================================================================
        //
        // 툴바 I2C 스위치 Click.
        //
        //===================================================================================================
        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            // Toolbar twin of the I2C menu item.
            Define.GV.Relay.HWI2C = this.tsbtnI2c.Checked;
            ProcRelay();
        }

        //===================================================================================================
        //
        // 메뉴 5V,I2C Clear Click.
        //
        //===================================================================================================
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            // Clear switches both relays off in one relay packet.
            Define.GV.Relay.HW5V   = false;
            Define.GV.Relay.HWI2C  = false;
            ProcRelay();
        }

        //===================================================================================================
        //
        // 메뉴 펌웨어정보 Click.
        //
        //===================================================================================================
        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            // The reply arrives as HwReadJigFwVer and is shown in the status label.
            Send_FWInfo();
        }

        //===================================================================================================
        //
        // 릴레이 메뉴 처리.
        //
        //===================================================================================================
        private void ProcRelay()
        {
            // With either relay off, it stops percent, one-channel percent and then touch, each
            // with its stop packet. It also closes the MFM and graph windows and drops
            // m_isRelayOn.
            if (!Define.GV.Relay.HW5V || !Define.GV.Relay.HWI2C)
            {
                if (tsbtnPercent.Checked)
                {
                    this.tsmiPercent.Checked = false;
                    this.tsbtnPercent.Checked = false;
                    ProcTouchPercent(1);
                }

                if (tsmiPercentOneCh.Checked)
                {
                    this.tsmiPercentOneCh.Checked = false;
                    ProcTouchPercent(2);
                }
                if (tsbtnTouch.Checked)
                {
                    this.tsmiTouch.Checked = false;
                    this.tsbtnTouch.Checked = false;
                    ProcTouchPercent(0);
                }

                if (Define.MonMfm)
                {
                    this.m_FormMfm.Close();
                }

                if (m_frmGraph != null)
                {
                    m_frmGraph.Close();
                }

                m_isRelayOn = false;
            }

            // Sends the relay state, refreshes the controls and asks the jig for its relay status.
            SetRelayStat();

            // With both relays on, it asks for base info. BIProc sets m_isRelayOn when the reply
            // arrives, which enables the register and monitoring controls at the next
            // SetControlEnabled.
            if (Define.GV.Relay.HW5V && Define.GV.Relay.HWI2C)
            {
                GetBaseInfo();
            }
        }
        #endregion

        #region Register Menu Event
        //===================================================================================================
        //
        // 메뉴 파일 열기.
        //
        //===================================================================================================
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            // The dialog's FileOk handler, ofdRegister_FileOk, does the loading.
            ofdRegister.ShowDialog();
        }

        //===================================================================================================
        //
        // 메뉴 파일 저장.
        //
        //===================================================================================================
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            sfdRegister.ShowDialog();
        }
        
        //===================================================================================================
        //
        // 메뉴 IC Reset.
        //
        //===================================================================================================
        private void GM_ChipReset_Click(object sender, EventArgs e)
        {
            // Progress starts before sending, which locks the controls and starts the timeout. The
            // RegSwReset reply ends it.
            this.StartProgress(ProgressMode.ICReset);

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSwReset);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Chip Reset Send Fail !!][" + packetStr + "]");
            }
        }
        
        //===================================================================================================
        //
        // 메뉴 레지스터 읽기.
        //
        //===================================================================================================
        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            m_autoSelectEn = false;
            // The RegRead reply ends this progress in PacketProcess.
            this.StartProgress(ProgressMode.I2CRead);

            // The packet carries RegControl's read string.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegRead, Define.RegControl.GetReadStr());
            
            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Register Read Send Fail !!][" + packetStr + "]");
            }
        }

        //===================================================================================================
        //
        // 메뉴 레지스터 쓰기.
        //
        //===================================================================================================
        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            // Refreshes Define.Threshold, SenseLoop and the channel enables from the values about
            // to be written.
            SetBaseInfo();

            this.StartProgress(ProgressMode.I2CWrite);

            // The write string comes from GetWriteStr(false). The reply reports either success or
            // a verify mismatch.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegWrite, Define.RegControl.GetWriteStr(false));

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Register Write Send Fail !!][" + packetStr + "]");
            }
        }
        #endregion

        #region Monitoring Menu Event
        //===================================================================================================
        //
        // Monitor Event.
        //
        //===================================================================================================
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            // Keeps the toolbar twin in step with the menu item.
            this.tsbtnTouch.Checked = this.tsmiTouch.Checked;

            // Percent monitoring needs touch, so turning touch off also stops both percent modes,
            // each with its own stop packet.
            if (!this.tsmiTouch.Checked && tsbtnPercent.Checked)
            {
                this.tsbtnPercent.Checked = false;
                this.tsmiPercent.Checked = false;
                ProcTouchPercent(1);
            }

            if (!this.tsmiTouch.Checked && tsmiPercentOneCh.Checked)
            {
                this.tsmiPercentOneCh.Checked = false;
                ProcTouchPercent(2);

            }

            // Turning touch on closes the MFM window, which this form never keeps running
            // alongside touch or percent.
            if (this.tsmiTouch.Checked)
            {
                if (Define.MonMfm)
                {
                    this.m_FormMfm.Close();
                }
            }
                

            // Sends touch start or stop and recomputes the display mode.
            this.ProcTouchPercent(0);
        }

        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            // Toolbar version of MM_Touch_Click, with the same rules in the same order.
            this.tsmiTouch.Checked = tsbtnTouch.Checked;

            if (!this.tsbtnTouch.Checked && tsbtnPercent.Checked)
            {
                this.tsbtnPercent.Checked = false;
                this.tsmiPercent.Checked = false;
                ProcTouchPercent(1);

            }

            if (!this.tsbtnTouch.Checked && tsmiPercentOneCh.Checked)
            {
                this.tsmiPercentOneCh.Checked = false;
                ProcTouchPercent(2);

            }

            if (this.tsbtnTouch.Checked)
            {
                if (Define.MonMfm)
                {
                    this.m_FormMfm.Close();
                }
            }

            this.ProcTouchPercent(0);
        }

        private void MM_Percent_Click(object sender, EventArgs e)
        {
            // Turning percent on closes MFM and forces touch on first, so touch start is sent
            // before percent start. Turning percent off leaves touch running.
            this.tsbtnPercent.Checked = this.tsmiPercent.Checked;

            if (this.tsmiPercent.Checked)
            {
                if (Define.MonMfm)
                {
                    this.m_FormMfm.Close();
                }

                if (!tsbtnTouch.Checked)
                {
                    tsbtnTouch.Checked = true;
                    tsmiTouch.Checked = true;
                    ProcTouchPercent(0);
                }
            }

            ProcTouchPercent(1);
        }

        private void tsbtnPercent_Click(object sender, EventArgs e)
        {
            // Toolbar twin of MM_Percent_Click.
            this.tsmiPercent.Checked = tsbtnPercent.Checked;

            if (this.tsbtnPercent.Checked)
            {
                if (Define.MonMfm)
                {
                    this.m_FormMfm.Close();
                }

                if (!tsbtnTouch.Checked)
                {
                    tsbtnTouch.Checked = true;
                    tsmiTouch.Checked = true;
                    ProcTouchPercent(0);
                }

            }

            this.ProcTouchPercent(1);
        }

        private void MM_PercentOneChannel_Click(object sender, EventArgs e)
        {
            // One-channel percent has only a menu item. Otherwise the same rules apply: MFM closes
            // and touch is forced on first.
            if (this.tsmiPercentOneCh.Checked)
            {
                if (Define.MonMfm)
                {
                    this.m_FormMfm.Close();
                }

                if (!tsbtnTouch.Checked)
                {
                    tsbtnTouch.Checked = true;
                    tsmiTouch.Checked = true;
                    ProcTouchPercent(0);
                }
            }

            ProcTouchPercent(2);
        }

        //===================================================================================================
        //
        // 메뉴 그래프 Click.
        //
        //===================================================================================================
        private void MM_Graph_Click(object sender, EventArgs e)
        {
            // Only one graph exists at a time; clicks while it is open do nothing.
            if (m_frmGraph == null)
            {
                // One series set per channel, Define.MAX_CH_CNT in all. The other arguments are
                // FormGraphEx's own options.
                this.m_frmGraph = new FormGraphEx(Define.MAX_CH_CNT, "PERCENT", 8, false, true, 2, "percent_graph.dat", false, 3);

                for (int i = 0; i < Define.MAX_CH_CNT; i++)
                {
                    // UpdateGraph fills the threshold series from Define.Threshold.
                    this.m_frmGraph.SetSeriesNames(i, "PER", "THRES", "");
                    this.m_frmGraph.SetViewOptionY1(i, -2.0, 8.0, 2);
                }

                this.m_frmGraph.Show();
            }
        }

        private void ProcTouchPercent(int flag)
        {
            // flag 0 is touch, 1 is percent and 2 is one-channel percent. The selected mode's
            // start or stop is sent from its check state.
            if (flag == 0)
            {
                this.Send_Touch(this.tsbtnTouch.Checked);
            }
            else if (flag == 1)
            {
                this.Send_Percent(this.tsbtnPercent.Checked);
            }
            else if (flag == 2)
            {
                this.Send_PercentOneCh(this.tsmiPercentOneCh.Checked);
            }

            // Touch alone shows colours only; touch plus any percent mode gives ALL (colours,
            // percent text and graph); everything else gives None, including a percent mode
            // without touch.
            if (this.tsbtnTouch.Checked && !this.tsbtnPercent.Checked && !this.tsmiPercentOneCh.Checked)
            {
                Define.MonDataDisplay = Define.EMonDataDisplay.Touch;
            }
            else if (this.tsbtnTouch.Checked && (this.tsbtnPercent.Checked || this.tsmiPercentOneCh.Checked))
            {
                Define.MonDataDisplay = Define.EMonDataDisplay.ALL;
            }
            else
            {
                Define.MonDataDisplay = Define.EMonDataDisplay.None;
            }

            // Clears stored values of modes that are now off, so stale data is not shown when they
            // restart.
            if (!this.tsbtnTouch.Checked)
            {
                Define.MonData.ClearTouch();
            }

            if (!this.tsbtnPercent.Checked && !this.tsmiPercentOneCh.Checked)
            {
                Define.MonData.ClearPercent();
            }
        }

        //===================================================================================================
        //
        // 메뉴 평균값 뽑을 회차 수 설정 Click.
        //
        //===================================================================================================
        private void MM_AverCntSet_Click(object sender, EventArgs e)
        {
            // The dialog sets Define.AvgCnt. The message reports the value whether or not it
            // changed.
            new FormSetAverageCnt().ShowDialog();
            string msg = String.Format("Percent average count has set as {0}", Define.AvgCnt);
            SetStatusLabel(msg);
        }

        //===================================================================================================
        //
        // 메뉴 MFM Click.
        //
        //===================================================================================================
        private void MM_Mfm_Click(object sender, EventArgs e)
        {
            // Acts only while MFM is not active; otherwise the click is ignored.
            if (!Define.MonMfm)
            {
                if (tsmiTouch.Checked || tsbtnTouch.Checked)
                {
                    this.tsmiTouch.Checked = false;
                    this.tsbtnTouch.Checked = false;
                    // The checks are cleared before sending, so the packet carries false.
                    Send_Touch(this.tsbtnTouch.Checked);
                }

                if (tsmiPercent.Checked || tsbtnPercent.Checked)
                {
                    this.tsmiPercent.Checked = false;
                    this.tsbtnPercent.Checked = false;
                    Send_Percent(this.tsbtnPercent.Checked);
                }

                // The graph is closed because MFM replaces the percent display.
                if (m_frmGraph != null)
                {
                    m_frmGraph.Close();
                }

                // A new MFM window is created on every start.
                this.m_FormMfm = new FormMfm();
                this.m_FormMfm.Show();
            }
        }
        
        //===================================================================================================
        //
        // 메뉴로그 Click.
        //
        //===================================================================================================
        private void HM_Log_Click(object sender, EventArgs e)
        {
            // Toggles SystemLog output and reports the new state in the status label.
            SystemLog.SysLogEnabled = this.tsmiSysLog.Checked;

            if (tsmiSysLog.Checked)
            {
                SetStatusLabel("System log enabled.");
            }
            else
            {
                SetStatusLabel("System log disabled.");
            }
        }

        //===================================================================================================
        //
        // 수신 데이터 퍼센트값 필터링 메뉴 Click.
        //
        //===================================================================================================
        private void HM_PerDataFilter_Click(object sender, EventArgs e)
        {
            // Define.PercentFilter is also saved on close and restored by LoadSettings.
            Define.PercentFilter = tsmiPerDataFilter.Checked;

            if (tsmiPerDataFilter.Checked)
            {
                SetStatusLabel("Percent filter enabled.");
            }
            else
            {
                SetStatusLabel("Percent filter disabled.");
            }
        }
        #endregion

        #region Form Control Functions.....................................................................
        //===================================================================================================
        //
        // 메뉴 버튼 컨트롤.
        //
        //===================================================================================================
        private void SetControlEnabled()
        {
            // Rebuilds enabled states from serialPort.IsOpen, m_isRelayOn and the login. It undoes
            // BtnDisplay_AllDisable, which is why EndProgress calls it.
            SetControlEnabled_File();
            SetControlEnabled_Jig();
            SetControlEnabled_Register();
            SetControlEnabled_Monitoring();
            SetControlEnabled_Test();
        }

        private void SetControlEnabled_File()
        {
            // Logout and Exit are enabled only while the port is open.
            tsmiConnect.Enabled = !serialPort.IsOpen;
            tsmiDisconnect.Enabled = serialPort.IsOpen;
            tsmiLogout.Enabled = serialPort.IsOpen;
            tsmiExit.Enabled = serialPort.IsOpen;

            tsbtnConnect.Enabled = !serialPort.IsOpen;
            tsbtnDisconnect.Enabled = serialPort.IsOpen;
        }

        private void SetControlEnabled_Jig()
        {
            tsmiVdd.Enabled                 = serialPort.IsOpen;
            tsmiI2c.Enabled                 = serialPort.IsOpen;
            tsmiClear.Enabled               = serialPort.IsOpen;
            tsmiJigFwVer.Enabled            = serialPort.IsOpen;

            tsbtnVdd.Enabled                = serialPort.IsOpen;
            tsbtnI2c.Enabled                = serialPort.IsOpen;
            tsbtnClear.Enabled              = serialPort.IsOpen;
            tsmiJigFwVer.Enabled            = serialPort.IsOpen;
            tsmiJigLibVer.Enabled           = serialPort.IsOpen;
            tsmiSetI2cSpeed.Enabled         = serialPort.IsOpen;
            tsmiSetJigI2cAddr.Enabled       = serialPort.IsOpen;
            tsmiSetMonInterval.Enabled      = serialPort.IsOpen;
            gbJigI2cAddr.Enabled            = serialPort.IsOpen;
        }

        private void SetControlEnabled_Register()
        {
            // The file items are always on. Loading and saving touch only RegControl and the file,
            // not the device.
            tsmiOpenFile.Enabled            = true;
            tsbtnOpenFile.Enabled           = true;
            tsmiSaveFile.Enabled            = true;
            tsbtnSaveFile.Enabled           = true;

            // Chip reset, the single-register box and the threshold box need the relays on and
            // base info read.
            tsmiChangeChipId.Enabled        = this.m_isRelayOn;
            tsmiSwReset.Enabled             = this.m_isRelayOn;
            gbSingleRegister.Enabled        = this.m_isRelayOn;

            gbSensitivity.Enabled = this.m_isRelayOn;

            // The read/write register items are updated only for these three logins. For any other
            // login this method leaves them as they are.
            if (Define.LoginId == Define.ELoginIds.Admin || 
                Define.LoginId == Define.ELoginIds.Engineer || 
                Define.LoginId == Define.ELoginIds.LGHA)
            {
                BtnDisplay_Register_Engineer();
            }
        }

        private void SetControlEnabled_Monitoring()
        {
            if (this.m_isRelayOn)
            {
                tsmiPercent.Enabled             = true;
                tsmiTouch.Enabled               = true;
                tsbtnPercent.Enabled            = true;
                tsbtnTouch.Enabled              = true;
                tsmiPercentOneCh.Enabled        = true;
                tsmiSetAvgCnt.Enabled           = true;
                tsmiMfm.Enabled                 = true;
                tsbtnMfm.Enabled                = true;
            }
            else
            {
                // With the relays off, it unchecks the monitoring modes without sending stop
                // packets and resets the grid.
                this.tsmiPercent.Checked        = false;
                this.tsmiTouch.Checked          = false;
                this.tsbtnPercent.Checked       = false;
                this.tsbtnTouch.Checked         = false;
                this.tsmiPercentOneCh.Enabled   = false;

                this.InitDgvMonitoring();

                // The checks were just cleared above, so both clears always run in this branch.
                if (!tsbtnTouch.Checked)
                {
                    Define.MonData.ClearTouch();
                }

                if (!tsbtnPercent.Checked && !tsmiPercentOneCh.Checked)
                {
                    Define.MonData.ClearPercent();
                }

                tsmiPercent.Enabled             = false;
                tsmiTouch.Enabled               = false;
                tsbtnPercent.Enabled            = false;
                tsbtnTouch.Enabled              = false;
                tsmiPercentOneCh.Enabled        = false;
                tsmiSetAvgCnt.Enabled           = false;
                tsmiMfm.Enabled                 = false;
                tsbtnMfm.Enabled                = false;
            }

            // The graph is allowed only in the same state that ProcTouchPercent calls ALL.
            if (this.tsbtnTouch.Checked && (this.tsbtnPercent.Checked || this.tsmiPercentOneCh.Checked))
            {
                tsmiGraph.Enabled            = true;
                tsbtnGraph.Enabled = true;
            }
            else
            {
                tsmiGraph.Enabled            = false;
                tsbtnGraph.Enabled = false;
            }
        }

        private void SetControlEnabled_Test()
        {
            // Only Admin and LGHA logins update the test item, which follows the port state.
            if (Define.LoginId == Define.ELoginIds.Admin || Define.LoginId == Define.ELoginIds.LGHA)
            {
                tsmiLgHaWmTest.Enabled = serialPort.IsOpen;
            }
        }

        private void BtnDisplay_Register_Engineer()
        {
            // Register read and write need the relays on and base info read.
            if (this.m_isRelayOn)
            {
                tsmiReadReg.Enabled                 = true;
                tsmiWriteReg.Enabled                = true;
                tsbtnReadReg.Enabled                = true;
                tsbtnWriteReg.Enabled               = true;
            }
            else
            {
                tsmiReadReg.Enabled                 = false;
                tsmiWriteReg.Enabled                = false;
                tsbtnReadReg.Enabled                = false;
                tsbtnWriteReg.Enabled               = false;
            }
        }

        private void BtnDisplay_AllDisable()
        {
            // StartProgress uses this to lock the UI while an operation waits; SetControlEnabled
            // in EndProgress restores it. Jig items such as firmware version and I2C speed are not
            // in this list.
            this.tsmiConnect.Enabled                = false;
            this.tsmiDisconnect.Enabled             = false;
            this.tsmiLogout.Enabled                 = false;
            this.tsmiExit.Enabled                   = false;
            this.tsbtnConnect.Enabled               = false;
            this.tsbtnDisconnect.Enabled            = false;

            this.tsmiVdd.Enabled                    = false;
            this.tsmiI2c.Enabled                    = false;
            this.tsmiClear.Enabled                  = false;
            this.tsbtnVdd.Enabled                   = false;
            this.tsbtnI2c.Enabled                   = false;
            this.tsbtnClear.Enabled                 = false;

            this.tsmiOpenFile.Enabled               = false;
            this.tsmiSaveFile.Enabled               = false;
            this.tsbtnOpenFile.Enabled              = false;
            this.tsbtnSaveFile.Enabled              = false;
            this.tsmiChangeChipId.Enabled           = false;
            this.tsmiSwReset.Enabled                = false;
            this.tsmiReadReg.Enabled                = false;
            this.tsmiWriteReg.Enabled               = false;
            this.tsbtnReadReg.Enabled               = false;
            this.tsbtnWriteReg.Enabled              = false;

            this.tsmiPercent.Enabled                = false;
            this.tsmiTouch.Enabled                  = false;
            this.tsbtnPercent.Enabled               = false;
            this.tsbtnTouch.Enabled                 = false;
            this.tsmiPercentOneCh.Enabled           = false;
            this.tsmiMfm.Enabled                    = false;
            this.tsbtnMfm.Enabled                   = false;
            this.tsmiGraph.Enabled                  = false;
            this.tsbtnGraph.Enabled                 = false;

            this.gbSensitivity.Enabled              = false;

            this.tsmiLgHaWmTest.Enabled             = false;
        }
        #endregion

        #region Serial Port Control........................................................................
        //===================================================================================================
        //
        // 시리얼포트 수신이벤트 핸들러.
        //
        //===================================================================================================
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the port's event thread (and from the packet timer under Mono). It only
            // copies the bytes into the receiver's queue under its lock.
            if (m_rxThread != null)
            {
                if (serialPort.BytesToRead > 0)
                {
                    // Reads exactly what is buffered now; later bytes raise another event.
                    int length = serialPort.BytesToRead;
                    byte[] rxData = new byte[length];
                    serialPort.Read(rxData, 0, length);

                    // The bytes are decoded as text with Encoding.Default, and the text is queued.
                    string rxStr = Encoding.Default.GetString(rxData);
                    lock (m_rxThread.RxQueue) m_rxThread.RxQueue.Enqueue(rxStr);
                }
            }
        }
        #endregion

        #region Serial Port Send Functions.................................................................
        public bool SendData(string packetStr)
        {
            #region Code.......................................................................................
            // On a closed port it returns false, except after an unintended loss, when it returns
            // true so callers log nothing.
            if (!serialPort.IsOpen)
            {
                if (m_lossOfSerCom)
                {
                    return true;
                }
                return false;
            }

            try
            {
                this.serialPort.Write(packetStr);

                // Packets whose text contains "HR" are written but not logged.
                if (!packetStr.Contains("HR"))
                {
                    SystemLog.LOGOUT("[SEND][" + packetStr + "]");
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT("[FormMainANAG08][SendData()][Write Data:" + packetStr + "]");
                SystemLog.ERROUT(ex.Message);

                // A failed write ends the running operation at once, so the UI does not wait for
                // the timeout.
                if (m_progressMode != ProgressMode.None)
                {
                    this.EndProgress(Result.FAIL);
                }

                return false;
            }

            return true;
            #endregion
        }

        private void GetRelayStatus()
        {
            // HWProc handles the reply, but only while no operation is running.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadRelayStatus);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        private void GetBaseInfo()
        {
            // Count of addresses that follow: 01, 47 and 39 to 40, exactly the ones BIProc turns
            // into channel enable, SenseLoop and the eight thresholds.
            byte rCnt = 10;

            string readBytes = "";
            readBytes += "01";
            readBytes += "47";
            readBytes += "39";
            readBytes += "3A";
            readBytes += "3B";
            readBytes += "3C";
            readBytes += "3D";
            readBytes += "3E";
            readBytes += "3F";
            readBytes += "40";

            // The data is the count in two hex digits followed by the addresses:
            // "0A0147393A3B3C3D3E3F40".
            string readData = rCnt.ToString("X2") + readBytes;

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegReadBaseInfo, readData);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Base Info packet]");
            }
        }

        private void SetRelayStat()
        {
            // The relay state is encoded by Define.GV.Relay.GetHWStr.
            string hwStat = Define.GV.Relay.GetHWStr();

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetRelayStat, hwStat);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }

            // After sending, it refreshes the controls and asks for the relay status, so the
            // checks follow what the jig reports.
            SetControlEnabled();

            this.GetRelayStatus();
        }

        private void SetRelayStat(byte hwStat)
        {
            // Overload that sends a raw relay byte as two hex digits. It leaves Define.GV.Relay
            // unchanged here.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetRelayStat, hwStat.ToString("X2"));

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }

            SetControlEnabled();

            this.GetRelayStatus();
        }

        //===================================================================================================
        //
        // Send Firmware Info Packet.
        //
        //===================================================================================================
        private void Send_FWInfo()
        {
            // The reply fills the status label with target IC, version and make date.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigFwVer);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }

        //===================================================================================================
        //
        // Send Touch Monitoring Start/Exit Packet.
        //
        //===================================================================================================
        private void Send_Touch(bool flag)
        {
            // flag true starts touch monitoring and false stops it.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonTouch, flag);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Touch packet" + (flag ? "START" : "END") + "]");
            }
        }

        //===================================================================================================
        //
        // Send Percent Monitoring Start/Exit Packet.
        //
        //===================================================================================================
        private void Send_Percent(bool flag)
        {
            // flag true starts percent monitoring and false stops it.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonPercent, flag);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Percent packet" + (flag ? "START" : "END") + "]");
            }
        }

        //===================================================================================================
        //
        // Send Percent One Channel Monitoring Start/Exit Packet.
        //
        //===================================================================================================
        private void Send_PercentOneCh(bool flag)
        {
            // flag true starts one-channel percent monitoring and false stops it.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonPercentOneCh, flag);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Percent One Channel packet" + (flag ? "START" : "END") + "]");
            }
        }

        private void Send_Mfm(bool flag)
        {
            // Skips the send when MFM is already in the requested state. Define.MonMfm changes
            // only when the send succeeds, so a failed start leaves it unchanged.
            if (Define.MonMfm == flag) return;

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonMfm, flag);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [MFM packet" + (flag ? "START" : "END") + "]");
            }
            else
            {
                Define.MonMfm = flag;
            }
        }

        public void MFM_Start()
        {
            // Public wrapper that starts MFM monitoring.
            Send_Mfm(true);
        }

        public void MFM_Stop()
        {
            // Public wrapper that stops MFM monitoring.
            Send_Mfm(false);
        }
        #endregion

        #region Timer Function.............................................................................
        //===================================================================================================
        //
        // 연결상태 타이머.
        //
        //===================================================================================================
        private void tmrHwStat_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while it works and restarted only if the port is still open, so
            // polling ends by itself after a lost port.
            tmrHwStat.Enabled = false;

            if (serialPort.IsOpen)
            {
                this.GetRelayStatus();
                tmrHwStat.Enabled = true;
            }
            else
            {
                // The port closed without Disconnect. The loss is marked first, so the sends
                // inside Disconnect report success silently while timers stop and controls update.
                SystemLog.ERROUT("Serial port closed unintentionally.");
                m_lossOfSerCom = true;
                this.Disconnect();
            }

            // Status countdown: with 1000 ms ticks and STAT_LBL_DSP_TIME 10, the label clears
            // after about ten seconds.
            if (m_iStatusLabelDisTime > 0)
            {
                if (--m_iStatusLabelDisTime == 0)
                {
                    slblStatus.Text = "";
                }
            }
        }

        //===================================================================================================
        //
        // 수신패킷 처리 타이머.
        //
        //===================================================================================================
        private void tmrPacketProcess_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the work because PacketProcess and EndProgress can open
            // modal boxes, whose message loop would otherwise run this handler again inside
            // itself.
            tmrPacketProc.Enabled = false;

            // Mono는 SerialPort.DataReceived를 발생시키지 않는다
            if (Type.GetType("Mono.Runtime") != null) this.serialPort_DataReceived(serialPort, null);

            //========================
            // 패킷 처리.
            //========================
            this.PacketProcess();

            //========================
            // Monitoring data.
            //========================
            this.DisplayMonitoring();

            //========================
            // 비정상 종료 처리.
            //========================
            if (!m_isRelayOn)
            {
                // Runs on every tick while m_isRelayOn is false.
                if (Define.MonMfm)
                {
                    this.m_FormMfm.Close();
                }

                if (m_frmGraph != null)
                {
                    m_frmGraph.Close();
                }
            }

            //========================
            // 프로그래스 처리.
            //========================
            if (m_progressMode != ProgressMode.None)
            {
                // Counts ticks since StartProgress. Past 300, the operation ends as failed and the
                // failure window is shown.
                if (++m_iProgressCnt > PROGRESS_DLY_CNT)
                {
                    this.EndProgress(Result.FAIL);
                }
            }
            
            // Restarts only after all work is done, so ticks never overlap.
            tmrPacketProc.Enabled = true;
        }

        private void DisplayJigI2cAddr()
        {
            // Shows Define.I2cAddr as two hex digits, for example 0x5A as "5A". SetJigI2cAddr also
            // sets that value.
            this.dgvJigI2cAddr[0, 0].Value = Define.I2cAddr.ToString("X2");
            // Mono keeps an EditOnEnter grid in edit mode, where a value set in code is not shown
            if (Type.GetType("Mono.Runtime") != null) this.dgvJigI2cAddr.RefreshEdit();
        }

        private void PacketProcess()
        {
            // Drains every queued packet on each tick. Each one is dequeued under the queue lock,
            // and kinds not listed below are dropped.
            while (Define.RpkQue.Count > 0)
            {
                Packet rxPk;
                lock (Define.RpkQue) rxPk = Define.RpkQue.Dequeue();

                //==========================
                // 응답 패킷 일때의 처리.
                //==========================
                switch (rxPk.Kind)
                {

                    case PacketBase.Kinds.HwReadJigI2cAddr:
                    case PacketBase.Kinds.HwSetJigI2cAddr:
                        this.DisplayJigI2cAddr();
                        break;

                    case PacketBase.Kinds.RegRead:
                        // Shows the values read, ends the progress, updates the bit buttons for
                        // the selected cell and refreshes thresholds and channel enables from
                        // RegControl.
                        DisplayRegister();
                        EndProgress(Result.SUCC);
                        SetBitsChecked();

                        m_autoSelectEn = true;
                        SetBaseInfo();
                        break;

                    case PacketBase.Kinds.RegWrite:
                        // "S" means the write was verified. Otherwise VerifyResult [0] is the
                        // address, [1] the written value and [2] the value read back, all printed
                        // after "0x".
                        if (rxPk.Succ == "S")
                        {
                            EndProgress(Result.SUCC);
                        }
                        else
                        {
                            // skipWarning avoids a second modal box besides the message below.
                            // Base info is read again to resync the thresholds, and the failing
                            // register is selected.
                            EndProgress(Result.FAIL, true);
                            GetBaseInfo();
                            SelectRegister(rxPk.VerifyResult[0]);
                            string err = String.Format("Verify failed at address 0x{0}\n\nWrite Value : 0x{1}\nRead Value : 0x{2} ", 
                                rxPk.VerifyResult[0], rxPk.VerifyResult[1], rxPk.VerifyResult[2]);
                            MessageBox.Show(err, "Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    case PacketBase.Kinds.RegReadBaseInfo:
                        BIProc(rxPk);
                        break;

                    case PacketBase.Kinds.RegSwReset:
                        EndProgress(Result.SUCC);
                        break;

                    case PacketBase.Kinds.HwReadRelayStatus:
                        // Ignored while an operation runs, because HWProc calls SetControlEnabled,
                        // which would re-enable the controls StartProgress disabled.
                        if (m_progressMode == ProgressMode.None)
                        {
                            HWProc();
                        }
                        break;

                    case PacketBase.Kinds.HwReadJigFwVer:
                        // Shows the reply as "[target : version : date]".
                        string msg = string.Format("[{0} : {1} : {2}]", rxPk.FWTargetIC, rxPk.FWVersion, rxPk.FWMakeDate);
                        this.SetStatusLabel(msg, false);
                        break;

                    case PacketBase.Kinds.RegSingleRead:
                        // The grid is refreshed from RegControl first, then the single value is
                        // shown in the small grid.
                        DisplayRegister();
                        this.dgvSingleRegister[1, 0].Value = Define.RegControl.SingleVal;
                        if (Type.GetType("Mono.Runtime") != null) this.dgvSingleRegister.RefreshEdit();
                        EndProgress(Result.SUCC); 
                        SetStatusLabel("Reading single register done.", false);
                        SetBitsChecked();
                        SetBaseInfo();
                        m_autoSelectEn = true;
                        break;

                    case PacketBase.Kinds.RegSingleWrite:
                        // Also answers WriteSingleReg, which starts no progress. EndProgress then
                        // returns at once, and only the label is set.
                        EndProgress(Result.SUCC);
                        SetStatusLabel("Writing single register done.", false);
                        break;

                    case PacketBase.Kinds.HwReadJigLibVer:
                        string verStr = String.Format("JIG Lib. Ver. : {0}", rxPk.JigLibVer);
                        SetStatusLabel(verStr, false);
                        break;

                    // The replies below are accepted with no UI action.
                    case PacketBase.Kinds.RegMonTouch:
                        break;

                    case PacketBase.Kinds.MonReadMonInterval:
                        break;

                    case PacketBase.Kinds.MonSetMonInterval:
                        break;
                    case PacketBase.Kinds.HwSetRelayStat:
                        break;
                    case PacketBase.Kinds.HwReadJigI2cSpeed:
                        break;
                    case PacketBase.Kinds.HwSetJigI2cSpeed:
                        break;
                }
            }
        }

        private void HWProc()
        {
            // Menu items for newer jigs show only when the jig reports NewJig.
            tsmiSetI2cSpeed.Visible = Define.GV.Relay.NewJig;
            tsmiSetMonInterval.Visible = Define.GV.Relay.NewJig;
            tsmiJigLibVer.Visible = Define.GV.Relay.NewJig;
            // The menu and toolbar checks follow the jig's reported relay state, not the last
            // click.
            tsmiVdd.Checked = Define.GV.Relay.HW5V;
            tsmiI2c.Checked = Define.GV.Relay.HWI2C;
            tsbtnVdd.Checked = Define.GV.Relay.HW5V;
            tsbtnI2c.Checked = Define.GV.Relay.HWI2C;

            // This only drops m_isRelayOn; only BIProc sets it true.
            if (!Define.GV.Relay.HW5V || !Define.GV.Relay.HWI2C)
            {
                m_isRelayOn = false;
            }

            SetControlEnabled();
        }

        private void SetBaseInfo()
        {
            // Takes values from RegControl, not from the device. It skips the first two characters
            // of GetWriteStr(true), then reads TotalRegCnt address/value pairs of two hex digits
            // each.
            string baseInfo = Define.RegControl.GetWriteStr(true);
            int len = 2;

            try
            {
                for (int i = 0; i < Define.RegControl.TotalRegCnt; i++)
                {
                    string addr = baseInfo.Substring(len, 2);
                    len += 2;
                    string value = baseInfo.Substring(len, 2);
                    len += 2;

                    switch (addr)
                    {
                        case "01": Define.MonData.SetChEnable(value); break;
                        case "47": Define.SenseLoop = Convert.ToInt16(value, 16); break;
                        // Threshold = raw byte × 0.025, for example 0x28 (40) gives 1.000, and the
                        // largest byte 0xFF gives 6.375.
                        case "39": Define.Threshold[0] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3A": Define.Threshold[1] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3B": Define.Threshold[2] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3C": Define.Threshold[3] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3D": Define.Threshold[4] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3E": Define.Threshold[5] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3F": Define.Threshold[6] = Convert.ToByte(value, 16) * 0.025; break;
                        case "40": Define.Threshold[7] = Convert.ToByte(value, 16) * 0.025; break;
                        default: break;
                    }
                }
            }
            catch (Exception e)
            {
                // A string shorter than expected ends the loop here. Pairs read before the error
                // stay applied.
                SystemLog.ExceptionLog(e);
            }
        }

        private void BIProc(Packet rpk)
        {
            // RegData holds RCount entries of four hex characters, address then value. For example
            // "3928" sets Define.Threshold[0] to 0x28 × 0.025 = 1.0.
            int rCnt = rpk.RCount;
            string receivedData = rpk.RegData;

            // Set before parsing, so even a malformed reply counts as relays on.
            m_isRelayOn = true;

            try
            {
                for (int i = 0; i < rCnt; i++)
                {
                    // Entry i starts at character 4 × i.
                    string addr = receivedData.Substring((i * 4), 2);
                    string value = receivedData.Substring((i * 4) + 2, 2);

                    switch (addr)
                    {
                        case "01": Define.MonData.SetChEnable(value); break;
                        case "47": Define.SenseLoop = Convert.ToInt16(value, 16); break;
                        case "39": Define.Threshold[0] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3A": Define.Threshold[1] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3B": Define.Threshold[2] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3C": Define.Threshold[3] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3D": Define.Threshold[4] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3E": Define.Threshold[5] = Convert.ToByte(value, 16) * 0.025; break;
                        case "3F": Define.Threshold[6] = Convert.ToByte(value, 16) * 0.025; break;
                        case "40": Define.Threshold[7] = Convert.ToByte(value, 16) * 0.025; break;
                        default: break;
                    }
                }
            }
            catch (Exception e)
            {
                // Entries parsed before the error stay applied.
                SystemLog.ERROUT(e.Message);
                SystemLog.ERROUT(e.StackTrace);
            }
        }
        #endregion

        #region UI Functions...............................................................................
        public void SetStatusLabel(string statStr, bool errFlag)
        {

            // Restarts the tmrHwStat-driven countdown. The one-argument overload uses tmrStatus
            // instead.
            m_iStatusLabelDisTime = STAT_LBL_DSP_TIME;

            if (errFlag)
            {
                // Error messages show in dark red; others use the normal control text colour.
                slblStatus.ForeColor = Color.DarkRed;
            }
            else
            {
                slblStatus.ForeColor = SystemColors.ControlText;
            }

            slblStatus.Text = statStr;
        }

        public void SetStatusLabel_ID()
        {
            // Shows the login role's enum name.
            slblId.Text = Define.LoginId.ToString();
        }

        //===================================================================================================
        //
        // 상태바 COM포트 문자열 처리.
        //
        //===================================================================================================
        private void SetStatusLabel_Port()
        {
            // Blank after Disconnect, which clears Define.ComPort.
            slblPort.Text = Define.ComPort;
        }

        //===================================================================================================
        //
        // Data Grid View Initialization.
        //
        //===================================================================================================
        private void InitDgv()
        {
            this.InitDgvRegister();
            this.InitDgvMonitoring();
            this.InitDgvOneRegister();
            this.InitDgvChipId();
            this.InitDgvThreshold();
        }

        private void InitDgvThreshold()
        {
            // Eight rows with channel numbers 1 to 8 in column 0. Column 1 stays empty until
            // DisplayRegHexToSelection fills it.
            this.dgvSensitivity.RowCount = 8;
            dgvSensitivity[0, 0].Selected = false;

            for (int row = 0; row < this.dgvSensitivity.Rows.Count; row++)
            {
                this.dgvSensitivity.Rows[row].Height = 21;
                dgvSensitivity.Rows[row].DefaultCellStyle.Font = new Font(this.dgvSensitivity.Font, FontStyle.Regular);
                this.dgvSensitivity[0, row].Value = (row + 1).ToString();
            }
        }

        private void InitDgvChipId()
        {
            this.dgvJigI2cAddr.RowCount = 1;
            this.dgvJigI2cAddr[0, 0].Selected = false;
            // Shows "00" until the jig reports its address.
            this.dgvJigI2cAddr[0, 0].Value = "00";
            if (Type.GetType("Mono.Runtime") != null) this.dgvJigI2cAddr.RefreshEdit();
        }

        private void InitDgvOneRegister()
        {
            this.dgvSingleRegister.RowCount = 1;
            this.dgvSingleRegister[0, 0].Selected = false;
            // Address and value both start as "00".
            this.dgvSingleRegister[0, 0].Value = "00";
            this.dgvSingleRegister[1, 0].Value = "00";
            if (Type.GetType("Mono.Runtime") != null) this.dgvSingleRegister.RefreshEdit();
        }

        private void InitDgvMonitoring()
        {
            // One row per channel. The Define.DM_CH_IDX row is labelled "D M" and the others are
            // numbered from 1.
            this.dgvMonitoring.RowCount = Define.MAX_CH_CNT;

            for (int row = 0; row < this.dgvMonitoring.Rows.Count; row++)
            {
                if (row == Define.DM_CH_IDX)
                {
                    dgvMonitoring[0, row].Value = "D M";
                }
                else
                {
                    dgvMonitoring[0, row].Value = (row + 1).ToString();
                }
                this.dgvMonitoring.Rows[row].Height = 31;
                this.dgvMonitoring.Rows[row].Resizable = DataGridViewTriState.False;
                this.dgvMonitoring.Rows[row].DefaultCellStyle.BackColor = Color.White;
                this.dgvMonitoring.Rows[row].DefaultCellStyle.ForeColor = Color.Black;
                this.dgvMonitoring[1, row].Value = "0.000 %";
            }

            this.dgvMonitoring[0, 0].Selected = false;
        }

        private void InitDgvRegister()
        {
            // Lists the addresses in the enumeration order of RegControl.Registers. AdminOnly
            // registers are skipped unless the login is Admin or LGHA, and value cells start
            // empty.
            this.dgvRegister.RowCount = DGV_REG_ROW_CNT;

            int col = 0;
            int row = 0;

            foreach (KeyValuePair<string, SingleRegister> item in Define.RegControl.Registers)
            {
                if (Define.LoginId == Define.ELoginIds.Admin || Define.LoginId == Define.ELoginIds.LGHA || !item.Value.AdminOnly)
                {
                    this.dgvRegister.Rows[row].Cells[col].Value = item.Value.Addr;
                    this.dgvRegister.Rows[row].Cells[col + 1].Value = "";

                    // The 19th listed address wraps to row 0 of columns 2 and 3.
                    if (++row == DGV_REG_ROW_CNT)
                    {
                        col += 2;
                        row = 0;
                    }
                }
            }
        }

        private void DisplayRegister()
        {
            DataGridView dgv = this.dgvRegister;

            int col = 0;
            int row = 0;

            // Copies RegControl values into the value cells, walking the same column-major layout
            // as InitDgvRegister. It stops at the first empty address cell or after
            // GetRegCnt(m_showAllReg) entries.
            for (int i = 0; i < Define.RegControl.GetRegCnt(m_showAllReg); i++)
            {
                if ((dgv.Rows[row].Cells[col].Value == null) || (dgv.Rows[row].Cells[col].Value.ToString() == ""))
                {
                    break;
                }

                dgv.Rows[row].Cells[col + 1].Value = Define.RegControl.Registers[(string)dgv.Rows[row].Cells[col].Value].Value;

                // Wraps after dgv.Rows.Count (18) rows.
                if (++row == dgv.Rows.Count)
                {
                    col += 2;
                    row = 0;
                }
            }

            // The single-register grid is updated too, when its address is one RegControl knows.
            if (this.dgvSingleRegister[0, 0].Value.ToString() != null &&
                this.dgvSingleRegister[0, 0].Value.ToString() != "" &&
                Define.RegControl.HasRegister(this.dgvSingleRegister[0, 0].Value.ToString()))
            {
                this.dgvSingleRegister[1, 0].Value = Define.RegControl.Registers[this.dgvSingleRegister[0, 0].Value.ToString()].Value;
            }

            // Pushes the threshold register values into the threshold grid. This does nothing
            // until the form has been shown.
            this.DisplayRegHexToSelection();
        }

        private void DisplayRegHexToSelection()
        {
            if (!m_formShown)
            {
                return;
            }

            // i from 1 to 8 gives 0x39 to 0x40, formatted "39" to "40": the threshold registers.
            for (int i = 1; i <= 8; i++)
            {
                this.BitsToSensitivity((i + 0x38).ToString("X2"));
            }
        }

        private void BitsToSensitivity(string regAddr)
        {
            byte val;
            int row;

            try
            {
                // Grid row = address − 0x38 − 1. For example "3C" holding 0x50 puts 80 × 0.025 =
                // 2.000 into row 3.
                val = Convert.ToByte(Define.RegControl.GetRegisterValue(regAddr), 16);
                row = Convert.ToInt32(regAddr, 16) - 0x38;
            }
            catch (Exception e)
            {
                SystemLog.ERROUT(e.Message);
                SystemLog.ERROUT(e.StackTrace);
                // An unreadable register value is logged and its row is left alone.
                return;
            }

            int cnt = row - 1;
            int col = 1;

            try
            {
                // Mono raises CellValueChanged for an equal value too (.NET does not): that would never end
                if (!(Convert.ToDecimal(val) * 0.025M).Equals(this.dgvSensitivity[col, cnt].Value))
                    this.dgvSensitivity[col, cnt].Value = (Convert.ToDecimal(val) * 0.025M);
            }
            catch (Exception)
            {
                // If the write throws, the cell gets 0.
                this.dgvSensitivity[col, cnt].Value = 0;
            }
        }

        private void ofdRegister_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string data = "";

            using (StreamReader reader = new StreamReader(this.ofdRegister.FileName))
            {
                data = reader.ReadToEnd();
            }

            // With an "ADDR" header the text is reduced to bare hex, for example
            // "ADDR:VALUE\r\n01:FF\r\n47:03" becomes "01FF4703". Files without the header are used
            // as they are.
            if (data.StartsWith("ADDR", StringComparison.Ordinal))
            {
                data = data.Replace("ADDR:VALUE", "");
                data = data.Replace("\n", "");
                data = data.Replace("\r", "");
                data = data.Replace(":", "");
            }

            // Each pair is four characters, so the example gives 8 / 4 = 2 pairs.
            Define.RegControl.SetVals(data.Length / 4, data);
            m_autoSelectEn = false;
            // Shows the loaded values, the single-register mirror and the thresholds.
            this.DisplayRegister();
            m_autoSelectEn = true;
        }

        private void sfdRegister_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string data = Define.RegControl.GetFileSaveStr();

            // The file is deleted first and then opened for append, so it holds only this save's
            // text and a newline.
            if (File.Exists(sfdRegister.FileName))
            {
                File.Delete(sfdRegister.FileName);
            }

            using (StreamWriter writer = new StreamWriter(this.sfdRegister.FileName, true))
            {
                writer.WriteLine(data);
            }
        }
        
        //========================  Progress  ================================
        private void StartProgress(ProgressMode pm)
        {
            // A window left from an earlier operation is closed before the new one opens.
            if (m_frmProgress != null)
            {
                m_frmProgress.Close();
            }

            // Relay polling stops during the operation; EndProgress restarts it.
            tmrHwStat.Enabled = false;
            this.BtnDisplay_AllDisable();
            m_progressMode = pm;
            // The window is centred on the middle of the form and titled from PM_NAME.
            m_frmProgress = new FormProgress(this.Location.X + (this.Width / 2), this.Location.Y + (this.Height / 2), PM_NAME[(int)m_progressMode]);
            m_frmProgress.Show();
            // Restarts the timeout count.
            m_iProgressCnt = 0;
        }

        private void EndProgress(Result rs)
        {
            // When idle it returns at once, so late or unrequested replies are harmless.
            if (m_progressMode == ProgressMode.None)
            {
                return;
            }

            if (rs == Result.SUCC)
            {
                this.SetStatusLabel(PM_NAME[(int)m_progressMode] + " succeeded.", false);
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                this.SetStatusLabel(PM_NAME[(int)m_progressMode] + " failed.", true);
                m_frmProgress.Close();
                // On failure the progress window is replaced by a modal failure window. When
                // called from tmrPacketProcess_Tick, packet handling waits until the user closes
                // it.
                m_frmProgress = new FormProgress(this.Location.X + (this.Width / 2), this.Location.Y + (this.Height / 2), PM_NAME[(int)m_progressMode]);
                m_frmProgress.SetFail();
                m_frmProgress.ShowDialog(this);
            }

            // Back to idle: the counter is cleared, relay polling restarts and the controls are
            // re-enabled.
            m_progressMode = ProgressMode.None;
            m_iProgressCnt = 0;
            tmrHwStat.Enabled = true;
            SetControlEnabled();
        }

        private void EndProgress(Result rs, bool skipWarning)
        {
            if (m_progressMode == ProgressMode.None)
            {
                return;
            }

            // Same as EndProgress(Result) except that skipWarning true suppresses the failure
            // window and only sets the status label.
            if (rs == Result.SUCC)
            {
                this.SetStatusLabel(PM_NAME[(int)m_progressMode] + " succeeded.", false);
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                this.SetStatusLabel(PM_NAME[(int)m_progressMode] + " failed.", true);
                m_frmProgress.Close();

                if (!skipWarning)
                {
                    m_frmProgress = new FormProgress(this.Location.X + (this.Width / 2), this.Location.Y + (this.Height / 2), PM_NAME[(int)m_progressMode]);
                    m_frmProgress.SetFail();
                    m_frmProgress.ShowDialog(this);
                }
            }

            m_progressMode = ProgressMode.None;
            m_iProgressCnt = 0;
            tmrHwStat.Enabled = true;
            SetControlEnabled();
        }

        public void DisplayMonitoring()
        {
            // Repaints dgvMonitoring from Define.MonData on each packet tick. In display states
            // other than Touch and ALL, enabled rows are left as they were.
            bool[] chEn = Define.MonData.ChEn;

            for (int ch = 0; ch < Define.MAX_CH_CNT; ch++)
            {
                // Disabled channels always go back to white with "0.000 %".
                if (!chEn[ch])
                {
                    this.dgvMonitoring.Rows[ch].DefaultCellStyle.BackColor = Color.White;
                    this.dgvMonitoring.Rows[ch].DefaultCellStyle.ForeColor = Color.Black;
                    this.dgvMonitoring[1, ch].Value = "0.000 %";
                    continue;
                }

                ChannelData chData = Define.MonData.GetData(ch);

                // Touched channels are highlighted in Touch and ALL modes.
                if (Define.MonDataDisplay == Define.EMonDataDisplay.Touch || Define.MonDataDisplay == Define.EMonDataDisplay.ALL)
                {
                    if (chData.Touch)
                    {
                        this.dgvMonitoring.Rows[ch].DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.HotTrack);
                        this.dgvMonitoring.Rows[ch].DefaultCellStyle.ForeColor = Color.White;
                    }
                    else
                    {
                        this.dgvMonitoring.Rows[ch].DefaultCellStyle.BackColor = Color.White;
                        this.dgvMonitoring.Rows[ch].DefaultCellStyle.ForeColor = Color.Black;
                    }
                }

                if (Define.MonDataDisplay == Define.EMonDataDisplay.ALL)
                {
                    // Percent text and the graph are updated only in ALL mode.
                    this.dgvMonitoring[1, ch].Value = chData.Percent + " %";
                    
                    //그래프 갱신.
                    this.UpdateGraph(ch, chData);
                }
            }
        }

        #endregion

        #region Other Functions............................................................................
        //===================================================================================================
        //
        // 그래프 값을 업데이트.
        //
        //===================================================================================================
        private void UpdateGraph(int ch, ChannelData ch_data)
        {
            // A missing graph window is simply skipped.
            if (m_frmGraph != null)
            {
                if (m_frmGraph.DisplayOn)
                {
                    m_TDMutex.WaitOne();

                    // The Define.DM_CH_IDX channel gets threshold 0; the others get
                    // Define.Threshold[ch].
                    if (ch == Define.DM_CH_IDX)
                    {
                        m_frmGraph.UpdateGraph(ch, ch_data.Touch, ch_data.DAvgPercent, 0);
                    }
                    else
                    {
                        m_frmGraph.UpdateGraph(ch, ch_data.Touch, ch_data.DAvgPercent, Define.Threshold[ch]);
                    }

                    m_TDMutex.ReleaseMutex();
                }
                else
                {
                    // The graph reports DisplayOn false, so the reference is dropped and
                    // MM_Graph_Click can build a new one.
                    m_frmGraph = null;
                }
            }
        }
        #endregion

        private void tsmiMonLog_Click(object sender, EventArgs e)
        {
          
        }

        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            // Each bit box passes its own bit number, 7 down to 0.
            SetBitProcess(7);
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(6);
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(5);
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(4);
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(3);
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(2);
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(1);
        }

        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(0);
        }

        private void SetBitProcess(int idx)
        {
            // Colours the box (highlighted when set), then writes all eight boxes back as one
            // value into the current register cell. It also runs when SetBitsChecked sets Checked
            // from code, which rewrites the same value.
            if (m_lsBitVal[idx].Checked)
            {
                m_lsBitVal[idx].BackColor = SystemColors.Highlight;
                m_lsBitVal[idx].ForeColor = Color.White;
            }
            else
            {
                m_lsBitVal[idx].BackColor = Color.Transparent;
                m_lsBitVal[idx].ForeColor = Color.Black;
            }

            this.ChkBoxToRegister(this.dgvRegister);
            this.RegisterToSelection();
        }
        
        private void RegisterToSelection()
        {
        }

        private void ChkBoxToRegister(DataGridView dgv)
        {
            // Uses the grid's current cell, not the selection.
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex;

            // An address column (even index) moves right to its value column.
            if (col % 2 == 0) col++;
            // Rows with no address are skipped.
            if (dgv[col - 1, row].Value == null || dgv[col - 1, row].Value.ToString() == "") return;
            bool[] bits = new bool[8];

            for (int i = 0; i < 8; i++)
            {
                bits[i] = m_lsBitVal[i].Checked;
            }

            // Two hex digits, for example 10 gives "0A".
            string val = String.Format("{0:X2}", Function.BinArrToInt(bits));
            dgv[col, row].Value = val;
            string key = dgv[col - 1, row].Value.ToString();

            // Admin and LGHA write with ForceSetVal; other logins go through SetVal.
            if (m_showAllReg)
            {
                Define.RegControl.ForceSetVal(key, val);
                return;
            }

            Define.RegControl.SetVal(key, val);
        }

        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.RegisterCellEndEdit(dgvRegister);
        }

        private void RegisterCellEndEdit(DataGridView dgv)
        {
            try
            {
                m_autoSelectEn = false;

                int row = dgv.CurrentCell.RowIndex;
                int col = dgv.CurrentCell.ColumnIndex;

                // Only value columns (odd indexes) are handled.
                if (col % 2 == 0) return;

                // A value typed next to an empty address cell is removed.
                if ((dgv[col - 1, row].Value == null) || (dgv[col - 1, row].Value.ToString() == ""))
                {
                    dgv[col, row].Value = "";
                    return;
                }

                string key = dgv[col - 1, row].Value.ToString();

                string val = dgv[col, row].Value.ToString();

                // Empty input counts as "00".
                if (val == "") val = "00";


                try
                {
                    // Normalises the hex text, for example "a" becomes "0A". The column's
                    // MaxInputLength of 2 keeps entries to two digits, and text that is not hex
                    // becomes "00".
                    int v = Convert.ToInt16(val, 16);
                    val = String.Format("{0:X2}", v);
                }
                catch (FormatException) { val = "00"; }

                if (m_showAllReg)
                {
                    Define.RegControl.ForceSetVal(key, val);
                }
                else
                {
                    Define.RegControl.SetVal(key, val);
                }

                // Shows the value RegControl now holds for the address.
                dgv[col, row].Value = Define.RegControl.Registers[key].Value;

                // Threshold registers may have changed, so the threshold grid is refreshed.
                DisplayRegHexToSelection();

                m_autoSelectEn = true;
            }
            catch (Exception e)
            {
                // Any other error is shown to the user.
                MessageBox.Show(e.Message);
            }
        }

        private void tsmiChangeI2cSpeed_Click(object sender, EventArgs e)
        {
            // The dialog is also kept in Define.FrmSetI2cSpeed while it is open.
            Define.FrmSetI2cSpeed = new FormSetI2cSpeed();
            Define.FrmSetI2cSpeed.ShowDialog();
        }

        private void tsmiJigLibVer_Click(object sender, EventArgs e)
        {
            ReadJigFwLibVer();
        }

        private void ReadJigFwLibVer()
        {
            // The reply's JigLibVer is shown in the status label.
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigLibVer);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Packet Send Fail] [Read JIG Lib. Ver.]");
            }
        }

        private void tsbtnClear_Click(object sender, EventArgs e)
        {
            // Same as RM_Clear_Click: both relays off.
            Define.GV.Relay.HW5V = false;
            Define.GV.Relay.HWI2C = false;
            ProcRelay();
        }

        private void btnReadSingleReg_Click(object sender, EventArgs e)
        {
            // Needs an address in the single-register grid.
            if (this.dgvSingleRegister[0, 0].Value != null && (string)this.dgvSingleRegister[0, 0].Value != "")
            {
                m_autoSelectEn = false;
                this.StartProgress(ProgressMode.I2CRead);

                // The address text is sent as typed, after cell-end normalisation. The
                // RegSingleRead reply ends the progress.
                string data = String.Format("{0}", this.dgvSingleRegister[0,0].Value);

                string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleRead, data);

                if (!this.SendData(packetStr))
                {
                    SystemLog.ERROUT("[Register read one byte send failed !!][" + packetStr + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS.", "Enter Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnWriteSingleReg_Click(object sender, EventArgs e)
        {
            // Needs both an address and a value.
            if (this.dgvSingleRegister[0, 0].Value != null &&
                this.dgvSingleRegister[0, 0].Value.ToString() != "" &&
                this.dgvSingleRegister[1, 0].Value != null &&
                this.dgvSingleRegister[1, 0].Value.ToString() != "")
            {
                this.SetBaseInfo();

                this.StartProgress(ProgressMode.I2CWrite);

                // The data is the address followed by the value, for example "3928". The
                // RegSingleWrite reply ends the progress.
                string data = String.Format("{0}{1}", this.dgvSingleRegister[0, 0].Value, this.dgvSingleRegister[1, 0].Value);

                string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleWrite, data);


                if (!this.SendData(packetStr))
                {
                    SystemLog.ERROUT("[Register write one byte send failed !!][" + packetStr + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS and VALUE.", "Enter Address and Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgvSensitivity_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == this.dgvSensitivity.Rows.Count)
            {
                this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }

            if (e.RowIndex > -1)
            {
                try
                {
                    // Snaps to 0.025 steps: val × 40 is converted to a byte and multiplied back by
                    // 0.025. For example 1.01 gives 40.4, then 40, then "1.000".
                    decimal val = Convert.ToDecimal(this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value);

                    val = Convert.ToDecimal(Convert.ToByte(val * 40M)) * 0.025M;

                    this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = val.ToString("F3");
                }
                catch (Exception)
                {
                    // A non-number, or a value above 6.375 that overflows a byte (7 × 40 = 280),
                    // becomes "0.000".
                    this.dgvSensitivity[e.ColumnIndex, e.RowIndex].Value = 0.ToString("F3");
                }
            }
        }

        private void dgvSensitivity_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //DGV 와 cbb 연동.
                cbbThreshold.SelectedIndex = ((e.ColumnIndex / 2) * 10) + e.RowIndex + 1;
            }
            catch (Exception)
            {
                // An index out of range leaves nothing selected.
                cbbThreshold.SelectedIndex = -1;
            }
        }

        private void dgvSensitivity_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_formShown)
            {
                return;
            }

            try
            {
                //DGV 와 레지스터 연동.
                int row = e.RowIndex + 1;
                int cnt = e.RowIndex;
                int col = 1;

                decimal val = 0;

                try
                {
                    // An unparseable cell counts as 0.
                    val = Convert.ToDecimal(this.dgvSensitivity[col, cnt].Value);
                }
                catch (Exception)
                {
                    val = 0;
                }

                string addr = (row + 0x38).ToString("X2");

                // Writes the register and redisplays it, which calls BitsToSensitivity and can set
                // this cell again. The equality check there stops the cycle.
                this.ThresholdToRegVal(val, addr);

                // The register is selected only when a single channel is chosen in the combo.
                if (cbbThreshold.SelectedIndex > 0)
                {
                    this.SelectRegister(addr);
                }
            }
            catch (Exception)
            {
            }
        }

        private void cbbThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_formShown)
            {
                return;
            }

            ComboBox cbb = sender as ComboBox;

            if (cbb != null)
            {
                if (cbb.SelectedIndex > 0)
                {
                    // Copies the chosen channel's grid value into the numeric box. Setting Value
                    // runs nudSensitivity_ValueChanged, which writes the snapped value back to
                    // that row.
                    int cnt = cbb.SelectedIndex - 1;
                    int col = 1;


                    try
                    {
                        decimal val = Convert.ToDecimal(this.dgvSensitivity[col, cnt].Value);
                        nudSensitivity.Value = val;
                    }
                    catch (Exception)
                    {
                        // A missing or bad grid value sets the box to 0.
                        nudSensitivity.Value = 0;
                    }
                }
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            m_autoSelectEn = true;
            // From now on the threshold, combo and register-change handlers act.
            m_formShown = true;
            this.LoadSettings();
        }

        private void LoadSettings()
        {
            try
            {
                // Reads the file that SaveSettings writes, and parses it only if it has exactly
                // OPTION_CNT lines.
                if (Directory.Exists(PATH_FOR_SETTINGS) && File.Exists(PATH_FOR_SETTINGS + SETTING_FILE_NAME))
                {
                    string[] settings = File.ReadAllLines(PATH_FOR_SETTINGS + SETTING_FILE_NAME);

                    if (settings.Length == OPTION_CNT)
                    {
                        //Percent Filter Monitor On/Off
                        string[] options = settings[0].Split(':');
                        // The text after the first ':' of line one: "1" turns the filter on,
                        // anything else turns it off.
                        Define.PercentFilter = options[1] == "1";

                        //Percent Avg Cnt
                        string[] options2 = settings[1].Split(':');
                        // Line two's number becomes Define.AvgCnt. Any error leaves the values as
                        // they were.
                        Define.AvgCnt = Convert.ToInt32(options2[1]);
                    }
                }
            }
            catch (Exception) { }
            finally { tsmiPerDataFilter.Checked = Define.PercentFilter; }
        }

        private void nudSensitivity_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                // Snaps the box to 0.025 steps. Setting Value inside raises this handler again
                // with the snapped value, so SetSensitivities can run twice with the same value.
                SetNudValAsSensitivityUnit(nud);
                this.SetSensitivities();
            }
        }

        private void nudSensitivity_Enter(object sender, EventArgs e)
        {
            // The same select-all helper runs on focus and on mouse down.
            Function.NudSelectAll(sender);
        }

        private void nudSensitivity_MouseDown(object sender, MouseEventArgs e)
        {
            Function.NudSelectAll(sender);
        }

        private void SetNudValAsSensitivityUnit(NumericUpDown nud)
        {
            try
            {
                // For example 1.01 × 40 = 40.4 becomes 40 and then 1.000. The box maximum is
                // 6.375, and 6.375 × 40 = 255 still fits a byte.
                decimal val = Convert.ToDecimal(Convert.ToByte(nud.Value * 40M)) * 0.025M;
                nud.Value = val;
            }
            catch (Exception)
            {
                nud.Value = 0;
            }
        }

        private void SetSensitivities()
        {
            // "All" writes the value to every row; each write raises CellValueChanged and one
            // register write.
            if (this.cbbThreshold.SelectedIndex == 0)
            {
                for (int i = 0; i < this.dgvSensitivity.Rows.Count; i++)
                {
                    //list 출력.
                    dgvSensitivity[1, i].Value = this.nudSensitivity.Value.ToString("F3");
                }
            }
            else
            {
                // Combo index n maps to grid row n − 1.
                int cnt = cbbThreshold.SelectedIndex - 1;
                int col = 1;

                try
                {
                    dgvSensitivity[col, cnt].Value = this.nudSensitivity.Value.ToString("F3");
                }
                catch (Exception)
                {
                    dgvSensitivity[col, cnt].Value = 0d;
                }
            }
        }

        private void ThresholdToRegVal(decimal sensitivity, string regAddr)
        {
            byte val = 0;

            if (!m_formShown)
            {
                return;
            }

            try
            {
                // Register byte = threshold / 0.025, for example 1.5 gives 60, written as "3C". On
                // failure the error is logged and 0 is written.
                val = Convert.ToByte(sensitivity / 0.025M);
            }
            catch (Exception err)
            {
                SystemLog.ExceptionLog(err);
            }

            // Uses SetVal for every login, unlike the register grid.
            Define.RegControl.SetVal(regAddr, val.ToString("X2"));

            // Redisplays the grids so the register cells match the new threshold.
            this.DisplayRegister();
        }

        private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_formShown)
            {
                return;
            }

            // Column 0 is excluded; any other change refreshes the bit display for the selected
            // cell.
            if (e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                this.DisplayBits();
            }
        }
        
        private void DisplayBits()
        {
            // The order is name, then checks, then bit labels, all for the single selected cell.
            this.DisplayRegName();
            this.SetBitsChecked();
            this.SetBitsNameAndEnabled();
        }

        private void DisplayRegName()
        {
            // Needs exactly one selected cell.
            if (this.dgvRegister.SelectedCells.Count != 1) return;

            int row = this.dgvRegister.SelectedCells[0].RowIndex;
            int col = this.dgvRegister.SelectedCells[0].ColumnIndex;

            // A value cell moves left to its address cell.
            if (col % 2 == 1) col--;
            
            object o = this.dgvRegister.Rows[row].Cells[col].Value;
            string addr = "";

            if (o != null && (o.ToString() != ""))
            {
                addr = o.ToString();
                // Mirrors the address and value into the single-register grid.
                this.dgvSingleRegister[0, 0].Value = addr;
                this.dgvSingleRegister[1, 0].Value = this.dgvRegister[col + 1, row].Value;
                if (Type.GetType("Mono.Runtime") != null) this.dgvSingleRegister.RefreshEdit();
            }
            // An empty address asks RegControl for the name of "".
            lblRegName.Text = Define.RegControl.GetRegisterName(addr);
        }

        private void SetBitsChecked()
        {
            DataGridView dgv = this.dgvRegister;

            // Needs exactly one selected cell; otherwise the boxes keep their state.
            if (dgv.SelectedCells.Count != 1) return;

            int row = dgv.SelectedCells[0].RowIndex;
            int col = dgv.SelectedCells[0].ColumnIndex;
            int val;
            bool[] bits = new bool[8];

            if (col % 2 == 0) col++;

            object o = dgv.Rows[row].Cells[col - 1].Value;

            // A row without an address clears all eight boxes.
            if (o == null || (o.ToString() == ""))
            {
                for (int i = 0; i < 8; i++)
                {
                    m_lsBitVal[i].Checked = false;
                }

                return;
            }

            try
            {
                // An unparseable value shows as 0.
                val = Convert.ToInt16(dgv.Rows[row].Cells[col].Value.ToString(), 16);
            }
            catch (Exception) { val = 0; }

            // Function.IntToBinArr splits the value into eight flags, and flag i goes to box i.
            Function.IntToBinArr(val, bits);

            for (int i = 0; i < 8; i++)
            {
                m_lsBitVal[i].Checked = bits[i];
            }
        }

        private void SetBitsNameAndEnabled()
        {
            DataGridView dgv = this.dgvRegister;

            if (dgv.SelectedCells.Count != 1) return;

            int row = dgv.SelectedCells[0].RowIndex;
            int col = dgv.SelectedCells[0].ColumnIndex;
            
            // Bit names and enable flags are looked up by the address cell.
            if (col % 2 == 1) col--;

            if (dgv.Rows[row].Cells[col].Value != null && dgv.Rows[row].Cells[col].Value.ToString() != "")
            {
                string val = dgv.Rows[row].Cells[col].Value.ToString();

                for (int i = 0; i < 8; i++)
                {
                    if (m_showAllReg)
                    {
                        // Box i asks RegControl for index 7 − i, so box 0 queries index 7. Admin
                        // and LGHA get every box enabled and named.
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(val, 7 - i));
                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(val, 7 - i);
                        m_lsBitVal[i].Enabled = true;
                    }
                    else if (Define.LoginId == Define.ELoginIds.Engineer)
                    {
                        // Engineer gets the names, with each box enabled as RegControl allows.
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(val, 7 - i));
                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(val, 7 - i);
                        m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(val, 7 - i);
                    }
                    else
                    {
                        // Other logins get a plain "Bit n" label on enabled boxes and a blank on
                        // the rest.
                        m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(val, 7 - i);

                        if (m_lsBitVal[i].Enabled)
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "Bit " + i.ToString());
                            m_lsBitVal[i].Text = "Bit " + i.ToString();
                        }
                        else
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "");
                            m_lsBitVal[i].Text = "";
                        }
                    }
                }
                return;
            }

            //register is null
            for (int i = 0; i < 8; i++)
            {
                toolTip.SetToolTip(m_lsBitVal[i], "");
                m_lsBitVal[i].Text = "";
                m_lsBitVal[i].Enabled = false;
            }
        }
        #region About
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            // Shows the About box modally.
            new FormAbout().ShowDialog();
        }
        #endregion

        private void dgvSingleRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.DgvSingleRegisterCellEndEdit();
        }

        private void DgvSingleRegisterCellEndEdit()
        {
            // CurrentCellAddress.X is the column just edited.
            int selCol = this.dgvSingleRegister.CurrentCellAddress.X;
            string hex = (string)this.dgvSingleRegister[selCol, 0].Value;

            try
            {
                if (hex == null) throw new Exception();

                // Normalises to two hex digits; empty or invalid text becomes "00".
                int val = Convert.ToInt16(hex, 16);
                hex = String.Format("{0:X2}", val);
            }
            catch (Exception)
            {
                hex = "00";
            }
            finally
            {
                this.dgvSingleRegister[selCol, 0].Value = hex;

                if (selCol == 1)
                {
                    if (this.dgvSingleRegister[0, 0].Value != null &&
                        this.dgvSingleRegister[0, 0].Value.ToString() != "" &&
                        this.dgvSingleRegister[1, 0].Value != null &&
                        this.dgvSingleRegister[1, 0].Value.ToString() != "")
                    {
                        string addr = this.dgvSingleRegister[0, 0].Value.ToString();
                        hex = hex.ToUpper();

                        // The value column writes into RegControl with ForceSetVal for any login,
                        // then redisplays.
                        Define.RegControl.ForceSetVal(addr, hex);

                        this.DisplayRegister();
                    }
                }
                else
                {
                    // The address column selects the matching register in the main grid.
                    SelectRegister(hex);
                }
            }
        }

        private void SelectRegister(string addr)
        {
            DataGridView dgv = this.dgvRegister;

            int col = 0;
            int row = 0;

            // Walks the same column-major layout as DisplayRegister and stops at the first empty
            // address cell. Without a match, the selection is left unchanged.
            for (int i = 0; i < Define.RegControl.GetRegCnt(this.m_showAllReg); i++)
            {
                if ((dgv[col, row].Value == null) || (dgv[col, row].Value.ToString() == ""))
                {
                    break;
                }

                if (dgv[col, row].Value.ToString() == addr)
                {
                    // Mono keeps the other selected cells even with MultiSelect = false; entering the cell
                    // also points the bit boxes, which write to the current cell, at this register
                    if (Type.GetType("Mono.Runtime") != null) dgv.CurrentCell = dgv[col, row];
                    dgv[col, row].Selected = true;
                    return;
                }

                if (++row == dgv.Rows.Count)
                {
                    col += 2;
                    row = 0;
                }
            }
        }

        private void tsmiSetMonInterval_Click(object sender, EventArgs e)
        {
            // Both relays are switched off first, which also stops monitoring, and then the
            // interval dialog opens.
            RM_Clear_Click(sender, e);
            Define.FrmSetMonInterval = new FormSetMonInterval();
            Define.FrmSetMonInterval.ShowDialog();
        }

        private void tsmiSetJigI2cAddr_Click(object sender, EventArgs e)
        {
            SetJigI2cAddr();
        }

        private void SetJigI2cAddr()
        {
            // An empty address shows a warning and sends nothing.
            if (dgvJigI2cAddr[0, 0].Value == null || dgvJigI2cAddr[0, 0].Value.ToString() == "")
            {
                MessageBox.Show("Please Enter New I2C Address.", "Enter I2C Address", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Parsed as one hex byte, for example "5" gives 0x05, shown as "05". Values above
                // FF or non-hex text throw, and the message is shown.
                byte hexVal = Convert.ToByte(dgvJigI2cAddr[0, 0].Value.ToString(), 16);
                dgvJigI2cAddr[0, 0].Value = hexVal.ToString("X2");
                // Define.I2cAddr is updated before the send. The HwSetJigI2cAddr reply redisplays
                // it.
                Define.I2cAddr = hexVal;

                string packetStr = PacketBase.GetSendPacketString(
                    PacketBase.Kinds.HwSetJigI2cAddr, hexVal.ToString("X2"));

                if (!Define.FrmMain.SendData(packetStr))
                {
                    SystemLog.ERROUT("[Set Jig I2C Addr Send Fail !!][" + packetStr + "]");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnChangeJigI2cAddr_Click(object sender, EventArgs e)
        {
            // Same action as the hidden menu item.
            SetJigI2cAddr();
        }

        private void dgvRegister_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono raises CellEnter before it selects the cell, and DisplayBits reads the selection
            if (Type.GetType("Mono.Runtime") != null) { dgvRegister.ClearSelection(); dgvRegister[e.ColumnIndex, e.RowIndex].Selected = true; }
            // Shows name, bits and labels for the entered cell.
            this.DisplayBits();
        }

        private void tsmiLgHaWmTest_Click(object sender, EventArgs e)
        {
            LgHaWmTest();
        }

        private void LgHaWmTest()
        {
            // Both relays on through the raw-byte SetRelayStat, then every monitoring mode is
            // stopped.
            SetRelayStat(Class.Data.JigRelay.RELAY_VDD | Class.Data.JigRelay.RELAY_I2C);

            this.tsbtnTouch.Checked = false;
            this.tsbtnPercent.Checked = false;
            this.tsbtnMfm.Checked = false;
            this.tsmiPercentOneCh.Checked = false;

            Send_Touch(false);
            Send_Percent(false);
            Send_PercentOneCh(false);
            Send_Mfm(false);

            Define.MonData.Clear();

            GetBaseInfo();
            // In the LG display state DisplayMonitoring leaves enabled rows alone.
            Define.MonDataDisplay = Define.EMonDataDisplay.LG;

            // The log type and the interval are saved here and restored after the test.
            GlobalVariables.EMonLogType logType = Define.GV.gMonLogType;

            Define.GV.gMonLogType = GlobalVariables.EMonLogType.SingleFile;

            ushort interval = Define.MonInterval;

            // 10 is sent as "000A".
            SetMonInterval(10);

            FormLgHaWmTest frmLg = new FormLgHaWmTest();
            // The test runs modally; everything below restores the earlier state.
            frmLg.ShowDialog();

            Define.MonDataDisplay = Define.EMonDataDisplay.None;

            Define.GV.gMonLogType = logType;

            Define.MonData.Clear();

            SetMonInterval(interval);

            // The register 0x01 value held in RegControl is written back to the chip and applied
            // to the channel enables.
            byte regVal = Define.RegControl.GetRegisterValue(0x01);
            WriteSingleReg(0x01, regVal);
            Define.MonData.SetChEnable(regVal.ToString("X2"));
        }

        private void WriteSingleReg(byte addr, byte val)
        {
            // For example address 0x01 with value 0xFF gives "01FF". No progress is started.
            string data = String.Format("{0:X2}{1:X2}", addr, val);

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleWrite, data);

            if (!this.SendData(packetStr))
            {
                SystemLog.ERROUT("[Register write one byte send failed !!][" + packetStr + "]");
            }
        }

        public void GetMonInterval()
        {
            try
            {
                // The MonReadMonInterval reply gets no handling in PacketProcess here.
                string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.MonReadMonInterval);

                if (!Define.FrmMain.SendData(packetStr))
                {
                    SystemLog.ERROUT("[Packet Send Fail] [Read Monitoring Interval]");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void SetMonInterval(ushort interval)
        {
            try
            {
                // Four hex digits, for example 10 gives "000A" and 1000 gives "03E8".
                string packetStr = PacketBase.GetSendPacketString(
                    PacketBase.Kinds.MonSetMonInterval,
                    interval.ToString("X4"));

                if (!Define.FrmMain.SendData(packetStr))
                {
                    SystemLog.ERROUT("[Packet Send Fail] [Set Monitoring Interval]");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void tsmiSingleFile_Click(object sender, EventArgs e)
        {
            // Single-file and divided logging exclude each other; unchecking disables monitoring
            // logs.
            if (this.tsmiSingleFile.Checked)
            {
                this.tsmiDividedFiles.Checked = false;
                Define.GV.gMonLogType = GlobalVariables.EMonLogType.SingleFile;
                this.SetStatusLabel("Monitoring log enabled. (Single File)");
            }
            else
            {
                this.SetStatusLabel("Monitoring log disabled. (Single File)");
                Define.GV.gMonLogType = GlobalVariables.EMonLogType.Disabled;
            }
        }

        private void tsmiDividedFiles_Click(object sender, EventArgs e)
        {
            // Divided-file logging unchecks single-file logging; unchecking disables monitoring
            // logs.
            if (this.tsmiDividedFiles.Checked)
            {
                this.tsmiSingleFile.Checked = false;
                Define.GV.gMonLogType = GlobalVariables.EMonLogType.DividedFiles;
                this.SetStatusLabel("Monitoring log enabled. (Divided Files)");
            }
            else
            {
                Define.GV.gMonLogType = GlobalVariables.EMonLogType.Disabled;
                this.SetStatusLabel("Monitoring log disabled. (Divided Files)");
            }
        }

        private void SetStatusLabel(string msg)
        {
            // Keeps whatever colour the last two-argument call set.
            this.slblStatus.Text = msg;
            // Restarting tmrStatus makes the label clear 10 seconds after the latest message.
            this.tmrStatus.Stop();
            this.tmrStatus.Start();
            this.tmrStatus.Enabled = true;
        }

        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            // One-shot: clears the label and stops the timer.
            this.slblStatus.Text = "";
            this.tmrStatus.Enabled = false;
        }
    }
}
