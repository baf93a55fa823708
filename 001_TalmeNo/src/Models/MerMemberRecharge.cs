/*
 * Holds the data of one recharge: keys, member and store codes, amounts split by payment kind,
 * card fields, operator, status and timestamps, plus paging values. All properties are plain
 * pass-throughs to private fields, with no checks and no derived values. The class does not relate
 * its amounts to each other, so Rechargeamount, Givingamount, Actualamount and the four ...pay
 * fields are set independently. Any total, such as Cashpay plus Bankpay plus Checkpay plus
 * Otherpay, must be computed and kept consistent by the caller. Numbers start at 0, strings at
 * null and DateTime fields at DateTime.MinValue.
 */
using System;

namespace TalmeNo.Models
{
	/// <summary>
	/// Entity：MerMemberRecharge
	/// Description：MerMemberRecharge实体类。
	/// </summary>
	public class MerMemberRecharge
	{

		#region Fields
		private int id;
		/// <summary>
		/// Skipnumber and Currentpage are int here, unlike the string versions in MerCreditRecord,
		/// MerOrder and MergiftInfo. A fresh instance therefore reports 0 for both rather than
		/// null.
		/// </summary>
		private int skipnumber;
		/// <summary>
		/// Typemthod keeps its spelling as declared, and a name-based mapping must match it
		/// exactly.
		/// </summary>
		private string typemthod;
		private int currentpage;
		private string paytype;
		private int orgid;
		private string merid;
		private string rechargecode;
		private string membercode;
		/// <summary>
		/// The amounts are double, so decimal sums are binary approximations. For example, 0.1 plus
		/// 0.2 gives 0.30000000000000004, and comparing totals for exact equality can fail.
		/// </summary>
		private double givingamount;
		private double rechargeamount;
		private double actualamount;
		private double cashpay;
		private double checkpay;
		private double bankpay;
		private double otherpay;
		private string username;
		private string truename;
		private string levelname;
		private string storecode;
		private string storename;
		private DateTime adddate;
		private string note;
		private string status;
		private string bankcardno;
		private string cardno;
		private string cardtype;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		/// <summary>
		/// Szcardtrk2 through Dzmoney form a group of string fields. Szmoney, Czmoney and Dzmoney
		/// hold money as text, separate from the double amounts above, and nothing here converts
		/// between the two forms.
		/// </summary>
		private string szcardtrk2;
		private string funtype;
		private string szcardno;
		private string szpasswd;
		private string operateman;
		private string szmoney;
		private string czmoney;
		private string dzmoney;
		#endregion

		#region Properties
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        public int Skipnumber
        {
            get { return this.skipnumber; }
            set { this.skipnumber = value; }
        }
        public string Typemthod
        {
            get { return this.typemthod; }
            set { this.typemthod = value; }
        }
        public int Currentpage
        {
            get { return this.currentpage; }
            set { this.currentpage = value; }
        }
        public string Paytype
        {
            get { return this.paytype; }
            set { this.paytype = value; }
        }
        public int Orgid
        {
            get { return this.orgid; }
            set { this.orgid = value; }
        }
        /// <summary>
        /// MerID is cased differently from Merid in the other entities, so lookups by exact
        /// property name need this spelling.
        /// </summary>
        public string MerID
        {
            get { return this.merid; }
            set { this.merid = value; }
        }
        public string Rechargecode
        {
            get { return this.rechargecode; }
            set { this.rechargecode = value; }
        }
        public string Membercode
        {
            get { return this.membercode; }
            set { this.membercode = value; }
        }
        public double Givingamount
        {
            get { return this.givingamount; }
            set { this.givingamount = value; }
        }
        public double Rechargeamount
        {
            get { return this.rechargeamount; }
            set { this.rechargeamount = value; }
        }
        public double Actualamount
        {
            get { return this.actualamount; }
            set { this.actualamount = value; }
        }
        public double Cashpay
        {
            get { return this.cashpay; }
            set { this.cashpay = value; }
        }
        public double Checkpay
        {
            get { return this.checkpay; }
            set { this.checkpay = value; }
        }
        public double Bankpay
        {
            get { return this.bankpay; }
            set { this.bankpay = value; }
        }
        public double Otherpay
        {
            get { return this.otherpay; }
            set { this.otherpay = value; }
        }
        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }
        public string TrueName
        {
            get { return this.truename; }
            set { this.truename = value; }
        }
        public string Levelname
        {
            get { return this.levelname; }
            set { this.levelname = value; }
        }
        public string Storecode
        {
            get { return this.storecode; }
            set { this.storecode = value; }
        }
        /// <summary>
        /// StoreName and TrueName use inner capitals, unlike most properties in this class; their
        /// backing fields are storename and truename.
        /// </summary>
        public string StoreName
        {
            get { return this.storename; }
            set { this.storename = value; }
        }
        /// <summary>
        /// Adddate, Modifydate and Uploaddate are separate DateTime values, and setting one does
        /// not update the others.
        /// </summary>
        public DateTime Adddate
        {
            get { return this.adddate; }
            set { this.adddate = value; }
        }
        public string Note
        {
            get { return this.note; }
            set { this.note = value; }
        }
        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
        public string Bankcardno
        {
            get { return this.bankcardno; }
            set { this.bankcardno = value; }
        }
        public string Cardno
        {
            get { return this.cardno; }
            set { this.cardno = value; }
        }
        public string Cardtype
        {
            get { return this.cardtype; }
            set { this.cardtype = value; }
        }
        public DateTime Modifydate
        {
            get { return this.modifydate; }
            set { this.modifydate = value; }
        }
        public DateTime Uploaddate
        {
            get { return this.uploaddate; }
            set { this.uploaddate = value; }
        }
        public string Clientuniquekey
        {
            get { return this.clientuniquekey; }
            set { this.clientuniquekey = value; }
        }
        public string Szcardtrk2
        {
            get { return this.szcardtrk2; }
            set { this.szcardtrk2 = value; }
        }
        public string Funtype
        {
            get { return this.funtype; }
            set { this.funtype = value; }
        }
        public string Szcardno
        {
            get { return this.szcardno; }
            set { this.szcardno = value; }
        }
        public string Szpasswd
        {
            get { return this.szpasswd; }
            set { this.szpasswd = value; }
        }
        public string Operateman
        {
            get { return this.operateman; }
            set { this.operateman = value; }
        }
        public string Szmoney
        {
            get { return this.szmoney; }
            set { this.szmoney = value; }
        }
        public string Czmoney
        {
            get { return this.czmoney; }
            set { this.czmoney = value; }
        }
        /// <summary>
        /// Dzmoney, like Szmoney and Czmoney, accepts any string, including null and text that is
        /// not a number.
        /// </summary>
        public string Dzmoney
        {
            get { return this.dzmoney; }
            set { this.dzmoney = value; }
        }
        #endregion

	}
}
