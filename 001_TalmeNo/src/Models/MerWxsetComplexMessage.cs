/*
 * Holds one article-style message record as a mutable object with a property for each private
 * field, storing and returning values unchanged. Multcode and Typecode are string keys to other
 * records, but this class neither loads nor checks them. Content, Picurl and Url are kept exactly
 * as given, and the length and format limits described in the property comments are not enforced
 * here. Any such checking has to happen before the object is saved or sent.
 */
using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWxsetComplexMessage:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWxsetComplexMessage
	{
		/// <summary>
		/// Nothing is initialised, so Showpic, like the other strings, starts null rather than
		/// holding either of the two flag values.
		/// </summary>
		public MerWxsetComplexMessage(){}
        #region Model
		private int id;
		private int orgid;
		private string code;
		private string multcode;
		private string merid;
		private string prsetcode;
		private string typecode;
		private string msgtype;
		private string author;
		private string summary;
		private string content;
		private string description;
		private string picurl;
		private string url;
		/// <summary>
		/// showpic is a string, not a bool, so callers compare text. The property comment gives "1"
		/// for show and "0" for hide, but this class accepts any other string too.
		/// </summary>
		private string showpic;
		private string title;
		private DateTime adddate;
		private DateTime modifydate;
		private DateTime uploaddate;
		private string clientuniquekey;
		private string status;
		private string extent1;
		private string extent2;
		private string extent3;
        #endregion Model
        #region 属性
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
        /// Multcode and Code are independent strings, and setting one leaves the other untouched.
        /// </summary>
        public string Multcode
		{
			set{ multcode=value;}
			get{return multcode;}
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
        /// 作者
        /// </summary>
        public string Author
		{
			set{ author=value;}
			get{return author;}
		}
        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary
		{
			set{ summary=value;}
			get{return summary;}
		}
        /// <summary>
        /// 图文消息的内容，支持HTML标签，必须少于2万字符，小于1M，且此处会去除JS
        /// </summary>
        public string Content
		{
			// The setter stores content as passed, with no HTML removed and no length checked, so
			// a 30,000-character string is kept whole.
			set{ content=value;}
			get{return content;}
		}
        /// <summary>
        /// 图文消息的描述
        /// </summary>
        public string Description
		{
			set{ description=value;}
			get{return description;}
		}
        /// <summary>
        /// 图文消息的链接，图片链接，支持JPG、PNG格式，较好的效果为大图640*320，小图80*80
        /// </summary>
        public string Picurl
		{
			set{ picurl=value;}
			get{return picurl;}
		}
        /// <summary>
        /// 图文消息被点击后跳转的链接
        /// </summary>
        public string Url
		{
			set{ url=value;}
			get{return url;}
		}
        /// <summary>
        /// 是否显示封面，0为false，即不显示，1为true，即显示
        /// </summary>
        public string Showpic
		{
			set{ showpic=value;}
			get{return showpic;}
		}
        /// <summary>
        /// 消息标题
        /// </summary>
        public string Title
		{
			set{ title=value;}
			get{return title;}
		}
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime Adddate
		{
			// Adddate, Modifydate and Uploaddate are not set automatically, and a new instance
			// reports DateTime.MinValue for each until a caller assigns them.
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
        #endregion
    }
}
