/*
 * Records a product's price on one sales channel at one store for a merchant, with its own
 * relation code, a note and the time added. Every member is a private field behind a get/set
 * property with no checks or side effects. Channelcode, Channelname and Storecode match the fields
 * of MerProductChannel by name and type, but this class holds no reference between the two.
 */
using System;
namespace TalmeNo.Models
{
    /*商品渠道关系表*/
    public class MerProductChannelAssociated
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
        /*关系编码*/
        private string pcacode;
        /*商品ID*/
        private string proid;
        /*渠道价格*/
        private double channelprice;
        private string channelcode;
        private string channelname;
        private string storecode;
        /*备注*/
        private string note;
        /*添加时间*/
        private DateTime adddate;

        public Int32 ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }

        public string Pcacode
        {
            get { return pcacode; }
            set { pcacode = value; }
        }

        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }

        /// <summary>
        /// Channelprice is a double that defaults to 0 on a new instance, so an unset price cannot
        /// be told apart from a price of zero.
        /// </summary>
        public double Channelprice
        {
            get { return channelprice; }
            set { channelprice = value; }
        }

        public string Channelcode
        {
            get { return channelcode; }
            set { channelcode = value; }
        }

        public string Channelname
        {
            get { return channelname; }
            set { channelname = value; }
        }

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }

        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }

        public MerProductChannelAssociated()
        {
        }
    }
}
