/*
 * Holds one client record as seven independent fields behind get/set properties, with no
 * constructor logic, validation or cross-field rules. Any mix of values, including null strings
 * and zero ids, is stored and read back unchanged.
 */
namespace YHVenditionModel
{
	/// <summary>
	/// Id and EmpId are both ints that read 0 until assigned, so a fresh instance cannot be told
	/// apart from one whose ids were set to zero.
	/// </summary>
	public class ClientUser
	{
		
		private  int empid;
		private  string clientphone;
		private  string clientaddress;
		private  string memo;
		private  int id;
		private  string clientname;
		private  string empluser;
		
		public  int EmpId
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
		
		public  string ClientPhone
		{
			get
			{
				return clientphone;
			}
			set
			{
				clientphone = value;
			}
		}
		
		public  string ClientAddress
		{
			get
			{
				return clientaddress;
			}
			set
			{
				clientaddress = value;
			}
		}
		
		public  string MeMo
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
		
		public  int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		
		public  string ClientName
		{
			get
			{
				return clientname;
			}
			set
			{
				clientname = value;
			}
		}
		
		public  string EmpLuser
		{
			get
			{
				return empluser;
			}
			set
			{
				empluser = value;
			}
		}
		
		
		
		
		
	}
}
