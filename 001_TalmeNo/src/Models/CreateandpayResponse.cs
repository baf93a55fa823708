/*
 * Holds a create-and-pay response as nineteen string properties. Each property reads and writes
 * its own private field directly. Nothing parses amounts, checks the signature or derives one
 * field from another, so a reader sees exactly what was assigned and null for anything left unset.
 */
namespace TalmeNo.Models
{
    public class CreateandpayResponse
    {
        /// <summary>
        /// Issuccess is text, not a bool, so success is decided by comparing strings.
        /// </summary>
        private string issuccess;

        private string signtype;

        /// <summary>
        /// Sign is stored as received, and nothing here checks it against Signtype.
        /// </summary>
        private string sign;

        private string error;

        /// <summary>
        /// Resultcode, Error, Detailerrorcode and Detailerrordes are independent fields, and any of
        /// them may be null while the others are set.
        /// </summary>
        private string resultcode;

        private string tradeno;

        private string outtradeno;

        /// <summary>
        /// Vouchertype is a free string, and nothing here restricts it to known values.
        /// </summary>
        private string vouchertype;

        /// <summary>
        /// Qrcode, Picurl and Smallpicurl are three unrelated strings, and filling one does not
        /// fill the others.
        /// </summary>
        private string qrcode;

        private string picurl;

        private string smallpicurl;

        private string detailerrorcode;

        private string detailerrordes;

        /// <summary>
        /// Inputcharset is only recorded here, and no member uses it to decode text.
        /// </summary>
        private string inputcharset;

        /// <summary>
        /// Totalfee stays a string, so callers must convert it before doing arithmetic.
        /// </summary>
        private string totalfee;

        private string productcode;

        /// <summary>
        /// Service, Productcode and Subject are stored as given, and none is validated.
        /// </summary>
        private string service;

        private string subject;

        private string partner;

        /// <summary>
        /// Issuccess returns null until a value has been assigned.
        /// </summary>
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
        public string Vouchertype
        {
            get
            {
                return vouchertype;
            }
            set
            {
                vouchertype = value;
            }
        }
        public string Qrcode
        {
            get
            {
                return qrcode;
            }
            set
            {
                qrcode = value;
            }
        }
        /// <summary>
        /// The blank line between this declaration and its brace has no effect on the property.
        /// </summary>
        public string Picurl

        {
            get
            {
                return picurl;
            }
            set
            {
                picurl = value;
            }
        }
        public string Smallpicurl
        {
            get
            {
                return smallpicurl;
            }
            set
            {
                smallpicurl = value;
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
        public string Inputcharset
        {
            get
            {
                return inputcharset;
            }
            set
            {
                inputcharset = value;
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
        public string Productcode
        {
            get
            {
                return productcode;
            }
            set
            {
                productcode = value;
            }
        }
        public string Service
        {
            get
            {
                return service;
            }
            set
            {
                service = value;
            }
        }
        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }
        /// <summary>
        /// Partner is the last of the nineteen pass-through properties, and it returns null if
        /// never set.
        /// </summary>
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
    }
}
