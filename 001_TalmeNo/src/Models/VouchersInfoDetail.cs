/*
 * Holds one coupon line for a member as a plain data object: the merchant, store, member and
 * random code it belongs to, the coupon name, its deduction condition and reduction amount, its
 * state, its failure date and a flag. Like VouchersInfo it is internal to the assembly. Every
 * value, amounts and dates included, is a string, so callers must parse them and decide how to
 * treat empty or malformed text.
 */
namespace TalmeNo.Models
{
    class VouchersInfoDetail
    {
        private string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string storecode;

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        private string randomcode;

        public string Randomcode
        {
            get { return randomcode; }
            set { randomcode = value; }
        }
        private string membercode;

        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }
        private string couponname;

        public string Couponname
        {
            get { return couponname; }
            set { couponname = value; }
        }
        private string deductioncondition;

        public string Deductioncondition
        {
            get { return deductioncondition; }
            set { deductioncondition = value; }
        }
        /// <summary>
        /// Because this is text, "5" and "5.00" are different values, and no comparison or sum can
        /// use it until it is parsed.
        /// </summary>
        private string reductionmoney;

        public string Reductionmoney
        {
            get { return reductionmoney; }
            set { reductionmoney = value; }
        }
        private string couponstate;

        public string Couponstate
        {
            get { return couponstate; }
            set { couponstate = value; }
        }
        private string failuredate;

        public string Failuredate
        {
            get { return failuredate; }
            set { failuredate = value; }
        }
        private string flag;

        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }
}
