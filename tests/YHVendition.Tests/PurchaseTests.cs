/*
 * Checks purchases and their effect on stock rows: folding into an existing row, owed money in the
 * views, returns to the supplier, top-ups and write-offs of unpaid lines, filtering by supplier
 * and the fifty-line trial limit. Buy takes product, batch, count, price and amount paid, then
 * optionally depot and supplier, and its returned number plus -1 names the first line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PellaTec;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class PurchaseTests : TestDb
    {
        [Fact]
        public void PurchaseCreatesAStockRowAndTheSameItemBatchDepotAndUnitAddsToIt()
        {
            int cmid = NewProduct(Unique("湿巾"));
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now);
            // 10 at 5 paid 50, then 4 at 5 paid 15 in the same batch, depot and unit, fold into
            // one row: inquery 14, planoutmoney 50 + 20 = 70, outmoney 50 + 15 = 65; P2 gets its
            // own row.
            Buy(cmid, "P1", 4, 5, 15, DateTime.Now);
            Buy(cmid, "P2", 1, 6, 6, DateTime.Now);
            // 一条明细存不进时整张单都不存
            string sid = Unique("jh");
            StockDetail twice = new StockDetail { Id = sid + "-1", SmId = sid, CmId = cmid, SCount = 1, DepotId = 1, Pc = "P1", Unit = "个" };
            // Both lines share one id; IsStockSidOne true means the number was left unused.
            Assert.False(StockBLL.InStockAndDetail(new StockMain { Sid = sid, OddType = "采购进货" }, new List<StockDetail> { twice, twice }, "jh", 1));
            Assert.True(StockBLL.IsStockSidOne(sid));

            DataTable rows = WareHouseDAL.SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(cmid.ToString(), "P1", 1, "个");
            Assert.Single(rows.Rows);
            Assert.Equal(14, Number(rows.Rows[0]["inquery"]));
            Assert.Equal(70, Number(rows.Rows[0]["planoutmoney"]));
            Assert.Equal(65, Number(rows.Rows[0]["outmoney"]));
            Assert.Equal(5, Number(rows.Rows[0]["stockprice"]));
            Assert.Single(WareHouseDAL.SelectWareHouseByCmidAndPc(cmid, "P2").Rows);
        }

        [Fact]
        public void FiguresTheViewsComputeKeepTheirDecimalsWhenTheFirstRowIsWhole()
        {
            string name = Unique("湿巾");
            int cmid = NewProduct(name);
            // whole buys 10 at 5 and pays all 50; owing buys 3 at 10.5 and pays 20, owing 31.5 −
            // 20 = 11.5.
            string whole = Buy(cmid, "P1", 10, 5, 50, DateTime.Now), owing = Buy(cmid, "P2", 3, 10.5m, 20, DateTime.Now);

            // The whole purchase's row comes first, so its 0 and 50 precede the 11.5 and 31.5 that
            // must keep their decimals.
            DataTable lines = StockBLL.GetVStockInDetailBySmidLike("'" + whole + "','" + owing + "'");
            Assert.Equal(0, Number(lines.Rows[0]["qmoney"]));
            Assert.Equal(11.5m, Number(lines.Select("smid='" + owing + "'")[0]["qmoney"]));
            DataTable rows = WareHouseDAL.GetWareHouseToolsByName(name);
            Assert.Equal(50, Number(rows.Rows[0]["planoutmoneys"]));
            Assert.Equal(31.5m, Number(rows.Select("pc='P2'")[0]["planoutmoneys"]));
        }

        [Fact]
        public void PurchaseReturnLowersWhatIsLeftToReturnAndRaisesReturnedOut()
        {
            int cmid = NewProduct(Unique("爽身粉"));
            string bought = Buy(cmid, "P1", 10, 5, 50, DateTime.Now) + "-1";
            string sid = Unique("th");
            StockMain main = new StockMain { Sid = sid, OpenOddTime = DateTime.Now, OddType = "采购退货", FactPrice = 15, DealPrice = 15, EmpId = 1 };
            // BackStockId ties the return of 3 to the bought line, which then has 10 − 3 = 7 left;
            // stock gains backoutquery 3 and backinmoney 3 × 5 = 15.
            StockDetail line = new StockDetail { Id = sid + "-1", SmId = sid, CmId = cmid, Sprice = 5, SCount = 3, AllMoney = 15, PlanStockMoney = 15, StockUserId = 1, DepotId = 1, Pc = "P1", Unit = "个", BackStockId = bought };
            Assert.True(StockBLL.InStockAndDetail(main, new List<StockDetail> { line }, "th", 1));

            DataRow left = StockBLL.GetVStockDetailByIDAndSmid(cmid, bought).Rows[0];
            Assert.Equal(7, Number(left["scount"]) - Number(left["bcount"]));
            Assert.Equal(bought, StockBLL.GetVStockInDetail(sid).Rows[0]["backstockid"].ToString());
            DataRow stock = Stock(cmid, "P1");
            Assert.Equal(3, Number(stock["backoutquery"]));
            Assert.Equal(15, Number(stock["backinmoney"]));
        }

        [Fact]
        public void TopUpAndWriteOffDropPurchasesFromTheUnpaidList()
        {
            int cmid = NewProduct(Unique("围兜"));
            // paidLater owes 50 − 30 = 20 and writtenOff owes 10; the third purchase puts the same
            // batch into depot 2 fully paid.
            string paidLater = Buy(cmid, "P1", 10, 5, 30, DateTime.Now);
            string writtenOff = Buy(cmid, "P2", 10, 5, 40, DateTime.Now);
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now, 2);
            Func<string, bool> unpaid = smid => StockBLL.GetStockInDetailMoney(DateTime.Now, DateTime.Now, 0).Select("smid='" + smid + "'").Length == 1;
            Assert.True(unpaid(paidLater) && unpaid(writtenOff));
            Assert.Equal(2, StockBLL.GetStockInDetailOfMoney().Select("smid in ('" + paidLater + "','" + writtenOff + "')").Length);

            // The top-up of 20 goes on line -1 and raises the depot 1 row's outmoney to 30 + 20 =
            // 50.
            Assert.True(StockBLL.UpdateStockDetail(paidLater + "-1", 20, "补齐", paidLater, cmid, "采购进货", "P1"));
            Assert.False(unpaid(paidLater));
            Assert.Equal(50, Number(Stock(cmid, "P1")["outmoney"]));
            // 同一批次在 2 号仓库的那一行不变
            Assert.Equal(50, Number(WareHouseDAL.SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(cmid.ToString(), "P1", 2, "个").Rows[0]["outmoney"]));
            // 明细编号不存在：什么也不改，主单实付也不变
            Assert.False(StockBLL.UpdateStockDetail(paidLater + "-9", 20, "", paidLater, cmid, "采购进货", "P1"));
            Assert.Equal(50, Number(StockDAL.GetVStockIn(DateTime.MinValue, DateTime.MaxValue).Select("sid='" + paidLater + "'")[0]["dealprice"]));

            // Writing off line -1 returns 1 and drops it from the unpaid list and the money list.
            Assert.Equal(1, StockBLL.WriteOffStockDetail(writtenOff + "-1"));
            Assert.False(unpaid(writtenOff));
            Assert.Empty(StockBLL.GetStockInDetailOfMoney().Select("smid='" + writtenOff + "'"));
        }

        [Fact]
        public void SupplierFilterListsOnlyThatSuppliersLines()
        {
            int cmid = NewProduct(Unique("浴盆"));
            // Suppliers 9201 and 9202 each buy the same batch; the supplier query yields text that
            // GetVStockInDetailBySmidLike takes as its list, and only the 9201 purchase comes
            // back.
            string mine = Buy(cmid, "P1", 5, 10, 50, DateTime.Now, 1, 9201);
            Buy(cmid, "P1", 5, 10, 50, DateTime.Now, 1, 9202);
            DataTable dt = StockBLL.GetVStockInDetailBySmidLike(StockBLL.GetVStockInDetailByStockUserId("9201"));
            Assert.Equal(new[] { mine }, dt.Rows.Cast<DataRow>().Select(r => r["smid"].ToString()));
        }

        [Fact]
        public void FiftyPurchaseLinesReachTheTrialLimit()
        {
            // Counts every purchase line already stored by quoting all purchase numbers into one
            // list; an empty list skips the query and counts 0.
            string sids = string.Join(",", StockDAL.GetVStockIn(DateTime.MinValue, DateTime.MaxValue).Rows.Cast<DataRow>().Select(r => "'" + r["sid"] + "'"));
            int lines = sids == "" ? 0 : StockBLL.GetVStockInDetailBySmidLike(sids).Rows.Count;
            int cmid = NewProduct(Unique("浴巾"));
            string sid = Unique("jh");
            // Tops the total up to 49 lines, one batch each, so the limit is not yet reached; this
            // needs at most 49 lines beforehand, as Enumerable.Range throws on a negative count.
            List<StockDetail> list = Enumerable.Range(1, 49 - lines).Select(j => new StockDetail { Id = sid + "-" + j, SmId = sid, CmId = cmid, SCount = 1, DepotId = 1, Pc = "P" + j, Unit = "个" }).ToList();
            Assert.True(StockBLL.InStockAndDetail(new StockMain { Sid = sid, OpenOddTime = DateTime.Now, OddType = "采购进货", EmpId = 1 }, list, "jh", 1));
            Assert.False(StockBLL.GetStockDetailForTop50());
            // One more purchase line makes 50, and GetStockDetailForTop50 turns true.
            Buy(cmid, "P0", 1, 10, 10, DateTime.Now);
            Assert.True(StockBLL.GetStockDetailForTop50());
        }
    }
}
