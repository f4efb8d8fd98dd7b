/*
 * Holds one flattened stock-in row in a single object. It joins line values (count, price,
 * amounts, unit, Pc) with header keys (SmId, ThSid, OddType), a stock name and a depot id. All
 * fields are declared at the top, and each property only stores and returns one of them, with no
 * computation.
 */
using System;

namespace YHVenditionModel
{
	public class VStockInDetail
	{
		private int id;
		private string backstockid;
		private string name;
		private string type;
		/// <summary>
		/// SCount is an int, matching StockDetail.SCount. Id is also an int, although
		/// StockDetail.Id is a string.
		/// </summary>
		private int scount;
		private string stockname;
		private decimal sprice;
		private decimal allmoney;
		private decimal planstockmoney;
		private string unit;
		private string pc;
		/// <summary>
		/// StockUserId reads and writes the field stockunserid, so renaming that field means
		/// updating this getter and setter together.
		/// </summary>
		private int stockunserid;
		private int depotid;
		private string sdid;
		private string smid;
		private string oddtype;
		private string thsid;

		public int Id
		{

			get { return id; }

			set { id = value; }
		}

		public string BackStockId 
		{

			get { return backstockid; }

			set { backstockid = value; }
		}

		public string Name
		{

			get { return name; }

			set { name = value; }
		}

		public string Type
		{

			get { return type; }

			set { type = value; }
		}

		public int SCount
		{

			get { return scount; }

			set { scount = value; }
		}

		public string StockName
		{

			get { return stockname; }

			set { stockname = value; }
		}

		public decimal Sprice
		{

			get { return sprice; }

			set { sprice = value; }
		}

		public decimal AllMoney
		{
			get { return allmoney; }

			set { allmoney = value; }
		}

		public decimal PlanStockMoney
		{

			get { return planstockmoney; }

			set { planstockmoney = value; }
		}

		public string Unit
		{

			get { return unit; }

			set { unit = value; }
		}

		public string Pc
		{

			get { return pc; }

			set { pc = value; }
		}

		public int StockUserId
		{

			get { return stockunserid; }

			set { stockunserid = value; }
		}

		public int DepotId
		{

			get { return depotid; }

			set { depotid = value; }
		}

		public string SdId
		{

			get { return sdid; }

			set { sdid = value; }
		}

		public string SmId
		{

			get { return smid; }

			set { smid = value; }
		}

		public string OddType
		{
			get { return oddtype; }

			set { oddtype = value; }
		}

		public string ThSid
		{
			get { return thsid; }

			set { thsid = value; }
		}
	}
}
