using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.com.mirolio.cloud;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 申请制卡：填写卡片信息并选择卡样，申请单先存本地（未提交），提交到云端后为审核中。
    /// 从制卡申请列表打开时显示该申请单，未提交或审核失败的可以修改后重新提交。
    /// </summary>
    public partial class ApplyForCard : Office2007Form
    {
        //查看或重新提交的申请单，新申请时为 null
        private MerCardApply _mca;
        //选中的卡样
        private MerCardTemplateLib _template;
        Monitor mon = new Monitor();
        OPCommon opc = OPCommon.CreateInstance();

        public ApplyForCard()
        {
            InitializeComponent();
        }

        public ApplyForCard(MerCardApply mca)
        {
            InitializeComponent();
            CenterToScreen();
            _mca = mca;
            InitApplyInfo();
        }

        private void InitApplyInfo()
        {
            txtName.Text = _mca.Name;
            // If the stored type is not in the list, FindStringExact gives -1, no type is
            // selected, and submit will ask for one.
            cbbType.SelectedIndex = cbbType.FindStringExact(_mca.Type);
            txtQuantity.Text = _mca.Quantity.ToString();
            txtQuota.Text = _mca.Quota.ToString("0.00");
            txtMerchantabb.Text = _mca.Merchantabb;
            txtDescription.Text = _mca.Description;
            lblNote.Text = _mca.Note;
            FillTemplateInfo(new MerCardTemplateLibService().GetMerCardTemplateLibByCode(_mca.Cardcode));
            // Editing and resubmitting are allowed only for status "0" or "3". The template button
            // follows the submit button.
            btnSubmit.Enabled = _mca.Verifystatus == "0" || _mca.Verifystatus == "3";
            btnSelectTemplate.Enabled = btnSubmit.Enabled;
        }

        /// <summary>
        /// 选择卡样窗口双击卡样后回填
        /// </summary>
        public void FillTemplateInfo(MerCardTemplateLib mctl)
        {
            // If no template is found for the code, the previous template and picture stay as they
            // were.
            if (mctl == null)
                return;
            _template = mctl;
            lblTemplateName.Text = mctl.Name;
            picTemplate.Image = opc.GetImage(OPStaticVar.picpath + mctl.Forepictureurl);
        }

        private void btnSelectTemplate_Click(object sender, EventArgs e)
        {
            SelectCardTemplate frm = new SelectCardTemplate(this);
            frm.ShowDialog();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("卡名称不能为空！", OPStaticVar.TipTitle);
                txtName.Focus();
                return;
            }
            if (cbbType.SelectedIndex < 0)
            {
                MessageBox.Show("请选择卡类型！", OPStaticVar.TipTitle);
                cbbType.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtQuantity.Text.Trim()))
            {
                MessageBox.Show("卡张数不能为空！", OPStaticVar.TipTitle);
                txtQuantity.Focus();
                return;
            }
            if (_template == null)
            {
                MessageBox.Show("请选择卡样！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                MerCardApply mca = _mca;
                if (mca == null)
                {
                    // Code, merchant, client key, add date and Status are set only for a new
                    // application, so a resubmit keeps the original ones.
                    mca = new MerCardApply();
                    mca.Code = opc.GetUniqueCode();
                    mca.Merid = OPStaticVar.MerID;
                    mca.Clientuniquekey = OPStaticVar.UniqueKey;
                    mca.Adddate = DateTime.Now;
                    mca.Status = "0";
                }
                mca.Cardcode = _template.Code;
                mca.Name = txtName.Text.Trim();
                mca.Type = cbbType.Text;
                // Non-numeric or oversized input throws here, and the catch below logs it and
                // shows the message.
                mca.Quantity = Convert.ToInt32(txtQuantity.Text.Trim());
                // An empty quota is stored as 0.
                mca.Quota = string.IsNullOrEmpty(txtQuota.Text.Trim()) ? 0 : Convert.ToDouble(txtQuota.Text.Trim());
                mca.Merchantabb = txtMerchantabb.Text.Trim();
                mca.Description = txtDescription.Text.Trim();
                mca.Usercode = OPStaticVar.LoginUserInfo.Username;
                mca.Forepictureurl = _template.Forepictureurl;
                mca.Backpictureurl = _template.Backpictureurl;
                //先存本地为未提交，提交成功后改为审核中；提交失败的可在申请列表中重新提交
                mca.Verifystatus = "0";
                // Insert only the first time, then keep the record in _mca so that a retry after a
                // failed cloud submit updates the same row instead of inserting a second one.
                if (_mca == null)
                {
                    new MerCardApplyService().InsertMerCardApply(mca);
                    _mca = mca;
                }
                else
                {
                    new MerCardApplyService().UpdateCardApplyByCode(mca);
                }
                string code = mon.MER_CARD_APPLY_CMS(mca.ID, mca.Code, mca.Merid, mca.Cardcode, mca.Name, mca.Type, mca.Quantity, mca.Quota,
                    mca.Merchantabb, mca.Logourl, mca.Description, mca.Usercode, mca.Verifystatus, mca.Verifier, "", "", mca.Note,
                    mca.Adddate.ToString("yyyy-MM-dd HH:mm:ss"), "", "", mca.Clientuniquekey, mca.Extent1, mca.Extent2, mca.Extent3,
                    mca.Status, mca.Forepictureurl, mca.Backpictureurl);
                // Both "00" and "0" count as success. Any other code leaves the local row at
                // Verifystatus "0", where it can be submitted again.
                if (code != "00" && code != "0")
                {
                    MessageBox.Show("提交失败：" + OPCommon.GetRetMessage(code), OPStaticVar.TipTitle);
                    return;
                }
                // The local status moves to "1" only after the cloud has accepted the application.
                mca.Verifystatus = "1";
                new MerCardApplyService().UpdateCardApplyByCode(mca);
                MessageBox.Show("制卡申请已提交，请等待审核！", OPStaticVar.TipTitle);
                // When opened as a dialog from the list, the form closes after submitting.
                // Otherwise it is cleared for the next application.
                if (Modal)
                {
                    Close();
                    return;
                }
                ClearApply();
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("提交制卡申请失败：" + ex.ToString());
                MessageBox.Show("提交失败：" + ex.Message, OPStaticVar.TipTitle);
            }
        }

        /// <summary>
        /// 菜单打开的申请页提交后清空，以便再填一张申请单
        /// </summary>
        private void ClearApply()
        {
            _mca = null;
            _template = null;
            txtName.Text = "";
            cbbType.SelectedIndex = -1;
            txtQuantity.Text = "";
            txtQuota.Text = "";
            txtMerchantabb.Text = "";
            txtDescription.Text = "";
            lblTemplateName.Text = "";
            picTemplate.Image = null;
        }
    }
}
