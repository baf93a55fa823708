/*
 * Shows member records fetched page by page from a report service in a list view and exports the
 * most recently loaded rows to an Excel file. The constructor loads the first page and attaches
 * next, previous, first and last handlers to the page bar's child controls at indexes 0, 1, 2 and
 * 5. Child 4 holds the current page number as text and child 3 shows the summary. Each paging
 * handler computes an offset from that text and calls InitMemberDetails, passing the stored _mmb
 * only while searchFlag is set. InitMemberDetails refreshes recordsCount, pageTotal, _excelInfo
 * and the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Control;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
	public class ReportMemberDetails : Office2007Form
	{
		//<summary>
		//附加数据，为了页码控件获取到相关分页属性。
		//</summary>
		public int recordsCount;

		/// <summary>
		/// Set by InitMemberDetails as the ceiling of recordsCount over the page size, e.g. 45
		/// records at 20 per page gives 3.
		/// </summary>
		public int pageTotal;

		//<summary>
		//此form是否展开查询成功
		//</summary>
		private bool searchFlag;

		/// <summary>
		/// Filter last passed to InitMemberDetails; the paging handlers pass it back while
		/// searchFlag is true.
		/// </summary>
		private Mermemberinfo _mmb;

		//<summary>
		//查询条件
		//</summary>
		private IList<Mermemberinfo> _excelInfo;


		private ImageList imglstForRowHeight;
		private IContainer components;
		private Panel panel1;
		private Panel panel2;
		private Panel panel3;
		private ListViewEx lveMemberList;
		private ColumnHeader columnHeader1;
		private ColumnHeader 会员号;
		private ColumnHeader 会员姓名;
		private ColumnHeader 会员级别;
		private ColumnHeader 登记店面;
		private ColumnHeader 可用积分;
		private ColumnHeader 可用余额;
		private PageBar pageBar1;
		private ToolStrip tsbMemberDetails;
		private ToolStripButton tsbSearch;
		private ToolStripButton tsbExport;
        private ColumnHeader 卡号;
        private ColumnHeader 开卡人;
        private ColumnHeader 登记时间;
        private ColumnHeader 手机号码;
        private ColumnHeader 性别;
        private ColumnHeader 生日;
        private ToolStripButton tsbRefesh;

		/// <summary>
		/// InitializeComponent must run first, because InitMemberDetails and the handler wiring
		/// both use pageBar1 and lveMemberList.
		/// </summary>
		public ReportMemberDetails()
		{
			InitializeComponent();
			InitMemberDetails(null, 0);
			pageBar1.Controls[0].Click += UserList_Next_Click;
			pageBar1.Controls[1].Click += UserList_Previous_Click;
			pageBar1.Controls[2].Click += UserList_First_Click;
			pageBar1.Controls[5].Click += UserList_End_Click;
		}

		private void UserList_Previous_Click(object sender, EventArgs e)
		{
			// On page 1 this gives 0, so the text stays "1" and the list reloads with offset 0.
			// From page 3 it becomes 2 and the offset is one page size.
			var currpage = Convert.ToInt32(pageBar1.Controls[4].Text) - 1;
			if (currpage > 0)
			{
				pageBar1.Controls[4].Text = currpage.ToString();
			}
			var number = OPStaticVar.RecordsNumPerPage*(Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
			if (searchFlag)
			{
				InitMemberDetails(_mmb, number);
			}
			else
			{
				InitMemberDetails(null, number);
			}
		}

		private void UserList_Next_Click(object sender, EventArgs e)
		{
			var currpage = Convert.ToInt32(pageBar1.Controls[4].Text);
			// On the last page nothing changes and nothing reloads.
			if (currpage < pageTotal)
			{
				pageBar1.Controls[4].Text = (currpage + 1).ToString();
				var number = OPStaticVar.RecordsNumPerPage*(Convert.ToInt32(pageBar1.Controls[4].Text) - 1);
				if (searchFlag)
				{
					InitMemberDetails(_mmb, number);
				}
				else
				{
					InitMemberDetails(null, number);
				}
			}
		}

		private void UserList_First_Click(object sender, EventArgs e)
		{
			pageBar1.Controls[4].Text = "1";
			if (searchFlag)
			{
				InitMemberDetails(_mmb, 0);
			}
			else
			{
				InitMemberDetails(null, 0);
			}
		}

		private void UserList_End_Click(object sender, EventArgs e)
		{
			// For example, with pageTotal 3 and 20 rows per page the offset is 40.
			var number = (pageTotal - 1)*OPStaticVar.RecordsNumPerPage;
			pageBar1.Controls[4].Text = pageTotal.ToString();
			if (searchFlag)
			{
				InitMemberDetails(_mmb, number);
			}
			else
			{
				InitMemberDetails(null, number);
			}
		}

		//<summary>
		//初始化会员详细信息页
		//</summary>
		//<param name="mem">搜索条件</param>
		public void InitMemberDetails(Mermemberinfo mem, int skip)
		{
			// The skip value itself is never sent. Only whether it is zero matters: zero requests
			// page 1, otherwise the page number is read from the page bar text.
			try
			{
				_mmb = mem;
				IList<Mermemberinfo> lstMerMemberinfos = null;
				var ro = new MerReports();
				ro.Merid = OPStaticVar.MerID;
                ro.Storecode = OPStaticVar.LoginUserInfo.Storecode;
				ro.Typemthod = "generalStatistics";

				if (skip != 0)
				{
					ro.Currentpage = Convert.ToInt32(pageBar1.Controls[4].Text);
				}
				else
				{
					ro.Currentpage = 1;
				}

				// The service receives the page size here, not the offset.
				ro.Skipnumber = OPStaticVar.RecordsNumPerPage;
				String url = OPStaticVar.ServiceOnlineUrl + "/unionfb/report/baseReport.do";
				String xml = HttpHelper.SendPostHttpRequest(url, ro);
				if (xml != null)
				{
                    // If parsing yields null, the list, _excelInfo and recordsCount keep their
                    // previous values.
                    if (XmlHelper.GetInstance().TurnXmlToList<Mermemberinfo>(xml) != null)
					{
                        lstMerMemberinfos = (IList<Mermemberinfo>)XmlHelper.GetInstance().TurnXmlToList<Mermemberinfo>(xml)["list"];
                        _excelInfo = lstMerMemberinfos;
                        recordsCount = Convert.ToInt32(XmlHelper.GetInstance().TurnXmlToList<MerProductInfo>(xml)["totalnumber"]);
					}
					pageTotal = Convert.ToInt32(Math.Ceiling((double) recordsCount/OPStaticVar.RecordsNumPerPage));
					// Example summary: 45 records at 20 per page reads as 45 records, 20 per page,
					// 3 pages.
					pageBar1.Controls[3].Text = "共" + recordsCount + "条记录，每页" + OPStaticVar.RecordsNumPerPage + "条," +
					                            "共" + pageTotal + "页";
					// Paired with EndUpdate in the finally block, so the list is unlocked even
					// when a row fails.
					lveMemberList.BeginUpdate();
					lveMemberList.Items.Clear();
					//设置显示样式
					lveMemberList.View = View.Details;
					//设置具有复选
					lveMemberList.CheckBoxes = false;
					for (int i = 0; i < lstMerMemberinfos.Count; i++)
					{
						//设置每行显示的模型
						var mmbInfo = lstMerMemberinfos[i];
						// Each row's balance comes from a separate per-card query, so load time
						// grows with the page size.
						var sumfb = OPCommon.QueryCardBanlace(mmbInfo.Cardtrk2);
						// Any value other than "0" displays as 女.
						var sex = mmbInfo.Sex == "0" ? "男" : "女";
						// The first value is the Id, which goes into the zero-width first column
						// and stays hidden.
						var lviRow = new ListViewItem(new[]
						{Convert.ToString(mmbInfo.Id), mmbInfo.Username, mmbInfo.Truename, mmbInfo.Levelname,
						 mmbInfo.Storename,
						 mmbInfo.Sumscore.ToString("0.00"), sumfb, mmbInfo.Cardno, mmbInfo.Salesman,
						 mmbInfo.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), mmbInfo.Mobile, sex, mmbInfo.Birthday});

						lveMemberList.Items.Add(lviRow);
					}
				}
				else
				{
					MessageBox.Show("查看失败,网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				//解除Begin锁定
				lveMemberList.EndUpdate();
			}
		}

		/// <summary>
		/// Resets to page 1 and turns on filtered paging before opening the dialog, which receives
		/// this form.
		/// </summary>
		private void tsbSearch_Click(object sender, EventArgs e)
		{
			pageBar1.Controls[4].Text = "1";
			searchFlag = true;
			var search = new MemberSerch(this);
			search.ShowDialog();
		}

		/// <summary>
		/// Reloads without a filter and clears searchFlag, so later paging also runs unfiltered.
		/// </summary>
		private void tsbRefesh_Click(object sender, EventArgs e)
		{
			InitMemberDetails(null, 0);
			pageBar1.Controls[4].Text = "1";
			searchFlag = false;
		}

		/// <summary>
		/// Exports only _excelInfo, the rows of the last loaded page. If no response has been
		/// parsed yet it is null, and the resulting exception reaches the catch.
		/// </summary>
		private void tsbExport_Click(object sender, EventArgs e)
		{
			try
			{
				var saveFileDialog = new SaveFileDialog();
				saveFileDialog.FileName = @"会员信息明细报表";
				saveFileDialog.Filter = "Microsoft Office Excel 97-2003 工作表（*.xls）|*.xls";
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.RestoreDirectory = true;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					string sheetName = "会员信息明细报表";
					var tHeaderList = new List<ExcelColumn>();
                    tHeaderList.Add(new ExcelColumn { Title = "序号", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "会员号", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "会员姓名", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "会员级别", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "登记店面", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "可用积分", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "可用余额", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "卡号", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "开卡人", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "登记时间", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "手机号码", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "性别", Width = 10 });
                    tHeaderList.Add(new ExcelColumn { Title = "生日", Width = 10 });

					var tBodyList = new List<List<string>>();
                    int i = 0;
                    foreach (Mermemberinfo mer in this._excelInfo)
                    {
                        // The 序号 column numbers rows from 1 within this export, in place of the Id
                        // shown in the list.
                        i ++;
                        List<string> tbody = new List<string>();
                        tBodyList.Add(tbody);
                        tbody.Add(i.ToString());
                        tbody.Add(mer.Username);
                        tbody.Add(mer.Truename);
                        tbody.Add(mer.Levelname);
                        tbody.Add(mer.Storename);
                        tbody.Add(mer.Sumscore.ToString("0.00"));
                        // Balances are queried again, so the file can differ from what the list
                        // shows.
                        tbody.Add(OPCommon.QueryCardBanlace(mer.Cardtrk2));
                        tbody.Add(mer.Cardno);
                        tbody.Add(mer.Salesman);
                        tbody.Add(mer.Adddate.ToString("yyyy-MM-dd HH:mm:ss"));
                        tbody.Add(mer.Mobile);
                        // Any value other than "1" is written as 男.
                        tbody.Add(mer.Sex == "1"?"女":"男");
                        tbody.Add(mer.Birthday);
                    }

                    ExcelFileUtil.Export(saveFileDialog.FileName, sheetName, tHeaderList, tBodyList);
				}
			}
			catch (Exception ex)
			{
				// Failures are only logged; the user sees no message.
				cErrLog.WriteLog("会员明细报表出错" + ex.Message);
			}
		}

		#region WindowsForm

		//重写dispose方法
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar (search button hidden), the bottom page bar and a 13-column list
		/// whose order matches the row arrays in InitMemberDetails and the export headers.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportMemberDetails));
            this.imglstForRowHeight = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tsbMemberDetails = new System.Windows.Forms.ToolStrip();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbRefesh = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pageBar1 = new TalmeNo.Common.Control.PageBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lveMemberList = new TalmeNo.Common.Util.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.会员号 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.会员姓名 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.会员级别 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.登记店面 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.可用积分 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.可用余额 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.卡号 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.开卡人 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.登记时间 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.手机号码 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.性别 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.生日 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel1.SuspendLayout();
            this.tsbMemberDetails.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstForRowHeight
            // 
            this.imglstForRowHeight.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstForRowHeight.ImageSize = new System.Drawing.Size(20, 20);
            this.imglstForRowHeight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tsbMemberDetails);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(862, 30);
            this.panel1.TabIndex = 0;
            // 
            // tsbMemberDetails
            // 
            this.tsbMemberDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsbMemberDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearch,
            this.tsbExport,
            this.tsbRefesh});
            this.tsbMemberDetails.Location = new System.Drawing.Point(0, 0);
            this.tsbMemberDetails.Name = "tsbMemberDetails";
            this.tsbMemberDetails.Size = new System.Drawing.Size(862, 30);
            this.tsbMemberDetails.TabIndex = 0;
            this.tsbMemberDetails.Text = "toolStrip1";
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(52, 27);
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Visible = false;
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(52, 27);
            this.tsbExport.Text = "导出";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbRefesh
            // 
            this.tsbRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefesh.Image")));
            this.tsbRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefesh.Name = "tsbRefesh";
            this.tsbRefesh.Size = new System.Drawing.Size(52, 27);
            this.tsbRefesh.Text = "刷新";
            this.tsbRefesh.Click += new System.EventHandler(this.tsbRefesh_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pageBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 504);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(862, 23);
            this.panel2.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurrentPos = 0;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.Location = new System.Drawing.Point(0, 0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.RecordsCount = null;
            this.pageBar1.Size = new System.Drawing.Size(862, 23);
            this.pageBar1.SkipCount = 0;
            this.pageBar1.TabIndex = 0;
            this.pageBar1.TotalSize = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lveMemberList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(862, 474);
            this.panel3.TabIndex = 2;
            // 
            // lveMemberList
            // 
            this.lveMemberList.AllowEditColumnNo = "";
            this.lveMemberList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.lveMemberList.Border.Class = "ListViewBorder";
            this.lveMemberList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lveMemberList.CheckBoxes = true;
            this.lveMemberList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.会员号,
            this.会员姓名,
            this.会员级别,
            this.登记店面,
            this.可用积分,
            this.可用余额,
            this.卡号,
            this.开卡人,
            this.登记时间,
            this.手机号码,
            this.性别,
            this.生日});
            this.lveMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lveMemberList.FullRowSelect = true;
            this.lveMemberList.GridLines = true;
            this.lveMemberList.Location = new System.Drawing.Point(0, 0);
            this.lveMemberList.Name = "lveMemberList";
            this.lveMemberList.Size = new System.Drawing.Size(862, 474);
            this.lveMemberList.TabIndex = 3;
            this.lveMemberList.UseCompatibleStateImageBehavior = false;
            this.lveMemberList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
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
            // 登记店面
            // 
            this.登记店面.Text = "登记店面";
            this.登记店面.Width = 80;
            // 
            // 可用积分
            // 
            this.可用积分.Text = "可用积分";
            this.可用积分.Width = 80;
            // 
            // 可用余额
            // 
            this.可用余额.Text = "可用余额";
            this.可用余额.Width = 80;
            // 
            // 卡号
            // 
            this.卡号.Text = "卡号";
            this.卡号.Width = 80;
            // 
            // 开卡人
            // 
            this.开卡人.Text = "开卡人";
            this.开卡人.Width = 80;
            // 
            // 登记时间
            // 
            this.登记时间.Text = "登记时间";
            this.登记时间.Width = 80;
            // 
            // 手机号码
            // 
            this.手机号码.Text = "手机号码";
            this.手机号码.Width = 80;
            // 
            // 性别
            // 
            this.性别.Text = "性别";
            this.性别.Width = 80;
            // 
            // 生日
            // 
            this.生日.Text = "生日";
            this.生日.Width = 80;
            // 
            // ReportMemberDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(862, 527);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportMemberDetails";
            this.Text = "会员详细查看";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsbMemberDetails.ResumeLayout(false);
            this.tsbMemberDetails.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
