using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelneMex;

namespace OBNOREN
{
    /// <summary>
    /// Static state shared by the forms, the packet parser and the receive thread.
    /// </summary>
    class Define
    {
        // Constants
        public const int MAX_CH_CNT = 9;  // CH 9개
        /// <summary>
        /// The last channel is the DM channel. MonitorData keeps it always enabled, and getChannel
        /// wraps around to it.
        /// </summary>
        public const int DM_CH_IDX = 8;
        /// <summary>
        /// On the wire MFM numbers are 1-based. Packet subtracts 1 to get indexes 0..12.
        /// </summary>
        public const int MAX_MFM_CNT = 13; // MFM 13개

        /// <summary>
        /// UI 버전 출력
        /// </summary>
        public static string Version { get; } = "V1.75";

        /// <summary>
        /// Monitoring Data 출력 종류
        /// </summary>
        public enum EMonDataDisplay { None = -1, Touch, ALL, LG }
        /// <summary>
        /// With None, DoLog prints nothing.
        /// </summary>
        public static EMonDataDisplay MonDataDisplay { get; set; } = EMonDataDisplay.None;

        public enum ELoginIds { None = -1, Engineer, Admin, LGHA }

        public static Class.GlobalVariables GV { get; } = new Class.GlobalVariables();

        /// <summary>
        /// Without an assignment this is Engineer (value 0). It sets how many MFM columns are
        /// logged.
        /// </summary>
        public static ELoginIds LoginId { get; set; }


        /// <summary>
        /// 레지스터 관련 정보 제어 class
        /// </summary>
        public static RegisterController RegControl { get; set; } = new RegisterController();

        #region COM
        public static string ComPort { get; set; }
        #endregion COM

        /// <summary>
        /// UI에서 Packet을 받으면 넣어 놓고 사용한다
        /// </summary>
        public static Queue<Packet> RpkQue { get; set; } = new Queue<Packet>();

        #region FORMS
        public static FormLogin FrmLogin { get; set; }
        public static FormMain FrmMain { get; set; }
        public static FormMfm FrmMfm { get; set; }
        public static FormSetMonInterval FrmSetMonInterval { get; set; }
        public static FormSetI2cSpeed FrmSetI2cSpeed { get; set; }
        #endregion FORMS

        public static MonitoringLog TouchLog { get; set; } = new MonitoringLog();
        public static MonitoringLog TotalPercentLog { get; set; } = new MonitoringLog();
        /// <summary>
        /// The elements stay null until the MonitorData constructor creates them.
        /// </summary>
        public static MonitoringLog[] SingleChPerLog { get; set; } = new MonitoringLog[MAX_CH_CNT];
        /// <summary>
        /// Monitoring Data
        /// </summary>
        public static MonitorData MonData { get; set; }
        /// <summary>
        /// Percent Data 저장용 Array
        /// </summary>
        public static double[] Threshold { get; set; } = new double[MAX_CH_CNT];
        /// <summary>
        /// Monitoring Interval : 0C80380115 : 0c80 : BE(500ms) / 0c80|0BB8(1000ms)에서 사용
        /// </summary>
        public static UInt16 MonInterval;

        public static bool MonMfm { get; set; } = false;

        #region I2C Settings

        /// <summary>
        /// I2C Addr
        /// </summary>
        public static byte I2cAddr { get; set; }
        #endregion I2C Settings


        /// <summary>
        /// SA-TA는 Sense * n loop를 돌렸다
        /// </summary>
        public static int SenseLoop { get; set; } = 0;

        /// <summary>
        /// 평균 내기 위해 사용
        /// </summary>
        public static int AvgCnt { get; set; } = 2;

        /// <summary>
        /// When true, ChannelData drops percent readings that contain an FF byte.
        /// </summary>
        public static bool PercentFilter { get; set; } = false;
    }//end of Define
}
