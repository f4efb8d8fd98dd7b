/*
 * Passes a SplitBind record with its wid, batch pc, depot id and stock price to SplitBindDAL and
 * returns its flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class SplitBindBLL
    {
        public static bool InsertSplitBind(SplitBind sb, int wid, string pc, int depotid, decimal stockprice) { return SplitBindDAL.InsertSplitBind(sb, wid, pc, depotid, stockprice); }
    }
}
