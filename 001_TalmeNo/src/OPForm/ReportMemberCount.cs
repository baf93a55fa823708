/*
 * A report window that pages through count-card records (MerStaffCount) in a list view and can
 * export the full record set to an .xls file. InitRecords does every load: it fetches one page and
 * the complete filtered set from MerStaffCountService, recomputes the totals and refills the list.
 * The page-bar buttons, refresh and search all lead to InitRecords, passing the stored filter _msc
 * when searchFlag is set and null otherwise. The current page number is kept as the text of
 * pageBar1.Controls[4], so each navigation handler parses or rewrites that text to work out the
 * skip offset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Control;

namespace TalmeNo.OPForm
{
    public class ReportMemberCount : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Both totals are recomputed by each InitRecords call; pageTotal is recordsCount /
        /// RecordsNumPerPage rounded up, so 45 records at 20 per page gives 3.
        /// </summary>
        public int recordsCount = 0;
        public int pageTotal = 0;
        /// <summary>
        /// When true, the paging handlers reload with _msc instead of null; tsbSearch_Click sets it
        /// and tsbRefesh_Click clears it.
        /// </summary>
        bool searchFlag = false;
        /// <summary>
        /// Overwritten by every InitRecords call with its filter argument, so paging repeats the
        /// last query.
        /// </summary>
        MerStaffCount _msc = null;//计次卡信息
        /// <summary>
        /// Unpaged result of the last load; it supplies recordsCount and is the only source for
        /// export.
        /// </summary>
        IList<MerStaffCount> _AllRecords = null; //所有计次记录

        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private PageBar pageBar1;
        private Panel panel2;
        private ToolStripButton tsbRefesh;
        private ToolStripButton tsbExport;
        private ToolStripButton tsbSearch;
        private ToolStrip tsbMemberDetails;
        private Panel panel1;
        /// <summary>
        /// Assigned as the list's SmallImageList, so its 20x20 image size sets the row height in
        /// details view.
        /// </summary>
        private ImageList imglstForRowHeight;
        private ListViewEx lvRecords;
        private ColumnHeader ID;
        private ColumnHeader 单据号;
        private ColumnHeader 操作方式;
        private ColumnHeader 会员号;
        private ColumnHeader 会员姓名;
        private ColumnHeader 会员级别;
        private ColumnHeader 计次项目;
        private ColumnHeader 原计次;
        private ColumnHeader 增加计次;
        private ColumnHeader 扣除计次;
        private ColumnHeader 剩余计次;
        private ColumnHeader 到期时间;
        private ColumnHeader 操作员;
        private ColumnHeader 操作时间;
        private ColumnHeader 备注;
        private ColumnHeader 操作店面;

        public ReportMemberCount()
        {
            InitializeComponent();
            //initial the list 
            InitRecords(null, 0);

            // Page-bar child indexes: 0 next, 1 previous, 2 first, 5 last; 3 shows the summary
            // text and 4 the current page number.
            pageBar1.Controls[0].Click += new EventHandler(UserList_Next_Click);
            pageBar1.Controls[1].Click += new EventHandler(UserList_Previous_Click);
            pageBar1.Controls[2].Click += new EventHandler(UserList_First_Click);
            pageBar1.Controls[5].Click += new EventHandler(UserList_End_Click);
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_Previous_Click(Object sender, EventArgs e)
        {
            // On page 1 the decrement gives 0, which fails the test, so the page stays 1 but is
            // still reloaded.
            int page = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
            if (page > 0)
            {
                pageBar1.Controls[4].Text = page.ToString();
            }
            // Skip is taken from the page text after the update; at page 3 with 20 per page, page
            // becomes 2 and skip is 20.
            int skipCount = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
            if (searchFlag)
            {
                InitRecords(_msc, skipCount);
            }
            else
            {
                InitRecords(null, skipCount);
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_Next_Click(Object sender, EventArgs e)
        {
            int page = Convert.ToInt32(pageBar1.Controls[4].Text);
            // At the last page nothing is reloaded; with no records pageTotal is 0, so "1" is not
            // below it and the click does nothing.
            if (page < pageTotal)
            {
                pageBar1.Controls[4].Text = (page + 1).ToString();
                int skipCount = OPStaticVar.RecordsNumPerPage * (Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
                if (searchFlag)
                {
                    InitRecords(_msc, skipCount);
                }
                else
                {
                    InitRecords(null, skipCount);
                }
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_First_Click(Object sender, EventArgs e)
        {
            // First page is always skip 0, whatever the current page.
            pageBar1.Controls[4].Text = "1";
            if (searchFlag)
            {
                InitRecords(_msc, 0);
            }
            else
            {
                InitRecords(null, 0);
            }
        }

        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserList_End_Click(Object sender, EventArgs e)
        {
            // With pageTotal 3 and 20 per page, skip is 40 and the page text becomes "3".
            int skipCount = (pageTotal - 1) * OPStaticVar.RecordsNumPerPage;
            pageBar1.Controls[4].Text = pageTotal.ToString();
            if (searchFlag)
            {
                InitRecords(_msc, skipCount);
            }
            else
            {
                InitRecords(null, skipCount);
            }
        }

        /// <summary>
        /// 初始化会员计次统计列表信息
        /// </summary>
        /// <param name="msc"></param>
        /// <param name="skip"></param>
        public void InitRecords(MerStaffCount msc, int skip)
        {
            _msc = msc;
            // Two queries run: the page slice fills the list, and the full set only provides the
            // counts and the export data.
            IList<MerStaffCount> MSClist = new MerStaffCountService().GetStaffCountListForRpt(msc, skip);
            _AllRecords = new MerStaffCountService().GetAllStaffCountListForRpt(msc);//所有卡记录
            recordsCount = _AllRecords.Count;
            // Doubles make the division round up: 40 records at 20 per page give 2 pages, 41 give
            // 3.
            pageTotal = Convert.ToInt32(Math.Ceiling((double)recordsCount / (double)OPStaticVar.RecordsNumPerPage));
            pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条,共" + pageTotal + "页";
            // BeginUpdate stops repainting while rows are cleared and added; the finally block
            // calls EndUpdate even if building a row throws.
            lvRecords.BeginUpdate();
            try
            {
                lvRecords.Items.Clear();
                lvRecords.View = View.Details;
                lvRecords.CheckBoxes = false;
                for (int i = 0; i < MSClist.Count; i++)
                {
                    MerStaffCount tmp = MSClist[i];
                    // A record with DeductCount 0 is treated as an addition and any other as a
                    // deduction.
                    string operateMode = tmp.DeductCount == 0 ? "增加" : "扣除";
                    // The balance before the operation is deducted plus remaining; DeductCount 2
                    // and RemainCount 8 give 10, and for an addition it equals RemainCount.
                    int originCount = tmp.DeductCount + tmp.RemainCount;
                    // The array order must match the column order in InitializeComponent, where
                    // 操作店面 comes before 操作时间; the ID, 操作方式, 原计次, 增加计次 and 扣除计次 columns are filled
                    // but have width 0, so they are hidden.
                    ListViewItem lvItems = new ListViewItem(new String[]{
                                    Convert.ToString(tmp.Id),
                                    tmp.Countcode,operateMode,
                                    tmp.Membercode,
                                    tmp.Truename,
                                    tmp.Levelname,
                                    tmp.Proname,
                                    originCount.ToString(),
                                    (tmp.Rechargecount).ToString(),
                                    (tmp.DeductCount).ToString(),
                                    (tmp.RemainCount).ToString(),
                                    tmp.Validity,
                                    tmp.Creator,
                                    tmp.Storename,
                                    tmp.Adddate.ToString("yyyy-MM-dd HH:mm:ss"),
                                    tmp.Note
                                    });
                    lvRecords.Items.Add(lvItems);
                }
            }
            finally
            {
                lvRecords.EndUpdate();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The page is reset and searchFlag set before the dialog opens, so if it closes
            // without a search, later paging reuses whatever _msc already holds.
            pageBar1.Controls[4].Text = "1";
            searchFlag = true;
            MemberCountConsumeSearch frm = new MemberCountConsumeSearch(this);
            frm.ShowDialog();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRefesh_Click(object sender, EventArgs e)
        {
            // Reloads the unfiltered first page and turns search mode off, so paging afterwards
            // passes null.
            InitRecords(null, 0);
            pageBar1.Controls[4].Text = "1";
            searchFlag = false;

        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = "会员计次消费报表";
                sfd.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string sheetname = "会员计次消费报表";//sheet名称
                    // Twelve export columns; unlike the list view, they leave out the operation
                    // mode and the original, added and deducted counts, and start with a 1-based
                    // sequence number in place of Id.
                    List<ExcelColumn> columns_def = new List<ExcelColumn> {
                        new ExcelColumn{ Title = "序号", Width = 10},
                        new ExcelColumn{ Title = "单据号", Width = 10 },
                        new ExcelColumn{ Title = "会员号", Width = 10 },
                        new ExcelColumn{ Title = "会员姓名", Width = 10 },
                        new ExcelColumn{ Title = "会员级别", Width = 10},
                        new ExcelColumn{ Title = "计次项目", Width = 10},
                        new ExcelColumn{ Title = "剩余计次", Width = 10 },
                        new ExcelColumn{ Title = "到期时间", Width = 10 },
                        new ExcelColumn{ Title = "操作员", Width = 10 },
                        new ExcelColumn{ Title = "操作店面", Width = 10 },
                        new ExcelColumn{ Title = "操作时间", Width = 10},
                        new ExcelColumn{ Title = "备注", Width = 10}
                    };

                    List<List<string>> list = new List<List<string>>();
                    int i = 0;

                    // Walks _AllRecords, so the file covers every record of the last query, not
                    // just the visible page; values are added in the same order as columns_def.
                    foreach (MerStaffCount tmp in _AllRecords)
                    {
                        i++;
                        List<string> templist = new List<string>();
                        list.Add(templist);
                        templist.Add(i.ToString());
                        templist.Add(tmp.Countcode);
                        templist.Add(tmp.Membercode);
                        templist.Add(tmp.Truename);
                        templist.Add(tmp.Levelname);
                        templist.Add(tmp.Proname);
                        templist.Add(tmp.RemainCount.ToString());
                        templist.Add(tmp.Validity);
                        templist.Add(tmp.Creator);
                        templist.Add(tmp.Storename);
                        templist.Add(tmp.Adddate.ToString("yyyy-MM-dd HH:mm:ss"));
                        templist.Add(tmp.Note);
                    }
                    // FileName holds the full path chosen in the dialog, not just the default
                    // name.
                    ExcelFileUtil.Export(sfd.FileName, sheetname, columns_def, list);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the dialog, row building or file write is only logged; the user
                // sees no message.
                cErrLog.WriteLog("会员计次消费报表导出失败：" + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns imglstForRowHeight, so disposing it releases the image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the search, export and refresh toolbar, the list
        /// view filling the centre, and the page bar docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportMemberCount));
            this.panel3 = new Panel();
            this.lvRecords = new ListViewEx();
            this.ID = new ColumnHeader();
            this.单据号 = new ColumnHeader();
            this.操作方式 = new ColumnHeader();
            this.会员号 = new ColumnHeader();
            this.会员姓名 = new ColumnHeader();
            this.会员级别 = new ColumnHeader();
            this.计次项目 = new ColumnHeader();
            this.原计次 = new ColumnHeader();
            this.增加计次 = new ColumnHeader();
            this.扣除计次 = new ColumnHeader();
            this.剩余计次 = new ColumnHeader();
            this.到期时间 = new ColumnHeader();
            this.操作员 = new ColumnHeader();
            this.操作店面 = new ColumnHeader();
            this.操作时间 = new ColumnHeader();
            this.备注 = new ColumnHeader();
            this.imglstForRowHeight = new ImageList(this.components);
            this.panel2 = new Panel();
            this.pageBar1 = new PageBar();
            this.tsbRefesh = new ToolStripButton();
            this.tsbExport = new ToolStripButton();
            this.tsbSearch = new ToolStripButton();
            this.tsbMemberDetails = new ToolStrip();
            this.panel1 = new Panel();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tsbMemberDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lvRecords);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(879, 405);
            this.panel3.TabIndex = 5;
            // 
            // lvRecords
            // 
            this.lvRecords.AllowEditColumnNo = "";
            this.lvRecords.Border.Class = "ListViewBorder";
            this.lvRecords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lvRecords.Columns.AddRange(new ColumnHeader[] {
            this.ID,
            this.单据号,
            this.操作方式,
            this.会员号,
            this.会员姓名,
            this.会员级别,
            this.计次项目,
            this.原计次,
            this.增加计次,
            this.扣除计次,
            this.剩余计次,
            this.到期时间,
            this.操作员,
            this.操作店面,
            this.操作时间,
            this.备注});
            this.lvRecords.Dock = DockStyle.Fill;
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.GridLines = true;
            this.lvRecords.Location = new Point(0, 0);
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.Size = new Size(879, 405);
            this.lvRecords.SmallImageList = this.imglstForRowHeight;
            this.lvRecords.TabIndex = 2;
            this.lvRecords.UseCompatibleStateImageBehavior = false;
            this.lvRecords.View = View.Details;
            // 
            // ID
            // 
            this.ID.Text = "";
            this.ID.Width = 0;
            // 
            // 单据号
            // 
            this.单据号.Text = "单据号";
            this.单据号.Width = 167;
            // 
            // 操作方式
            // 
            this.操作方式.Text = "操作方式";
            this.操作方式.Width = 0;
            // 
            // 会员号
            // 
            this.会员号.Text = "会员号";
            this.会员号.Width = 80;
            // 
            // 会员姓名
            // 
            this.会员姓名.Text = "会员姓名";
            this.会员姓名.Width = 80;
            // 
            // 会员级别
            // 
            this.会员级别.Text = "会员级别";
            this.会员级别.Width = 80;
            // 
            // 计次项目
            // 
            this.计次项目.Text = "计次项目";
            this.计次项目.Width = 80;
            // 
            // 原计次
            // 
            this.原计次.Text = "原计次";
            this.原计次.Width = 0;
            // 
            // 增加计次
            // 
            this.增加计次.Text = "增加计次";
            this.增加计次.Width = 0;
            // 
            // 扣除计次
            // 
            this.扣除计次.Text = "扣除计次";
            this.扣除计次.Width = 0;
            // 
            // 剩余计次
            // 
            this.剩余计次.Text = "剩余计次";
            this.剩余计次.Width = 80;
            // 
            // 到期时间
            // 
            this.到期时间.Text = "到期时间";
            this.到期时间.Width = 80;
            // 
            // 操作员
            // 
            this.操作员.Text = "操作员";
            this.操作员.Width = 80;
            // 
            // 操作店面
            // 
            this.操作店面.Text = "操作店面";
            this.操作店面.Width = 80;
            // 
            // 操作时间
            // 
            this.操作时间.Text = "操作时间";
            this.操作时间.Width = 80;
            // 
            // 备注
            // 
            this.备注.Text = "备注";
            this.备注.Width = 80;
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new Size(20, 20);
            this.imglstForRowHeight.TransparentColor = Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 435);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(879, 23);
            this.panel2.TabIndex = 4;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = DockStyle.Fill;
            this.pageBar1.Location = new Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new Size(879, 23);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 0;
            this.pageBar1.TotalSize = 0;
            // 
            // tsbRefesh
            // 
            this.tsbRefesh.Image = ((Image)(resources.GetObject("tsbRefesh.Image")));
            this.tsbRefesh.ImageTransparentColor = Color.Magenta;
            this.tsbRefesh.Name = "tsbRefesh";
            this.tsbRefesh.Size = new Size(52, 27);
            this.tsbRefesh.Text = "刷新";
            this.tsbRefesh.Click += new EventHandler(this.tsbRefesh_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = ((Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new Size(52, 27);
            this.tsbExport.Text = "导出";
            this.tsbExport.Click += new EventHandler(this.tsbExport_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new Size(52, 27);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Click += new EventHandler(this.tsbSearch_Click);
            // 
            // tsbMemberDetails
            // 
            this.tsbMemberDetails.Dock = DockStyle.Fill;
            this.tsbMemberDetails.Items.AddRange(new ToolStripItem[] {
            this.tsbSearch,
            this.tsbExport,
            this.tsbRefesh});
            this.tsbMemberDetails.Location = new Point(0, 0);
            this.tsbMemberDetails.Name = "tsbMemberDetails";
            this.tsbMemberDetails.Size = new Size(879, 30);
            this.tsbMemberDetails.TabIndex = 0;
            this.tsbMemberDetails.Text = "toolStrip1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tsbMemberDetails);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(879, 30);
            this.panel1.TabIndex = 3;
            // 
            // ReportMemberCount
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(879, 458);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportMemberCount";
            this.Text = "会员计次统计报表";
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tsbMemberDetails.ResumeLayout(false);
            this.tsbMemberDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
