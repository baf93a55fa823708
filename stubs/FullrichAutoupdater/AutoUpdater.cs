// Stand-in for the FullrichAutoupdater library (not served): fetches the files an update's
// AutoupdateService.xml lists and puts them into the start folder; RollBack puts back what it replaced.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;

namespace FullrichAutoupdater
{
    public interface IAutoUpdater
    {
        void Update(bool download);

        void RollBack();
    }

    /// <summary>
    /// url 为更新清单 AutoupdateService.xml 的地址：&lt;AutoUpdater&gt;&lt;Files&gt;&lt;File Name="相对路径"/&gt;…，
    /// 各文件与清单同目录下载。启动目录为当前目录（更新程序在此找主程序与 mslib32.dll），
    /// 被替换的文件先移入其下的 AutoupdateBackup
    /// </summary>
    public class AutoUpdater : IAutoUpdater
    {
        private readonly string url;
        private readonly string startFolder = Environment.CurrentDirectory;
        private readonly string backupFolder;
        private readonly List<string> installed = new List<string>();

        public AutoUpdater(string url)
        {
            this.url = url;
            backupFolder = Path.Combine(startFolder, "AutoupdateBackup");
        }

        /// <summary>
        /// 读清单；download 为 true 时逐个下载清单中的文件放入启动目录
        /// </summary>
        public void Update(bool download)
        {
            using (WebClient client = new WebClient())
            {
                XmlDocument list = new XmlDocument();
                list.LoadXml(client.DownloadString(url));
                if (!download)
                {
                    return;
                }
                if (Directory.Exists(backupFolder))
                {
                    Directory.Delete(backupFolder, true);
                }
                foreach (XmlElement file in list.SelectNodes("/AutoUpdater/Files/File"))
                {
                    string name = file.GetAttribute("Name");
                    byte[] content = client.DownloadData(new Uri(new Uri(url), name));
                    string target = Path.Combine(startFolder, name);
                    string backup = Path.Combine(backupFolder, name);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    if (File.Exists(target))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(backup));
                        File.Move(target, backup);
                    }
                    installed.Add(name);
                    File.WriteAllBytes(target, content);
                }
            }
        }

        /// <summary>
        /// 撤销本次 Update 放入的文件，换回原来的
        /// </summary>
        public void RollBack()
        {
            for (int i = installed.Count - 1; i >= 0; i--)
            {
                string target = Path.Combine(startFolder, installed[i]);
                string backup = Path.Combine(backupFolder, installed[i]);
                File.Delete(target);
                if (File.Exists(backup))
                {
                    File.Move(backup, target);
                }
            }
            installed.Clear();
        }
    }
}
