/*
 * Lets an operator enter a start and end card number, by typing or by swiping a magnetic card, and
 * records that card range as a stock-in batch. Each text box's TextChanged handler checks whether
 * the text looks like raw track data and, if so, keeps the raw text and replaces it with only the
 * digits before "=". On OK, btnOK_Click rejects a range whose start or end number is already
 * stored and asks the remote Monitor service for the cards in the range. It then inserts one
 * MerCardStorage header and, through SaveStorageInfoFromServer, one detail row per card in the
 * reply, all sharing the header's Cscode.
 */
#region
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System.Text.RegularExpressions;
using TalmeNo.AuthorizeService;
#endregion

namespace TalmeNo.OPForm
{
    public class CardStorageAdd : Office2007Form
    {
        /// <summary>
        /// Only the one-argument constructor sets this; btnOK_Click calls InitList on it after a
        /// successful save so the owning list reloads.
        /// </summary>
        private CardStorageList _csl;
        //起始卡号后面原始字符串
        private string _startCardtk2 = "";
        //截至卡号后面原始字符串
        private string _endCardtk2 = "";
        //起始卡号2导轨是否读完
        private bool flag;
        //截至卡号2轨是否读完
        private bool flag1;
        private System.ComponentModel.IContainer components;
        private LabelX labelX3;
        private LabelX labelX2;
        private ButtonX btnCancel;
        private ButtonX btnOK;
        private TextBoxX txtEndcardno;
        private LabelX labelX1;
        private TextBoxX txtStartcardno;
        #region 返回库存包含所有卡数据
        //存储-->库存单对象
        MerCardStorage storage = new MerCardStorage();
        /// <summary>
        /// Supplies the unique codes used for the header's Cscode and for every detail row's Code.
        /// </summary>
        OPCommon opc = OPCommon.CreateInstance();
        #endregion
        public CardStorageAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centers the form and keeps the owning list so it can be refreshed once a batch is saved.
        /// </summary>
        public CardStorageAdd(CardStorageList csl)
        {
            InitializeComponent();
            CenterToScreen();
            _csl = csl;
        }

