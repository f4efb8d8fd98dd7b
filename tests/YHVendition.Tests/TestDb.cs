using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using PellaTec;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YHVendition.Tests
{
    /// <summary>
    /// Every test class derives from this: the first one deletes the database file, so the run
    /// starts on a database made from the schema script. The helpers set up data the way the
    /// forms do, through the business layer.
    /// </summary>
    public abstract class TestDb
    {
        static TestDb()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YHVendition.Tests.db"));
        }

        private static int next;

        /// <summary>A name or number no other test uses.</summary>
        protected static string Unique(string prefix)
        {
            return prefix + DateTime.Now.Ticks % 100000000 + "-" + (++next);
        }

        protected static int NewProduct(string name, int lowest = 0)
        {
            CommondityBLL.InsertCommondity(new Commondity { SertId = 1, Name = name, Type = "型号", Unit = "个", Lowest = lowest, InPrice = 5, OutPrice = 10 });
            return Convert.ToInt32(CommondityBLL.GetCommondityByName(name).Rows[0]["id"]);
        }

        protected static int NewDepot(string name)
        {
            DepotBLL.InsertDepot(new Depot { DepotName = name, DepotAddress = name + "地址", EmplId = 1 });
            return Convert.ToInt32(DepotBLL.GetDepotByName(name).Rows[0]["id"]);
        }

        /// <summary>采购进货: one line; returns the purchase number (its line is number + "-1").</summary>
        protected static string Buy(int cmid, string pc, int count, decimal price, decimal paid, DateTime when, int depotid = 1, int stockuserid = 1)
        {
            string sid = Unique("jh");
            StockMain main = new StockMain { Sid = sid, OpenOddTime = when, OddType = "采购进货", FactPrice = price * count, DealPrice = paid, EmpId = 1 };
            StockDetail line = new StockDetail { Id = sid + "-1", SmId = sid, CmId = cmid, Sprice = price, SCount = count, AllMoney = paid, PlanStockMoney = price * count, StockUserId = stockuserid, DepotId = depotid, Pc = pc, Unit = "个" };
            Assert.True(StockBLL.InStockAndDetail(main, new List<StockDetail> { line }, "jh", 1));
            return sid;
        }

        /// <summary>The t_warehouse row of an item and batch.</summary>
        protected static DataRow Stock(int cmid, string pc)
        {
            return WareHouseDAL.SelectWareHouseByCmidAndPc(cmid, pc).Rows[0];
        }

        /// <summary>现金销售 of one line from a stock row; returns the sale number (its line is number + "-1").</summary>
        protected static string Sell(DataRow stock, decimal count, decimal price, decimal paid, DateTime when, string oddtype = "现金销售")
        {
            string sid = Unique("xs");
            decimal stockprice = Convert.ToDecimal(stock["stockprice"]);
            OrderMain main = new OrderMain { SId = sid, ClientId = 0, OddType = oddtype, OpenOddTime = when, OpenOddEndTime = when, FactPrice = price * count, DealPrice = paid, EmpId = 1 };
            OrderDetail line = new OrderDetail
            {
                Id = sid + "-1", Omid = sid, CmId = Convert.ToInt32(stock["materialid"]), SPrice = price, SCount = count, PlanOrdMoney = price * count, AllMoney = paid, Zk = 100,
                StockPrice = stockprice, StockPlanMoeny = stockprice * count, Profit = paid - stockprice * count, DepotId = Convert.ToInt32(stock["depotid"]),
                WareHouseId = Convert.ToInt32(stock["id"]), Pc = stock["pc"].ToString(), Unit = stock["unit"].ToString()
            };
            Assert.True(OrderBLL.InsertOrderAndDetail(main, new List<OrderDetail> { line }, "xs", 1));
            return sid;
        }

        /// <summary>现金退货 of a count of a sale's first line; returns the return number.</summary>
        protected static string ReturnSale(string sale, DataRow stock, decimal count, decimal money, DateTime when)
        {
            string sid = Unique("xs");
            OrderMain main = new OrderMain { SId = sid, ThSid = sale, OddType = "现金退货", OpenOddTime = when, OpenOddEndTime = when, FactPrice = 10 * count, DealPrice = money, EmpId = 1 };
            OrderDetail line = new OrderDetail
            {
                Id = sid + "-1", Omid = sid, CmId = Convert.ToInt32(stock["materialid"]), SPrice = 10, SCount = count, PlanOrdMoney = 10 * count, AllMoney = money, StockPrice = 5, StockPlanMoeny = 5 * count,
                Profit = 5 * count - money, DepotId = 1, WareHouseId = Convert.ToInt32(stock["id"]), Pc = stock["pc"].ToString(), Unit = "个", ThSid = sale + "-1"
            };
            Assert.True(OrderBLL.InsertOrderAndDetail(main, new List<OrderDetail> { line }, "th", 1));
            return sid;
        }

        /// <summary>A trial limit: off at four rows, on at five (rows past four are deleted first).</summary>
        protected static void FiveRowLimit(Func<DataTable> rows, string id, Action<string> delete, Action add, Func<bool> limit)
        {
            DataTable dt = rows();
            for (int i = dt.Rows.Count - 1; i >= 4; i--)
            {
                delete(dt.Rows[i][id].ToString());
            }
            for (int i = rows().Rows.Count; i < 4; i++)
            {
                add();
            }
            Assert.False(limit());
            add();
            Assert.True(limit());
        }

        protected static decimal Number(object value)
        {
            return value is DBNull ? 0 : Convert.ToDecimal(value);
        }
    }
}
