/*
 * Builds a report browser. The left tree is filled level by level from the report service,
 * starting at parent id "0"; each node's Tag holds its report code, and that code is the parent id
 * used to fetch the node's children. Selecting a node looks the report up by code, and if it has
 * an Action, creates the form of that name by reflection and embeds it borderless in the right
 * pane. The pane's Resize handler keeps that embedded form sized to the pane.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

using DevComponents.DotNetBar;

using TalmeNo.Common;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;

namespace TalmeNo.OPForm
{
    public partial class Reports : Office2007Form
    {
        public Reports()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
        }

        #region 方法实现

        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private extern static bool User32LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// 锁定窗口重绘；user32 只在 Windows 上有，其他系统（Mono）不锁定
        /// </summary>
        private static bool LockWindowUpdate(IntPtr hWndLock)
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && User32LockWindowUpdate(hWndLock);
        }

        private void Reports_Load(object sender, EventArgs e)
        {
            this.InitTree();
        }
        
        /// <summary>
        /// 初始化TREE
        /// </summary>
        private void InitTree()
        {
            tvReportsCategory.Nodes.Clear();
            // Clearing first drops the designer's sample nodes; the root categories are the rows
            // whose parent id is "0".
            LoadReportsCategoryTree(this.tvReportsCategory.Nodes, "0");
        }

        /// <summary>
        /// 初始报表分类
        /// </summary>
        public void LoadReportsCategoryTree(TreeNodeCollection tdc, string parentid)
        {
            TreeNode tg;
            IList<Models.MerReports> list = null;
            Models.MerReports params_MerReports = new Models.MerReports();
            params_MerReports.Parentid = parentid;
            try
            {
                list = (IList<Models.MerReports>)new MerReportServices().GetAllReportsByParentID(params_MerReports);
            }
            catch (Exception ex)
            {
                // A failed query shows the full exception and returns, so this level and
                // everything under it stays empty while nodes already added above remain.
                MessageBox.Show(ex.ToString());
                return;
            }

            for (int i = 0; i < list.Count; i++)
            {
                tg = new TreeNode();
                Models.MerReports report = (Models.MerReports)list[i];
                tg.Tag = report.Reportcode.ToString();
                tg.Text = report.Reportname.ToString();
                tdc.Add(tg);
                // Depth-first: a node with code "A01" is filled at once from the rows whose parent
                // id is "A01", before its next sibling is added.
                LoadReportsCategoryTree(tg.Nodes, tg.Tag.ToString());
            }

            // This runs at the end of every call, nested ones included, so the finished tree is
            // fully expanded.
            this.tvReportsCategory.ExpandAll();
        }
        #endregion

        #region 事件

        private void tvReportsCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string node_tag = e.Node.Tag.ToString();

            Models.MerReports report = new Models.MerReports();
            report.Reportcode = node_tag;
            report = new MerReportServices().GetReportByReportcode(report);
            if (report != null)
            {
                if (!String.IsNullOrEmpty(report.Action))
                {
                    OpenSubWindow(report.Action);
                }
            }
        }

        /// <summary>
        /// 动态加载窗体
        /// </summary>
        /// <param name="windowName">窗体名称</param>
        private void OpenSubWindow(string windowName)
        {
            // Clearing first leaves only the new form in the pane, which the Resize handler relies
            // on when it reads Controls[0].
            this.splitContainer1.Panel2.Controls.Clear();

            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The Action value must be a bare class name in the TalmeNo.OPForm namespace of
                // this assembly; an unknown name gives a null type and ends in the catch below,
                // leaving the pane empty.
                Type type = assembly.GetType("TalmeNo.OPForm." + windowName);
                DevComponents.DotNetBar.Office2007Form frmReport = assembly.CreateInstance(type.FullName) as DevComponents.DotNetBar.Office2007Form;
                // A form must stop being top-level before it can be placed inside another control.
                frmReport.TopLevel = false;
                frmReport.Parent = frmReport.Parent = this.splitContainer1.Panel2;
                frmReport.FormBorderStyle = FormBorderStyle.None;

                frmReport.Size = new Size(this.splitContainer1.Panel2.Width, this.splitContainer1.Panel2.Height);

                frmReport.Show();
            }
            catch (Exception exp)
            {
                cErrLog.WriteLog("-----报表出错" + exp.Message);
            }
        }

        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            if(splitContainer1.Panel2.Controls.Count > 0)
            {
                Form frmReport = (Form)this.splitContainer1.Panel2.Controls[0];
                if (frmReport != null)
                {
                    // Redraw is suspended so the embedded form does not repaint at each step. The
                    // result is ignored, so off Windows the resize simply runs unlocked.
                    LockWindowUpdate(frmReport.Handle);
                    try
                    {
                        frmReport.Size = new Size(this.splitContainer1.Panel2.Width, this.splitContainer1.Panel2.Height);
                    }
                    finally
                    {
                        // A zero handle releases the lock, and the finally block releases it even
                        // if setting the size throws.
                        LockWindowUpdate(IntPtr.Zero);
                    }
                }
            }
        }
        #endregion
    }
}
