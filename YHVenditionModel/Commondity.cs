/*
 * Describes one item with two integer links (StockId, SertId), text attributes, quantities, prices
 * and two flags. Every property is a plain pass-through to its private field. The class enforces
 * no relation between InPrice, OutPrice and Discount, or between Count and Lowest, so callers must
 * keep those consistent themselves.
 */
using System;

namespace YHVenditionModel
{
	public class Commondity
	{
		private int id;
		private int stockid;
		private int sertid;
		private string name;
		private string type;
		private string unit;
		private string color;
		/// <summary>
		/// Count and Lowest are ints, so fractional quantities cannot be held here, unlike the
		/// decimal counts in OrderDetail and Inventory.
		/// </summary>
		private int count;
		private int lowest;
		private decimal inprice;
		private decimal outprice;
		/// <summary>
		/// When the parameterless constructor leaves them unset, Finished and Freedom read false
		/// and every decimal reads 0.
		/// </summary>
		private bool finished;
		private bool freedom;
		private string memo;
		private decimal discount;
		public int Id
		{
			set{id =value;}
			get{return id;}
		}
		
		public int StockId
		{
			get
			{
				return stockid;
			}
			set
			{
				stockid = value;
			}
		}
		
		public int SertId
		{
			get
			{
				return sertid;
			}
			set
			{
				sertid = value;
			}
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
		
		public string Color
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}
		
		public int Count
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
		
		public int Lowest
		{
			get
			{
				return lowest;
			}
			set
			{
				lowest = value;
			}
		}
		
		public decimal InPrice
		{
			get
			{
				return inprice;
			}
			set
			{
				inprice = value;
			}
		}
		
		public decimal OutPrice
		{
			get
			{
				return outprice;
			}
			set
			{
				outprice = value;
			}
		}
		
		public bool Finished
		{
			get
			{
				return finished;
			}
			set
			{
				finished = value;
			}
		}
		
		public bool Freedom
		{
			get
			{
				return freedom;
			}
			set
			{
				freedom = value;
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
		
		public decimal Discount
		{
			get
			{
				return discount;
			}
			set
			{
				discount = value;
			}
		}
		
		public Commondity()
		{}
		
	}
}
