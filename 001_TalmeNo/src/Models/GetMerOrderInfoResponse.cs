using System;

namespace TalmeNo.Models
{
    /// <summary>
    /// One order's details. Money and credit values are double, so unset amounts read as 0 and sums
    /// can carry binary rounding, e.g. 0.1 + 0.2 gives 0.30000000000000004; round before display or
    /// comparison.
    /// </summary>
    public class GetMerOrderInfoResponse
    {
       
        /// <summary>
        /// 处理标志   ：   no-失败   yes-成功
        /// </summary>
        public string flag { get; set; }

        /// <summary>
        /// 餐桌编号
        /// </summary>
        public string tablenum
        {
            get;
            set;
        }

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderid
        {
            get;
            set;
        }

        /// <summary>
        /// 消费类型： 1，消费 2，退货  3，银台充值 
        /// </summary>
        public string consumetype
        {
            // Text, so the codes 1, 2 and 3 are compared as strings, not numbers.
            get;
            set;
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string numbername
        {
            get;
            set;
        }

        /// <summary>
        /// 会员手机号码
        /// </summary>
        public string numbercode
        {
            get;
            set;
        }

        /// <summary>
        /// 订单积分
        /// </summary>
        public string ordercredit
        {
            get;
            set;
        }


        /// <summary>
        /// 会员信用积分
        /// </summary>
        public double availablecredit
        {
            get;
            set;
        }

        /// <summary>
        /// 会员余额
        /// </summary>
        public double surplusvalue
        {
            get;
            set;
        }

        /// <summary>
        /// 订单金额
        /// </summary>
        public double orderamount
        {
            get;
            set;
        }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string paymethod
        {
            get;
            set;
        }


        /// <summary>
        /// 消费金额
        /// </summary>
        public double amount
        {
            get;
            set;
        }

        /// <summary>
        /// 原消费订单号
        /// </summary>
        public string originalorder
        {
            get;
            set;
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string truename
        {
            // Separate from numbername even though both describe the member name; each is set on
            // its own.
            get;
            set;
        }

        /// <summary>
        /// 会员级别
        /// </summary>
        public string memberlevelname
        {
            get;
            set;
        }

        /// <summary>
        /// 退消费金额
        /// </summary>
        public double refundableamount
        {
            get;
            set;
        }

        /// <summary>
        /// 退消费积分
        /// </summary>
        public double refundablecredit
        {
            get;
            set;
        }

        /// <summary>
        /// 卡支付金
        /// </summary>
        public double cardamount
        {
            get;
            set;
        }

        /// <summary>
        /// 现金支付金额
        /// </summary>
        public double cashamount
        {
            // The per-method amounts are separate doubles. Card 30 plus cash 20 equals an order
            // amount of 50 only if the sender filled them that way; nothing here enforces the sum.
            get;
            set;
        }

        /// <summary>
        /// 银行卡支付金额
        /// </summary>
        public double bankamount
        {
            get;
            set;
        }

        /// <summary>
        /// 积分支付金额
        /// </summary>
        public double scoreamount
        {
            get;
            set;
        }

        /// <summary>
        /// 支付宝支付金额
        /// </summary>
        public double alipayamount
        {
            get;
            set;
        }

        /// <summary>
        /// 其他待用支付金额
        /// </summary>
        public double otheramount
        {
            get;
            set;
        }

        /// <summary>
        /// 门店姓名
        /// </summary>
        public string storename
        {
            get;
            set;
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime adddate
        {
            // DateTime, so an absent date reads as DateTime.MinValue.
            get;
            set;
        }
  
        /// <summary>
        /// Backing field is porstr while the property is Prostr; only the property name is visible
        /// to callers and serializers.
        /// </summary>
        private string porstr;


        private double addmt;


        private string szinvoice;

        /// <summary>
        /// 提示符号：0，1积分不足;2未设退货密码或输入密码有误；
        /// </summary>
        public string Prostr
        {
            // Codes are text, so compare them as strings.
            get
            {
                return porstr;
            }
            set
            {
                porstr = value;
            }
        }

        /// <summary>
        /// 小费金额
        /// </summary>
        public double Addmt
        {
            get
            {
                return addmt;
            }
            set
            {
                addmt = value;
            }
        }

        /// <summary>
        /// 发票抬头
        /// </summary>
        public string Szinvoice
        {
            get
            {
                return szinvoice;
            }
            set
            {
                szinvoice = value;
            }
        }

        /// <summary>
        /// 支付宝账号
        /// </summary>
        public string alipayaccount { get; set; }

        /// <summary>
        /// 支付宝交易状态
        /// </summary>
        public string alipaytradestatus { get; set; }

        /// <summary>
        /// 财付通金额
        /// </summary>
        public double tenpayamount { get; set; }

        /// <summary>
        /// 财付通交易状态
        /// </summary>
        public string tenpaystatus { get; set; }
    }
}
