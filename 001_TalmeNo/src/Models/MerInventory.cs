/*
 * Holds one stock-count record for a merchant: item, category and warehouse identifiers, book and
 * counted quantities, status flags and timestamps. It also carries query inputs such as a time
 * window, a page and a skip count. Every member is a private field behind a get/set property that
 * stores and returns the value with no checks, conversion or side effects, so no property affects
 * another and they may be set in any order. The empty constructor leaves strings null, Int32
 * fields zero and dates at DateTime.MinValue until a caller sets them.
 */
using System;
namespace TalmeNo.Models
{
    /*盘点单*/
    public class MerInventory
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
        /*关联单据编号*/
        private string incode;
        /*商品ID*/
        private string proid;
        /*商品名称*/
        private string proname;
        /*商品编码*/
        private string prosortcode;
        /*商品分类ID*/
        private string sortcode;
        /*商品分类名称*/
        private string sortname;
        /*入库标识 入库:1 不入库:-1*/
        private string isstoreage;
        private string creator;
        /*仓库编码*/
        private string whcode;
        /*仓库名称*/
        private string whname;
        /*版本号*/
        private string version;
        /*单位*/
        private string units;
        /*账面库存数*/
        private Int32 systemstoreage;
        /*盘点库存数*/
        private Int32 actualstoreage;
        /*差额*/
        private Int32 storeagespan;
        /// <summary>
        /// Currentamount is a separate Int32; no other member reads or writes it, so it stays 0 on
        /// a new instance until set.
        /// </summary>
        private Int32 currentamount;
        /*单据状态 [{}]纸质单据状态  [{}]is_lock:    0:未开启         1:开启            [{}]is_verify      0:未验证         1:已验证 正   -1　-1' 正常   3   1   1 删除   -3   -3   -3 锁定   0   0   -3 过期失效   -2    0   -3*/
        private string status;
        /*备注*/
        private string notes;
        /*添加时间*/
        private DateTime adddate;
        /*修改时间*/
        private DateTime modifydate;
        /*上传时间*/
        private DateTime uploaddate;
        /*客户端唯一识别键*/
        private string clientuniquekey;
        /*机构*/
        private Int32 orgid;
        /*盘点单主题*/
        private string title;
        /*盘点商品分类*/
        private string protype;
        /*盘点商品明细列表*/
        private string merInventoryDetailsstr;
        /*查询开始时间*/
        private string starttime;
        /*查询结束时间*/
        private string endtime;
        /*查询起始页*/
        private string currentpage;
        /*查询跳过数据量*/
        private string skipnumber;
        /*门店编码*/
        private string storecode;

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

        public string Incode
        {
            get { return incode; }
            set { incode = value; }
        }

        public string Proid
        {
            get { return proid; }
            set { proid = value; }
        }

        public string Proname
        {
            get { return proname; }
            set { proname = value; }
        }

        public string Prosortcode
        {
            get { return prosortcode; }
            set { prosortcode = value; }
        }

        public string Sortcode
        {
            get { return sortcode; }
            set { sortcode = value; }
        }

        public string Sortname
        {
            get { return sortname; }
            set { sortname = value; }
        }

        /// <summary>
        /// The storage flag is a string, so the 1 and -1 values named on its field must be compared
        /// as text. "1" and " 1" are different values, and neither is rejected.
        /// </summary>
        public string Isstoreage
        {
            get { return isstoreage; }
            set { isstoreage = value; }
        }

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        public string Whcode
        {
            get { return whcode; }
            set { whcode = value; }
        }

        public string Whname
        {
            get { return whname; }
            set { whname = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string Units
        {
            get { return units; }
            set { units = value; }
        }

        public Int32 Systemstoreage
        {
            get { return systemstoreage; }
            set { systemstoreage = value; }
        }

        public Int32 Actualstoreage
        {
            get { return actualstoreage; }
            set { actualstoreage = value; }
        }

        /// <summary>
        /// The difference is stored, not computed. With Systemstoreage 10 and Actualstoreage 8 on a
        /// new instance, Storeagespan still reads 0 until a caller sets it, and later changes to
        /// either count leave it unchanged.
        /// </summary>
        public Int32 Storeagespan
        {
            get { return storeagespan; }
            set { storeagespan = value; }
        }

        public Int32 Currentamount
        {
            get { return currentamount; }
            set { currentamount = value; }
        }

        /// <summary>
        /// The status codes listed on its field are held as one free-form string; the property
        /// accepts any text, including null, without checking it against those codes.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        /// <summary>
        /// Adddate, Modifydate and Uploaddate are non-nullable DateTime values, so an unset date
        /// reads as DateTime.MinValue rather than null. Compare against that value to tell a
        /// missing date from a real one.
        /// </summary>
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }

        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }

        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }

        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }

        public Int32 Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Protype
        {
            get { return protype; }
            set { protype = value; }
        }

        /// <summary>
        /// The detail lines travel as one string, not as a collection of MerInventoryDetails
        /// objects. No link between the two types is enforced here, and this class neither builds
        /// nor parses that string.
        /// </summary>
        public string MerInventoryDetailsstr
        {
            get { return merInventoryDetailsstr; }
            set { merInventoryDetailsstr = value; }
        }
        /// <summary>
        /// Starttime, Endtime, Currentpage and Skipnumber are query inputs held as strings. No date
        /// or number parsing happens here, so an empty or non-numeric value is stored as given.
        /// </summary>
        public string Starttime
        {
            get { return starttime; }
            set { starttime = value; }
        }

        public string Endtime
        {
            get { return endtime; }
            set { endtime = value; }
        }

        public string Currentpage
        {
            get { return currentpage; }
            set { currentpage = value; }
        }

        public string Skipnumber
        {
            get { return skipnumber; }
            set { skipnumber = value; }
        }
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }

        public MerInventory()
        {
        }
    }
}
