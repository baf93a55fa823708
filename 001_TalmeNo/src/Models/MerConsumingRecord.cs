/*
 * Records one consumption line: product name and id, price, amount, discount factor, pre-freight
 * and original amounts, integral, status, order id and type, plus bargain-price fields, string
 * flags and the shared timestamps and Clientuniquekey. No member derives any amount from the
 * others. CopyFrom is the only behaviour: it copies a fixed subset of values from another record
 * onto this one and leaves the rest untouched.
 */
using System;
namespace TalmeNo.Models
{
    public class MerConsumingRecord
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Code is separate from Id and Orderid and is not copied by CopyFrom.
        /// </summary>
        private string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private int orgid;
        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        private string merid;
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string proname;
        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }
        private double price;
        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        private int amount;
        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private double discount_factor;
        /// <summary>
        /// The backing field uses an underscore name but the property drops it; CopyFrom goes
        /// through the property.
        /// </summary>
        public double Discountfactor
        {
            get { return discount_factor; }
            set { discount_factor = value; }
        }
        private double pre_freight_amount;
        public double Prefreightamount
        {
            get { return pre_freight_amount; }
            set { pre_freight_amount = value; }
        }
        private double originalamount;
        /// <summary>
        /// Nothing here computes Originalamount from Price, Amount and Discountfactor; for example
        /// Price 10, Amount 3 and Discountfactor 0.8 do not by themselves set it to 24.
        /// </summary>
        public double Originalamount
        {
            get { return originalamount; }
            set { originalamount = value; }
        }
        private double integral;
        public double Integral
        {
            get { return integral; }
            set { integral = value; }
        }
        private DateTime adddate;
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string order_id;
        public string Orderid
        {
            get { return order_id; }
            set { order_id = value; }
        }
        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string isbargin;

        /// <summary>
        /// Isbargin is a string flag distinct from Proisbargainprice below, and CopyFrom does not
        /// copy it.
        /// </summary>
        public string Isbargin
        {
            get { return isbargin; }
            set { isbargin = value; }
        }

        #region 从源对象复制指定的属性值到当前对象中
        /// <summary>
        /// 从源对象复制指定的属性值到当前对象中
        /// </summary>
        /// <param name="src">源对象</param>
        public void CopyFrom(MerConsumingRecord src)
        {
            // A null source is ignored: the method returns with this record unchanged rather than
            // throwing.
            if (src == null)
                return;
            // Copies Id, Adddate, Amount, Integral, Prefreightamount, Proname, Discountfactor,
            // Merid, Note, Orderid, Price, Status, Type and proid; Code, Orgid, Originalamount,
            // Isbargin, the modify and upload dates, Clientuniquekey, the three Pro price fields,
            // Enablescore and Enablediscount keep their current values, and a property added later
            // is copied only if a line for it is added here.
            this.Id = src.Id;
            this.Adddate = src.Adddate;
            this.Amount = src.Amount;
            this.Integral = src.Integral;
            this.Prefreightamount = src.Prefreightamount;
            this.Proname = src.Proname;
            this.Discountfactor = src.Discountfactor;
            this.Merid = src.Merid;
            this.Note = src.Note;
            this.Orderid = src.Orderid;
            this.Price = src.Price;
            this.Status = src.Status;
            this.Type = src.Type;
            // Reads and writes the private proid field directly, which C# allows because src is
            // the same class; the effect equals assigning through Proid.
            this.proid = src.proid;

        }
        #endregion


        private DateTime modifydate;
        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        private DateTime uploaddate;
        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        private string clientuniquekey;
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        /// <summary>
        /// Proretailprice and Probargainprice are doubles with the usual binary rounding, and
        /// Proisbargainprice is a string, not bool; nothing here chooses between the two prices.
        /// </summary>
        private double proretailprice;

        public double Proretailprice
        {
            get { return proretailprice; }
            set { proretailprice = value; }
        }
        private string proisbargainprice;

        public string Proisbargainprice
        {
            get { return proisbargainprice; }
            set { proisbargainprice = value; }
        }
        private double probargainprice;

        public double Probargainprice
        {
            get { return probargainprice; }
            set { probargainprice = value; }
        }
        public MerConsumingRecord()
        {
        }




        private string enablescore;

        /// <summary>
        /// Enablescore and Enablediscount are string flags that read null until assigned.
        /// </summary>
        public string Enablescore
        {
            get { return enablescore; }
            set { enablescore = value; }
        }


        private string enablediscount;

        public string Enablediscount
        {
            get { return enablediscount; }
            set { enablediscount = value; }
        }

        private string proid;

        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }
    }
}
