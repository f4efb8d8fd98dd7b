/*
 * Queries and edits the stockuser table through a shared DBServer. Each method is a single
 * parameterized statement that returns either a DataTable or the affected row count.
 */
using System;
using System.Data;
using YHVenditionModel;

namespace PellaTec
{
    /// <summary>
    /// 供货商信息（stockuser 表）
    /// </summary>
    public static class StockUserDAL
    {
        static DBServer db = new DBServer();

        /// <summary>
        /// 按名称模糊查询供货商
        /// </summary>
        public static DataTable GetStockUser(string name)
        {
            // The pattern wraps name in %, so "abc" matches any stockname containing abc. An empty
            // or null name gives "%%", which matches every non-null stockname.
            return db.GetTableOle("select * from stockuser where [stockname] like ?", "%" + name + "%");
        }

        /// <summary>
        /// 根据id查询供货商
        /// </summary>
        public static DataTable GetStockUserById(int id)
        {
            return db.GetTableOle("select * from stockuser where [id]=?", id);
        }

        /// <summary>
        /// 新增供货商
        /// </summary>
        public static int InsertStockUser(StockUser su)
        {
            string sql = "insert into stockuser([stockname],[person],[linkphone],[linkaddress],[memo]) values(?,?,?,?,?)";
            return db.GetExecuteNonQueryOle(sql, su.StockName, su.Person, su.LinkPhone, su.LinkAddress, su.Memo);
        }

        /// <summary>
        /// 修改供货商
        /// </summary>
        public static int UpdateStockUser(StockUser su)
        {
            string sql = "update stockuser set [stockname]=?,[person]=?,[linkphone]=?,[linkaddress]=?,[memo]=? where [id]=?";
            // Id binds last to match the where placeholder; the first five values follow the order
            // of the set list.
            return db.GetExecuteNonQueryOle(sql, su.StockName, su.Person, su.LinkPhone, su.LinkAddress, su.Memo, su.Id);
        }

        /// <summary>
        /// 删除供货商
        /// </summary>
        public static int DeleteStockUserById(int id)
        {
            return db.GetExecuteNonQueryOle("delete from stockuser where [id]=?", id);
        }
    }
}
