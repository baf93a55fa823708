/*
 * Carries one purchase line as plain values: product id and name, a price, two separate integer
 * counters and a card number, each settable with no validation and nothing derived from the
 * others.
 */
namespace TalmeNo.Models
{
    public class BuyFz
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        private string pid;

        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        private string pname;

        public string Pname
        {
            get { return pname; }
            set { pname = value; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        private float price;

        /// <summary>
        /// Stored as float, so decimal prices are approximate; for example 0.1f holds roughly
        /// 0.100000001, which matters if prices are summed or compared exactly.
        /// </summary>
        public float Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// 次数
        /// </summary>
        private int count;

        public int Count
        {
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        private int num;

        /// <summary>
        /// Kept apart from Count; neither property updates or checks the other, so setting one
        /// leaves the other at its prior value, zero by default.
        /// </summary>
        public int Num
        {
            get { return num; }
            set { num = value; }
        }
        /// <summary>
        /// 卡号
        /// </summary>
        private string cardnum;

        public string Cardnum
        {
            get { return cardnum; }
            set { cardnum = value; }
        }
        public BuyFz()
        {
        }
    }
}
