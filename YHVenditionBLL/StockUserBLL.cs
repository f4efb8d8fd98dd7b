/*
 * Forwards supplier calls to StockUserDAL. GetStockUser does a contains-match on stockname, and
 * the insert, update and delete calls return affected row counts, for example 0 when no row has
 * the given id.
 */
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class StockUserBLL
    {
        public static DataTable GetStockUser(string name) { return StockUserDAL.GetStockUser(name); }
        public static DataTable GetStockUserById(int id) { return StockUserDAL.GetStockUserById(id); }
        public static int InsertStockUser(StockUser su) { return StockUserDAL.InsertStockUser(su); }
        public static int UpdateStockUser(StockUser su) { return StockUserDAL.UpdateStockUser(su); }
        public static int DeleteStockUserById(int id) { return StockUserDAL.DeleteStockUserById(id); }
    }
}
