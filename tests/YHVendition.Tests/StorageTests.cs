using System;
using System.Collections.Generic;
using System.Data;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class StorageTests : TestDb
    {
        /// <summary>
        /// 新商品（给定库存下限）进货 12 件，返回它在 v_warehouseTools 中的库存行
        /// </summary>
        private static DataRow Stocked(string name, int lowest)
        {
            Commondity cm = new Commondity { Name = name, Type = "T", Unit = "个", Lowest = lowest, InPrice = 5, OutPrice = 8, Discount = 100 };
            Assert.Equal(1, CommondityBLL.InsertCommondity(cm));
            int id = Convert.ToInt32(CommondityBLL.GetCommondityByName(name).Rows[0]["id"]);
            string sid = "jh-" + name;
            StockMain main = new StockMain { Sid = sid, OpenOddTime = DateTime.Now, OddType = "进货", FactPrice = 60, DealPrice = 60, EmpId = 1 };
            StockDetail line = new StockDetail { Id = sid + "-1", SmId = sid, CmId = id, SCount = 12, Sprice = 5, AllMoney = 60, PlanStockMoney = 60, DepotId = 1, Pc = "P1", Unit = "个" };
            Assert.True(StockBLL.InStockAndDetail(main, new List<StockDetail> { line }, "jh", 1));
            return WareHouseBLL.GetWareHouseToolsByName(name).Rows[0];
        }

        [Fact]
        public void LossLowersWhatTheRowHoldsAndIsListed()
        {
            DataRow row = Stocked("报损测试品", 0);
            MaterialLoss ml = new MaterialLoss { LossQuery = 3, OperateDate = DateTime.Now, OperateMan = "管理员", Mark = "碎", LossType = "损坏",
                MaterialId = Convert.ToInt32(row["materialid"]), WareHouseId = Convert.ToInt32(row["id"]) };
            Assert.True(MaterialBLL.InsertMaterialLoss(ml));
            Assert.Equal(9m, Convert.ToDecimal(WareHouseBLL.GetWareHouseToolsByName("报损测试品").Rows[0]["wquerys"]));
            DataRow[] listed = MaterialBLL.GetVMaterial(DateTime.Today, DateTime.Today.AddDays(1)).Select("name = '报损测试品'");
            Assert.Single(listed);
            Assert.Equal(3m, Convert.ToDecimal(listed[0]["lossquery"]));
        }

        [Fact]
        public void LoweredLowestTakesProductOffWarningList()
        {
            DataRow row = Stocked("预警测试品", 20);
            string filter = "materialid = " + row["materialid"];
            Assert.Single(WareHouseBLL.GetWareHouseWarning().Select(filter));
            CommondityBLL.UpdateLowest(Convert.ToInt32(row["materialid"]), 5);
            Assert.Empty(WareHouseBLL.GetWareHouseWarning().Select(filter));
        }
    }
}
