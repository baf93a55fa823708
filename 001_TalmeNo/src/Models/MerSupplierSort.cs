using System;

namespace TalmeNo.Models
{
    /// <summary>
    /// 供应商类别
    /// </summary>
    public class MerSupplierSort
    {
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string supsortcode;

        public string Supsortcode
        {
            get { return supsortcode; }
            set { supsortcode = value; }
        }
        string supsortname;

        public string Supsortname
        {
            get { return supsortname; }
            set { supsortname = value; }
        }
        string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        string clientuniquekey;

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
    }
}
