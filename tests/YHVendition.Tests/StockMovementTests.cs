/*
 * Checks that each stock movement changes the warehouse rows it should: transfers between two new
 * depots, a sale from a transferred row, an inventory count, a split into another unit, the
 * low-stock warning and a loss. Each test buys a fresh product through TestDb. After each step it
 * reads the t_warehouse rows again, since a fetched DataRow keeps the values it had when it was
 * read.
 */
using System;
using System.Data;
using System.Linq;
using PellaTec;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class StockMovementTests : TestDb
    {
        [Fact]
        public void EachTransferTypeMovesStockOutInOrBoth()
        {
            string name = Unique("奶嘴");
            int cmid = NewProduct(name), from = NewDepot(Unique("一号库")), to = NewDepot(Unique("二号库"));
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now, from);
            int wid = Convert.ToInt32(Stock(cmid, "P1")["id"]);
            // Moves count units from the purchase's row in depot from towards depot to; only the
            // transfer type varies between calls.
            Func<string, int, bool> move = (type, count) => DepotAllocatedBLL.InsertAllocated(new DepotAllocated { DepotType = type, OutId = from, InId = to, InCount = count, CmId = cmid, WareHouseId = wid, EmpId = 1, ChangeTime = DateTime.Now }, 5, from, wid, "个");
            // Total wquerys over every row of the product held in depot to.
            Func<decimal> atTarget = () => WareHouseBLL.GetWareHouseToolsByName(name).Select("depotid=" + to).Sum(r => Number(r["wquerys"]));

            Assert.True(move("调入调出", 4));
            Assert.Equal(4, Number(Stock(cmid, "P1")["outquery"]));
            Assert.Equal(4, atTarget());

            // 外库调出 counts 2 more units out of the source (4 + 2 = 6), but nothing arrives at the
            // target.
            Assert.True(move("外库调出", 2));
            Assert.Equal(6, Number(Stock(cmid, "P1")["outquery"]));
            Assert.Equal(4, atTarget());

            // 外库调入 adds 3 at the target (4 + 3 = 7) without touching the source's outquery.
            Assert.True(move("外库调入", 3));
            Assert.Equal(6, Number(Stock(cmid, "P1")["outquery"]));
            Assert.Equal(7, atTarget());
        }

        [Fact]
        public void SaleFromTheRowATransferMadeTakesItsStockAndMoney()
        {
            string name = Unique("尿不湿");
            int cmid = NewProduct(name), from = NewDepot(Unique("一号库")), to = NewDepot(Unique("二号库"));
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now, from);
            int wid = Convert.ToInt32(Stock(cmid, "P1")["id"]);
            Assert.True(DepotAllocatedBLL.InsertAllocated(new DepotAllocated { DepotType = "调入调出", OutId = from, InId = to, InCount = 6, CmId = cmid, WareHouseId = wid, EmpId = 1, ChangeTime = DateTime.Now }, 5, from, wid, "个"));
            // Re-read on every call so each check sees the row as it is after the sale.
            Func<DataRow> moved = () => WareHouseBLL.GetWareHouseToolsByName(name).Select("depotid=" + to)[0];

            Sell(moved(), 1, 10, 10, DateTime.Now);
            // 6 moved and 1 sold leaves 5; the sale's 10 paid lands on the moved row, not on the
            // source.
            Assert.Equal(5, Number(moved()["wquerys"]));
            Assert.Equal(10, Number(moved()["inmoneys"]));
        }

        [Fact]
        public void InventoryCountAdjustsWhatTheRowHolds()
        {
            string name = Unique("睡袋");
            int cmid = NewProduct(name);
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now);
            int wid = Convert.ToInt32(Stock(cmid, "P1")["id"]);
            string max = InventoryBLL.GetmaxInventory();
            // Highest id plus one, or 1 when there is none yet.
            string id = ((max == "" ? 0 : int.Parse(max)) + 1).ToString();
            Inventory ti = new Inventory { Id = id, OldQuantity = 10, NowQuantity = 8, Quantity = -2, OperateDate = DateTime.Now, OperateManid = 1, MaterialId = cmid, Warehouseid = wid };

            Assert.True(InventoryBLL.InsertInventory(ti, 5, 1, wid));
            Assert.Equal(id, InventoryBLL.GetmaxInventory());
            Assert.Equal(-2, Number(Stock(cmid, "P1")["inventoryquantity"]));
            // 10 bought minus the counted shortfall of 2.
            Assert.Equal(8, Number(WareHouseBLL.GetWareHouseToolsByName(name).Rows[0]["wquerys"]));
            // 同一编号再存一次：存不进，库存也不变
            Assert.False(InventoryBLL.InsertInventory(ti, 5, 1, wid));
            Assert.Equal(-2, Number(Stock(cmid, "P1")["inventoryquantity"]));
        }

        [Fact]
        public void SplitTakesFromTheSourceRowAndAddsToTheRowOfTheNewUnit()
        {
            int cmid = NewProduct(Unique("纸巾"));
            Buy(cmid, "P1", 10, 5, 50, DateTime.Now);
            Buy(cmid, "P2", 10, 5, 50, DateTime.Now);
            Func<string, bool> split = pc => SplitBindBLL.InsertSplitBind(new SplitBind { YMaterialid = cmid, YCount = 2, YUnit = "个", MUnit = "片", MCount = 20, SplitBindTime = DateTime.Now, SplitBindType = "拆分" }, Convert.ToInt32(Stock(cmid, pc)["id"]), pc, 1, 5);
            Func<string, DataTable> pieces = pc => WareHouseDAL.SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(cmid.ToString(), pc, 1, "片");

            Assert.True(split("P1"));
            Assert.True(split("P2"));
            Assert.True(split("P1"));
            // Two splits of 2 from P1 leave 10 − 4 = 6.
            Assert.Equal(6, Number(Stock(cmid, "P1")["inquery"]));
            Assert.Single(pieces("P1").Rows);
            // Both P1 splits add to one 片 row, 20 + 20 = 40, rather than making a second row.
            Assert.Equal(40, Number(pieces("P1").Rows[0]["inquery"]));
            // 同价同单位的另一批次只加它自己拆出的
            Assert.Equal(20, Number(pieces("P2").Rows[0]["inquery"]));
        }

        [Fact]
        public void WarningListsAProductBelowItsLowestUntilTheLowestIsLowered()
        {
            // Both products have a lowest of 5; one is stocked below it and the other exactly at
            // it.
            int low = NewProduct(Unique("口水巾"), 5), enough = NewProduct(Unique("口水巾"), 5);
            Buy(low, "P1", 3, 5, 15, DateTime.Now);
            Buy(enough, "P1", 5, 5, 25, DateTime.Now);
            Assert.Single(WareHouseBLL.GetWareHouseWarning().Select("materialid=" + low));
            // Stock equal to the lowest is not listed, so only stock below it counts.
            Assert.Empty(WareHouseBLL.GetWareHouseWarning().Select("materialid=" + enough));
            CommondityBLL.UpdateLowest(low, 3);
            // With the lowest lowered to 3, a holding of 3 no longer falls below it.
            Assert.Empty(WareHouseBLL.GetWareHouseWarning().Select("materialid=" + low));
        }

        [Fact]
        public void LossLowersWhatTheRowHolds()
        {
            string name = Unique("围嘴");
            int cmid = NewProduct(name);
            Buy(cmid, "P1", 12, 5, 60, DateTime.Now);
            MaterialLoss loss = new MaterialLoss { LossQuery = 3, OperateDate = DateTime.Now, OperateMan = "管理员", LossType = "损坏", MaterialId = cmid, WareHouseId = Convert.ToInt32(Stock(cmid, "P1")["id"]) };
            Assert.True(MaterialBLL.InsertMaterialLoss(loss));
            Assert.Equal(3, Number(Stock(cmid, "P1")["lossquery"]));
            // 12 bought minus 3 lost.
            Assert.Equal(9, Number(WareHouseBLL.GetWareHouseToolsByName(name).Rows[0]["wquerys"]));
        }
    }
}
