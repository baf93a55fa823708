using System;
using System.Collections.Generic;
using System.Linq;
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
    /// 新建或修改多图文消息：勾选的单图文按列表顺序成为多图文的各篇（第一篇为大图），各篇的编码相同；
    /// 各篇与修改时被替换的各篇（状态 1）如单图文一样上传
    /// </summary>
    public partial class NewMutiMessage : Office2007Form
    {
        private MerWxsetAutoReplyService mearService = new MerWxsetAutoReplyService();
        private Monitor mon = new Monitor();
        private SelectPictureAndWords _spaw;
        private string _prcode;
        private string _typecode;
        /// <summary>
        /// 修改时为多图文的编码，新建时为 null
        /// </summary>
        private string _code;

        public NewMutiMessage(SelectPictureAndWords spaw, string prcode, string typecode)
        {
            InitializeComponent();
            this.CenterToScreen();
            _spaw = spaw;
            _prcode = prcode;
            _typecode = typecode;
            InitType(typecode);
            InitMessages(new List<MerWxsetMultMessage>());
        }

        public NewMutiMessage(WeChatConfig wcc, string prcode, string typecode)
            : this((SelectPictureAndWords)null, prcode, typecode)
        {
        }

        /// <summary>
        /// If the code has no articles, the form stays in create mode: _code remains null and
        /// saving makes a new code.
        /// </summary>
        public NewMutiMessage(string code, string prcode)
            : this((SelectPictureAndWords)null, prcode, "")
        {
            IList<MerWxsetMultMessage> articles = mearService.GetWxsetMultMessageByCode(code);
            if (articles.Count == 0)
            {
                return;
            }
            _code = code;
            this.Text = "修改多图文消息";
            // Every article of one message is saved with the same type, so the first article's
            // type stands for all.
            InitType(articles[0].Typecode);
            InitMessages(articles);
        }

        /// <summary>
        /// 分类列表，选中 typecode（"" 或 "-1" 为不分类）
        /// </summary>
        private void InitType(string typecode)
        {
            cbbType.Items.Clear();
            cbbType.DisplayMember = "Value";
            cbbType.Items.Add(new OptionKeyValue("", "未分类"));
            // 未分类 (key "") stays selected unless a type code equals typecode.
            cbbType.SelectedIndex = 0;
            foreach (MerWxsetMultMessageType type in mearService.GetWxsetMultMessageType())
            {
                cbbType.Items.Add(new OptionKeyValue(type.Code, type.Typename));
                if (type.Code == typecode)
                {
                    cbbType.SelectedIndex = cbbType.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// 全部单图文，已在多图文中的按其顺序排在前面并勾选
        /// </summary>
        private void InitMessages(IList<MerWxsetMultMessage> articles)
        {
            lvMessages.Items.Clear();
            List<MerWxsetComplexMessage> messages = mearService.GetWxsetComplexMessage("").ToList();
            foreach (MerWxsetMultMessage article in articles)
            {
                // Articles whose single message no longer exists are dropped; removing the match
                // from the pool keeps it from being listed twice.
                MerWxsetComplexMessage message = messages.FirstOrDefault(m => m.Code == article.Submsgcode);
                if (message != null)
                {
                    messages.Remove(message);
                    lvMessages.Items.Add(new ListViewItem(new string[] { message.Title, message.Summary }) { Tag = message.Code, Checked = true });
                }
            }
            foreach (MerWxsetComplexMessage message in messages)
            {
                lvMessages.Items.Add(new ListViewItem(new string[] { message.Title, message.Summary }) { Tag = message.Code });
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checked items are taken in list order, and this order becomes Order, with 1 being
            // the big picture.
            List<ListViewItem> selected = lvMessages.Items.Cast<ListViewItem>().Where(i => i.Checked).ToList();
            if (selected.Count == 0)
            {
                MessageBox.Show("请选择图文消息！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                string code = _code;
                IList<MerWxsetMultMessage> replaced = new List<MerWxsetMultMessage>();
                if (code == null)
                {
                    // Millisecond is not zero-padded: 45 ms appends "45", not "045", so codes run
                    // from 15 to 17 characters.
                    code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
                }
                else
                {
                    // The old rows are read before deleting, so they can still be uploaded with
                    // status 1 below.
                    replaced = mearService.GetWxsetMultMessageByCode(code);
                    mearService.DeleteWxsetMultMessageBycode(code);
                }
                for (int i = 0; i < selected.Count; i++)
                {
                    MerWxsetMultMessage article = new MerWxsetMultMessage();
                    article.Code = code;
                    article.Prsetcode = _prcode;
                    article.Typecode = ((OptionKeyValue)cbbType.SelectedItem).Key;
                    article.Msgtype = "12";
                    article.Submsgcode = Convert.ToString(selected[i].Tag);
                    article.Order = i + 1;
                    mearService.InsertWxsetMultMessage(article);
                }
                // 重新读出以取得本地 ID 上传；被替换的各篇先以状态 1 上传
                string ret = "00";
                foreach (MerWxsetMultMessage article in replaced.Concat(mearService.GetWxsetMultMessageByCode(code)))
                {
                    string status = replaced.Contains(article) ? "1" : "0";
                    string one = mon.MER_WXSET_MULTMESSAGE(article.ID.ToString(), code, OPStaticVar.MerID, _prcode, article.Typecode, article.Msgtype, article.Submsgcode, article.Order.ToString(), article.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", "", status);
                    // Keeps the first non-"00" result but still uploads the rest: results "00", A,
                    // B give A.
                    ret = ret == "00" ? one : ret;
                }
                if (ret == "00")
                {
                    MessageBox.Show("保存成功！", OPStaticVar.TipTitle);
                }
                else
                {
                    MessageBox.Show("保存失败：" + OPCommon.GetRetMessage(ret), OPStaticVar.TipTitle);
                }
                // Rows are already saved locally, so the list is refreshed and the dialog closes
                // even when the upload failed.
                if (_spaw != null)
                {
                    _spaw.InitMutiMsgInfoControls(_typecode);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception leaves the dialog open; the full exception text is logged.
                cErrLog.WriteLog("----保存多图文失败：" + ex.ToString());
                MessageBox.Show("保存失败：" + ex.Message, OPStaticVar.TipTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
