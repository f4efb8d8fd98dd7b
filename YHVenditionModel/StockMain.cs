/*
 * Holds one stock header: string Sid and ThSid keys, a stock user id, an opening time, a type
 * string, two amounts, an employee id and a memo. StockDetail has a string SmId, but neither class
 * holds a reference to the other.
 */
using System;

namespace YHVenditionModel
{
	public class StockMain
	{
		private string sid;
		private string thsid;
		private int stockuserid;
		private DateTime openoddtime;
		private string oddtype;
		/// <summary>
		/// FactPrice and DealPrice are independent decimals, and neither is summed from detail
		/// lines here.
		/// </summary>
		private decimal factprice;
		private decimal dealprice;
		private int empid;
		private string memo;
		public string Sid
		{
			set{sid=value;}
			get{return sid;}
		}
		
		public string ThSid
		{
				get
				{
					return thsid;
				}
				set
				{
					thsid = value;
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
		
		public DateTime OpenOddTime
		{
			get
			{
				return openoddtime;
			}
			set
			{
				openoddtime = value;
			}
		}
		
		public string OddType
		{
			get
			{
				return oddtype;
			}
			set
			{
				oddtype = value;
			}
		}
		
		public decimal FactPrice
		{
			get
			{
				return factprice;
			}
			set
			{
				factprice = value;
			}
		}
		
		public decimal DealPrice
		{
			get
			{
				return dealprice;
			}
			set
			{
				dealprice = value;
			}
		}
		
		public int EmpId
		{
			get
			{
				return empid;
			}
			set
			{
				empid = value;
			}
		}
		
		public string Memo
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
		
		public StockMain()
		{}
	}
}
