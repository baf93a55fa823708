/*
 * Looks up a coupon by its scanned code and lowers the amount the cashier form will charge by the
 * coupon's reduction. The confirm button posts the code, member, store and merchant to the online
 * service, shows the returned name and reduction, and keeps the minimum-spend condition and the
 * code. The use button acts only after a successful lookup. It checks the total against that
 * condition, gives the code to the cashier, sets the fee to the total minus the reduction (not
 * below zero) and closes. Every close calls back into the cashier with true.
 */
using System;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using DevComponents.DotNetBar;
using TalmeNo.Common.Control;
using TalmeNo.Models;
using TalmeNo.Common.DB.IService;


namespace TalmeNo.OPForm
{
    public partial class UseCoupons : Office2007Form
    {
        private Cashier _ca;
        private string _membercode;
        /// <summary>
        /// The order total as text, passed in by the cashier and parsed only when the coupon is
        /// applied.
        /// </summary>
        private string _amount;
        private string _deductioncondition;//使用优惠券的首单抵扣金额条件
        private string _randomcode;//查到的优惠券随机码
        public UseCoupons()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            InitializeComponent();
        }
        /// <summary>
        /// Stores the cashier, member code and total for the later button clicks and the close
        /// handler.
        /// </summary>
        public UseCoupons(Cashier ca,string membercode,string amount)
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            _membercode = membercode;
            _ca = ca;
            _amount = amount;
            InitializeComponent();
        }
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(tetRandomCode.Text.Trim()))
            {
                // After trimming, only 12- or 16-character codes are sent; the text box also caps
                // input at 16 characters.
                if (tetRandomCode.Text.Trim().Length !=16 && tetRandomCode.Text.Trim().Length!=12)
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
            // The request carries the merchant id, the logged-in user's store code, this member's
            // code and the trimmed code.
            string _url = OPStaticVar.ServiceOnlineUrl + "yuefucrm/getCouponDetail.do";
            VouchersInfoDetail _sendcoupon = new VouchersInfoDetail();
            VouchersInfoDetail _sendmodel = null;
            _sendcoupon.Merid = OPStaticVar.MerID;
            _sendcoupon.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            _sendcoupon.Membercode = this._membercode;
            _sendcoupon.Randomcode = this.tetRandomCode.Text.Trim();
            // 每次查询先清掉上一张券，查不到时不能再用它的金额
            labAmt.Text = "";
            _deductioncondition = null;

            try
            {
                // The reply is XML decoded with the HASH encoding type; a null reply, or one that
                // does not parse, leaves _sendmodel null.
                string _resXMLstr = HttpHelper.SendPostHttpRequest<VouchersInfoDetail>(_url, _sendcoupon);
                if (_resXMLstr != null && XmlHelper.GetInstance().TurnXmlToClass<VouchersInfoDetail>(_resXMLstr, com.etnetera.EncodeType.HASH) !=null)
                {
                    _sendmodel = XmlHelper.GetInstance().TurnXmlToClass<VouchersInfoDetail>(_resXMLstr, com.etnetera.EncodeType.HASH);
                }
                if (_sendmodel != null)
                {
                    // Only flag "00" sets the amount and the first-order condition, cleared above
                    // for every other flag; "65" or unknown flags leave the name as it was.
                    if (_sendmodel.Flag == "00")
                    {
                        labname.Text = _sendmodel.Couponname;
                        labAmt.Text = _sendmodel.Reductionmoney;
                        _deductioncondition = _sendmodel.Deductioncondition;
                        _randomcode = _sendcoupon.Randomcode;
                    }
                    else if (_sendmodel.Flag == "022")
                    {
                        labname.Text = "当前会员未绑定该优惠券！";
                    }
                    else if (_sendmodel.Flag == "65")
                    {

                    }
                    else if(_sendmodel.Flag == "99")
                    {
                        labname.Text = "服务器异常！";
                    }
                }
                else
                {
                    labname.Text = "网络异常，请检查网络连接是否正常！";
                }

            }
            catch (Exception)
            {
                // Any exception from the request or the parsing shows the same network message as
                // a missing reply.
                labname.Text = "网络异常，请检查网络连接是否正常！";
            }
        }

        private void btnuse_Click(object sender, EventArgs e)
        {
            decimal _decamount;
            decimal _discountamount;
            decimal _deductionmoney;
            // Unless the last lookup succeeded the condition is null, TryParse fails, and the
            // click does nothing.
            if (decimal.TryParse(_amount, out _decamount) && decimal.TryParse(labAmt.Text, out _discountamount) && decimal.TryParse(_deductioncondition,out _deductionmoney))
            {
                // For example, a total of 80 against a condition of 100 is refused and the form
                // stays open.
                if (_decamount < _deductionmoney)
                {
                    MessageBox.Show("总金额不满足优惠券最低抵扣条件！", OPStaticVar.TipTitle);
                    return;
                }
                // The cashier gets the looked-up code, with its amount, only when it is applied.
                _ca._randomcode = _randomcode;
                // Total "120.00" with reduction "30.00" sets the fee to "90.00"; a reduction of
                // 150 on 120 sets it to "0.00".
                if (_decamount - _discountamount > 0)
                {
                    _ca.edittxtCustomerFee((_decamount - _discountamount).ToString());
                }
                else
                {
                    _ca.edittxtCustomerFee("0.00");
                }
                this.Close();
            }
        }

        /// <summary>
        /// Runs on every close: after a coupon is applied and also when the window is closed
        /// without using one.
        /// </summary>
        private void UseCoupons_FormClosed(object sender, FormClosedEventArgs e)
        {
            _ca.btnVouchersOperation(true);
        }
        }

}
