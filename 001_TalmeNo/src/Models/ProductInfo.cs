/*
 * Holds one product record: an int id, name, number, type, address and state strings, a Chcode,
 * two float prices, modify and upload dates and a Clientuniquekey. Every property is a plain
 * get/set over its field, so the class stores values without checking or converting them.
 */
using System;

namespace TalmeNo.Models
{
    public class ProductInfo
    {
        #region Product_EndProductAdvance_Entity
        private int productid;

        public int Productid
        {
            get { return productid; }
            set { productid = value; }
        }
        private string productname;

        public string Productname
        {
            get { return productname; }
            set { productname = value; }
        }
        private string productnum;

        public string Productnum
        {
            get { return productnum; }
            set { productnum = value; }
        }
        private string producttype;

        public string Producttype
        {
            get { return producttype; }
            set { producttype = value; }
        }
        /// <summary>
        /// Productpprice and Productprice are separate floats, and neither is derived from the
        /// other. Float keeps about seven significant digits: widening 0.1f to double gives
        /// 0.10000000149011612, so compare prices with a tolerance or after rounding.
        /// </summary>
        private float productpprice;

        public float Productpprice
        {
            get { return productpprice; }
            set { productpprice = value; }
        }
        private string productaddr;

        public string Productaddr
        {
            get { return productaddr; }
            set { productaddr = value; }
        }
        private string productpd;

        public string Productpd
        {
            get { return productpd; }
            set { productpd = value; }
        }
        /// <summary>
        /// Productstata and Productpristata are plain strings; no list of allowed states is
        /// enforced here.
        /// </summary>
        private string productstata;

        public string Productstata
        {
            get { return productstata; }
            set { productstata = value; }
        }
        private string productpristata;

        public string Productpristata
        {
            get { return productpristata; }
            set { productpristata = value; }
        }

        private string productdru;

        public string Productdru
        {
            get { return productdru; }
            set { productdru = value; }
        }
        private float productprice;

        public float Productprice
        {
            get { return productprice; }
            set { productprice = value; }
        }
        private string chcode;

        public string Chcode
        {
            get { return chcode; }
            set { chcode = value; }
        }
        /// <summary>
        /// Modifydate and Uploaddate read as DateTime.MinValue until assigned, and an unassigned
        /// Clientuniquekey is null.
        /// </summary>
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
        #endregion  Method
    }
}
