/*
 * Forwards stock queries and writes to StockDAL with unchanged arguments and returns the DAL's
 * results as they are. Nothing here validates, converts or combines calls, so numbering through
 * GetMaxStockMain or AddSCode and saving through InStockAndDetail are sequenced by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class StockBLL
    {
        public static DataTable GetStockInDetailOfMoney() { return StockDAL.GetStockInDetailOfMoney(); }
        public static bool GetStockUserFromStockDetail(int stockuserid) { return StockDAL.GetStockUserFromStockDetail(stockuserid); }
        public static string GetMaxStockMain() { return StockDAL.GetMaxStockMain(); }
        public static bool IsStockSidOne(string _sid) { return StockDAL.IsStockSidOne(_sid); }
        /// <summary>
        /// The main record, its detail list, type and eid go to the DAL in a single call.
        /// </summary>
        public static bool InStockAndDetail(StockMain stockMain, List<StockDetail> list, string type, int eid) { return StockDAL.InStockAndDetail(stockMain, list, type, eid); }
        public static int AddSCode() { return StockDAL.AddSCode(); }
        public static DataTable GetVStockInDetail(string smid) { return StockDAL.GetVStockInDetail(smid); }
        public static DataTable GetVStockInByOddType(DateTime begin, DateTime end) { return StockDAL.GetVStockInByOddType(begin, end); }
        public static DataTable GetVStockDetailByIDAndSmid(int id, string smid) { return StockDAL.GetVStockDetailByIDAndSmid(id, smid); }
        public static string GetVStockInDetailByStockUserId(string stockuserid) { return StockDAL.GetVStockInDetailByStockUserId(stockuserid); }
        /// <summary>
        /// smids is one string; how it is split or matched is up to StockDAL.
        /// </summary>
        public static DataTable GetVStockInDetailBySmidLike(string smids) { return StockDAL.GetVStockInDetailBySmidLike(smids); }
        public static DataTable GetStockOutMain(DateTime begin, DateTime end) { return StockDAL.GetStockOutMain(begin, end); }
        public static DataTable GetStockInDetailMoney(DateTime begin, DateTime end, int mode) { return StockDAL.GetStockInDetailMoney(begin, end, mode); }
        /// <summary>
        /// Unlike UpdateOrderDetailMoney, this takes a batch pc in place of a stock price. The
        /// string ids id and smid are forwarded untouched.
        /// </summary>
        public static bool UpdateStockDetail(string id, decimal money, string mark, string smid, int cid, string type, String pc) { return StockDAL.UpdateStockDetail(id, money, mark, smid, cid, type, pc); }
        public static int WriteOffStockDetail(string sdid) { return StockDAL.WriteOffStockDetail(sdid); }
        public static bool GetStockDetailForTop50() { return StockDAL.GetStockDetailForTop50(); }
    }
}
