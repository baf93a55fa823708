/*
 * Stores one record of title, picture, content and ordering data as a mutable object, where each
 * property stores or returns its private field without checks. Unlike the other message records it
 * has no Merid, Prsetcode or Clientuniquekey field, only ID, Code and Orgid. Rorder is an int, so
 * its default of 0 applies to any record whose order was never set.
 */
using System;
namespace TalmeNo.Models{
	/// <summary>
	/// MerWxsetGuangGao:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class MerWxsetGuangGao
	{
		public MerWxsetGuangGao(){}

        #region Model
        private int id;
		private string code;
		private string title;
		private string description;
		private DateTime adddate;
		private string pictureurl;
		private string status;
		/// <summary>
		/// rorder is the sort key, and with its default of 0, records left unset sort together
		/// ahead of any set to 1 or more in ascending order.
		/// </summary>
		private int rorder;
		private string content;
		private string extent1;
		private string extent2;
		private string extent3;
		private int orgid;
		private string flag;
		private DateTime modifydate;
		private string gtype;
		private DateTime uploaddate;
        #endregion Model

        /// <summary>
        /// ID
        /// </summary>
        public int ID
		{
			set{ id=value;}
			get{return id;}
		}
        /// <summary>
        /// 编号
        /// </summary>
        public string Code
		{
			set{ code=value;}
			get{return code;}
		}
        /// <summary>
        /// 标题
        /// </summary>
        public string Titlte
		{
			// This setter writes the title field although the property is named Titlte, so code
			// that binds or maps by property name must use that spelling to reach it.
			set{ title=value;}
			get{return title;}
		}
        /// <summary>
        /// 描   述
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
        /// 图片URL
        /// </summary>
        public string Pictureurl
		{
			set{ pictureurl=value;}
			get{return pictureurl;}
		}
        /// <summary>
        /// 状态（是否使用）
        /// </summary>
        public string Status
		{
			set{ status=value;}
			get{return status;}
		}
        /// <summary>
        /// 排序
        /// </summary>
        public int Rorder
		{
			set{ rorder=value;}
			get{return rorder;}
		}
        /// <summary>
        /// 内容
        /// </summary>
        public string Content
		{
			set{ content=value;}
			get{return content;}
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
        /// <summary>
        /// 所属于运营商ID
        /// </summary>
        public int Orgid
		{
			set{ orgid=value;}
			get{return orgid;}
		}
        /// <summary>
        /// 推送标记
        /// </summary>
        public string Flag
		{
			// Flag is stored as given, and no values for it are defined or checked in this class.
			set{ flag=value;}
			get{return flag;}
		}
        public DateTime Modifydate
		{
			set{ modifydate=value;}
			get{return modifydate;}
		}
        /// <summary>
        /// Gtype has no comment or check and is stored and returned exactly as set, independently
        /// of Flag and Status.
        /// </summary>
        public string Gtype
		{
			set{ gtype=value;}
			get{return gtype;}
		}
        public DateTime Uploaddate
		{
			set{ uploaddate=value;}
			get{return uploaddate;}
		}
    }
}
