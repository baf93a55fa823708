/*
 * Holds the fields of a query response as seventeen string properties. Each one reads and writes a
 * private field, with no parsing, defaults or validation. Success, error and status arrive as
 * separate strings, and nothing here links them to each other.
 */
using System;

namespace TalmeNo.Models
{
    public class AliPayQueryResponse
    {
        /// <summary>
        /// Issuccess is text, not a bool, so callers compare strings to decide success.
        /// </summary>
        private string issuccess;

        private string signtype;

        /// <summary>
        /// Sign is kept exactly as assigned, and nothing in this class checks it against Signtype
        /// or the other fields.
        /// </summary>
        private string sign;

        private string error;

        /// <summary>
        /// Resultcode, Error and Flags are independent, so setting one leaves the others null.
        /// </summary>
        private string resultcode;

        /// <summary>
        /// Tradeno and Outtradeno are two separate identifiers, and neither is derived from the
        /// other.
        /// </summary>
        private string tradeno;

        private string outtradeno;

        private string buyeruserid;

        private string buyerlogonid;

        private string partner;

        private string tradestatus;

        /// <summary>
        /// Detailerrorcode and Detailerrordes are set independently, so either may be null while
        /// the other has a value.
        /// </summary>
        private string detailerrorcode;

        private string detailerrordes;

        /// <summary>
        /// Fundbilllist is a single string, and any list inside it must be split by whoever reads
        /// it.
        /// </summary>
        private string fundbilllist;

        /// <summary>
        /// Totalfee is stored as text, so a value such as "12.50" stays a string until a caller
        /// converts it.
        /// </summary>
        private string totalfee;

        /// <summary>
        /// Sendpaydate is a string, not a DateTime, so its format is whatever was assigned.
        /// </summary>
        private string sendpaydate;

        private string flags;

        public string Issuccess
        {
            get
            {
                return issuccess;
            }
            set
            {
                issuccess = value;
            }
        }
        public string Signtype
        {
            get
            {
                return signtype;
            }
            set
            {
                signtype = value;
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
        public string Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
            }
        }
        public string Resultcode
        {
            get
            {
                return resultcode;
            }
            set
            {
                resultcode = value;
            }
        }
        public string Tradeno
        {
            get
            {
                return tradeno;
            }
            set
            {
                tradeno = value;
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
        public string Buyeruserid
        {
            get
            {
                return buyeruserid;
            }
            set
            {
                buyeruserid = value;
            }
        }
        public string Buyerlogonid
        {
            get
            {
                return buyerlogonid;
            }
            set
            {
                buyerlogonid = value;
            }
        }
        public string Partner
        {
            get
            {
                return partner;
            }
            set
            {
                partner = value;
            }
        }
        public string Tradestatus
        {
            get
            {
                return tradestatus;
            }
            set
            {
                tradestatus = value;
            }
        }
        public string Detailerrorcode
        {
            get
            {
                return detailerrorcode;
            }
            set
            {
                detailerrorcode = value;
            }
        }
        public string Detailerrordes
        {
            get
            {
                return detailerrordes;
            }
            set
            {
                detailerrordes = value;
            }
        }
        public string Fundbilllist
        {
            get
            {
                return fundbilllist;
            }
            set
            {
                fundbilllist = value;
            }
        }
        public string Totalfee
        {
            get
            {
                return totalfee;
            }
            set
            {
                totalfee = value;
            }
        }
        public string Sendpaydate
        {
            get
            {
                return sendpaydate;
            }
            set
            {
                sendpaydate = value;
            }
        }
        /// <summary>
        /// Flags returns the stored value unchanged, and it is null if never set.
        /// </summary>
        public string Flags
        {
            get
            {
                return flags;
            }
            set
            {
                flags = value;
            }
        }
    }
}
