/*
 * Maps one member record as a plain mutable object in which every private field has a property
 * that stores or returns the value unchanged, with no validation or conversion. Identity appears
 * in several string forms (Code, Membercode, Openid, Clientuniquekey) plus the int ID and Orgid,
 * and the class itself ties none of them together. All the Wxuser profile attributes, including
 * sex and subscribe time, are kept as strings, so parsing is left to callers.
 */
using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWeixinMember:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWeixinMember
	{
		/// <summary>
		/// The empty constructor leaves strings null, ints at zero and dates at DateTime.MinValue,
		/// so a caller must set Openid and the other keys before use.
		/// </summary>
		public MerWeixinMember(){}

        #region Model
        private int id;
		private int orgid;
		private string code;
		private string merid;
		private string prsetcode;
		private string membercode;
		private string openid;
		private string wxusername;
		private string wxusernickname;
		private string wxuserphone;
		private string wxusersex;
		private string wxusercity;
		private string wxuserprovince;
		private string wxusercountry;
		private string wxuserlanguage;
		private string wxuserheadimgurl;
		/// <summary>
		/// wxusersubscribetime is a string while the three date fields below are DateTime, so this
		/// class does not compare or sort it as a date.
		/// </summary>
		private string wxusersubscribetime;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string status;
		/// <summary>
		/// extent1 to extent3 carry no fixed meaning in this class, and their content is whatever
		/// callers put there.
		/// </summary>
		private string extent1;
		private string extent2;
		private string extent3;

        #endregion Model
        #region 属性
        public int ID
		{
			set{ id=value;}
			get{return id;}
		}
		public int Orgid
		{
			set{ orgid=value;}
			get{return orgid;}
		}
		public string Code
		{
			set{ code=value;}
			get{return code;}
		}
		public string Merid
		{
			set{ merid=value;}
			get{return merid;}
		}
		public string Prsetcode
		{
			set{ prsetcode=value;}
			get{return prsetcode;}
		}
		public string Membercode
		{
			set{ membercode=value;}
			get{return membercode;}
		}
		public string Openid
		{
			set{ openid=value;}
			get{return openid;}
		}
		public string Wxusername
		{
			set{ wxusername=value;}
			get{return wxusername;}
		}
		public string Wxusernickname
		{
			set{ wxusernickname=value;}
			get{return wxusernickname;}
		}
		public string Wxuserphone
		{
			set{ wxuserphone=value;}
			get{return wxuserphone;}
		}
		public string Wxusersex
		{
			set{ wxusersex=value;}
			get{return wxusersex;}
		}
		public string Wxusercity
		{
			set{ wxusercity=value;}
			get{return wxusercity;}
		}
		public string Wxuserprovince
		{
			set{ wxuserprovince=value;}
			get{return wxuserprovince;}
		}
		public string Wxusercountry
		{
			set{ wxusercountry=value;}
			get{return wxusercountry;}
		}
		public string Wxuserlanguage
		{
			set{ wxuserlanguage=value;}
			get{return wxuserlanguage;}
		}
		public string Wxuserheadimgurl
		{
			set{ wxuserheadimgurl=value;}
			get{return wxuserheadimgurl;}
		}
		public string Wxusersubscribetime
		{
			set{ wxusersubscribetime=value;}
			get{return wxusersubscribetime;}
		}
		public DateTime Adddate
		{
			set{ adddate=value;}
			get{return adddate;}
		}
		public DateTime Modifydate
		{
			set{ modifydate=value;}
			get{return modifydate;}
		}
		public DateTime Uploaddate
		{
			set{ uploaddate=value;}
			get{return uploaddate;}
		}
		public string Clientuniquekey
		{
			set{ clientuniquekey=value;}
			get{return clientuniquekey;}
		}
		public string Status
		{
			set{ status=value;}
			get{return status;}
		}
		public string Extent1
		{
			set{ extent1=value;}
			get{return extent1;}
		}
		public string Extent2
		{
			set{ extent2=value;}
			get{return extent2;}
		}
		public string Extent3
		{
			set{ extent3=value;}
			get{return extent3;}
		}
		#endregion
    }
} 
