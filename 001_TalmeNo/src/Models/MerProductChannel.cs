/*
 * Records a sales channel for a merchant at a store: a channel code and name, a store code, a note
 * and the time added. Each property simply stores and returns its private field. Nothing checks
 * the codes, and Adddate stays DateTime.MinValue until set.
 */
using System;
namespace TalmeNo.Models
{
    /*商品分类通道表*/
    public class MerProductChannel
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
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

        /// <summary>
        /// Channel code and name are stored independently; changing one does not update the other.
        /// </summary>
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

        public MerProductChannel()
        {
        }
    }
}
