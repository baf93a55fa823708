/*
 * Appends error messages to a per-day file under a relative Log folder. Each line starts with a
 * timestamp and a tab. A process-wide lock keeps concurrent callers' lines apart before cWriteLog
 * does the file work.
 */
using System;
using System.Windows.Forms;

namespace TalmeNo.Common.Log
{
    public class cErrLog
    {
        public cErrLog()
        {}
        ~cErrLog()
        { }

        private static object _SyncLockObject = new object();

        public static void WriteLog(string strLog)
        {
            string strDate = System.DateTime.Now.ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            string strFile = "Log\\" + strDate + @"\error.txt";

            lock (_SyncLockObject)
            {
                cWriteLog.WriteLog(strFile, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + strLog);
            }
        }
    }
}