        /// <summary>
        /// Runs on every edit, including the edits this handler makes itself, because each
        /// assignment to Text raises TextChanged again; flag stops a swipe that is already parsed
        /// from being parsed a second time.
        /// </summary>
        private void txtStartcardno_TextChanged(object sender, EventArgs e)
        {   //刷卡读号
            string s = txtStartcardno.Text;
            //读取完全置 false
            if (string.IsNullOrEmpty(s))
                flag = false;
            // While the text still holds "=" (raw track data), a PasswordChar of ' ' shows it as
            // blanks; '\0' turns masking off again once only the card number is left.
            if (!string.IsNullOrEmpty(s) && s.Contains("="))
            {
                TextBox tb = txtStartcardno as TextBox;
                tb.PasswordChar = ' ';
            }
            else
            {
                TextBox tb = txtStartcardno as TextBox;
                tb.PasswordChar = '\0';
            }
            if (!flag)
            {
                // Handles a swipe that arrives with its ';' and '?' sentinels (ASCII or
                // full-width): these are stripped and the box is cleared, and if "=" is present
                // the text before it becomes the card number.
                if ((s.StartsWith(";") || s.StartsWith("；")) && (s.EndsWith("?") || s.EndsWith("？")))
                {
                    _startCardtk2 = txtStartcardno.Text;
                    string track2 = txtStartcardno.Text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    flag = true;
                    // Clearing the box re-enters this handler with an empty string, which resets
                    // flag and turns masking off; the nested call made for the card number then
                    // changes nothing, because that text neither starts with ';' nor matches the
                    // patterns.
                    txtStartcardno.Text = "";
                    if (track2.Contains("="))
                    {
                        int StringSelect_str = track2.IndexOf("=");
                        txtStartcardno.Text = track2.Substring(0, StringSelect_str);
                    }
                }
                else if (Regex.IsMatch(s, "^\\d{16}=\\d{20}$") || Regex.IsMatch(s, "^\\d{19}=\\d{17}$"))
                {
                    // Handles track data without sentinels: 16 digits, "=", 20 digits, or 19
                    // digits, "=", 17 digits, 37 characters either way. A 16-digit number leaves
                    // those 16 digits in the box.
                    _startCardtk2 = s; flag = true;
                    if (s.Contains("=")) {
                        if (!s.Contains(";") || !s.Contains("；"))
                        {
                            txtStartcardno.Text = "";
                            int StringSelect_str = s.IndexOf("=");
                            txtStartcardno.Text = s.Substring(0, StringSelect_str);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like the start-number handler, except that _endCardtk2 stores the text after the
        /// sentinels are stripped rather than the raw swipe.
        /// </summary>
        private void txtEndcardno_TextChanged(object sender, EventArgs e)
        {   //刷卡读号
            string s = txtEndcardno.Text;
            //读取完全置 false
            if (string.IsNullOrEmpty(s))
                flag1 = false;
            if (!string.IsNullOrEmpty(s) && s.Contains("="))
            {
                TextBox tb = txtEndcardno as TextBox;
                tb.PasswordChar = ' ';
            }
            else
            {
                TextBox tb = txtEndcardno as TextBox;
                tb.PasswordChar = '\0';
            }
            if (!flag1)
            {
                if ((s.StartsWith(";") || s.StartsWith("；")) && (s.EndsWith("?") || s.EndsWith("？")))
                {
                    string track2 = txtEndcardno.Text.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    _endCardtk2 = track2;
                    flag1 = true;
                    txtEndcardno.Text = "";
                    if (track2.Contains("="))
                    {
                        int StringSelect_str = track2.IndexOf("=");
                        txtEndcardno.Text = track2.Substring(0, StringSelect_str);
                    }
                }
                else if (Regex.IsMatch(s, "^\\d{16}=\\d{20}$") || Regex.IsMatch(s, "^\\d{19}=\\d{17}$"))
                {
                    _endCardtk2 = s; flag1 = true;
                    if (s.Contains("=")) {
                        if (!s.Contains(";") || !s.Contains("；"))
                        {
                            txtEndcardno.Text = "";
                            int StringSelect_str = s.IndexOf("=");
                            txtEndcardno.Text = s.Substring(0, StringSelect_str);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in order and each failure shows a message and returns before anything is
        /// written: empty start, empty end, start already stored, end already stored, and finally
        /// the service's reply.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtStartcardno.Text.Trim()))
                {
                    MessageBox.Show("起始卡号不能为空！", OPStaticVar.TipTitle);
                    txtStartcardno.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtEndcardno.Text.Trim()))
                {
                    MessageBox.Show("终止卡号不能为空！", OPStaticVar.TipTitle);
                    txtEndcardno.Focus();
                    return;

                }
                //判断数据库中是否已经存在了该起始号，若存在。则提示出错
                MerCardStorage store = new MerCardStorageService().GetMercardStorageByStartcardno(txtStartcardno.Text.Trim());
                // A range is refused if any stored batch already uses this start number; the end
                // number is checked separately below.
                if (store != null)//入库单里有
                {
                    MessageBox.Show("该起始卡号已经入库！", OPStaticVar.TipTitle);
                    return;
                }
                //判断数据库中是否已经存在了该终止号，若存在。则提示出错
                MerCardStorage store1 = new MerCardStorageService().GetMercardStorageByEndcardno(txtEndcardno.Text.Trim());
                if (store1 != null)//入库单里有
                {
                    MessageBox.Show("该终止卡号已经入库！", OPStaticVar.TipTitle);
                    return;
                }
                //服务端判断卡个数
                Monitor monitor = new Monitor();
                string Startcardno = txtStartcardno.Text.Trim();
                string Endcardno = txtEndcardno.Text.Trim();
                // The remote service returns the cards in the range as entries joined by '|', each
                // entry being "cardno,status".
                string retstrcard = monitor.CardStat(OPStaticVar.MerID, OPStaticVar.LoginUserInfo.Storecode, Startcardno, Endcardno);
                // A reply two characters long, or one with no comma, is treated as an error code
                // and turned into a message by GetRetMessage; nothing is saved.
                if (!string.IsNullOrEmpty(retstrcard) && retstrcard.Length == 2 || !retstrcard.Contains(","))
                {
                    MessageBox.Show("入库失败：" + OPCommon.GetRetMessage(retstrcard), OPStaticVar.TipTitle);
                    return;
                }
                // The header must get its Cscode before the details are saved, because
                // SaveStorageInfoFromServer copies storage.Cscode into every detail row.
                storage.Cscode = opc.GetUniqueCode();
                storage.Startcardno = Startcardno;
                storage.Endcardno = Endcardno;
                storage.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                storage.Status = "0";
                new MerCardStorageService().InsertMerCardStorage(storage);
                // For example, "1001,0|1002,0|" splits into "1001,0", "1002,0" and a trailing
                // empty entry, which the check below skips. A reply with no '|' is saved as a
                // single entry.
                if (!string.IsNullOrEmpty(retstrcard) && retstrcard.Contains("|"))
                {
                    string[] strArry = retstrcard.Split('|');
                    for (int i = 0; i < strArry.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(strArry[i]))
                        { 
                            //从服务端返回的值，封装到库存详单对象里。然后保存
                            SaveStorageInfoFromServer(strArry[i]);
                        }
                    }
                }
                else
                {
                    SaveStorageInfoFromServer(retstrcard);
                }
                // Runs only if every insert succeeded; an exception skips the refresh and leaves
                // the form open.
                _csl.InitList();
                Close();
            }
            catch (Exception ex)
            {
                // The full exception goes to the error log, and the user sees only its message.
                cErrLog.WriteLog("保存卡片入库单失败" + ex.ToString());
                MessageBox.Show("入库失败：" + ex.Message);
                
            }
        }

        /// <summary>
        /// Parses one "cardno,status" entry and links it to the current header through
        /// storage.Cscode. Text without a comma is ignored.
        /// </summary>
        private void SaveStorageInfoFromServer(string str)
        {
            if (!string.IsNullOrEmpty(str) && str.Contains(","))
            {
                string[] cArry = str.Split(',');
                MerCardStorageDetails mcsdTemp = new MerCardStorageDetails();
                mcsdTemp.Code = opc.GetUniqueCode();
                mcsdTemp.Cardno = cArry[0];
                mcsdTemp.Cscode = storage.Cscode;
                mcsdTemp.Status = cArry[1];
                // Rows are matched on card number alone: an existing row for the card is updated
                // with the new code, batch and status, and otherwise a new row is inserted.
                MerCardStorageDetails itemTemp1 = new MerCardStorageDetailsService().GetMercardStorageDetailsByCardno(mcsdTemp.Cardno);
                //无则插入，有则更新
                if (itemTemp1 == null)
                {
                    new MerCardStorageDetailsService().InsertMerCardStorageDetails(mcsdTemp);
                }
                else
                {
                    new MerCardStorageDetailsService().UpdateMerCardStorageDetails(mcsdTemp);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardStorageAdd));
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.txtEndcardno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtStartcardno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(28, 58);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(79, 20);
            this.labelX3.TabIndex = 21;
            this.labelX3.Text = "起始卡号：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 11F);
            this.labelX2.Location = new System.Drawing.Point(120, 17);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(128, 21);
            this.labelX2.TabIndex = 20;
            this.labelX2.Text = "请刷卡或输入卡号";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(201, 159);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Location = new System.Drawing.Point(52, 159);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtEndcardno
            // 
            // 
            // 
            // 
            this.txtEndcardno.Border.Class = "TextBoxBorder";
            this.txtEndcardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEndcardno.Location = new System.Drawing.Point(107, 95);
            this.txtEndcardno.MaxLength = 100;
            this.txtEndcardno.Name = "txtEndcardno";
            this.txtEndcardno.Size = new System.Drawing.Size(200, 23);
            this.txtEndcardno.TabIndex = 2;
            this.txtEndcardno.TextChanged += new System.EventHandler(this.txtEndcardno_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(28, 98);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 20);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "终止卡号：";
            // 
            // txtStartcardno
            // 
            // 
            // 
            // 
            this.txtStartcardno.Border.Class = "TextBoxBorder";
            this.txtStartcardno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStartcardno.Location = new System.Drawing.Point(107, 55);
            this.txtStartcardno.MaxLength = 100;
            this.txtStartcardno.Name = "txtStartcardno";
            this.txtStartcardno.Size = new System.Drawing.Size(200, 23);
            this.txtStartcardno.TabIndex = 1;
            this.txtStartcardno.TextChanged += new System.EventHandler(this.txtStartcardno_TextChanged);
            // 
            // CardStorageAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(342, 206);
            this.Controls.Add(this.txtStartcardno);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtEndcardno);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardStorageAdd";
            this.Text = "卡片入库";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
