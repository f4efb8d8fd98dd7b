/*
 * Forwards order queries and writes to OrderDAL one-to-one, returning each table, count, flag or
 * string exactly as the DAL produces it. Ids such as omid, orddetialid and odid arrive as strings
 * and are neither parsed nor checked here, while clientid, materialid and eid are ints. No method
 * adds validation, and none wraps several DAL calls together, so AddCode, GetMaxOrderMain and
 * InsertOrderAndDetail are combined only by their callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class OrderBLL
    {
        public static DataTable GetOrderDataDetail() { return OrderDAL.GetOrderDataDetail(); }
        public static string GetOrderDetailByMaterialid(int materialid) { return OrderDAL.GetOrderDetailByMaterialid(materialid); }
        public static bool GetClientFromOrderMain(int clientid) { return OrderDAL.GetClientFromOrderMain(clientid); }
        public static DataTable GetOrderOfTable(string type, DateTime begin, DateTime end) { return OrderDAL.GetOrderOfTable(type, begin, end); }
        public static DataTable GetOrderManagers(string type, DateTime begin, DateTime end) { return OrderDAL.GetOrderManagers(type, begin, end); }
        public static DataTable GetBackCountAndMoneyById(string orddetialid) { return OrderDAL.GetBackCountAndMoneyById(orddetialid); }
        public static string GetMaxOrderMain() { return OrderDAL.GetMaxOrderMain(); }
        public static bool IsOrderSidOne(string sid) { return OrderDAL.IsOrderSidOne(sid); }
        public static int AddCode() { return OrderDAL.AddCode(); }
        /// <summary>
        /// The order header, its detail list, type and eid go to the DAL in a single call; how they
        /// are stored together is up to OrderDAL.
        /// </summary>
        public static bool InsertOrderAndDetail(OrderMain om, List<OrderDetail> list, string type, int eid) { return OrderDAL.InsertOrderAndDetail(om, list, type, eid); }
        public static DataTable GetOrderData(DateTime begin, DateTime end) { return OrderDAL.GetOrderData(begin, end); }
        public static DataTable GetOrderDataDetailByOmid(string omid) { return OrderDAL.GetOrderDataDetailByOmid(omid); }
        /// <summary>
        /// omids is passed as one string; its format is defined by OrderDAL.
        /// </summary>
        public static DataTable GetOrderDataDetailByOmidIn(string omids) { return OrderDAL.GetOrderDataDetailByOmidIn(omids); }
        public static DataTable GetOrderMainByTimeAndType(DateTime begin, DateTime end, string type) { return OrderDAL.GetOrderMainByTimeAndType(begin, end, type); }
        public static decimal GetSumCountOfOut(string id) { return OrderDAL.GetSumCountOfOut(id); }
        public static string GetCmidFromOrderDetail(string id) { return OrderDAL.GetCmidFromOrderDetail(id); }
        public static string GetClientIdFromOrderMain(string id) { return OrderDAL.GetClientIdFromOrderMain(id); }
        public static DataTable GetOrderDataDetailByType(DateTime begin, DateTime end, string _type) { return OrderDAL.GetOrderDataDetailByType(begin, end, _type); }
        public static DataTable GetVOrderDataDetail(DateTime begin, DateTime end, int mode) { return OrderDAL.GetVOrderDataDetail(begin, end, mode); }
        /// <summary>
        /// id and omid are strings while cid is an int; all seven arguments keep their order, with
        /// stockprice last.
        /// </summary>
        public static bool UpdateOrderDetailMoney(string id, decimal money, string mark, string omid, int cid, string type, decimal stockprice) { return OrderDAL.UpdateOrderDetailMoney(id, money, mark, omid, cid, type, stockprice); }
        public static int WriteOffOrderDetail(string odid) { return OrderDAL.WriteOffOrderDetail(odid); }
        public static bool GetOrderDetailForTop50() { return OrderDAL.GetOrderDetailForTop50(); }
    }
}
