/*
 * Describes one menu entry as a mutable object whose properties store and return private fields
 * unchanged. Entries form a tree only through Parentcode matching another entry's Code. The class
 * holds no child list, so building the tree and ordering siblings by Order is left to callers.
 * Functiontype, Menukey and Functioncode are free strings with no checks.
 */
using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWxsetCustomMenu:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWxsetCustomMenu
	{
		/// <summary>
		/// The empty constructor leaves every string null and every date at DateTime.MinValue.
		/// </summary>
		public MerWxsetCustomMenu(){}
		#region Model
		private int id;
		private int orgid;
		private string code;
		private string merid;
		private string prsetcode;
		/// <summary>
		/// By the property comment, a top-level entry is marked with the text None, not with null.
		/// A new instance has null here, which matches neither that marker nor a real parent code.
		/// </summary>
		private string parentcode;
		private string title;
		private string functiontype;
		private string menukey;
		private string functioncode;
		/// <summary>
		/// order is an int that defaults to 0, so entries whose order was never set tie at the
		/// front when sorted ascending.
		/// </summary>
		private int order;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string status;
		private string extent1;
		private string extent2;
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
		/// 父菜单编码，如果无编码用None标记
		/// </summary>
		public string Parentcode
		{
			set{ parentcode=value;}
			get{return parentcode;}
		}
		/// <summary>
		/// 发送给用户的菜单标题
		/// </summary>
		public string Title
		{
			set{ title=value;}
			get{return title;}
		}
		/// <summary>
		/// 功能类型，分为业务功能，接口功能，
		/// </summary>
		public string Functiontype
		{
			set{ functiontype=value;}
			get{return functiontype;}
		}
		/// <summary>
		/// 押金充值，补换卡，消费记录，办卡充值
		/// </summary>
		public string Menukey
		{
			set{ menukey=value;}
			get{return menukey;}
		}
		/// <summary>
		/// Functioncode is stored separately from Menukey, and nothing here keeps the two
		/// consistent with each other.
		/// </summary>
		public string Functioncode
		{
			set{ functioncode=value;}
			get{return functioncode;}
		}
		/// <summary>
		/// 排序号
		/// </summary>
		public int Order
		{
			set{ order=value;}
			get{return order;}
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
