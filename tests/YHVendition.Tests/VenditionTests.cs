using System;
using System.Collections.Generic;
using System.Data;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class VenditionTests : TestDb
    {
        /// <summary>进货一种新商品，每个数量一个批次（p0, p1, ...），返回按名称查到的可售库存行</summary>
        private static DataTable Stock(string name, params int[] counts)
        {
            Commondity cm = new Commondity { Name = name, Type = "240ml", Unit = "个", InPrice = 6, OutPrice = 10, SertId = 1 };
            CommondityBLL.InsertCommondity(cm);
            int cmid = Convert.ToInt32(CommondityBLL.GetCommondityByName(name).Rows[0]["id"]);
            StockMain sm = new StockMain { Sid = "jh" + name, OpenOddTime = DateTime.Now, OddType = "采购进货", EmpId = 1 };
            List<StockDetail> lines = new List<StockDetail>();
            for (int i = 0; i < counts.Length; i++)
            {
                lines.Add(new StockDetail { Id = sm.Sid + "-" + i, SmId = sm.Sid, CmId = cmid, SCount = counts[i], Sprice = 6,
                    AllMoney = 6 * counts[i], PlanStockMoney = 6 * counts[i], DepotId = 1, Pc = "p" + i, Unit = "个" });
            }
            Assert.True(StockBLL.InStockAndDetail(sm, lines, "jh", 1));
            return WareHouseBLL.GetWareHouseToolsByName(name);
        }

        /// <summary>存一张单据（xs 销售 / th 退货），一行明细，返回明细号</summary>
        private static string Save(string type, DataRow ware, decimal count, string thsid)
        {
            string sid = type + Guid.NewGuid().ToString("N").Substring(0, 12);
            OrderMain om = new OrderMain { SId = sid, OddType = type == "xs" ? "现金销售" : "现金退货", OpenOddTime = DateTime.Now, OpenOddEndTime = DateTime.Now, EmpId = 1 };
            OrderDetail d = new OrderDetail { Id = sid + "-1", Omid = sid, CmId = Convert.ToInt32(ware["materialid"]), SPrice = 10, SCount = count,
                PlanOrdMoney = 10 * count, AllMoney = 10 * count, StockPrice = 6, StockPlanMoeny = 6 * count, Zk = 100, ThSid = thsid,
                DepotId = 1, WareHouseId = Convert.ToInt32(ware["id"]), Pc = ware["pc"].ToString(), Unit = "个" };
            Assert.True(OrderBLL.InsertOrderAndDetail(om, new List<OrderDetail> { d }, type, 1));
            return d.Id;
        }

        [Fact]
        public void SellableStockListsRowsHoldingGoodsByNameButNotSoldOutRows()
        {
            string name = "奶瓶" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataTable ware = Stock(name, 5, 3);
            Assert.Equal(2, ware.Rows.Count);
            Save("xs", ware.Select("pc = 'p1'")[0], 3, null);

            DataTable left = WareHouseBLL.GetWareHouseToolsByName(name.Substring(0, 6));
            Assert.Equal(1, left.Rows.Count);
            Assert.Equal("p0", left.Rows[0]["pc"].ToString());
            Assert.Equal(5m, Convert.ToDecimal(left.Rows[0]["wquerys"]));
        }

        [Fact]
        public void EachReturnLowersTheCountLeftToReturnOfTheSoldLine()
        {
            DataRow ware = Stock("奶粉" + Guid.NewGuid().ToString("N").Substring(0, 8), 10).Rows[0];
            string sold = Save("xs", ware, 5, null);
            Assert.Equal(0m, OrderBLL.GetSumCountOfOut(sold));

            // 退货表单可退数量 = 销售数量 - GetSumCountOfOut；两次退货都计入
            Save("th", ware, 2, sold);
            Assert.Equal(2m, OrderBLL.GetSumCountOfOut(sold));
            Save("th", ware, 1, sold);
            Assert.Equal(3m, OrderBLL.GetSumCountOfOut(sold));
        }
    }
}
