/*
 * Lets the user pick one built-in function module and hands its title and code back to the calling
 * WeChatConfig form. On construction it first syncs the local function library with the server. It
 * sends the upload date of the stored record, parses each returned comma-separated record, and
 * inserts or updates it by Code. It then reads the stored modules filtered by the type argument
 * and draws one checkbox with a description label per module in the scrolling panel. Confirming
 * scans that panel for checked boxes, passes the result to WeChatConfig.FillFunctionInfo and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public class SelectFunctionModel : Office2007Form
    {
        /// <summary>
        /// Receives the chosen module on confirm; only the three-argument constructor sets it.
        /// </summary>
        WeChatConfig _wxx = null;
        com.mirolio.cloud.Monitor mon = new com.mirolio.cloud.Monitor();
        MerWxsetWstFunctionLibService wwflService = new MerWxsetWstFunctionLibService();
        MerWxsetAutoReply mwar = new MerWxsetAutoReply();
        MerWxsetAutoReplyService mearService = new MerWxsetAutoReplyService();
        private string _prcode;

        private string _type;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel plContainer;
        private DevComponents.DotNetBar.ButtonX btnok;
        private DevComponents.DotNetBar.ButtonX btnCancel;

        public SelectFunctionModel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitModel must run before InitCheckbox so that modules just downloaded are already
        /// stored when the checkboxes are built.
        /// </summary>
        public SelectFunctionModel(WeChatConfig wxx,string prcode,string type)
        {
            this.InitializeComponent();//加载组件
            this.CenterToScreen();
            this._wxx = wxx;
            this._type = type;
            this._prcode = prcode;
            InitModel();
            InitCheckbox();//加载数据
        }

        #region 从服务器获取功能模块
        private void GetModelInfo(string str)
        {
            MerWxsetWstFunctionLib model = new MerWxsetWstFunctionLib();
            // Fields are positional: indexes 5, 10, 11 and 12 are not read. A record with fewer
            // than 14 fields throws, and InitModel catches and logs it, abandoning the remaining
            // records.
            string[] s = str.Split(',');
            model.Orgid = s[0] == "" ? 0 : Convert.ToInt32(s[0]);
            model.Code = s[1];
            model.Templatecode = s[2];
            model.Title = s[3];
            model.Description = s[4];
            model.Extent1 = s[6];
            model.Extent2 = s[7];
            model.Extent3 = s[8];
            model.Status = s[9];
            // The date field may be empty or the literal text null; in either case Uploaddate
            // keeps its default.
            if (!string.IsNullOrEmpty(s[13]) && !s[13].ToLower().Equals("null"))
            {
                model.Uploaddate = Convert.ToDateTime(s[13]);
            }

            // Code is the match key: an existing row with the same code is overwritten, otherwise
            // a new row is added.
            MerWxsetWstFunctionLib mwwfl = wwflService.GetWxsetWstFunctionLibByCode(model.Code);
            if (mwwfl == null)
            {
                wwflService.InsertWxsetFunctionLib(model);
            }
            else
            {
                wwflService.UpdateWxsetFunctionLib(model);
            }        
        }

        private void InitModel()
        {
            try
            {
                string str = string.Empty;
                // The stored record's upload date is sent to the server; with no local record an
                // empty string is sent instead.
                MerWxsetWstFunctionLib model = wwflService.GetAllWxsetWstFunctionLib();
                if (model == null)
                {
                    str = mon.MER_WXSET_WSTFUNCTIONLIB_DOWNLOAD("");
                }
                else
                {
                    str = mon.MER_WXSET_WSTFUNCTIONLIB_DOWNLOAD(model.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                if (string.IsNullOrEmpty(str)) return;
                // Several records arrive joined by '|', and empty pieces such as one after a
                // trailing separator are skipped. A reply with no '|' but a comma is treated as
                // one record, and anything else is ignored.
                if (str.Contains("|"))
                {
                    string[] models = str.Split('|');//规则用|隔开的
                    for (int i = 0; i < models.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(models[i]))
                        {
                            this.GetModelInfo(models[i]);
                        }
                    }
                }
                else if (str.Contains(","))
                {
                    this.GetModelInfo(str);
                }
            }
            catch (Exception ex)
            {
                TalmeNo.Common.Log.cErrLog.WriteLog("-----从服务器获取功能模块失败：" + ex.ToString());
            }
        }
        #endregion

        //选择功能模块
        public void InitCheckbox()
        {
          
            IList<MerWxsetWstFunctionLib> list = wwflService.GetWxsetWstFunctionLib1(_type);
         
            for (int i = 0; i < list.Count; i++)
            {
                MerWxsetWstFunctionLib model = list[i];
                // A null entry ends the loop, so modules after it are not shown.
                if (model == null)
                {
                    return;
                }
                
                //复选框
                CheckBoxX cbx = new CheckBoxX();
                cbx.Text = model.Title;
                // The confirm handler reads this Tag back as the module id.
                cbx.Tag = model.Code;
                cbx.Size = new Size(100, 40);
                cbx.Style = eDotNetBarStyle.StyleManagerControlled;
                // Rows are 50 px apart starting at y = 40, so the third module (i = 2) sits at y =
                // 140; the panel scrolls once rows pass its 238 px height.
                cbx.Location = new Point(60, 40 + 50 * i);
                plContainer.Controls.Add(cbx);
                //标签
                LabelX lbl = new LabelX();
                lbl.Text = model.Description;
                lbl.Location = new Point(200, 40 + 50 * i);
                lbl.Size = new Size(300, 40);
                lbl.Padding = new System.Windows.Forms.Padding(0);
                lbl.Margin = new System.Windows.Forms.Padding(0);
                lbl.WordWrap = true;
                plContainer.Controls.Add(lbl);
            }
        }

        private void InitControl()
        {
            IList<MerWxsetWstFunctionLib> list = wwflService.GetWxsetWstFunctionLib();
            for (int i = 0; i < list.Count; i++)
            {
                MerWxsetWstFunctionLib model = list[i];
                if (model == null)
                {
                    return;
                }
            }

        }
        private void btnok_Click(object sender, EventArgs e)
        {
            string name = "";
            string id = "";
            mwar.Artype = "2";
            mwar.Prsetcode = this._prcode;
            mwar.Armsgtype = "21";
            // Controls[2] is plContainer only because InitializeComponent adds btnCancel, btnok,
            // plContainer, labelX1 in that order. If several boxes are checked the last one in
            // control order wins; if none is, empty name and id are passed on.
            foreach (Control control in this.Controls[2].Controls)//获取功能模块面板上的所有控件。
            {
                if (control is CheckBoxX)//根据控件将类型筛选出来，
                {
                    CheckBoxX cbx = (CheckBoxX)control;
                    if (cbx.Checked)
                    {
                        mwar.Msgcode = Convert.ToString(cbx.Tag);
                        name = cbx.Text;
                        id = mwar.Msgcode;
                    }
                }
            }
           

            // The timestamp to the second is followed by the unpadded millisecond, so the code is
            // 15 to 17 digits long.
            mwar.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
            _wxx.FillFunctionInfo(name, id);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFunctionModel));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.plContainer = new System.Windows.Forms.Panel();
            this.btnok = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(13, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(290, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "系统内置功能模块，不同的模板功能模块略有不同";
            // 
            // plContainer
            // 
            this.plContainer.AutoScroll = true;
            this.plContainer.Location = new System.Drawing.Point(13, 43);
            this.plContainer.Name = "plContainer";
            this.plContainer.Size = new System.Drawing.Size(525, 238);
            this.plContainer.TabIndex = 1;
            // 
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnok.Location = new System.Drawing.Point(101, 294);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(80, 28);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnok.TabIndex = 2;
            this.btnok.Text = "确定";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(283, 294);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectFunctionModel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 329);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.plContainer);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFunctionModel";
            this.Text = "选择功能模块";
            this.ResumeLayout(false);
        }
    }
}
