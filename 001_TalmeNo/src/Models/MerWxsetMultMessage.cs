using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWxsetMultMessage:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWxsetMultMessage
	{
		/// <summary>
		/// One link in a multi-article message: Code names the group and Submsgcode names the
		/// article placed at position Order.
		/// </summary>
		public MerWxsetMultMessage(){}
        #region Model
		private int id;
		private int orgid;
		private string code;
		private string merid;
		private string prsetcode;
		private string typecode;
		private string msgtype;
		/// <summary>
		/// References an article by its code; no check here that the article exists.
		/// </summary>
		private string submsgcode;
		/// <summary>
		/// Position of the article within the group; duplicate values are not prevented here.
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
		/// <summary>
		/// ID
		/// </summary>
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
		/// 消息分类编码
		/// </summary>
		public string Typecode
		{
			set{ typecode=value;}
			get{return typecode;}
		}
		/// <summary>
		/// 消息类型
		/// </summary>
		public string Msgtype
		{
			set{ msgtype=value;}
			get{return msgtype;}
		}
		/// <summary>
		/// Submsgcode
		/// </summary>
		public string Submsgcode
		{
			set{ submsgcode=value;}
			get{return submsgcode;}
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
