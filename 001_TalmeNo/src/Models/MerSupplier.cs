using System;

namespace TalmeNo.Models
{
    /// <summary>
    /// 供应商
    /// </summary>
    public class MerSupplier
    {
        string merid;

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        string supcode;

        public string Supcode
        {
            get { return supcode; }
            set { supcode = value; }
        }
        string supname;

        public string Supname
        {
            get { return supname; }
            set { supname = value; }
        }
        string clientuniquekey;

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        string currentpage;

        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }
        string skipnumber;

        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
    }
}
