/*
 * Holds one stock line: a string Id and parent SmId, a product id, two int counts, a price, a
 * total, a planned amount, stock user and depot ids, an enable flag, Pc, a back-stock id and a
 * unit. All values are stored exactly as set, and AllMoney is not computed from Sprice and SCount.
 */
using System;

namespace YHVenditionModel
{
	public class StockDetail
	{
		private string id;
		private string smid;
		private int cmid;
		/// <summary>
		/// SCount and DCount are ints, unlike the decimal counts in OrderDetail. A quantity copied
		/// from an order line needs an explicit conversion, and that conversion cannot keep a
		/// fractional part.
		/// </summary>
		private int scount;
		private int dcount;
		private decimal sprice;
		private decimal allmoney;
		private string memo;
		private int stockuserid;
		private decimal planstockmoney;
		private int depotid;
		/// <summary>
		/// IsEnable starts false, so a new line reads as not enabled until a caller sets it.
		/// </summary>
		private bool isenable;
		private string pc;
		private string backstockid;
		private string unit;
		public string Id
		{
			set{id = value;}
			get{return id;}
		}
		
		public string SmId
		{
			get
			{
				return smid;
			}
			set
			{
				smid = value;
			}
		}
		
		public int CmId
		{
			get
			{
				return cmid;
			}
			set
			{
				cmid = value;
			}
		}
		
		public int SCount
		{
			get
			{
				return scount;
			}
			set
			{
				scount = value;
			}
		}
		
		public int DCount
		{
			get
			{
				return dcount;
			}
			set
			{
				dcount = value;
			}
		}
	
		public decimal Sprice
		{
			get
			{
				return sprice;
			}
			set
			{
				sprice = value;
			}
		}
		
		public decimal AllMoney
		{
			get
			{
				return allmoney;
			}
			set
			{
				allmoney = value;
			}
		}
		
		public String Memo
		{
			get
			{
				return memo;
			}
			set
			{
				memo = value;
			}
		}
		
		public int StockUserId
		{
			get
			{
				return stockuserid;
			}
			set
			{
				stockuserid = value;
			}
		}
		
		public decimal PlanStockMoney
		{
			get
			{
				return planstockmoney;
			}
			set
			{
				planstockmoney = value;
			}
		}
		
		public int DepotId
		{
			get
			{
				return depotid;
			}
			set
			{
				depotid = value;
			}
		}
		
		public bool IsEnable
		{
			get
			{
				return isenable;
			}
			set
			{
				isenable = value;
			}
		}
		
		public string Pc
		{
			get
			{
				return pc;
			}
			set
			{
				pc = value;
			}
		}
		
		public string BackStockId
		{
			get
			{
				return backstockid;
			}
			set
			{
				backstockid = value;
			}
		}
		
		public string Unit
		{
			get
			{
				return unit;
			}
			set
			{
				unit = value;
			}
		}
		
		
		
		public StockDetail()
		{
		}
	}
}
