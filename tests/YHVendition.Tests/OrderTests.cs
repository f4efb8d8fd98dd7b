/*
 * Checks sales from the sale itself through customer returns, top-ups and write-offs, reading the
 * effect back from stock rows, the sellable-goods list and the unpaid list. Stock is bought with
 * Buy and sold with Sell, whose returned number plus -1 names the order's first line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class OrderTests : TestDb
    {
        [Fact]
        public void SaleIsSavedWithItsLinesAndRaisesTheStockRowsOutColumns()
        {
            string name = Unique("奶粉");
            int cmid = NewProduct(name);
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now);
            // Selling 3 at 10 with 30 paid from a purchase of 10 at 5: outquery 3, planinmoney 3 ×
            // 10 = 30, inmoney the 30 paid, and 10 − 3 = 7 left.
            string sid = Sell(Stock(cmid, "P1"), 3, 10, 30, DateTime.Now);

            Assert.Single(OrderBLL.GetOrderDataDetailByOmid(sid).Rows);
            Assert.False(OrderBLL.IsOrderSidOne(sid));
            DataRow stock = Stock(cmid, "P1");
            Assert.Equal(3, Number(stock["outquery"]));
            Assert.Equal(30, Number(stock["planinmoney"]));
            Assert.Equal(30, Number(stock["inmoney"]));
            Assert.Equal(7, Number(WareHouseBLL.GetWareHouseToolsByName(name).Rows[0]["wquerys"]));

            // 一条明细存不进时整张单都不存
            string bad = Unique("xs");
            OrderDetail twice = new OrderDetail { Id = bad + "-1", Omid = bad, CmId = cmid, SCount = 1, WareHouseId = Convert.ToInt32(stock["id"]), Pc = "P1", Unit = "个" };
            // The same line twice collides on its id, so the second insert fails and the whole
            // order is undone, leaving its number unused.
            Assert.False(OrderBLL.InsertOrderAndDetail(new OrderMain { SId = bad, OddType = "现金销售" }, new List<OrderDetail> { twice, twice }, "xs", 1));
            Assert.True(OrderBLL.IsOrderSidOne(bad));
        }

        [Fact]
        public void CustomerReturnsRaiseTheReturnedInColumnsAndTheCountReturned()
        {
            int cmid = NewProduct(Unique("奶瓶"));
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now);
            DataRow stock = Stock(cmid, "P1");
            string sale = Sell(stock, 4, 10, 40, DateTime.Now);

            Assert.Equal(0, OrderBLL.GetSumCountOfOut(sale + "-1"));
            // Two returns of 2 and 1 against the 4 sold: backinquery 3, planbackoutmoney 3 × 10 =
            // 30, backoutmoney 20 + 10 = 30, and the line's returned count goes from 0 to 3.
            ReturnSale(sale, stock, 2, 20, DateTime.Now);
            ReturnSale(sale, stock, 1, 10, DateTime.Now);

            stock = Stock(cmid, "P1");
            Assert.Equal(3, Number(stock["backinquery"]));
            Assert.Equal(30, Number(stock["planbackoutmoney"]));
            Assert.Equal(30, Number(stock["backoutmoney"]));
            Assert.Equal(3, OrderBLL.GetSumCountOfOut(sale + "-1"));
        }

        [Fact]
        public void SellableListHoldsRowsWithGoodsFoundByNameTheMoneyTotalAlsoSoldOutRows()
        {
            string name = Unique("奶瓶");
            int cmid = NewProduct(name);
            Buy(cmid, "P1", 5, 5, 25, DateTime.Now);
            Buy(cmid, "P2", 3, 5, 15, DateTime.Now);
            Sell(Stock(cmid, "P2"), 3, 10, 30, DateTime.Now);

            // P2 was bought 3 and sold 3, so the default list, searched by the name's first four
            // characters, leaves it out; the materialid filter drops other products sharing that
            // prefix.
            DataTable left = WareHouseBLL.GetWareHouseToolsByName(name.Substring(0, 4));
            Assert.Equal(new[] { "P1" }, left.Select("materialid=" + cmid).Select(r => r["pc"].ToString()));
            // Passing true keeps sold-out rows, and P2's inmoneys is the 30 taken for it.
            DataTable all = WareHouseBLL.GetWareHouseToolsByName(name, true);
            Assert.Equal(new[] { "P1", "P2" }, all.Select("", "pc").Select(r => r["pc"].ToString()));
            Assert.Equal(30, Number(all.Select("pc='P2'")[0]["inmoneys"]));
        }

        [Fact]
        public void TopUpAndWriteOffDropSalesFromTheUnpaidList()
        {
            int cmid = NewProduct(Unique("尿布"));
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now);
            Buy(cmid, "P2", 10, 5, 50, DateTime.Now);
            // Both sales are 2 at 10: the first pays 15 and owes 5, the second pays 12 and is
            // later written off.
            string sale = Sell(Stock(cmid, "P1"), 2, 10, 15, DateTime.Now), paidLater = sale + "-1";
            string writtenOff = Sell(Stock(cmid, "P1"), 2, 10, 12, DateTime.Now) + "-1";
            Func<string, bool> unpaid = id => OrderBLL.GetVOrderDataDetail(DateTime.Now, DateTime.Now, 0).Select("id='" + id + "'").Length == 1;
            Assert.True(unpaid(paidLater) && unpaid(writtenOff));
            Assert.Equal(2, OrderBLL.GetOrderDataDetail().Select("id in ('" + paidLater + "','" + writtenOff + "')").Length);

            // Topping up 5 brings the line to 15 + 5 = 20, drops it from the unpaid list and sets
            // its memo, and P1's inmoney becomes 15 + 12 + 5 = 32.
            Assert.True(OrderBLL.UpdateOrderDetailMoney(paidLater, 5, "补齐", sale, cmid, "现金销售", 5));
            Assert.False(unpaid(paidLater));
            DataRow line = OrderBLL.GetOrderDataDetailByOmid(sale).Rows[0];
            Assert.Equal(20, Number(line["allmoney"]));
            Assert.Equal("补齐", line["memo"].ToString());
            // 补额只记在售出的那一行库存上，同价的另一批次不变
            Assert.Equal(32, Number(Stock(cmid, "P1")["inmoney"]));
            Assert.Equal(0, Number(Stock(cmid, "P2")["inmoney"]));
            // 明细编号不存在：什么也不改，主单金额也不变
            Assert.False(OrderBLL.UpdateOrderDetailMoney(sale + "-9", 5, "", sale, cmid, "现金销售", 5));
            Assert.Equal(20, Number(OrderBLL.GetOrderMainByTimeAndType(DateTime.Today, DateTime.Now, "现金销售").Select("sid='" + sale + "'")[0]["dealprice"]));

            // Writing off returns 1 for the line and removes it from both the unpaid list and the
            // full detail list.
            Assert.Equal(1, OrderBLL.WriteOffOrderDetail(writtenOff));
            Assert.False(unpaid(writtenOff));
            Assert.Empty(OrderBLL.GetOrderDataDetail().Select("id='" + writtenOff + "'"));
        }
    }
}
