using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWxsetMessage:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWxsetMessage
	{
		/// <summary>
		/// A single text, picture or media message that replies and menus can refer to by Code.
		/// </summary>
		public MerWxsetMessage(){}
		#region Model
		private int id;
		private int orgid;
		private string code;
		private string merid;
		private string prsetcode;
		private string typecode;
		private string msgtype;
		private string content;
		/// <summary>
		/// Media ids come from uploading media files and are stored as text.
		/// </summary>
		private string mediaid;
		private string thumbmediaid;
		private string mediaurl;
		/// <summary>
		/// Separate high-quality media address, kept alongside Mediaurl.
		/// </summary>
		private string hqmediaurl;
		private string title;
		private string description;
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
		/// 消息内容，文本消息、图文消息、图片消息
		/// </summary>
		public string Content
		{
			set{ content=value;}
			get{return content;}
		}
		/// <summary>
		/// 图片消息媒体id，通过上传多媒体文件，得到的id
		/// </summary>
		public string Mediaid
		{
			set{ mediaid=value;}
			get{return mediaid;}
		}
		/// <summary>
		/// 缩略图媒体ID
		/// </summary>
		public string Thumbmediaid
		{
			set{ thumbmediaid=value;}
			get{return thumbmediaid;}
		}
		/// <summary>
		/// 媒体资源地址
		/// </summary>
		public string Mediaurl
		{
			set{ mediaurl=value;}
			get{return mediaurl;}
		}
		/// <summary>
		/// 媒体资源高清地址
		/// </summary>
		public string Hqmediaurl
		{
			set{ hqmediaurl=value;}
			get{return hqmediaurl;}
		}
		/// <summary>
		/// 图片标题
		/// </summary>
		public string Title
		{
			set{ title=value;}
			get{return title;}
		}
		/// <summary>
		/// 图片描述
		/// </summary>
		public string Description
		{
			set{ description=value;}
			get{return description;}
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
