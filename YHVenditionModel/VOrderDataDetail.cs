/*
 * Holds one flattened order-line row in a single object. It combines line values (price, discount,
 * counts, amounts), header values (type, open time) and client, employee, depot and warehouse
 * values. Every property simply stores its field, none of the amounts or counts is computed from
 * another, and the caller must fill each field.
 */
using System;

namespace YHVenditionModel
{
	public class VOrderDataDetail
	{
		/// <summary>
		/// These seven fields are exposed by properties near the end of the class, while the
		/// properties in between use the fields declared beside each of them.
		/// </summary>
		private string id;
		private string omid;
		private string name;
		private string clientname;
		private decimal sprice;
		private decimal zk;
		private decimal count;

		private decimal allmoney;
		/// <summary>
		/// 合计金额
		/// </summary>
		public decimal AllMoney
		{
			get { return allmoney; }

			set { allmoney = value; }
		}

		private string type;

		public string Type
		{

			get { return type; }

			set { type = value; }
		}

		private string unit;

		public string Unit
		{
			get { return unit; }

			set { unit = value; }
		}

		private decimal scount;
		/// <summary>
		/// 欠单数量
		/// </summary>
		public decimal SCount
		{
			get { return scount; }

			set { scount = value; }
		}
		private decimal planordmoney;
		/// <summary>
		/// 预计金额
		/// </summary>
		public decimal PlanOrdMoney
		{

			get { return planordmoney; }

			set { planordmoney = value; }
		}
		private decimal discount;

		public decimal DisCOunt
		{

			get { return discount; }

			set { discount = value; }
		}

		private string oddtype;

		public string OddType
		{

			get { return oddtype; }

			set { oddtype = value; }
		}

		private DateTime openoddtime;

		public DateTime OpenOddTime
		{

			get { return openoddtime; }

			set { openoddtime = value; }
		}

		/// <summary>
		/// Cid and ClientId are two separate int properties, and the class does not keep them
		/// equal.
		/// </summary>
		private int cid;

		public int Cid
		{

			get { return cid; }

			set { cid = value; }
		}

		private decimal stockprice;
		/// <summary>
		/// 进货价
		/// </summary>
		public decimal StockPrice
		{

			get { return stockprice; }

			set { stockprice = value; }
		}


		private int depotid;

		public int DepotId
		{

			get { return depotid; }

			set { depotid = value; }
		}

		/// <summary>
		/// Qmoney is a plain decimal, and no relation to AllMoney or PlanOrdMoney is computed.
		/// </summary>
		private decimal qmoney;

		public decimal Qmoney
		{

			get { return qmoney; }

			set { qmoney = value; }
		}
		/// <summary>
		/// 客户电话
		/// </summary>
		private string clientphone;

		public string ClientPhone
		{

			get { return clientphone; }

			set { clientphone = value; }
		}

		private int clientid;

		public int ClientId
		{

			get { return clientid; }

			set { clientid = value; }
		}

		private string pc;

		public string Pc
		{

			get { return pc; }

			set { pc = value; }
		}

		private int warehouseid;

		public int WarehouseId
		{

			get { return warehouseid; }

			set { warehouseid = value; }
		}

		private int empid;

		public int Empid
		{

			get { return empid; }

			set { empid = value; }
		}

		/// <summary>
		/// EmpName is text stored beside the int Empid, and changing one does not update the other.
		/// </summary>
		private string empname;
		/// <summary>
		/// 员工名称
		/// </summary>
		public string EmpName
		{

			get { return empname; }

			set { empname = value; }
		}

		public string Id
		{
			get { return id; }

			set { id = value; }
		}

		public string OmId
		{
			get { return omid; }

			set { omid = value; }
		}

		public string Name
		{

			get { return name; }

			set { name = value; }
		}

		public string ClientName
		{

			get { return clientname; }

			set { clientname = value; }
		}

		public decimal Sprice
		{
			get { return sprice; }

			set { sprice = value; }
		}

		public decimal Zk
		{
			get { return zk; }

			set { zk = value; }
		}

		/// <summary>
		/// COunt reads and writes the count field declared at the top. For Sprice 4 and COunt 2.5,
		/// AllMoney still holds whatever was assigned, 0 by default.
		/// </summary>
		public decimal COunt
		{

			get { return count; }

			set { count = value; }
		}
	
	}
}
