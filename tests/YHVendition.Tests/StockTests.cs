using System;
using System.Collections.Generic;
using System.Data;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class StockTests : TestDb
    {
        /// <summary>
        /// Saves a slip of the given type whose lines all come from one supplier, as the purchase forms build it.
        /// </summary>
        static bool Save(string sid, string oddType, string type, int stockuserid, int lines, int count, string backStockId)
        {
            StockMain m = new StockMain();
            m.Sid = sid;
            m.OpenOddTime = DateTime.Now;
            m.OddType = oddType;
            m.FactPrice = 10 * count * lines;
            m.DealPrice = m.FactPrice;
            m.EmpId = 1;
            List<StockDetail> list = new List<StockDetail>();
            for (int j = 1; j <= lines; j++)
            {
                StockDetail d = new StockDetail();
                d.Id = sid + "-" + j;
                d.SmId = sid;
                d.CmId = 9100 + j;
                d.Sprice = 10;
                d.SCount = count;
                d.AllMoney = 10 * count;
                d.PlanStockMoney = 10 * count;
                d.StockUserId = stockuserid;
                d.DepotId = 1;
                d.Pc = "P1";
                d.Unit = "个";
                d.BackStockId = backStockId;
                list.Add(d);
            }
            return StockBLL.InStockAndDetail(m, list, type, 1);
        }

        [Fact]
        public void SupplierFilterListsOnlyThatSuppliersLines()
        {
            Assert.True(Save("jhS0000001", "采购进货", "jh", 9201, 2, 5, null));
            Assert.True(Save("jhS0000002", "采购进货", "jh", 9202, 1, 5, null));
            string smids = StockBLL.GetVStockInDetailByStockUserId("9201");
            DataTable dt = StockBLL.GetVStockInDetailBySmidLike(smids);
            Assert.Equal(2, dt.Rows.Count);
            foreach (DataRow r in dt.Rows)
            {
                Assert.Equal("jhS0000001", r["smid"].ToString());
            }
        }

        [Fact]
        public void ReturnRaisesBoughtLinesBCountSoLessIsLeftToReturn()
        {
            Assert.True(Save("jhS0000003", "采购进货", "jh", 9203, 1, 5, null));
            Assert.True(Save("thS0000003", "采购退货", "th", 9203, 1, 2, "jhS0000003-1"));
            DataRow r = StockBLL.GetVStockDetailByIDAndSmid(9101, "jhS0000003-1").Rows[0];
            Assert.Equal(3, Convert.ToInt32(r["scount"]) - Convert.ToInt32(r["bcount"]));
            DataRow back = StockBLL.GetVStockInDetail("thS0000003").Rows[0];
            Assert.Equal("jhS0000003-1", back["backstockid"].ToString());
            Assert.Equal("采购退货", back["oddtype"].ToString());
        }

        [Fact]
        public void FiftyPurchaseLinesReachTheTrialLimit()
        {
            Assert.False(StockBLL.GetStockDetailForTop50());
            Assert.True(Save("jhS0000009", "采购进货", "jh", 9209, 50, 1, null));
            Assert.True(StockBLL.GetStockDetailForTop50());
        }
    }
}
