/*
 * Writes timestamped lines to text files under a configurable folder, one file per day and log
 * type. Each write opens the file in append mode and closes it again. LOGOUT and DBGOUT do nothing
 * unless SysLogEnabled is true, while ERROUT and ExceptionLog always write. LOGOUT, ERROUT and
 * ExceptionLog share one mutex and DBGOUT uses another, so writes within each group are serialized
 * across threads of this process.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PelneMex
{
    class SystemLog
    {
        static private bool m_sysLogEnabled     = false;
        /// <summary>
        /// Unnamed mutexes, so they only serialize threads within this process, not other running
        /// instances of the program.
        /// </summary>
        static private Mutex mDBGMutex = new Mutex();
        static private Mutex mLGGMutex = new Mutex();

        /// <summary>
        /// Default folder beside the executable; the file paths join the file name to it with one
        /// more backslash.
        /// </summary>
        static private string m_sPath = Application.StartupPath + @"\system\";

        static public string SPath
        {
            get { return m_sPath; }
            // Takes effect on the next write, which creates the folder if it is missing.
            set { m_sPath = value; }
        }

        static public bool SysLogEnabled
        {
            get { return m_sysLogEnabled; }
            set { m_sysLogEnabled = value; }
        }
        /// <summary>
        /// Skipped without any output while SysLogEnabled is false.
        /// </summary>
        static public void LOGOUT(string msg)
        {
            if (m_sysLogEnabled)
            {
                string LogFilePath;
                string Msg;
                string sDateTime;
                string sDate;
                DateTime time = DateTime.Now;
                // Time prefix such as "[09:05:03:007] " for 9:05:03.007, zero-padded and followed
                // by a space.
                sDateTime = string.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}] ", time.Hour, time.Minute, time.Second, time.Millisecond);
                sDate = string.Format("{0:D4}{1:D2}{2:D2}", time.Year, time.Month, time.Day);
                // Daily file name: the folder, a backslash, the product name, an underscore, the
                // date as yyyyMMdd, then .log, so a new file starts when the date changes.
                LogFilePath = string.Format("{0}\\{1}_{2}.log", m_sPath, Application.ProductName, sDate);
                Msg = sDateTime + msg;

                // Acquired before touching the folder and released in finally, so an IO exception
                // still frees it for the next writer; the exception itself propagates to the
                // caller.
                mLGGMutex.WaitOne();
                try
                {
                    // StreamWriter does not create missing folders, so the folder is made first.
                    if (!System.IO.Directory.Exists(m_sPath))
                    {
                        System.IO.Directory.CreateDirectory(m_sPath);
                    }

                    if (!System.IO.File.Exists(LogFilePath))
                    {
                        System.IO.FileStream fs = new System.IO.FileStream(LogFilePath, System.IO.FileMode.CreateNew);
                        fs.Close();
                    }

                    // With append set to true the line goes at the end of the file, and the using
                    // block closes the file after each line.
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(LogFilePath, true))
                    {
                        sw.WriteLine(Msg);
                    }
                }
                finally
                {
                    mLGGMutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Not gated by SysLogEnabled; errors are written even when logging is off.
        /// </summary>
        static public void ERROUT(string msg)
        {
            string LogFilePath;
            string Msg;
            string sDateTime;
            string sDate;
            DateTime time = DateTime.Now;
            // Unlike LOGOUT, no space follows the time prefix.
            sDateTime = string.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}]", time.Hour, time.Minute, time.Second, time.Millisecond);
            sDate = string.Format("{0:D4}{1:D2}{2:D2}", time.Year, time.Month, time.Day);
            LogFilePath = string.Format("{0}\\{1}_{2}.err", m_sPath, Application.ProductName, sDate);
            Msg = sDateTime + msg;
            // Shares the LOGOUT mutex, so error lines and normal lines are never written at the
            // same moment.
            mLGGMutex.WaitOne();
            try
            {
                if (!System.IO.Directory.Exists(m_sPath))
                {
                    System.IO.Directory.CreateDirectory(m_sPath);
                }

                if (!System.IO.File.Exists(LogFilePath))
                {
                    System.IO.FileStream fs = new System.IO.FileStream(LogFilePath, System.IO.FileMode.CreateNew);
                    fs.Close();
                }

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(LogFilePath, true))
                {
                    sw.WriteLine(Msg);
                }
            }
            finally
            {
                mLGGMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Debug lines go to a daily .dbg file under their own mutex, so they do not wait on LOGOUT
        /// or ERROUT.
        /// </summary>
        static public void DBGOUT(string msg)
        {
            if (m_sysLogEnabled)
            {
                string LogFilePath;
                string Msg;
                string sDateTime;
                string sDate;
                DateTime time = DateTime.Now;
                sDateTime = string.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}] ", time.Hour, time.Minute, time.Second, time.Millisecond);
                sDate = string.Format("{0:D4}{1:D2}{2:D2}", time.Year, time.Month, time.Day);
                LogFilePath = string.Format("{0}\\{1}_{2}.dbg", m_sPath, Application.ProductName, sDate);
                Msg = sDateTime + msg;
                mDBGMutex.WaitOne();
                try
                {
                    if (!System.IO.Directory.Exists(m_sPath))
                    {
                        System.IO.Directory.CreateDirectory(m_sPath);
                    }

                    if (!System.IO.File.Exists(LogFilePath))
                    {
                        System.IO.FileStream fs = new System.IO.FileStream(LogFilePath, System.IO.FileMode.CreateNew);
                        fs.Close();
                    }

                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(LogFilePath, true))
                    {
                        sw.WriteLine(Msg);
                    }
                }
                finally
                {
                    mDBGMutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Always written, whatever SysLogEnabled is set to.
        /// </summary>
        static public void ExceptionLog(Exception ex)
        {
            string LogFilePath;
            string Msg;
            string sDateTime;
            DateTime time = DateTime.Now;
            sDateTime = string.Format("[{0:D2}:{1:D2}:{2:D2}:{3:D3}]", time.Hour, time.Minute, time.Second, time.Millisecond);
            // This name has no date, so all exceptions collect in one .err file, separate from the
            // daily ones.
            LogFilePath = string.Format("{0}\\{1}.err", m_sPath, Application.ProductName);
            Msg = sDateTime + ex.Message + "\n";
            // The message and the stack trace each get the same time prefix, separated by a
            // newline character.
            Msg += sDateTime + ex.StackTrace;
            mLGGMutex.WaitOne();
            try
            {
                if (!System.IO.Directory.Exists(m_sPath))
                {
                    System.IO.Directory.CreateDirectory(m_sPath);
                }

                if (!System.IO.File.Exists(LogFilePath))
                {
                    System.IO.FileStream fs = new System.IO.FileStream(LogFilePath, System.IO.FileMode.CreateNew);
                    fs.Close();
                }

                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(LogFilePath, true))
                {
                    sw.WriteLine(Msg);
                }
            }
            finally
            {
                mLGGMutex.ReleaseMutex();
            }
        }
    }
}
