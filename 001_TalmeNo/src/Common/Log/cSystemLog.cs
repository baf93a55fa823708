/*
 * Follows the same per-day scheme as the error log but writes system.txt, and its own static lock
 * serializes only cSystemLog callers, not error-log writers.
 */
using System;
using System.Globalization;

namespace TalmeNo.Common.Log
{
    public class cSystemLog
    {
        ~cSystemLog()
        {

        }

        /// <summary>
        /// Being static, this one lock is shared by every cSystemLog.WriteLog call in the process.
        /// </summary>
        private static object _SyncLockObject = new object();
        public static void WriteLog(string strLog)
        {
            string strToday;
            string strFileName;

            DateTime today = DateTime.Now;

            strToday = today.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            strFileName = "Log\\" + strToday + "\\system.txt";
            lock (_SyncLockObject)
            {
                cWriteLog.WriteLog(strFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + strLog);
            }
        }

        public cSystemLog()
        {
        }
    }
}
