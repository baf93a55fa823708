/*
 * Shows a modal refund-authorization dialog and lets it close with OK only after the typed code
 * matches the store's key fetched from the online service. DoRefund fills the refund summary and
 * reports whether the dialog ended with OK, while the list-based constructor hides that summary.
 * The check runs in FormClosing, and a failure cancels the close and shows the error label, which
 * the next edit hides.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TalmeNo.Models;
using TalmeNo.Common.Util;
using System.Web.Security;

namespace TalmeNo.OPForm
{
    public partial class RefundValidate : Office2007Form
    {
        private ConSumRecordList _crl;

        // 授权退款
        public RefundValidate()
        {
            InitializeComponent();
        }

        public static bool DoRefund(string refundProducts, string refundType)
        {
            RefundValidate rv = new RefundValidate();
            rv.txtProducts.Text = refundProducts;
            rv.txtReturnType.Text = refundType;
            rv.CenterToScreen();
            // True only when FormClosing let the OK close go through.
            return rv.ShowDialog() == DialogResult.OK;
        }

        // 退款认证
        public RefundValidate(ConSumRecordList crl)
        {
            InitializeComponent();
            this.CenterToScreen();
            _crl = crl;
            // 退哪些商品、怎样退在退款列表中选，这里只验证授权码
            grpRefunInfo.Visible = false;
        }

        private void RefundValidate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel or the close box skip the server check, so the dialog can always be left.
            if(this.DialogResult != DialogResult.OK)
                return;

            string url = OPStaticVar.ServiceOnlineUrl + "online/getNotNullCodeUser.do";
            var userInfo = new MerUserInfo();
            userInfo.Merid = OPStaticVar.MerID;
            userInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;

            string json = HttpHelper.SendPostHttpRequest(url, userInfo);
            MerUserInfo muInfo = XmlHelper.GetInstance().TurnXmlToClass<MerUserInfo>(json, com.etnetera.EncodeType.HASH);
            // A null reply counts as failure; otherwise the MD5 hash of the typed code must equal
            // Licensekey.
            if (muInfo == null || muInfo.Licensekey != FormsAuthentication.HashPasswordForStoringInConfigFile(txtLicense1.Text, "MD5"))
            {
                e.Cancel = true;
                lvLicense.Visible = true;
                txtLicense1.Focus();
                return;
            }
        }

        private void txtLicense1_TextChanged(object sender, EventArgs e)
        {
            lvLicense.Visible = false;
        }
    }
}
