/*
 * Passes inventory numbering, insertion and date-range queries to InventoryDAL unchanged.
 * InsertInventory forwards the stock price, depot id and wareid together with the Inventory
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class InventoryBLL
    {
        public static string GetmaxInventory() { return InventoryDAL.GetmaxInventory(); }
        public static bool InsertInventory(Inventory ti, decimal stockprice, int depotid, int wareid) { return InventoryDAL.InsertInventory(ti, stockprice, depotid, wareid); }
        public static DataTable GetMadeInventory(DateTime begin, DateTime end, int mode) { return InventoryDAL.GetMadeInventory(begin, end, mode); }
    }
}
