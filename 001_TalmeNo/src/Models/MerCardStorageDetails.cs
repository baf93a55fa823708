/*
 * Holds one record for a single card within a stock batch: an id, merchant id, code, the card
 * number, a status, add, sale and pincard dates, the batch cscode and a store code. Properties
 * read and write their private fields directly with no checks. Cscode is a plain string, so any
 * match against a MerCardStorage batch is made by callers comparing the two values.
 */
using System;
namespace TalmeNo.Models
{
	public class MerCardStorageDetails
	{
		private int id;
		private string merid;
		private string code;
		/// <summary>
		/// Cardno is a string, so leading zeros and non-digit characters are kept exactly as
		/// supplied.
		/// </summary>
		private string cardno;
		private string status;
		private DateTime adddate;
		/// <summary>
		/// Saledate and Pincarddate are non-nullable. A card that has not reached either step still
		/// reports DateTime.MinValue, so readers should compare against that rather than test for
		/// null.
		/// </summary>
		private DateTime saledate;
		private DateTime pincarddate;
		private string cscode;
		private string storecode;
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
		public string Merid
		{
			get
			{
				return this.merid;
			}
			set
			{
				this.merid = value;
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
		public string Cardno
		{
			get
			{
				return this.cardno;
			}
			set
			{
				this.cardno = value;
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
		public DateTime Saledate
		{
			get
			{
				return this.saledate;
			}
			set
			{
				this.saledate = value;
			}
		}
		public DateTime Pincarddate
		{
			get
			{
				return this.pincarddate;
			}
			set
			{
				this.pincarddate = value;
			}
		}
		public string Cscode
		{
			get
			{
				return this.cscode;
			}
			set
			{
				this.cscode = value;
			}
		}
		public string Storecode
		{
			get
			{
				return this.storecode;
			}
			set
			{
				this.storecode = value;
			}
		}
	}
}
