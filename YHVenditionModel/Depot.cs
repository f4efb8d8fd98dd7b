/*
 * Stores one depot record in seven independently settable properties. Nothing links Pid to Id or
 * checks that EmplId refers to an existing record, so any integers are accepted.
 */
namespace YHVenditionModel
{
	public class Depot
	{
		private int id;
		private string depotname;
		private int emplid;
		private string depotaddress;
		private string memo;
		/// <summary>
		/// Remark is an int, not text like Memo, and an unset instance reads 0.
		/// </summary>
		private int remark;
		private int pid;
		public int Id
		{
			set{id = value;}
			get{return id;}
		}
		
		public string DepotName
		{
			get
			{
				return depotname;
			}
			set
			{
				depotname = value;
			}
		}
		
		public int EmplId
		{
			get
			{
				return emplid;
			}
			set
			{
				emplid = value;
			}
		}
		
		public string DepotAddress
		{
			get
			{
				return depotaddress;
			}
			set
			{
				depotaddress = value;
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
		
		public int Remark
		{
			get
			{
				return remark;
			}
			set
			{
				remark = value;
			}
		}
		
		public int Pid
		{
			get
			{
				return pid;
			}
			set
			{
				pid = value;
			}
		}
		
		
		public Depot()
		{}
	}
}
