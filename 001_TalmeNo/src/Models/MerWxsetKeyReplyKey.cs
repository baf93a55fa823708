using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWxsetKeyReplyKey:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWxsetKeyReplyKey
	{
		/// <summary>
		/// One keyword of a keyword reply rule, tied to its auto reply by Arcode.
		/// </summary>
		public MerWxsetKeyReplyKey(){}
		#region Model
		private int id;
		private int orgid;
		private string code;
		private string rulename;
		private string merid;
		private string prsetcode;
		private string arcode;
		private string keycode;
		/// <summary>
		/// Chooses between contains matching and whole-word matching per the property comment;
		/// stored as a string, so both spellings must agree with the reader.
		/// </summary>
		private string exactmatch;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string status;
		private string extent1;
		private string extent2;
		/// <summary>
		/// Reply type and message code are copied onto the keyword record as well, so they can
		/// differ from the linked auto reply if only one is updated.
		/// </summary>
		private string armsgtype;
		private string msgcode;
		private string extent3;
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
		/// 规则名称
		/// </summary>
		public string Rulename
		{
			set{ rulename=value;}
			get{return rulename;}
		}
		/// <summary>
		/// 商户号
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
		/// 自动回复编码
		/// </summary>
		public string Arcode
		{
			set{ arcode=value;}
			get{return arcode;}
		}
		/// <summary>
		/// 关键词
		/// </summary>
		public string Keycode
		{
			set{ keycode=value;}
			get{return keycode;}
		}
		/// <summary>
		/// 匹配方式   包含关键词/全匹配
		/// </summary>
		public string Exactmatch
		{
			set{ exactmatch=value;}
			get{return exactmatch;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime Adddate
		{
			set{ adddate=value;}
			get{return adddate;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime Modifydate
		{
			set{ modifydate=value;}
			get{return modifydate;}
		}
		/// <summary>
		/// 上传时间
		/// </summary>
		public DateTime Uploaddate
		{
			set{ uploaddate=value;}
			get{return uploaddate;}
		}
		/// <summary>
		/// 客户端唯一主键
		/// </summary>
		public string Clientuniquekey
		{
			set{ clientuniquekey=value;}
			get{return clientuniquekey;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public string Status
		{
			set{ status=value;}
			get{return status;}
		}
		/// <summary>
		/// 备用字段1
		/// </summary>
		public string Extent1
		{
			set{ extent1=value;}
			get{return extent1;}
		}
		/// <summary>
		/// 备用字段2
		/// </summary>
		public string Extent2
		{
			set{ extent2=value;}
			get{return extent2;}
		}
		/// <summary>
		/// 回复信息类型
		/// </summary>
		public string Armsgtype
		{
			set{ armsgtype=value;}
			get{return armsgtype;}
		}
		/// <summary>
		/// 消息编码
		/// </summary>
		public string Msgcode
		{
			set{ msgcode=value;}
			get{return msgcode;}
		}
		/// <summary>
		/// 备用字段3
		/// </summary>
		public string Extent3
		{
			set{ extent3=value;}
			get{return extent3;}
		}
		#endregion Model

	}
}
