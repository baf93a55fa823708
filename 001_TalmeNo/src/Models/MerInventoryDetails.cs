/*
 * Holds one line of a stock count: the product, its book and counted quantities with their
 * difference, the warehouse, status, timestamps, the person and the count's title. Idcode carries
 * the line's own code, and Incode has the same name and type as MerInventory.Incode, the related
 * document code. Nothing here checks that a matching header exists. Each member is a private field
 * behind a plain get/set property with no checks or side effects. The empty constructor leaves
 * strings null, Int32 fields zero and dates at DateTime.MinValue.
 */
using System;
namespace TalmeNo.Models
{
    /*盘点单明细表*/
    public class MerInventoryDetails
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
        /*唯一单据编号*/
        private string idcode;
        /*关联单据编号*/
        private string incode;
        /*商品ID*/
        private string proid;
        /*商品名称*/
        private string proname;
        /*商品编码*/
        private string prosortcode;
        /*商品版本号*/
        private string version;
        /*单位*/
        private string units;
        /*账面库存数*/
        private Int32 systemstoreage;
        /*盘点库存数*/
        private Int32 actualstoreage;
        /*差额*/
        private Int32 storeagespan;
        /*仓库编码*/
        private string whcode;
        /*仓库名称*/
        private string whname;
        /*单据状态【{}】is_close:0:关闭 1:开启    【{}】is_check:0:未审核1:已审核M*/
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
        /*盘点人*/
        private string creator;
        /*机构*/
        private Int32 orgid;
        /*分类*/
        private string sortname;
        /*盘点单标题*/
        private string title;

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

        public string Idcode
        {
            get { return idcode; }
            set { idcode = value; }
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
        /// As on the count header, the difference is a stored Int32, not a derived value. Setting
        /// Systemstoreage to 5 and Actualstoreage to 7 leaves Storeagespan at its previous value,
        /// which is 0 on a new instance.
        /// </summary>
        public Int32 Storeagespan
        {
            get { return storeagespan; }
            set { storeagespan = value; }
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

        /// <summary>
        /// Status packs the close and check flags listed on its field into one string. This
        /// property does not split, validate or default it, so an unset status is null.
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
        /// All three dates are non-nullable, so an unset timestamp reads as DateTime.MinValue
        /// rather than null.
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

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        public Int32 Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }

        public string Sortname
        {
            get { return sortname; }
            set { sortname = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public MerInventoryDetails()
        {
        }
    }
}
