using System;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using FullrichAutoupdater;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;
using System.Threading;
using TalmeNo.Common.Log;
using System.ComponentModel;
using System.Data;
using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;

namespace TalmeNoUpdater
{
    public class talmeNoUpdater : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private static String url;//默认URL
        private static String sqlstr;
        private static bool runFlag = true;
        private static bool bdownload = false;
        private static bool isUpdate = true;
        private static bool bStop = true;

        public talmeNoUpdater()
        {

            try
            {
                if (!isUpdate)
                {
                    return;
                }

                cardServcie.Monitor sms = new cardServcie.Monitor();
                InitializeComponent();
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
                    InitUpdateEnvironment();
                    bdownload = true;
                    UpdateInteval();
                    if (!String.IsNullOrEmpty(sqlstr))
                    {
                        RunSQL(sqlstr);
                    }
                }
            }
            catch (Exception e)
            {
                isUpdate = false;
                cErrLog.WriteLog("连接自动更新服务失败：" + e.ToString());
            }
        }

        public void InitUpdateEnvironment()
        {

            if (IfExist("zenrorel"))
            {
                CloseExe("zenrorel");
            }

        }


        /// <summary>
        /// 运行CMD命令
        /// </summary>
        private void StartExe(string filePath, string fileName)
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

        private void CloseExe(string exeName)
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
        private bool IfExist(string processName)
        {
            Process[] varProcessesByName = Process.GetProcessesByName(processName);

            if (varProcessesByName.Length > 0)
                return true;
            else
                return false;
        }

        private void RunSQL(String sql)
        {
            if (runFlag)
            {
                try
                {
                    String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=mslib32.dll";
                    DataTable dt = new DataTable();
                    OleDbConnection myConn = new OleDbConnection(strCon);
                    myConn.Open();
                    OleDbCommand cmd = new OleDbCommand(sql, myConn);
                    cmd.ExecuteNonQuery();
                    runFlag = false;
                }
                catch (Exception e)
                {
                    cErrLog.WriteLog("更新程序执行SQL语句错误：" + e.ToString());
                }
            }
        }

        public void UpdateInteval()
        {
            Thread startThread = new Thread(new ThreadStart(InitCheckUpdate));
            startThread.IsBackground = true;
            if (bStop)
            {
                startThread.Start();
            }

        }

        private static void InitCheckUpdate()
        {
            bool haveError = false;
            IAutoUpdater updater = new AutoUpdater(url);

            try
            {
                updater.Update(bdownload);
            }
            catch (WebException)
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(talmeNoUpdater));
            this.SuspendLayout();
            // 
            // talmeNoUpdater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(10, 10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(-1000, -1000);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "talmeNoUpdater";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ResumeLayout(false);

        }

    }

}
