using System;
using System.Collections.Generic;
using System.Data;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class FinanceTests : TestDb
    {
        /// <summary>
        /// A product and depot of its own, 10 bought at 5, 3 sold at 8 now; returns the stock row and sale line.
        /// </summary>
        private static DataRow Sell(string name, out string lineid)
        {
            CommondityBLL.InsertCommondity(new Commondity { Name = name, Type = "t", Unit = "盒", Memo = "" });
            int cmid = Convert.ToInt32(CommondityBLL.GetCommondityByName(name).Rows[0]["id"]);
            DepotBLL.InsertDepot(new Depot { DepotName = name, DepotAddress = "", Memo = "" });
            int depotid = Convert.ToInt32(DepotBLL.GetDepotByName(name).Rows[0]["id"]);
            string sid = Guid.NewGuid().ToString("N");
            StockDetail sd = new StockDetail { Id = sid, SmId = sid, CmId = cmid, Sprice = 5, SCount = 10, AllMoney = 50, PlanStockMoney = 50, Memo = "", DepotId = depotid, Pc = name, Unit = "盒", BackStockId = "" };
            Assert.True(StockBLL.InStockAndDetail(new StockMain { Sid = sid, OpenOddTime = DateTime.Now, OddType = "采购进货", Memo = "" }, new List<StockDetail> { sd }, "jh", 1));
            DataRow w = WareHouseBLL.GetWareHouseToolsByName(name).Rows[0];
            string omid = Guid.NewGuid().ToString("N");
            lineid = omid + "1";
            OrderDetail od = new OrderDetail { Id = lineid, Omid = omid, CmId = cmid, SPrice = 8, Count = 3, SCount = 3, PlanOrdMoney = 24, AllMoney = 24, Zk = 1, Memo = "", StockDetailId = sid, StockPrice = 5, Profit = 9, DepotId = depotid, WareHouseId = Convert.ToInt32(w["id"]), Pc = name, Unit = "盒", ThSid = "" };
            Assert.True(OrderBLL.InsertOrderAndDetail(new OrderMain { SId = omid, OddType = "现金销售", OpenOddTime = DateTime.Now, OpenOddEndTime = DateTime.Now, Memo = "" }, new List<OrderDetail> { od }, "xs", 1));
            return WareHouseBLL.GetWareHouseToolsByName(name).Rows[0];
        }

        private static decimal Dec(object o) { return Convert.ToDecimal(o); }

        [Fact]
        public void StockRowHoldsWhatCameInLessWhatWasSoldWithItsMoney()
        {
            string line;
            DataRow w = Sell("财务库存", out line);
            Assert.Equal(7m, Dec(w["wquerys"]));
            Assert.Equal(10m, Dec(w["inquerys"]));
            Assert.Equal(3m, Dec(w["outquerys"]));
            Assert.Equal(50m, Dec(w["outmoneys"]));
            Assert.Equal(24m, Dec(w["inmoneys"]));
            Assert.Equal(24m, Dec(w["planinmoneys"]));
        }

        [Fact]
        public void ProfitPeriodsTakeTodaysSaleAndTimeRangeBounds()
        {
            string line;
            DataRow w = Sell("财务利润", out line);
            string omid = line.Substring(0, line.Length - 1);
            Func<string, DateTime, DateTime, DataRow[]> rows = (t, b, e) => OrderBLL.GetOrderOfTable(t, b, e).Select("omid = '" + omid + "'");
            foreach (string t in new[] { "today", "month", "ji" })
            {
                DataRow[] r = rows(t, DateTime.Now, DateTime.Now);
                Assert.Single(r);
                Assert.Equal(24m, Dec(r[0]["allmoneys"]));
                Assert.Equal(9m, Dec(r[0]["profits"]));
            }
            Assert.Single(rows("time", DateTime.Now.Date, DateTime.Now.Date.AddDays(1)));
            Assert.Empty(rows("time", DateTime.Now.Date.AddYears(-1), DateTime.Now.Date.AddDays(-1)));
            Assert.Equal(9m, decimal.Parse(OrderBLL.GetOrderDetailByMaterialid(Convert.ToInt32(w["materialid"]))));
        }

        [Fact]
        public void OrderManagerLineTakesItsReturnedCountAndMoney()
        {
            string line;
            DataRow w = Sell("财务账目", out line);
            string rid = Guid.NewGuid().ToString("N");
            OrderDetail back = new OrderDetail { Id = rid + "1", Omid = rid, CmId = Convert.ToInt32(w["materialid"]), SPrice = 8, Count = 1, SCount = 1, PlanOrdMoney = 8, AllMoney = 8, Zk = 1, Memo = "", StockDetailId = "", StockPrice = 5, Profit = 0, WareHouseId = Convert.ToInt32(w["id"]), Pc = "财务账目", Unit = "盒", ThSid = line };
            Assert.True(OrderBLL.InsertOrderAndDetail(new OrderMain { SId = rid, OddType = "顾客退货", OpenOddTime = DateTime.Now, OpenOddEndTime = DateTime.Now, Memo = "" }, new List<OrderDetail> { back }, "th", 1));
            DataTable dt = OrderBLL.GetOrderManagers("today", DateTime.Now, DateTime.Now);
            Assert.Single(dt.Select("id = '" + line + "'"));
            Assert.Empty(dt.Select("id = '" + rid + "1'"));
            DataRow b = OrderBLL.GetBackCountAndMoneyById(line).Rows[0];
            Assert.Equal(1m, Dec(b["scount"]));
            Assert.Equal(8m, Dec(b["allmoney"]));
        }

        [Fact]
        public void SplitMovesCountFromStockRowToRowOfNewUnit()
        {
            string line;
            DataRow w = Sell("财务拆分", out line);
            SplitBind sb = new SplitBind { YMaterialid = Convert.ToInt32(w["materialid"]), YCount = 2, YUnit = "盒", MUnit = "片", MCount = 24, SplitBindTime = DateTime.Now, SplitBindType = "unsplity" };
            Assert.True(SplitBindBLL.InsertSplitBind(sb, Convert.ToInt32(w["id"]), "财务拆分", Convert.ToInt32(w["depotid"]), 5));
            DataTable dt = WareHouseBLL.GetWareHouseToolsByName("财务拆分");
            Assert.Equal(5m, Dec(dt.Select("unit = '盒'")[0]["wquerys"]));
            Assert.Equal(24m, Dec(dt.Select("unit = '片'")[0]["wquerys"]));
        }
    }
}
