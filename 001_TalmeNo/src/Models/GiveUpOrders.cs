/*
 * Holds the six string values of a give-up-orders call on an internal class. Each property reads
 * and writes a private field directly. Nothing computes or verifies Sign from the other values, so
 * it holds only what a caller assigns.
 */
namespace TalmeNo.Models
{
    /// <summary>
    /// The class is internal because it declares no access modifier.
    /// </summary>
    class GiveUpOrders
    {
        private string merid;

        /// <summary>
        /// Outtradeno and Orderid are separate, and neither is filled from the other.
        /// </summary>
        private string outtradeno;

        private string orderid;

        /// <summary>
        /// Paymethod is free text, with no allowed set enforced.
        /// </summary>
        private string paymethod;

        /// <summary>
        /// Funname is stored as given and is not checked.
        /// </summary>
        private string funname;

        /// <summary>
        /// Sign is never derived here, so it can disagree with the other fields.
        /// </summary>
        private string sign;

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
        public string Outtradeno
        {
            get
            {
                return outtradeno;
            }
            set
            {
                outtradeno = value;
            }
        }
        public string Orderid
        {
            get
            {
                return orderid;
            }
            set
            {
                orderid = value;
            }
        }
        public string Paymethod
        {
            get
            {
                return paymethod;
            }
            set
            {
                paymethod = value;
            }
        }
        public string Funname
        {
            get
            {
                return funname;
            }
            set
            {
                funname = value;
            }
        }
        public string Sign
        {
            get
            {
                return sign;
            }
            set
            {
                sign = value;
            }
        }
    }
}
