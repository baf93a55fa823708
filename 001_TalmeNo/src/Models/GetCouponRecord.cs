/*
 * Holds coupon record data on an internal class, mixing string, int and DateTime properties. Every
 * property is a direct read and write of a private field. Nothing converts between the string
 * dates and the DateTime ones, and nothing checks that paging values make sense. The using
 * directive supplies DateTime for the three date fields.
 */
using System;

namespace TalmeNo.Models
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly.
    /// </summary>
    class GetCouponRecord
    {
        private string merid;
        private string storecode;
        private string randomcode;
        /// <summary>
        /// Startdate and Enddate are strings, while Reductiondate, Failuredate and Usedate are
        /// DateTime. No conversion links the two groups, so a Startdate of "abc" is accepted as is.
        /// </summary>
        private string startdate;
        private string enddate;
        private string orderid;
        private string membercode;
        /// <summary>
        /// Mobile, Cardno and Membercode are separate fields, and none is looked up from another.
        /// </summary>
        private string mobile;
        private string cardno;
        /// <summary>
        /// Currentpage and Skipnumber are ints that default to 0. Nothing here computes one from
        /// the other; for example, setting Currentpage to 3 leaves Skipnumber at 0.
        /// </summary>
        private int currentpage;
        private int skipnumber;
        /// <summary>
        /// Flag is an independent string that stays null until set.
        /// </summary>
        private string flag;
        private string couponid;
        private string couponname;
        /// <summary>
        /// Couponstate is free text, and no state values are enforced.
        /// </summary>
        private string couponstate;
        /// <summary>
        /// The three DateTime fields default to DateTime.MinValue when never assigned, so an unset
        /// date cannot be told apart from a deliberately set minimum value.
        /// </summary>
        private DateTime reductiondate;
        private DateTime failuredate;
        private DateTime usedate;
        /// <summary>
        /// Useid is stored as given, and nothing ties it to Usedate.
        /// </summary>
        private string useid;
        /// <summary>
        /// Szposcond is kept as a plain string, with no parsing.
        /// </summary>
        private string szposcond;
        private string truename;
        private string levelname;
        private string storename;
        /// <summary>
        /// Creator, like the other string fields, is null until set.
        /// </summary>
        private string creator;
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
        public string Startdate
        {
            get
            {
                return startdate;
            }
            set
            {
                startdate = value;
            }
        }
        public string Enddate
        {
            get
            {
                return enddate;
            }
            set
            {
                enddate = value;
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
        public string Mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }
        public string Cardno
        {
            get
            {
                return cardno;
            }
            set
            {
                cardno = value;
            }
        }
        /// <summary>
        /// Currentpage accepts any int, including zero and negative values, since the setter has no
        /// bounds check.
        /// </summary>
        public int Currentpage
        {
            get
            {
                return currentpage;
            }
            set
            {
                currentpage = value;
            }
        }
        /// <summary>
        /// Skipnumber is also unchecked, so a negative value passes through to whoever reads it.
        /// </summary>
        public int Skipnumber
        {
            get
            {
                return skipnumber;
            }
            set
            {
                skipnumber = value;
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
        public string Couponid
        {
            get
            {
                return couponid;
            }
            set
            {
                couponid = value;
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
        public string Couponstate
        {
            get
            {
                return couponstate;
            }
            set
            {
                couponstate = value;
            }
        }
        /// <summary>
        /// Reductiondate returns DateTime.MinValue if nothing was assigned.
        /// </summary>
        public DateTime Reductiondate
        {
            get
            {
                return reductiondate;
            }
            set
            {
                reductiondate = value;
            }
        }
        public DateTime Failuredate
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
        /// <summary>
        /// Usedate is independent of Couponstate, and nothing updates one when the other changes.
        /// </summary>
        public DateTime Usedate
        {
            get
            {
                return usedate;
            }
            set
            {
                usedate = value;
            }
        }
        public string Useid
        {
            get
            {
                return useid;
            }
            set
            {
                useid = value;
            }
        }
        public string Szposcond
        {
            get
            {
                return szposcond;
            }
            set
            {
                szposcond = value;
            }
        }
        public string Truename
        {
            get
            {
                return truename;
            }
            set
            {
                truename = value;
            }
        }
        public string Levelname
        {
            get
            {
                return levelname;
            }
            set
            {
                levelname = value;
            }
        }
        public string Storename
        {
            get
            {
                return storename;
            }
            set
            {
                storename = value;
            }
        }
        /// <summary>
        /// Creator returns the stored string unchanged.
        /// </summary>
        public string Creator
        {
            get
            {
                return creator;
            }
            set
            {
                creator = value;
            }
        }
    }
}
