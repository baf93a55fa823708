using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.com.mirolio.cloud;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建或修改单图文消息：保存到本地并上传到云端。封面图片存为图片目录下的 yyyyMMddHHmmss.png
    /// </summary>
    public partial class NewPictureAndWordsMsg : Office2007Form
    {
        /// <summary>
        /// One Monitor instance per form is used to upload the message after it is saved locally.
        /// </summary>
        private Monitor mon = new Monitor();
        private MerWxsetAutoReplyService mearService = new MerWxsetAutoReplyService();
        private SelectPictureAndWords _spaw;
        private string _prcode;
        private string _typecode;
        /// <summary>
        /// 修改时为被修改的消息，新建时为 null
        /// </summary>
        private MerWxsetComplexMessage _message;

        public NewPictureAndWordsMsg(SelectPictureAndWords spaw, string prcode, string typecode)
        {
            InitializeComponent();
            this.CenterToScreen();
            _spaw = spaw;
            _prcode = prcode;
            _typecode = typecode;
            InitType(typecode);
        }

        public NewPictureAndWordsMsg(WeChatConfig wcc, string prcode, string typecode)
            : this((SelectPictureAndWords)null, prcode, typecode)
        {
        }

        /// <summary>
        /// Opens an existing message for editing. If the code finds no message, the form stays in
        /// new mode: "未分类" is selected and saving inserts a new record.
        /// </summary>
        public NewPictureAndWordsMsg(string code, string prcode)
            : this((SelectPictureAndWords)null, prcode, "")
        {
            _message = mearService.GetWxsetComplexMessageByCode(code);
            if (_message == null)
            {
                return;
            }
            this.Text = "修改单图文消息";
            // This runs InitType a second time, now with the stored typecode. It is safe only
            // because InitType clears the list first.
            InitType(_message.Typecode);
            txtTitle.Text = _message.Title;
            txtAuthor.Text = _message.Author;
            txtSummary.Text = _message.Summary;
            txtContent.Text = _message.Content;
            txtUrl.Text = _message.Url;
            // Showpic "0" means the cover shows in the body, so the box is checked. Save writes
            // the reverse mapping, so keep the two in step.
            chbShowpic.Checked = "0".Equals(_message.Showpic);
            picCover.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + _message.Picurl);
        }

        /// <summary>
        /// 分类列表，选中 typecode（"" 或 "-1" 为不分类）
        /// </summary>
        private void InitType(string typecode)
        {
            // The edit constructor calls InitType twice, so clearing here keeps the options from
            // being listed twice.
            cbbType.Items.Clear();
            cbbType.DisplayMember = "Value";
            // The key "" is the uncategorised entry. It stays selected when no type code matches,
            // so SelectedItem is never null at save.
            cbbType.Items.Add(new OptionKeyValue("", "未分类"));
            cbbType.SelectedIndex = 0;
            IList<MerWxsetComplexMessageType> types = mearService.GetWxsetComplexMessageType();
            foreach (MerWxsetComplexMessageType type in types)
            {
                cbbType.Items.Add(new OptionKeyValue(type.Code, type.Typename));
                if (type.Code == typecode)
                {
                    // Count - 1 is the index of the item just added. If several types share the
                    // code, the last one wins.
                    cbbType.SelectedIndex = cbbType.Items.Count - 1;
                }
            }
        }

        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图片|*.jpg;*.gif;*.jpeg;*.png;*.bmp";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                picCover.Image = Image.FromFile(ofd.FileName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                MessageBox.Show("标题不能为空！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                // Reusing _message on edit keeps its Code, so the update and the reread below find
                // the same record.
                MerWxsetComplexMessage message = _message ?? new MerWxsetComplexMessage();
                message.Prsetcode = _prcode;
                message.Typecode = ((OptionKeyValue)cbbType.SelectedItem).Key;
                message.Msgtype = "11";
                message.Title = txtTitle.Text.Trim();
                message.Author = txtAuthor.Text.Trim();
                message.Summary = txtSummary.Text.Trim();
                message.Content = txtContent.Text.Trim();
                message.Url = txtUrl.Text.Trim();
                message.Showpic = chbShowpic.Checked ? "0" : "1";
                if (picCover.Image != null)
                {
                    // The name has one-second resolution. Whenever an image is present, the cover
                    // is written again under a new name, even if the picture did not change.
                    message.Picurl = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".png";
                    OPCommon.TurnByteToImage(message.Picurl, Convert.ToBase64String(OPCommon.ImgToByte(picCover.Image)));
                }
                if (_message == null)
                {
                    // The milliseconds are not padded. For example, ms 7 adds one digit and ms 123
                    // adds three, so the code is 15 to 17 characters long.
                    message.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                    mearService.InsertWxsetComplexMessage(message);
                }
                else
                {
                    mearService.UpdateWxsetComplexMessage(message);
                }
                // 重新读出以取得本地 ID 上传
                MerWxsetComplexMessage saved = mearService.GetWxsetComplexMessageByCode(message.Code);
                // If the reread finds nothing, ID "0" and the current time are sent. A return of
                // "00" means the upload succeeded.
                string code = mon.MER_WXSET_COMPLEXMESSAGE(saved == null ? "0" : saved.ID.ToString(), message.Code, OPStaticVar.MerID, _prcode, message.Typecode, message.Msgtype, message.Title, message.Author, message.Summary, message.Description, message.Content, message.Picurl, message.Url, message.Showpic, (saved == null ? DateTime.Now : saved.Adddate).ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", "0");
                if (code == "00")
                {
                    MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                }
                else
                {
                    MessageBox.Show("保存失败：" + OPCommon.GetRetMessage(code), OPStaticVar.TipTitle);
                }
                // The calling list is refreshed and the dialog is closed even when the upload
                // fails, because the local save has already happened.
                if (_spaw != null)
                {
                    _spaw.InitControls(_typecode);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("----保存单图文失败：" + ex.ToString());
                MessageBox.Show("保存失败：" + ex.Message, OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
