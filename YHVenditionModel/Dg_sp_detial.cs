/*
 * Holds one detail line with a name, unit and type, three decimal amounts and a Pc string. The
 * class only stores values, so AllMoney is not computed from Spice and Count and must be set by
 * the caller if it should match their product.
 */
using System;

namespace YHVenditionModel
{
	public class Dg_sp_detial
	{
		private int id;
		private string name;
		private string unit;
		private decimal spice;
		/// <summary>
		/// Count is decimal here, so a quantity such as 2.5 can be held.
		/// </summary>
		private decimal count;
		private decimal allmoney;
		private string type;
		private decimal plansmoney;
		private string pc;
		public int Id
		{
			set{id = value;}
			get{return id;}
		}
		
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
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
		
		public decimal Spice
		{
			get
			{
				return spice;
			}
			set
			{
				spice = value;
			}
		}

		public decimal Count
		{
			get
			{
				return count;
			}
			set
			{
				count = value;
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
		
		public string Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
		
		public decimal PlansMoney
		{
			get
			{
				return plansmoney;
			}
			set
			{
				plansmoney = value;
			}
		}
		
		public  string Pc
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
		public Dg_sp_detial()
		{}
	}
}
