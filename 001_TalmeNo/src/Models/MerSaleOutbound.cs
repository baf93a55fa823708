/*
 * Holds a sales outbound header for a merchant: order code, customer and member details, total
 * quantity, totals and discounts, payment method, clerk, status and timestamps. The sale lines
 * travel as one string in Mersaledetailsstr rather than as MerSaleDetails objects. Currentpage and
 * Skipnumber carry query paging as strings. Every member is a private field behind a get/set
 * property with no checks or side effects, so totals are stored rather than summed. A new instance
 * has null strings, zero numbers and DateTime.MinValue dates.
 */
using System;
namespace TalmeNo.Models
{
    /*销售出库单表*/
    public class MerSaleOutbound
    {
        /*自增ID*/
        private Int32 id;
        /*商户ID*/
        private string merid;
        /*销售单编码*/
        private string socode;
        /*客户编码*/
        private string cuscode;
        /*客户名称*/
        private string cusname;
        /*总数量*/
        private Int32 totalquntity;
        /*折后总金额*/
        private double totaldiscountmoney;
        /*总金额*/
        private double totalmoney;
        /*支付金额*/
        private double paymoney;
        /*折扣率*/
        private double discountrate;
        /*折扣金额*/
        private double discountmoney;
        /*折后金额*/
        private double discountedmoney;
        /*支付方式*/
        private string payment;
        /*单据状态 【{}】纸质单据状态 【{}】is_verify：0:未验证 1:已验证 正   -1　-1' 正常   3   1   1 删除   -3   -3   -3 锁定   0   0   -3 过期失效   -2   0   -3*/
        private string status;
        /*备注*/
        private string notes;
        /*出库员*/
        private string creator;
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
        /*销售明细列表*/
        private string mersaledetailsstr;
        /*查询起始页*/
        private string currentpage;
        /*查询跳过数据量*/
        private string skipnumber;
        /*销售人真实姓名*/
        private string truename;
        /*销售客户姓名*/
        private string membername;
        /*销售客户编码*/
        private string membercode;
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

        public string Socode
        {
            get { return socode; }
            set { socode = value; }
        }

        /// <summary>
        /// Cuscode and Cusname sit alongside Membercode and Membername; the two pairs are stored
        /// independently, and neither fills the other.
        /// </summary>
        public string Cuscode
        {
            get { return cuscode; }
            set { cuscode = value; }
        }

        public string Cusname
        {
            get { return cusname; }
            set { cusname = value; }
        }

        /// <summary>
        /// Totalquntity is set directly and is not summed from the detail lines.
        /// </summary>
        public Int32 Totalquntity
        {
            get { return totalquntity; }
            set { totalquntity = value; }
        }

        /// <summary>
        /// Totaldiscountmoney, Totalmoney, Paymoney, Discountmoney and Discountedmoney are
        /// independent doubles. For a Totalmoney of 200 with Discountrate 0.9, nothing here fills
        /// Discountedmoney, which stays 0 on a new instance until set.
        /// </summary>
        public double Totaldiscountmoney
        {
            get { return totaldiscountmoney; }
            set { totaldiscountmoney = value; }
        }

        public double Totalmoney
        {
            get { return totalmoney; }
            set { totalmoney = value; }
        }

        public double Paymoney
        {
            get { return paymoney; }
            set { paymoney = value; }
        }

        public double Discountrate
        {
            get { return discountrate; }
            set { discountrate = value; }
        }

        public double Discountmoney
        {
            get { return discountmoney; }
            set { discountmoney = value; }
        }

        public double Discountedmoney
        {
            get { return discountedmoney; }
            set { discountedmoney = value; }
        }

        public string Payment
        {
            get { return payment; }
            set { payment = value; }
        }

        /// <summary>
        /// Status keeps the codes listed on its field as one string; this property neither checks
        /// nor defaults it.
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

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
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

        /// <summary>
        /// The detail string is neither built nor parsed here; it holds whatever the setter
        /// received, including null.
        /// </summary>
        public string Mersaledetailsstr
        {
            get { return mersaledetailsstr; }
            set { mersaledetailsstr = value; }
        }

        /// <summary>
        /// Paging values are strings with no numeric conversion here, so an empty or non-numeric
        /// value is stored unchanged.
        /// </summary>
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

        /// <summary>
        /// Truename is stored separately from Creator; setting one never updates the other.
        /// </summary>
        public string Truename
        {
            get { return truename; }
            set { truename = value; }
        }

        public string Membername
        {
            get { return membername; }
            set { membername = value; }
        }

        public string Membercode
        {
            get { return membercode; }
            set { membercode = value; }
        }

        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }

        public MerSaleOutbound()
        {
        }
    }
}
