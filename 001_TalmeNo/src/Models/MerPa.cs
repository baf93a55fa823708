/*
 * Keeps one package entry keyed by Orgid and Merid, with code, name, price, two settings held as
 * text, status, note, store code, a product string and timestamps. The class has no logic; every
 * property is a direct get and set over its private field.
 */
using System;

namespace TalmeNo.Models
{
	/// <summary>
	/// Entity：MerPa
	/// Description：MerPa实体类。
	/// </summary>
	public class MerPa
	{
		#region Fields
		private int id;
		private int orgid;
		private string merid;
		private string packagecode;
		private string packagename;
		/// <summary>
		/// Packageprice is a double with no range check, so negative or zero prices are stored as
		/// given.
		/// </summary>
		private double packageprice;
		/// <summary>
		/// Isdiscount and Iscredit are strings rather than bool, so any text or null is accepted
		/// and the meaning of each value is left to the caller.
		/// </summary>
		private string isdiscount;
		private string iscredit;
		private DateTime adddate;
		private string status;
		private string note;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string storecode;
		/// <summary>
		/// Proidstr holds a single string, and this class does not split or validate its contents.
		/// </summary>
		private string proidstr;
		#endregion

		#region Properties
		public int Id
		{
			get {return this.id;}
			set {this.id = value;}
		}
		public int Orgid
		{
			get {return this.orgid;}
			set {this.orgid = value;}
		}
		public string Merid
		{
			get {return this.merid;}
			set {this.merid = value;}
		}
		public string Packagecode
		{
			get {return this.packagecode;}
			set {this.packagecode = value;}
		}
		public string Packagename
		{
			get {return this.packagename;}
			set {this.packagename = value;}
		}
		public double Packageprice
		{
			get {return this.packageprice;}
			set {this.packageprice = value;}
		}
		public string Isdiscount
		{
			get {return this.isdiscount;}
			set {this.isdiscount = value;}
		}
		public string Iscredit
		{
			get {return this.iscredit;}
			set {this.iscredit = value;}
		}
		public DateTime Adddate
		{
			get {return this.adddate;}
			set {this.adddate = value;}
		}
		public string Status
		{
			get {return this.status;}
			set {this.status = value;}
		}
		public string Note
		{
			get {return this.note;}
			set {this.note = value;}
		}
		public DateTime Modifydate
		{
			get {return this.modifydate;}
			set {this.modifydate = value;}
		}
		public DateTime Uploaddate
		{
			get {return this.uploaddate;}
			set {this.uploaddate = value;}
		}
		public string Clientuniquekey
		{
			get {return this.clientuniquekey;}
			set {this.clientuniquekey = value;}
		}
		public string Storecode
		{
			get {return this.storecode;}
			set {this.storecode = value;}
		}
		public string Proidstr
		{
			get {return this.proidstr;}
			set {this.proidstr = value;}
		}
		#endregion

	}
}
