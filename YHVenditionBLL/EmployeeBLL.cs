/*
 * Forwards every employee-related call to EmployeeDAL with the same arguments and returns its
 * DataTable, count, flag or string unchanged, adding no validation of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class EmployeeBLL
    {
        public static DataTable GetEmployee(string name) { return EmployeeDAL.GetEmployee(name); }
        /// <summary>
        /// name and pwd are passed to the DAL exactly as given.
        /// </summary>
        public static DataTable GetEmployeeByNameAndPwd(string name, string pwd) { return EmployeeDAL.GetEmployeeByNameAndPwd(name, pwd); }
        public static bool GetEmployeeByNumber(string number) { return EmployeeDAL.GetEmployeeByNumber(number); }
        public static string GetPassWordByNumber(string number) { return EmployeeDAL.GetPassWordByNumber(number); }
        public static DataTable GetRoleByUid(int id) { return EmployeeDAL.GetRoleByUid(id); }
        public static int DeleteEmployeeById(int id) { return EmployeeDAL.DeleteEmployeeById(id); }
        public static DataTable GetEmployeeRole() { return EmployeeDAL.GetEmployeeRole(); }
        public static DataTable GetEmployeeById(int id) { return EmployeeDAL.GetEmployeeById(id); }
        public static int InsertEmployee(Emoloyee em) { return EmployeeDAL.InsertEmployee(em); }
        public static int UpdateEmployee(Emoloyee em) { return EmployeeDAL.UpdateEmployee(em); }
        public static bool UpdatePwdByNumber(string number, string pwd) { return EmployeeDAL.UpdatePwdByNumber(number, pwd); }
        /// <summary>
        /// Permission rows are changed through separate calls (DeleteUserLimt, InsertUserLimtOfUid,
        /// UpdateRoleByUid, SelectUidFromUserLimt). This class does not run them in one
        /// transaction, so their order and grouping are up to the caller.
        /// </summary>
        public static int DeleteUserLimt(int id) { return EmployeeDAL.DeleteUserLimt(id); }
        /// <summary>
        /// tf is forwarded as a string, not a bool, together with the column name cname.
        /// </summary>
        public static int UpdateRoleByUid(int id, string cname, string tf) { return EmployeeDAL.UpdateRoleByUid(id, cname, tf); }
        public static int InsertUserLimtOfUid(int id) { return EmployeeDAL.InsertUserLimtOfUid(id); }
        public static bool SelectUidFromUserLimt(int id) { return EmployeeDAL.SelectUidFromUserLimt(id); }
        public static int DeleteEmployeeRoleById(int id) { return EmployeeDAL.DeleteEmployeeRoleById(id); }
        public static int InsertEmployeeRole(string name) { return EmployeeDAL.InsertEmployeeRole(name); }
        public static bool GetEmployeeForTop5() { return EmployeeDAL.GetEmployeeForTop5(); }
    }
}
