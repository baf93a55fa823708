/*
 * Holds one unit of measure that a merchant assigns to products: its code, display title, notes,
 * status, three spare string slots, the organisation and timestamps. Each property passes straight
 * through to its private field with no checks, conversion or side effects. The empty constructor
 * leaves strings null, Orgid zero and the dates at DateTime.MinValue.
 */
using System;
namespace TalmeNo.Models
{
    /*商品单位表*/
    public class MerProductUnits
    {
        /*自增ID*/
        private Int32 id;
        /*商品单位编码*/
        private string code;
        /*商户ID*/
        private string merid;
        /*商品单位名称*/
        private string title;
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
        /*保留字段1*/
        private string extent1;
        /*保留字段2*/
        private string extent2;
        /*保留字段3*/
        private string extent3;
        /*状态*/
        private string status;
        /*机构*/
        private Int32 orgid;

        public Int32 ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The unit code is free text; nothing here enforces uniqueness per merchant or rejects
        /// empty values.
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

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

        /// <summary>
        /// Clientuniquekey is a string held alongside the numeric ID, giving a second identifier
        /// that this class never generates or checks.
        /// </summary>
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }

        /// <summary>
        /// The three extent slots have no fixed meaning in this class; they store any string,
        /// including null, unchanged.
        /// </summary>
        public string Extent1
        {
            get { return extent1; }
            set { extent1 = value; }
        }

        public string Extent2
        {
            get { return extent2; }
            set { extent2 = value; }
        }

        public string Extent3
        {
            get { return extent3; }
            set { extent3 = value; }
        }

        /// <summary>
        /// Status is a plain string with no listed codes, so any value is accepted.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public Int32 Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }

        public MerProductUnits()
        {
        }
    }
}
