/*
 * Checks that the report queries for sales, purchases and storage return a record only when its
 * date falls in the asked period. Each test makes a pair of records through the TestDb helpers,
 * one dated now and one dated Old. It then runs every query over a window around each date, or
 * over a named period, and looks the records up by their unique keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    /// <summary>
    /// Each date-range query finds a row dated inside its range and not one dated outside it: one
    /// record is made now, its twin two years ago.
    /// </summary>
    public class ReportTests : TestDb
    {
        /// <summary>
        /// Computed once when the class loads; two years back keeps it out of today, this month and
        /// any two-day window around now.
        /// </summary>
        private static readonly DateTime Old = DateTime.Now.AddYears(-2);

        /// <summary>
        /// True when at least one row holds the key in that column, matched through a
        /// DataTable.Select filter built from the two.
        /// </summary>
        private static bool Has(DataTable dt, string column, string key)
        {
            return dt.Select(column + "='" + key + "'").Length > 0;
        }

        /// <summary>A range around the old date finds only the old key; one around now only the new key.</summary>
        private static void InRangeOnly(Func<DateTime, DateTime, DataTable> query, string column, string oldKey, string nowKey)
        {
            // Each window runs from a day before its date to a day after, so with the dates two
            // years apart neither window can hold both keys.
            DataTable old = query(Old.AddDays(-1), Old.AddDays(1)), now = query(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1));
            Assert.True(Has(old, column, oldKey) && !Has(old, column, nowKey));
            Assert.True(Has(now, column, nowKey) && !Has(now, column, oldKey));
        }

        [Fact]
        public void SalesReportsKeepToTheirPeriod()
        {
            int cmid = NewProduct(Unique("童车"));
            Buy(cmid, "P1", 10, 5, 50, Old);
            DataRow stock = Stock(cmid, "P1");
            string old = Sell(stock, 1, 10, 10, Old), now = Sell(stock, 2, 10, 20, DateTime.Now);
            string oldBack = ReturnSale(old, stock, 1, 10, Old), nowBack = ReturnSale(now, stock, 1, 10, DateTime.Now);

            // For the named periods both dates are passed as DateTime.MinValue, and each period
            // must still list the sale made now and drop the one from two years ago.
            foreach (string period in new[] { "today", "month", "ji" })
            {
                DataTable dt = OrderBLL.GetOrderOfTable(period, DateTime.MinValue, DateTime.MinValue);
                Assert.True(Has(dt, "omid", now) && !Has(dt, "omid", old));
                DataRow sale = dt.Select("omid='" + now + "'")[0];
                // 2 sold at 10 with 20 paid; Sell sets Profit to paid minus stock price times
                // count, so 20 − 5 × 2 = 10, with 5 the purchase price.
                Assert.Equal(20, Number(sale["allmoneys"]));
                Assert.Equal(10, Number(sale["profits"]));
                // 退货行带单据类型，金额为退款：财务管理的总金额减去它
                DataRow back = dt.Select("omid='" + nowBack + "'")[0];
                Assert.Equal("现金退货", back["oddtype"].ToString());
                Assert.Equal(10, Number(back["allmoneys"]));
            }
            // Over all dates for the item, the sale profits are 5 (10 − 5 × 1) and 10, which make
            // 15. Each return's Profit is 5 × 1 − 10 = −5, so the two returns take off 10.
            Assert.Equal(15 - 10, decimal.Parse(OrderBLL.GetOrderDetailByMaterialid(cmid)));
            InRangeOnly((b, e) => OrderBLL.GetOrderOfTable("time", b, e), "omid", old, now);
            // This query lists detail lines, so the keys are the line ids: the sale number plus
            // "-1".
            InRangeOnly((b, e) => OrderBLL.GetOrderManagers("time", b, e), "id", old + "-1", now + "-1");
            DataTable today = OrderBLL.GetOrderManagers("today", DateTime.MinValue, DateTime.MinValue);
            Assert.True(Has(today, "id", now + "-1") && !Has(today, "id", old + "-1"));
            Assert.Equal(1, Number(OrderBLL.GetBackCountAndMoneyById(now + "-1").Rows[0]["scount"]));
            InRangeOnly(OrderBLL.GetOrderData, "sid", old, now);
            // Both type filters list the returns, not the sales, so the return numbers are the
            // keys.
            InRangeOnly((b, e) => OrderBLL.GetOrderDataDetailByType(b, e, "全部"), "sid", oldBack, nowBack);
            InRangeOnly((b, e) => OrderBLL.GetOrderDataDetailByType(b, e, "现金退货"), "sid", oldBack, nowBack);
        }

        [Fact]
        public void PurchaseReportsKeepToTheirPeriod()
        {
            int cmid = NewProduct(Unique("童床"));
            string old = Buy(cmid, "P1", 10, 5, 50, Old), now = Buy(cmid, "P1", 10, 5, 50, DateTime.Now);
            Func<DateTime, string> back = when =>
            {
                string sid = Unique("th");
                StockMain main = new StockMain { Sid = sid, OpenOddTime = when, OddType = "采购退货", EmpId = 1 };
                // Both returns point back at the old purchase's line whatever their own date, so
                // only the date differs between the pair.
                StockDetail line = new StockDetail { Id = sid + "-1", SmId = sid, CmId = cmid, SCount = 1, DepotId = 1, Pc = "P1", Unit = "个", BackStockId = old + "-1" };
                Assert.True(StockBLL.InStockAndDetail(main, new List<StockDetail> { line }, "th", 1));
                return sid;
            };
            string oldBack = back(Old), nowBack = back(DateTime.Now);

            InRangeOnly(StockDAL.GetVStockIn, "sid", old, now);
            InRangeOnly(StockBLL.GetVStockInByOddType, "sid", old, now);
            InRangeOnly(StockBLL.GetStockOutMain, "sid", oldBack, nowBack);
            // Even inside its own window the old return is absent, so this query does not list
            // 采购退货 records.
            Assert.False(Has(StockBLL.GetVStockInByOddType(Old.AddDays(-1), Old.AddDays(1)), "sid", oldBack));
        }

        [Fact]
        public void StorageReportsKeepToTheirPeriod()
        {
            int cmid = NewProduct(Unique("童椅"));
            Buy(cmid, "P1", 10, 5, 50, Old);
            int wid = Convert.ToInt32(Stock(cmid, "P1")["id"]);
            string oldMemo = Unique("调拨"), nowMemo = Unique("调拨");
            foreach (var d in new[] { Tuple.Create(Old, oldMemo), Tuple.Create(DateTime.Now, nowMemo) })
            {
                DepotAllocatedBLL.InsertAllocated(new DepotAllocated { DepotType = "外库调出", OutId = 1, InCount = 1, CmId = cmid, WareHouseId = wid, EmpId = 1, ChangeTime = d.Item1, Memo = d.Item2 }, 5, 1, wid, "个");
            }
            InRangeOnly((b, e) => DepotAllocatedBLL.GetAllocatedEntity(b, e, "全部"), "memo", oldMemo, nowMemo);

            Func<DateTime, string> count = when =>
            {
                // The next count id is the highest so far plus one, or 1 when none exist: "7"
                // gives "8".
                string max = InventoryBLL.GetmaxInventory(), id = ((max == "" ? 0 : int.Parse(max)) + 1).ToString();
                InventoryBLL.InsertInventory(new Inventory { Id = id, OperateDate = when, OperateManid = 1, MaterialId = cmid, Warehouseid = wid }, 5, 1, wid);
                return id;
            };
            string oldCount = count(Old), nowCount = count(DateTime.Now);
            InRangeOnly((b, e) => InventoryBLL.GetMadeInventory(b, e, 1), "id", oldCount, nowCount);
            // With 0 as the last argument, a zero-length range at now still finds the old count,
            // so the dates do not limit that mode.
            Assert.True(Has(InventoryBLL.GetMadeInventory(DateTime.Now, DateTime.Now, 0), "id", oldCount));

            string oldLoss = Unique("报损"), nowLoss = Unique("报损");
            MaterialBLL.InsertMaterialLoss(new MaterialLoss { LossQuery = 1, OperateDate = Old, Mark = oldLoss, MaterialId = cmid, WareHouseId = wid });
            MaterialBLL.InsertMaterialLoss(new MaterialLoss { LossQuery = 1, OperateDate = DateTime.Now, Mark = nowLoss, MaterialId = cmid, WareHouseId = wid });
            InRangeOnly(MaterialBLL.GetVMaterial, "mark", oldLoss, nowLoss);
        }
    }
}
