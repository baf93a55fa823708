/*
 * Appends a timestamped, tab-separated line to a per-day error file under Log, passing the path
 * and text to cWriteLog inside a static lock.
 */
using System;
using System.Globalization;

namespace TalmeNo.Common.Log
{
    public class cErrLog
    {
        public cErrLog()
        {
        }

        ~cErrLog()
        {

        }

        private static object _SyncLockObject = new object();
        public static void WriteLog(string strLog)
        {
            string strToday;
            string strFileName;

            DateTime today = DateTime.Now;

            // Invariant culture keeps the day folder as eight Gregorian digits whatever the
            // machine culture.
            strToday = today.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            strFileName = "Log\\" + strToday + "\\error.txt";
            lock (_SyncLockObject)
            {
                cWriteLog.WriteLog(strFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + strLog);
            }
        }
    }
}
