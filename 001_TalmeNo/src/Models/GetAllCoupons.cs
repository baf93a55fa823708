/*
 * Holds coupon data as thirteen string properties on an internal class. Each property reads and
 * writes a private field with no conversion. Counts, amounts and dates all stay text, so any
 * parsing or comparison happens in the code that reads these values.
 */
namespace TalmeNo.Models
{
    /// <summary>
    /// The class has no access modifier, so it is internal and visible only within its own
    /// assembly.
    /// </summary>
    class GetAllCoupons
    {
        private string merid;
        private string storecode;
        private string membercode;
        /// <summary>
        /// Funtype is a free string, and no set of allowed values is enforced here.
        /// </summary>
        private string funtype;
        private string note;
        /// <summary>
        /// Flag and Note are independent strings, and setting one leaves the other null.
        /// </summary>
        private string flag;
        /// <summary>
        /// Count is a string here, unlike the int Count in ImportFromExcel, so a value like "3"
        /// must be parsed before use.
        /// </summary>
        private string count;
        private string couponname;
        /// <summary>
        /// Reductionmoney is text, so amounts are not rounded or checked.
        /// </summary>
        private string reductionmoney;
        /// <summary>
        /// Randomcode and couponCode are separate fields, and neither is derived from the other.
        /// </summary>
        private string randomcode;
        /// <summary>
        /// Failuredate is a string, unlike the DateTime Failuredate in GetCouponRecord, so no date
        /// validation occurs.
        /// </summary>
        private string failuredate;
        private string couponCode;
        /// <summary>
        /// DeductionCondition is stored as given, and nothing here evaluates it against
        /// Reductionmoney.
        /// </summary>
        private string deductionCondition;
        public string Merid
        {
            get
            {
                return merid;
            }
            set
            {
                merid = value;
            }
        }
        public string Storecode
        {
            get
            {
                return storecode;
            }
            set
            {
                storecode = value;
            }
        }
        public string Membercode
        {
            get
            {
                return membercode;
            }
            set
            {
                membercode = value;
            }
        }
        public string Funtype
        {
            get
            {
                return funtype;
            }
            set
            {
                funtype = value;
            }
        }
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        }
        public string Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
        public string Count
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }
        public string Couponname
        {
            get
            {
                return couponname;
            }
            set
            {
                couponname = value;
            }
        }
        public string Reductionmoney
        {
            get
            {
                return reductionmoney;
            }
            set
            {
                reductionmoney = value;
            }
        }
        public string Randomcode
        {
            get
            {
                return randomcode;
            }
            set
            {
                randomcode = value;
            }
        }
        public string Failuredate
        {
            get
            {
                return failuredate;
            }
            set
            {
                failuredate = value;
            }
        }
        public string CouponCode
        {
            get
            {
                return couponCode;
            }
            set
            {
                couponCode = value;
            }
        }
        /// <summary>
        /// DeductionCondition returns null when it was never assigned.
        /// </summary>
        public string DeductionCondition
        {
            get
            {
                return deductionCondition;
            }
            set
            {
                deductionCondition = value;
            }
        }
    }
}
