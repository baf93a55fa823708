/*
 * Shows either an exit prompt or, through the parameterless constructor, an exit-settings form,
 * and keeps the user's choice in a User element of the XML file at OPStaticVar.TargetPath. Each
 * constructor runs InitControl, which reads that file through ReadXmlNode and sets the radio
 * buttons and check box to match. Confirming rewrites the settings by calling DeleteXMLNode and
 * then WriteXML, so the file is left with one User element. In prompt mode it then either ends the
 * process or hides the main window. Cancel and closing both clear the main form's exitFlag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TalmeNo.Common;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar.Validator;
using DevComponents.DotNetBar;


namespace TalmeNo.OPForm
{
    public partial class LogOut : Office2007Form
    {
        /// <summary>
        /// Stored code for the chosen action: "0" means exit the program and "1" means hide to the
        /// notification area.
        /// </summary>
        string exitOrHide = "";
        /// <summary>
        /// Holds "0" when the don't-ask-again box is ticked and "1" otherwise. It is set only in
        /// prompt mode and starts empty, and ExitAPP writes whatever it holds at that moment.
        /// </summary>
        string notips = "";
        /// <summary>
        /// True when the form is shown as the exit prompt; false, the default, when it is shown as
        /// the settings form.
        /// </summary>
        bool _flag;
        public LogOut()
        {
            InitializeComponent();
            // Settings mode has no cancel button, and confirming only saves the choice, leaving
            // the form open.
            this.btnCancel.Visible = false;
            this.Text = "退出设置";
            InitControl();
        }
        public LogOut(bool flag)
        {
            InitializeComponent();
            this.CenterToScreen();
            // Hide is the default here, but InitControl may switch the selection to Exit from the
            // saved settings.
            this.rbHide.Checked = true;
            _flag = flag;
            InitControl();
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (_flag)
            {
                // The main form's exit flag is cleared before acting, whichever option is picked.
                Common.Util.OPStaticVar.OPMainInstance.exitFlag = false;
                if (chbNotips.Checked)
                {
                    notips = "0";
                }
                else
                {
                    notips = "1";
                }
                // Exit first stops the updater process, then ExitAPP saves the choice and ends the
                // process, so no code after this call runs.
                if (rbExit.Checked)
                {
                    //退出时 关闭升级exe
                    TalmeNo.Common.Util.OperProcess.ExitUpdaterExe();
                    ExitAPP();

                }
                else
                {
                    exitOrHide = "1";
                    // Deleting before writing keeps a single User element, because WriteXML
                    // appends a new one rather than replacing the old one.
                    this.DeleteXMLNode(TalmeNo.Common.Util.OPStaticVar.TargetPath, "User");
                    this.WriteXML(TalmeNo.Common.Util.OPStaticVar.TargetPath, exitOrHide, notips);
                    // The main window is removed from both the taskbar and the screen, leaving
                    // only the tray icon.
                    Common.Util.OPStaticVar.OPMainInstance.ShowInTaskbar = false;
                    Common.Util.OPStaticVar.OPMainInstance.Visible = false;
                    this.Close();
                }
            }
            else
            {
                // Settings mode computes the same codes as prompt mode but only saves them, with
                // no exit, hide or close.
                string eoh = "";
                string nt = "";
                if (rbExit.Checked)
                {
                    eoh = "0";  
                }
                else
                {
                    eoh = "1";
                }
                if (chbNotips.Checked)
                {
                    nt = "0";
                }
                else
                {
                    nt = "1";
                }
                this.DeleteXMLNode(TalmeNo.Common.Util.OPStaticVar.TargetPath, "User");
                this.WriteXML(TalmeNo.Common.Util.OPStaticVar.TargetPath, eoh, nt);
            }

        }
        /// <summary>
        /// Saves exit ("0") together with the current notips, removes the tray icon, then ends the
        /// process with code 0. The icon is hidden and disposed first because Environment.Exit ends
        /// the process without the normal form shutdown.
        /// </summary>
        public void ExitAPP()
        {
            exitOrHide = "0";
            this.DeleteXMLNode(TalmeNo.Common.Util.OPStaticVar.TargetPath, "User");
            this.WriteXML(TalmeNo.Common.Util.OPStaticVar.TargetPath, exitOrHide, notips);
            Common.Util.OPStaticVar.OPMainInstance.notifyIcon1.Visible = false;
            Common.Util.OPStaticVar.OPMainInstance.notifyIcon1.Dispose();
            Environment.Exit(0);
        }
        /// <summary>
        /// Opens HKLM\SOFTWARE for writing, creates or opens its Obnofen subkey and stores
        /// ExitOrHide there as a string. Any failure, such as lacking rights to HKLM, shows a
        /// message instead of throwing.
        /// </summary>
        public void SetRegedit(string exitOrHide, string neverTips)
        {
            try
            {
                Microsoft.Win32.RegistryKey TreeKey = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey ObnoFen = TreeKey.OpenSubKey("SOFTWARE", true);
                Microsoft.Win32.RegistryKey ExitOrHide = ObnoFen.CreateSubKey("Obnofen");
                ExitOrHide.SetValue("ExitOrHide", exitOrHide);
            }
            catch (Exception)
            {
                MessageBox.Show("注册表导入失败！", TalmeNo.Common.Util.OPStaticVar.TipTitle);
            }

        }
        /// <summary>
        /// Reads ExitOrHide and NeverTips from HKLM\SOFTWARE\Obnofen, using "" for absent values.
        /// If the key cannot be opened, the exception is swallowed and the dictionary comes back
        /// empty, so callers must check for a key before indexing it.
        /// </summary>
        public Dictionary<string, string> GetRegedit()
        {
            Dictionary<string, string> dt = new Dictionary<string, string>();
            try
            {
                Microsoft.Win32.RegistryKey rkey = null;
                string exitOrHide = "";
                string neverTips = "";
                rkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Obnofen", true);
                if (rkey.GetValue("ExitOrHide") != null)
                {
                    exitOrHide = rkey.GetValue("ExitOrHide").ToString();
                }
                if (rkey.GetValue("NeverTips") != null)
                {
                    neverTips = rkey.GetValue("NeverTips").ToString();
                }
                dt.Add("ExitOrHide", exitOrHide);
                dt.Add("NeverTips", neverTips);
                rkey.Close();
            }
            catch (Exception)
            {
            }
            return dt;
        }


        /// <summary>
        /// Builds
        /// &lt;User&gt;&lt;ExitOrHide&gt;x&lt;/ExitOrHide&gt;&lt;NoTips&gt;y&lt;/NoTips&gt;&lt;/User&gt;,
        /// appends it under the existing root and saves. The file must already exist with a root
        /// element, and earlier User elements are not removed here.
        /// </summary>
        public void WriteXML(string FileName,string exitOrHide,string neverTips)
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the load from fetching external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load(FileName);
            //创建一级节点
            XmlElement exitOrHideElement = doc.CreateElement("ExitOrHide"); //创建节点名

            XmlText exitOrHideText = doc.CreateTextNode(exitOrHide);

            XmlElement passwordElement = doc.CreateElement("NoTips");

            XmlText passwordText = doc.CreateTextNode(neverTips);

            //创建“User”元素是根节点下的子元素

            XmlNode userNode = doc.CreateNode("element", "User", "");

            //User元素下包含“ExitOrHide”，“NoTips”元素

            userNode.AppendChild(exitOrHideElement);

            // LastChild is the element just appended, so each text node lands inside its own
            // element.
            userNode.LastChild.AppendChild(exitOrHideText);

            userNode.AppendChild(passwordElement);

            userNode.LastChild.AppendChild(passwordText);

            XmlElement root = doc.DocumentElement; //获取根节点

            root.AppendChild(userNode); //添加子元素到根节点

            doc.Save(FileName);
        }
        public void DeleteXMLNode(string FileName, string nodeName)//删除所有名称为nodeName的User节点
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(FileName);
            // Selects every User element at any depth. Because only User elements are returned,
            // removal happens only when nodeName is "User"; any other name leaves the content
            // unchanged, though the file is still saved.
            XmlNodeList nodeList = doc.SelectNodes("//User");
            if (nodeList != null)
                foreach (XmlNode xn in nodeList)
                {
                    if (xn.Name == nodeName)
                    {
                        xn.ParentNode.RemoveChild(xn);
                    }
                }
            doc.Save(FileName);
        }

        /// <summary>
        /// Returns the keys exitOrHide and noTips from the last User element in the file, taking
        /// its first and second child in that order. With no User element, both values are "", and
        /// each User element must have at least two children. For example, after WriteXML(path,
        /// "1", "0") it yields exitOrHide "1" and noTips "0".
        /// </summary>
        public Dictionary<string, string> ReadXmlNode(string FileName)
        {
            Dictionary<string, string> dt = new Dictionary<string, string>();

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(FileName);

            XmlNodeList xnl = doc.SelectNodes("//User"); //获取所有User节点

            string node1 = "";
            string node2 = "";

            foreach (XmlElement xl in xnl)
            {
                XmlNodeList nodeList = xl.ChildNodes;//获取节点下childNode内容

                node1 = nodeList.Item(0).InnerText;

                node2 = nodeList.Item(1).InnerText;
            }

            dt.Add("exitOrHide", node1);
            dt.Add("noTips", node2);
            return (dt);
        }

        private void InitControl()
        {
            Dictionary<string, string> data = ReadXmlNode(TalmeNo.Common.Util.OPStaticVar.TargetPath);
            string exitOrHide = data["exitOrHide"];
            string noTips = data["noTips"];
            // The check box is only ever ticked here, never cleared.
            if (noTips == "0")
            {
                chbNotips.Checked = true;
            }
            // An empty value, or anything other than "0", selects Hide, so a file with no User
            // element defaults to hiding.
            if (exitOrHide == "0")
            {
                rbExit.Checked = true;
            }
            else
            {
                rbHide.Checked = true;
            }
        }


        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Common.Util.OPStaticVar.OPMainInstance.exitFlag = false; 
            // Close also raises FormClosing, which clears the flag a second time.
            this.Close();
        }

        private void LogOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close of this form, so the main form's exitFlag is false
            // afterwards.
            Common.Util.OPStaticVar.OPMainInstance.exitFlag = false;
        }
    }
}
