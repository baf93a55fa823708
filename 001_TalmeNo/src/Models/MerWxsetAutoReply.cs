/*
 * Represents one reply-rule record as a mutable object whose properties store and return private
 * fields unchanged. Armsgtype, Artype and Msgcode are free strings, so nothing here limits them to
 * a known set of values or checks that Msgcode refers to an existing message.
 */
using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWxsetAutoReply:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWxsetAutoReply
	{
		/// <summary>
		/// The constructor sets no field, so strings start null, ints at zero and dates at
		/// DateTime.MinValue.
		/// </summary>
		public MerWxsetAutoReply(){}
		#region Model
		private int id;
		private int orgid;
		private string code;
		private string merid;
		private string prsetcode;
		private string armsgtype;
		private string artype;
		private string msgcode;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string status;
		private string extent1;
		private string extent2;
		private string extent3;
		/// <summary>
		/// rulename is declared after the extent fields but behaves like every other field, since
		/// declaration order has no effect on how the properties work.
		/// </summary>
		private string rulename;
		/// <summary>
		/// ID
		/// </summary>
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
		/// <summary>
		/// 编号（供账号、操作接口使用） 
		/// </summary>
		public string Code
		{
			set{ code=value;}
			get{return code;}
		}
		/// <summary>
		/// 商家号
		/// </summary>
		public string Merid
		{
			set{ merid=value;}
			get{return merid;}
		}
		/// <summary>
		/// 运营商编码
		/// </summary>
		public string Prsetcode
		{
			set{ prsetcode=value;}
			get{return prsetcode;}
		}
		/// <summary>
		/// subscribe，消息类型,微信回复的消息类型，是 文本消息、图片、关键字、图文
		/// </summary>
		public string Armsgtype
		{
			set{ armsgtype=value;}
			get{return armsgtype;}
		}
		/// <summary>
		/// Artype has no documented values here and is stored and returned as given, independently
		/// of Armsgtype.
		/// </summary>
		public string Artype
		{
			set{ artype=value;}
			get{return artype;}
		}
		/// <summary>
		/// 消息编码
		/// </summary>
		public string Msgcode
		{
			set{ msgcode=value;}
			get{return msgcode;}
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
		/// <summary>
		/// 规则名称
		/// </summary>
		public string Rulename
		{
			set{ rulename=value;}
			get{return rulename;}
		}
		#endregion Model

	}
}
