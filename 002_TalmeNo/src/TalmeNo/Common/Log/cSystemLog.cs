/*
 * Works the same way as the error logger but for system messages. Each call appends a timestamped,
 * tab-separated line to system.txt in that day's Log subfolder, and its own lock keeps writes one
 * at a time.
 */
using System;
using System.Windows.Forms;

namespace TalmeNo.Common.Log
{
    public class cSystemLog
    {
        ~cSystemLog()
        {}

        private static object _SyncLockObject = new object();

        public static void WriteLog(string strLog)
        {

            string strDate = System.DateTime.Now.ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            string strFile = "Log\\" + strDate + @"\system.txt";

            lock (_SyncLockObject)
            {
                cWriteLog.WriteLog(strFile, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + strLog);
            }
        }
    }
}
