/*
 * Stores one stock user record as an int Id and five strings, each set and read with no checks, so
 * a new instance has Id 0 and every string null.
 */
namespace YHVenditionModel
{
	public class StockUser
	{
		private int id;
		private string stockname ;
		private string person;
		private string linkphone;
		private string linkaddress;
		private string memo;
		public int Id
		{
			set{id = value;}
			get{return id;}
		}
		
		public  string StockName
		{
			get
			{
				return stockname;
			}
			set
			{
				stockname = value;
			}
		}
		
		public  string Person
		{
			get
			{
				return person;
			}
			set
			{
				person = value;
			}
		}
		
		public  string LinkPhone
		{
			get
			{
				return linkphone;
			}
			set
			{
				linkphone = value;
			}
		}
		
		public  string LinkAddress
		{
			get
			{
				return linkaddress;
			}
			set
			{
				linkaddress = value;
			}
		}
		
		public  string Memo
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
		public StockUser()
		{}
	}
}
