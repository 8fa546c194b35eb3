/*
 * Appends timestamped lines to one log file per day under Path, and writes HeaderText as the first
 * line of each new file.
 */
using System;
using System.IO;

namespace PelneMex
{
    class MonitoringLog
    {
        private object m_lock = new object();

        public string Path { get; set; } = "";
        public string PrefixFileName { get; set; } = "";
        /// <summary>
        /// 새 파일의 첫 줄
        /// </summary>
        public string HeaderText { get; set; } = "";

        /// <summary>
        /// Path의 PrefixFileName_날짜.log 파일에 시간과 msg를 한 줄 추가한다
        /// </summary>
        public void Print(string msg)
        {
            DateTime time = DateTime.Now;
            // 9:05:07.042 gives "[09:05:07:042]", which is joined to msg with no space.
            string sDateTime = string.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}]", time.Hour, time.Minute, time.Second, time.Millisecond);
            // Path is joined directly to the file name, so it must end with a separator. The name
            // is PrefixFileName, an underscore, yyyyMMdd and ".log", so a new file starts each
            // day.
            string logFilePath = string.Format("{0}{1}_{2:D4}{3:D2}{4:D2}.log", Path, PrefixFileName, time.Year, time.Month, time.Day);

            // Within one instance, the lock makes the directory check, the new-file check, the
            // header and the append a single step.
            lock (m_lock)
            {
                if (!Directory.Exists(Path))
                {
                    Directory.CreateDirectory(Path);
                }

                // The file is checked before StreamWriter creates it. Checking afterwards would
                // find the file already there, and the header would never be written.
                bool isNew = !File.Exists(logFilePath);

                using (StreamWriter sw = new StreamWriter(logFilePath, true))
                {
                    if (isNew) sw.WriteLine(HeaderText);
                    sw.WriteLine(sDateTime + msg);
                }
            }
        }//end of Print
    }//end of class MonitoringLog
}
