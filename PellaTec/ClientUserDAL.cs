/*
 * Reads and writes client rows in the clientuser table, plus a fuzzy name search over the
 * VB_GetClientUser view, through one static DBServer that every method shares. Text fields go into
 * SQL literals after SqlText doubles their single quotes. The id lookup binds its value to a ?
 * placeholder, while EmpId, Id and clientid are concatenated unquoted. Writes report either the
 * affected-row count or a bool that is true when at least one row changed, and each statement runs
 * on its own with no transaction.
 */
using System;
using System.Linq;
using System.Data;
using YHVenditionModel;

namespace PellaTec
{
    public class ClientUserDAL
    {
        /// <summary>
        /// One DBServer instance per class, shared by every static method below.
        /// </summary>
        static DBServer db = new DBServer();

        /// <summary>
        /// Turns any value into text for a quoted SQL literal: a null object becomes an empty
        /// string and each ' becomes '', so ab'c is written as 'ab''c'.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 获取模糊客户信息集合
        /// <summary>
        /// 获取模糊客户信息集合
        /// </summary>
        /// <returns></returns>
        public static DataTable GetClientData(string name)
        {
            DataTable dt = new DataTable();
            // Substring match on clientname, so name "lee" builds like '%lee%'; an empty name
            // gives like '%%', which matches every row whose clientname is not null.
            string sql = "select * from VB_GetClientUser where [clientname] like '%" + SqlText(name) + "%' ";
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 根据id查询客户信息
        /// <summary>
        /// 根据id查询客户信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetClientByID(string id)
        {
            string sql = "select * from clientuser where [id] = ? ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql, id);
            return dt;
        }
        #endregion

        #region 更新客户信息

        /// <summary>
        /// 更新客户信息
        /// </summary>
        /// <returns></returns>
        public static bool UpdateClientUserByID(ClientUser cu)
        {
            // Overwrites all six editable columns of the row whose id is cu.Id; EmpId and Id are
            // placed unquoted, so their text must read as numbers in SQL.
            string sql = "update clientuser set [clientname] = '"+SqlText(cu.ClientName)+"',[empluser]='"+SqlText(cu.EmpLuser)+"',[empid]="+cu.EmpId+",[clientphone]='"+SqlText(cu.ClientPhone)+"',[clientaddress]='"+SqlText(cu.ClientAddress)+"',[memo]='"+SqlText(cu.MeMo)+"' where [id]="+cu.Id+" ";
            int i = db.GetExecuteNonQueryOle(sql);
            bool b = false;
            // An id that matches no row affects zero rows and returns false rather than throwing.
            if (i > 0)
            {
                b = true;
            }
            else
            {
                b = false;
            }
            return b;
        }

        #endregion

        #region 增加客户信息
        /// <summary>
        /// 增加客户信息
        /// </summary>
        /// <param name="cu"></param>
        /// <returns></returns>
        public static bool InsertClientUser(ClientUser cu)
        {
            // The id column is left out of the list, so the table supplies it for the new row.
            string sql = "insert into clientuser([clientname],[empluser],[empid],[clientphone],[clientaddress],[memo]) values('"+SqlText(cu.ClientName)+"','"+SqlText(cu.EmpLuser)+"',"+cu.EmpId+",'"+SqlText(cu.ClientPhone)+"','"+SqlText(cu.ClientAddress)+"','"+SqlText(cu.MeMo)+"')";
            int i = db.GetExecuteNonQueryOle(sql);
            bool b = false;
            if (i > 0)
            {
                b = true;
            }
            else
            {
                b = false;
            }
            return b;
        }
        #endregion

        #region 根据clientid取消当前客户
        /// <summary>
        /// 根据clientid取消当前客户
        /// </summary>
        /// <param name="clientid"></param>
        /// <returns></returns>
        public static int DeleteClientById(int clientid)
        {
            // Returns the raw affected-row count, which is 0 when no client has that id.
            string sql = "delete from clientuser where [id]="+clientid+" ";
            int i = db.GetExecuteNonQueryOle(sql);
            return i;
        }
        #endregion

        #region 判断用户是否超过5个
        /// <summary>
        /// 判断用户是否超过5个
        /// </summary>
        /// <returns></returns>
        public static bool GetClientUserForTop5()
        {
            string sql = "select count([id]) from clientuser";
            // A count query returns a number even on an empty table, so the parse has a value; the
            // flag turns true at five rows or more, so 4 rows gives false and 5 gives true.
            int i = int.Parse(db.GetExecuteScalarOle(sql).ToString());
            bool flag = false;
            if (i >= 5)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        #endregion
    }
    
}
