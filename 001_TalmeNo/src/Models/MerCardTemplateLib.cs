/*
 * Holds one card template entry: an id, a code and type code, a name and description, front and
 * back picture locations, a level, a sort order, an add date, three extent strings, a status, an
 * organisation number and an upload date. Every property is a direct pass-through to its private
 * field, with no validation or defaults beyond those of .NET.
 */
using System;
namespace TalmeNo.Models
{
	public class MerCardTemplateLib
	{
		private int id;
		private string code;
		private string typecode;
		private string name;
		private string description;
		private string forepictureurl;
		private string backpictureurl;
		/// <summary>
		/// Level is a string, so any ranking between levels has to be worked out by the caller. It
		/// is unrelated to Order below.
		/// </summary>
		private string level;
		/// <summary>
		/// Order is an int that defaults to 0. Because unset entries all share 0, sorting by Order
		/// alone leaves their relative position to whatever sort the caller applies.
		/// </summary>
		private int order;
		private DateTime adddate;
		private string extent1;
		private string extent2;
		private string extent3;
		private string status;
		private int orgid;
		/// <summary>
		/// Uploaddate comes after Orgid in this class, unlike sibling models. Field order here does
		/// not affect property access, so it only matters to code that relies on declaration order.
		/// </summary>
		private DateTime uploaddate;
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}
		public string Typecode
		{
			get
			{
				return this.typecode;
			}
			set
			{
				this.typecode = value;
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		public string Forepictureurl
		{
			get
			{
				return this.forepictureurl;
			}
			set
			{
				this.forepictureurl = value;
			}
		}
		public string Backpictureurl
		{
			get
			{
				return this.backpictureurl;
			}
			set
			{
				this.backpictureurl = value;
			}
		}
		public string Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
			}
		}
		public int Order
		{
			get
			{
				return this.order;
			}
			set
			{
				this.order = value;
			}
		}
		public DateTime Adddate
		{
			get
			{
				return this.adddate;
			}
			set
			{
				this.adddate = value;
			}
		}
		public string Extent1
		{
			get
			{
				return this.extent1;
			}
			set
			{
				this.extent1 = value;
			}
		}
		public string Extent2
		{
			get
			{
				return this.extent2;
			}
			set
			{
				this.extent2 = value;
			}
		}
		public string Extent3
		{
			get
			{
				return this.extent3;
			}
			set
			{
				this.extent3 = value;
			}
		}
		public string Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}
		public int Orgid
		{
			get
			{
				return this.orgid;
			}
			set
			{
				this.orgid = value;
			}
		}
		public DateTime Uploaddate
		{
			get
			{
				return this.uploaddate;
			}
			set
			{
				this.uploaddate = value;
			}
		}
	}
}
