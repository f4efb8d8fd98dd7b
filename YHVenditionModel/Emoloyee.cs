/*
 * Holds one employee record as plain properties over private fields, including contact details, a
 * role id, a numeric state and a password string. Nothing is derived or validated: Date accepts
 * any DateTime, and State and RoleId accept any int. PassWord stores whatever string is assigned,
 * unchanged, so any check or transformation has to happen before a value reaches this class.
 */
using System;

namespace YHVenditionModel
{
	public class Emoloyee
	{
		private int empid;
		private string empnumber;
		private string empname;
		private string sex;
		private string duty;
		/// <summary>
		/// Left unset, Date holds default(DateTime), the minimum DateTime value, so callers cannot
		/// tell "not set" from that value.
		/// </summary>
		private DateTime date;
		private string native;
		private string linkphone;
		private string homephone;
		private string school;
		private string linkaddress;
		/// <summary>
		/// State is an int with no defined range here, and an unset instance reads 0.
		/// </summary>
		private int state;
		private string memo;
		private int roleid;
		private string password;
		public int EmpId
		{
			set{empid = value;}
			get{return empid;}
		}
		
		public  string EmpNumber
		{
			get
			{
				return empnumber;
			}
			set
			{
				empnumber = value;
			}
		}
		
		public  string EmpName
		{
			get
			{
				return empname;
			}
			set
			{
				empname = value;
			}
		}
		
		public  string Sex
		{
			get
			{
				return sex;
			}
			set
			{
				sex = value;
			}
		}
		
		public  string Duty
		{
			get
			{
				return duty;
			}
			set
			{
				duty = value;
			}
		}
		
		public DateTime Date
		{
			get
			{
				return date;
			}
			set
			{
				date = value;
			}
		}
		
		public  string Native
		{
			get
			{
				return native;
			}
			set
			{
				native = value;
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
		
		public  string HomePhone
		{
			get
			{
				return homephone;
			}
			set
			{
				homephone = value;
			}
		}
		
		public  string School
		{
			get
			{
				return school;
			}
			set
			{
				school = value;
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
		
		public int State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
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
		
		public int RoleId
		{
			get
			{
				return roleid;
			}
			set
			{
				roleid = value;
			}
		}

		  public  string PassWord
		  {
			  get
			  {
				  return password;
			  }
			  set
			  {
				  password = value;
			  }
		  }
	}
}
