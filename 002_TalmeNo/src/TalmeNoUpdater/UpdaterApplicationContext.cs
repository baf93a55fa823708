using System;
using System.Windows.Forms;
using TalmeNoUpdater.cn.com.tallevo.olservice;
using FullrichAutoupdater;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;
using System.Threading;
using TalmeNo.Common.Log;
using System.Data;
using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;

namespace TalmeNoUpdater
{
    public class UpdaterApplicationContext : ApplicationContext
    {

        private static String url;//默认URL
        private static String sqlstr;

        private static bool runFlag = true;
        private static bool bdownload = false;
        private static bool isUpdate = true;
        private static bool bStop = true;

        public UpdaterApplicationContext()
        {
            try
            {
                if (!isUpdate)
                {
                    return;
                }

                sms sms = new sms();
                String update = sms.compareVersion();

                if (String.IsNullOrEmpty(update) || update.Equals("0"))
                {
                    return;
                }

                string[] updates = update.Split(new char[] { '#' });

                if (String.IsNullOrEmpty(updates[0]) || updates[0].Length < 7)
                {
                    return;
                }

                Version UpdateVersion = new Version(updates[0]);//新版本
                url = updates[2] + "AutoupdateService.xml";//URL
                sqlstr = updates[4];
                FileVersionInfo AppFileVersion = FileVersionInfo.GetVersionInfo(Environment.CurrentDirectory + "\\zenrorel.exe");
                Version appVersion = new Version(AppFileVersion.FileVersion);

                if (UpdateVersion > appVersion)
                {
                    initUpdateEnvironment();
                    bdownload = true;
                    updateInteval();
                    if (!String.IsNullOrEmpty(sqlstr) && !sqlstr.ToLower().Equals("null"))
                    {
                        runSQL(sqlstr);
                    }
                }
            }
            catch (Exception e)
            {
                isUpdate = false;
                cErrLog.WriteLog("连接自动更新服务失败：" + e.ToString());
            }
        }

        private void initUpdateEnvironment()
        {

            if (ifExist("zenrorel"))
            {
                closeExe("zenrorel");
            }

        }


        /// <summary>
        /// 运行CMD命令
        /// </summary>
        private void startExe(string filePath, string fileName)
        {

            Process p = new Process();
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.WorkingDirectory = filePath;
            p.StartInfo.FileName = fileName;
            p.Start();
        }

        /// <summary>
        /// 关闭CMD命令
        /// </summary>

        private void closeExe(string exeName)
        {
            Process[] ps = Process.GetProcessesByName(exeName);
            foreach (Process p in ps)
            {
                p.Kill();
            }
        }

        /// <summary>
        /// 判断进程是否存在
        /// </summary>
        private bool ifExist(string processName)
        {
            Process[] varProcessesByName = Process.GetProcessesByName(processName);

            if (varProcessesByName.Length > 0)
                return true;
            else
                return false;
        }

        private void runSQL(String sql)
        {
            if (runFlag)
            {
                try
                {
                    String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mslib32.dll";
                    DataTable dt = new DataTable();
                    OleDbConnection myConn = new OleDbConnection(strCon);
                    myConn.Open();
                    OleDbCommand cmd =null;

                    String[] allSql = sql.Split(new char[] {';'});
                    for (int i = 0; i < allSql.Length; i++)
                    {
                        if (!String.IsNullOrEmpty(allSql[i]))
                        {
                            cmd = new OleDbCommand(allSql[i], myConn);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    myConn.Close();
                    runFlag = false;
                }
                catch (Exception e)
                {
                    cErrLog.WriteLog("更新程序执行SQL语句错误：" + e.ToString());
                }
            }
        }

        private void updateInteval()
        {
            Thread startThread = new Thread(new ThreadStart(initCheckUpdate));
            startThread.IsBackground = true;
            if (bStop)
            {
                startThread.Start();
            }

        }

        private static void initCheckUpdate()
        {
            bool haveError = false;
            IAutoUpdater updater = new AutoUpdater(url);

            try
            {
                updater.Update(bdownload);
            }
            catch (System.Net.WebException)
            {
                MessageBox.Show("服务器连接失败");
                haveError = true;
            }
            catch (XmlException)
            {
                haveError = true;
                MessageBox.Show("下载更新文件错误");
            }
            catch (NotSupportedException)
            {
                haveError = true;
                MessageBox.Show("升级文件配置错误");
            }
            catch (System.ArgumentException)
            {
                haveError = true;
                MessageBox.Show("下载升级文件错误");
            }
            catch (Exception)
            {
                haveError = true;
                MessageBox.Show("更新过程中出现错误");
            }
            finally
            {
                if (haveError)
                {
                    try
                    {
                        updater.RollBack();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

    }
}
