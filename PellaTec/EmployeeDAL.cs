/*
 * Reads and writes employees, roles and per-user permission rows in an OLE DB database. Each
 * method builds one SQL statement and runs it through the shared DBServer. It returns the result
 * as a table, as an affected-row count, or as a yes/no flag taken from a row count. Text values
 * pass through Escape before they are quoted, while numeric ids and values go into the statement
 * as they are.
 */
using System;
using System.Data;
using YHVenditionModel;

namespace PellaTec
{
    public class EmployeeDAL
    {
        /// <summary>
        /// Every method in the class shares this one DBServer instance.
        /// </summary>
        static DBServer db = new DBServer();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(object value)
        {
            // Doubling each single quote keeps the text inside its literal, so O'Neil becomes
            // O''Neil. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// 查询员工
        /// </summary>
        /// <param name="name">关键字</param>
        /// <returns>数据表</returns>
        public static DataTable GetEmployee(string name)
        {
            // The left outer join keeps employees without a matching role, and their rolename
            // comes back null. An empty keyword gives like '%%', which matches every non-null
            // name.
            string sql = "select a.*,b.[rolename] from Employee as a left outer join t_EmployeeRole as b on a.[roleid]=b.[id] where a.[empName] like '%" + Escape(name) + "%'";

            DataTable dt = new DataTable();

            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 根据帐号和密码确定用户
        /// </summary>
        public static DataTable GetEmployeeByNameAndPwd(string name, string pwd)
        {
            // Both the number and the password must match exactly; the returned table is empty
            // when either does not.
            string sql = "select * from employee where [empnumber]='" + Escape(name) + "' and [password]='" + Escape(pwd) + "' ";

            DataTable dt = new DataTable();

            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 查询编号是否存在
        /// </summary>
        public static bool GetEmployeeByNumber(string number)
        {
            string sql = "select * from employee where [empnumber]= '" + Escape(number) + "' ";

            DataTable dt = new DataTable();

            dt = db.GetTableOle(sql);
            bool tf = false;
            // Any matching row counts, so duplicate numbers still give true.
            if (dt.Rows.Count > 0)
            { tf = true; }
            else
            { tf = false; }

            return tf;
        }
        /// <summary>
        /// 根据编号查询密码
        /// </summary>
        public static string GetPassWordByNumber(string number)
        { 
            string sql="select [password] from employee where [empnumber]='"+Escape(number)+"' ";
            // No account with this number gives an empty password
            return Convert.ToString(db.GetExecuteScalarOle(sql));
        }
        /// <summary>
        /// 确定用户权限
        /// </summary>
        /// <param name="id">用户Id</param>
        /// <returns>数据表</returns>
        public static DataTable GetRoleByUid(int id)
        {
            // userlimt rows are keyed by uid and hold permission columns, which UpdateRoleByUid
            // writes by name.
            string sql = "select * from userlimt where [uid]=" + id + " ";

            DataTable dt = new DataTable();

            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="id">员工Id</param>
        /// <returns>执行结果</returns>
        public static int DeleteEmployeeById(int id)
        {
            // Returns the number of deleted rows, which is 0 for an unknown id. The user's
            // userlimt row is removed separately by DeleteUserLimt.
            string sql = "delete from employee where [empid]=" + id + " ";
            int result = db.GetExecuteNonQueryOle(sql);
            return result;
        }
        /// <summary>
        /// 查出所有角色
        /// </summary>
        /// <returns>数据表</returns>
        public static DataTable GetEmployeeRole()
        {
            string sql = "select * from t_employeerole";

            DataTable dt = new DataTable();

            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 根据ID查询员工
        /// </summary>
        /// <param name="id">员工ID</param>
        /// <returns>员工</returns>
        public static DataTable GetEmployeeById(int id)
        {
            string sql = "select * from employee where [empid]=" + id + " ";

            DataTable dt = new DataTable();

            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 新增员工
        /// </summary>
        public static int InsertEmployee(Emoloyee em)
        {
            // State and RoleId go in unquoted as values, while Date and the other text fields go
            // in as quoted, escaped strings.
            string sql = "insert into employee([empnumber],[empname],[sex],[duty],[date],[native],[linkphone]," +
                        "[homephone],[school],[linkaddress],[state],[memo],[roleid],[password]) values('" +
                        Escape(em.EmpNumber) + "','" + Escape(em.EmpName) + "','" + Escape(em.Sex) + "','" + Escape(em.Duty) + "','" + Escape(em.Date) + "','" +
                        Escape(em.Native) + "','" + Escape(em.LinkPhone) + "','" + Escape(em.HomePhone) + "','" + Escape(em.School) + "','" +
                        Escape(em.LinkAddress) + "'," + em.State + ",'" + Escape(em.MeMo) + "'," + em.RoleId + ",'" + Escape(em.PassWord) + "')";
            int result = db.GetExecuteNonQueryOle(sql);
            return result;
        }
        /// <summary>
        /// 编辑
        /// </summary>
        public static int UpdateEmployee(Emoloyee em)
        {
            // Every column, the password included, is overwritten from em, and the row is chosen
            // by EmpId. Any text field left null is written as an empty string.
            string sql = "update employee set [empnumber]='" + Escape(em.EmpNumber) + "',[empname]='" + Escape(em.EmpName) + "',[sex]='" + Escape(em.Sex) + "',[duty]='" + Escape(em.Duty) + "'," +
                         "[date]='" + Escape(em.Date) + "',[native]='" + Escape(em.Native) + "',[linkphone]='" + Escape(em.LinkPhone) + "',[homephone]='" + Escape(em.HomePhone) + "'," +
                         "[school]='" + Escape(em.School) + "',[linkaddress]='" + Escape(em.LinkAddress) + "',[state]=" + em.State + ",[memo]='" + Escape(em.MeMo) + "'," +
                         "[roleid]=" + em.RoleId + ",[password]='" + Escape(em.PassWord) + "' where [empid]=" + em.EmpId + " ";
            int result = db.GetExecuteNonQueryOle(sql);
            return result;
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public static bool UpdatePwdByNumber(string number,string pwd)
        {
            // An unknown number updates nothing, so the count below is 0 and the result is false.
            string sql = "update employee set [password] = '" + Escape(pwd) + "' where [empnumber]='" + Escape(number) + "' ";
            int result=db.GetExecuteNonQueryOle(sql);
            bool tf = false;
            if (result > 0)
            { tf = true; }
            else
            { tf = false; }
            return tf;
        }
        /// <summary>
        /// 删除该用户权限
        /// </summary>
        public static int DeleteUserLimt(int id)
        {
            string sql = "delete from userlimt where [uid]=" + id + " ";

            int r = db.GetExecuteNonQueryOle(sql);
            return r;
        }
        /// <summary>
        /// 编辑列 权限
        /// </summary>
        public static int UpdateRoleByUid(int id, string cname, string tf)
        {
            // cname becomes the bracketed column name and tf is written as a bare literal. For
            // example, tf True and id 3 give set [cname]=True where [uid]=3.
            string sql = "update userlimt set [" + cname + "]=" + tf + " where [uid]=" + id + " ";

            int r = db.GetExecuteNonQueryOle(sql);
            return r;
        }
        /// <summary>
        /// 插入一条数据
        /// </summary>
        public static int InsertUserLimtOfUid(int id)
        {
            // Only uid is given, so every permission column starts at its table default.
            // SelectUidFromUserLimt reports whether such a row already exists.
            string sql = "insert into userlimt([uid]) values(" + id + ")";
            int r = db.GetExecuteNonQueryOle(sql);
            return r;
        }
        /// <summary>
        /// 查该uid存不存在
        /// </summary>
        public static bool SelectUidFromUserLimt(int id)
        {
            // Returns true when at least one userlimt row exists for the id.
            string sql = "select * from userlimt where [uid]=" + id + " ";

            DataTable dt = new DataTable();

            dt = db.GetTableOle(sql);
            bool b = false;
            if (dt.Rows.Count > 0)
            { b = true; }
            else
            { b = false; }
            return b;
        }
        /// <summary>
        /// 删除角色
        /// </summary>
        public static int DeleteEmployeeRoleById(int id)
        {
            string sql = "delete from t_employeerole where [id]=" + id + " ";
            int result = db.GetExecuteNonQueryOle(sql);
            return result;
        }
        /// <summary>
        /// 新增角色
        /// </summary>
        public static int InsertEmployeeRole(string name)
        {
            // Every new role starts with sh set to True.
            string sql = "insert into t_employeerole([rolename],[sh]) values('" + Escape(name) + "',True)";
            int result = db.GetExecuteNonQueryOle(sql);
            return result;
        }
        /// <summary>
        /// 查询表中数据是否达到5条
        /// </summary>
        public static bool GetEmployeeForTop5()
        {
            // count([empid]) counts only rows whose empid is not null.
            string sql = "select count([empid]) from employee";
            int result = int.Parse(db.GetExecuteScalarOle(sql).ToString());
            bool tf = false;
            // The check is at least five, not exactly five: 4 employees give false, while 5 or 12
            // give true.
            if (result >= 5)
            { tf = true; }
            else
            { tf = false; }
            return tf;
        }
    }
}
