using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class StockTests : TestDb
    {
        [Fact]
        public void SupplierFilterListsOnlyThatSuppliersLines()
        {
            int cmid = NewProduct(Unique("浴盆"));
            string mine = Buy(cmid, "P1", 5, 10, 50, DateTime.Now, 1, 9201);
            Buy(cmid, "P1", 5, 10, 50, DateTime.Now, 1, 9202);
            DataTable dt = StockBLL.GetVStockInDetailBySmidLike(StockBLL.GetVStockInDetailByStockUserId("9201"));
            Assert.Equal(new[] { mine }, dt.Rows.Cast<DataRow>().Select(r => r["smid"].ToString()));
        }

        [Fact]
        public void FiftyPurchaseLinesReachTheTrialLimit()
        {
            string sids = string.Join(",", StockBLL.GetVStockIn(DateTime.MinValue, DateTime.MaxValue).Rows.Cast<DataRow>().Select(r => "'" + r["sid"] + "'"));
            int lines = sids == "" ? 0 : StockBLL.GetVStockInDetailBySmidLike(sids).Rows.Count;
            int cmid = NewProduct(Unique("浴巾"));
            string sid = Unique("jh");
            List<StockDetail> list = Enumerable.Range(1, 49 - lines).Select(j => new StockDetail { Id = sid + "-" + j, SmId = sid, CmId = cmid, SCount = 1, DepotId = 1, Pc = "P" + j, Unit = "个" }).ToList();
            Assert.True(StockBLL.InStockAndDetail(new StockMain { Sid = sid, OpenOddTime = DateTime.Now, OddType = "采购进货", EmpId = 1 }, list, "jh", 1));
            Assert.False(StockBLL.GetStockDetailForTop50());
            Buy(cmid, "P0", 1, 10, 10, DateTime.Now);
            Assert.True(StockBLL.GetStockDetailForTop50());
        }
    }
}
