/*
 * Passes allocation queries and inserts straight to DepotAllocatedDAL. InsertAllocated hands on
 * the stock price, depot id, wid and unit together with the DepotAllocated record, unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class DepotAllocatedBLL
    {
        public static DataTable GetAllocatedEntity(DateTime begin, DateTime end, string depotName) { return DepotAllocatedDAL.GetAllocatedEntity(begin, end, depotName); }
        public static bool InsertAllocated(DepotAllocated d, decimal stockprice, int depotid, int wid, string unit) { return DepotAllocatedDAL.InsertAllocated(d, stockprice, depotid, wid, unit); }
    }
}
