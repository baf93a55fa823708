using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 优惠券核销：按会员号与随机码查出优惠券，核销后不能再用
    /// </summary>
    public partial class CouponVerify : Office2007Form
    {
        public CouponVerify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询优惠券
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Reset first so a rejected or failed lookup never leaves the previous coupon's name,
            // amount or enabled button showing.
            btnuse.Enabled = false;
            labname.Text = "";
            labAmt.Text = "0.00";
            if (!String.IsNullOrEmpty(tetRandomCode.Text.Trim()))
            {
                // Only trimmed codes of exactly 12 or 16 characters are sent; the box itself caps
                // input at 16.
                if (tetRandomCode.Text.Trim().Length != 16 && tetRandomCode.Text.Trim().Length != 12)
                {
                    MessageBox.Show("请输入12或16位随机码！");
                    return;
                }
            }
            else
            {
                MessageBox.Show("请先输入优惠券随机码！");
                return;
            }
            string _url = OPStaticVar.ServiceOnlineUrl + "yuefucrm/getCouponDetail.do";
            VouchersInfoDetail _sendcoupon = new VouchersInfoDetail();
            _sendcoupon.Merid = OPStaticVar.MerID;
            _sendcoupon.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            _sendcoupon.Membercode = this.txtMembercode.Text.Trim();
            _sendcoupon.Randomcode = this.tetRandomCode.Text.Trim();
            string _resXMLstr = HttpHelper.SendPostHttpRequest<VouchersInfoDetail>(_url, _sendcoupon);
            // A null result means no usable reply and is shown as a network problem.
            VouchersInfoDetail _sendmodel = XmlHelper.GetInstance().TurnXmlToClass<VouchersInfoDetail>(_resXMLstr, com.etnetera.EncodeType.HASH);
            if (_sendmodel == null)
            {
                labname.Text = "网络异常，请检查网络连接是否正常！";
            }
            else if (_sendmodel.Flag == "00")
            {
                labname.Text = _sendmodel.Couponname;
                labAmt.Text = _sendmodel.Reductionmoney;
                // Redeeming is enabled only after a lookup answered "00".
                btnuse.Enabled = true;
            }
            else if (_sendmodel.Flag == "022")
            {
                labname.Text = "当前会员未绑定该优惠券！";
            }
            else if (_sendmodel.Flag == "99")
            {
                labname.Text = "服务器异常！";
            }
        }

        /// <summary>
        /// 核销优惠券
        /// </summary>
        private void btnuse_Click(object sender, EventArgs e)
        {
            VouchersInfo vouchersInfo = new VouchersInfo();
            vouchersInfo.Merid = OPStaticVar.MerID;
            vouchersInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            vouchersInfo.Creator = OPStaticVar.LoginUserInfo.Username;
            vouchersInfo.Membercode = this.txtMembercode.Text.Trim();
            // Both codes are read from the boxes at click time, so text edited after the lookup is
            // what gets redeemed.
            vouchersInfo.Randomcode = this.tetRandomCode.Text.Trim();

            string url = OPStaticVar.ServiceOnlineUrl + "yuefucrm/editUserCoupon.do";
            string xmlStr = HttpHelper.SendPostHttpRequest<VouchersInfo>(url, vouchersInfo);
            MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xmlStr, com.etnetera.EncodeType.HASH);
            if (merEncriptInfo == null)
            {
                MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
            }
            else if (merEncriptInfo.Flag == "00")
            {
                MessageBox.Show("优惠券核销成功！", OPStaticVar.TipTitle);
                // After success the button is disabled and the code cleared, so a second
                // redemption needs a new lookup.
                btnuse.Enabled = false;
                tetRandomCode.Text = "";
                labname.Text = "";
                labAmt.Text = "0.00";
            }
            else if (merEncriptInfo.Flag == "085")
            {
                // Flags other than "00" and "085" all show the generic failure.
                MessageBox.Show("优惠券已被使用！", OPStaticVar.TipTitle);
            }
            else
            {
                MessageBox.Show("优惠券核销失败！", OPStaticVar.TipTitle);
            }
        }
    }
}
