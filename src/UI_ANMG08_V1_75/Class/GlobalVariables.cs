/*
 * Holds UI state shared through Define.GV: the current relay state, callbacks that forms register
 * to show a chip id, I2C speed or monitoring interval, and the monitoring log mode. Packet calls
 * the speed and interval callbacks through the open form's Invoke when those values arrive.
 */
using System;
using System.Windows.Forms;
using PelneMex;

namespace OBNOREN.Class
{
    class GlobalVariables
    {
        /// <summary>
        /// 릴레이 상태를 가지고 있는 변수
        /// </summary>
        public Data.JigRelay Relay { get; set; } = new Data.JigRelay();

        public delegate void DelDisplayChipId(string chipId);
        public delegate void DelDisplaySpeed(UInt16 speed);
        public delegate void DelDisplayMonInterval(UInt16 interval);

        public DelDisplaySpeed delDisplaySpeed;
        public DelDisplayChipId delDisplayChipId;
        public DelDisplayMonInterval delDisplayMonInterval;

        /// <summary>
        /// Disabled turns off touch, percent and MFM logging. SingleFile writes all channel
        /// percents into one line, and DividedFiles writes each channel to its own file.
        /// </summary>
        public enum EMonLogType 
        { 
            Disabled,
            SingleFile,
            DividedFiles
        }
        /// <summary>
        /// Monitoring 로그 설정
        /// </summary>
        public EMonLogType gMonLogType;
    }//end of Class CGlobalVariables
}
