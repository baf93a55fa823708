/*
 * Appends one line of text to a named file and reports the outcome as a bool instead of throwing.
 * It creates the file's folder first when needed, and both loggers send their per-day writes
 * through it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TalmeNo.Common.Log
{
    internal class cWriteLog
    {
        //写本地文件
        public static bool WriteLog(string FileName, string LogContent)
        {
            FileStream FS = null;
            StreamWriter SW = null;
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(FileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                }
                // Append mode creates the file if it is missing, and ReadWrite sharing lets other
                // handles keep the file open while this line is added.
                FS = System.IO.File.Open(FileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);

                SW = new StreamWriter(FS, System.Text.Encoding.GetEncoding("gb2312"));
                SW.WriteLine(LogContent);
                return true;
            }
            catch (System.Exception)
            {
                // Any exception is swallowed and reported as false, for example an invalid path or
                // a folder that cannot be created.
                return false;
            }
            finally
            {
                // The writer is closed first so its buffered line is flushed before the stream is
                // released.
                if (SW != null)
                {
                    SW.Close();
                }
                if (FS != null)
                {
                    FS.Close();
                }
            }
        }
    }
}
