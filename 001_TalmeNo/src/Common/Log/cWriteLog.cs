/*
 * Appends one line of text to a log file, creating the file's folder when it is missing, and
 * reports the outcome as true or false rather than throwing.
 */
using System.IO;
using System.Text;
using TalmeNo;
using System;

namespace TalmeNo.Common.Log
{

    // 日志类
    class cWriteLog
    {
        /// <summary>
        /// 向日志文件中写入日志
        /// </summary>
        /// <param name="FileName">日志文件路径</param>
        /// <param name="LogContent">要写入的内容</param>

        public static bool WriteLog(string FileName, string LogContent)
        {
            // Both references start as null so the finally block can tell which of them were
            // opened before a failure.
            FileStream fileStream = null;
            StreamWriter m_streamWriter = null;
            try
            {
                // A null FileName makes directory creation throw, which the catch turns into
                // false.
                if (!Directory.Exists(Path.GetDirectoryName(FileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                }

                // 创建或打开日志文件,向日志文件末尾追加记录
                fileStream = File.Open(FileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                // 使用GB2312编码
                m_streamWriter = new StreamWriter(fileStream, Encoding.GetEncoding("gb2312"));
                // 向日志文件写入内容
                m_streamWriter.WriteLine(LogContent);
                

                // The finally block still runs after this return and closes the writer, which
                // flushes the line to the file.
                return true;
            }
            catch (Exception)
            {
              
                // The catch takes every exception, whether from the path, the access rights or the
                // GB2312 lookup, and gives the caller only false.
                return false;
            }
            finally
            {
                // 关闭StreamWriter和文件流
                if (m_streamWriter != null)
                    m_streamWriter.Close();
                // Closing the StreamWriter also closes the FileStream under it, so this second
                // close matters mainly when the writer was never built.
                if (fileStream != null)
                    fileStream.Close();
            }
            
        }
    }
}
