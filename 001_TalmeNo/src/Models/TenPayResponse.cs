/*
 * Holds the outcome values of a payment call as six string properties with no parsing. Flag and
 * Returncode are text rather than bool or number, so reading them means comparing strings.
 */
namespace TalmeNo.Models
{
    public class TenPayResponse
    {
        string flag;

        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        string codeurl;

        public string Codeurl
        {
            get { return codeurl; }
            set { codeurl = value; }
        }
        string prepayid;

        public string Prepayid
        {
            get { return prepayid; }
            set { prepayid = value; }
        }
        string returncode;

        public string Returncode
        {
            get { return returncode; }
            set { returncode = value; }
        }
        string transactionid;

        public string Transactionid
        {
            get { return transactionid; }
            set { transactionid = value; }
        }
        /// <summary>
        /// Tradestate is free text, and no set of states is enforced here.
        /// </summary>
        string tradestate;

        public string Tradestate
        {
            get { return tradestate; }
            set { tradestate = value; }
        }
    }
}
