/*
 * Holds one stock summary row like VWareHouseTools, but with the quantity totals renamed with a
 * trailing s. It adds money totals, actual and planned, for inbound, outbound, returned-in and
 * returned-out movements, plus an InventoryQuantity. Every property only stores and returns its
 * field, and no total, balance or amount is computed from another, so the caller decides how each
 * figure is filled and kept consistent. There is no conversion from VWareHouseTools, so moving a
 * row across means copying each property by hand under its different name.
 */
using System;

namespace YHVenditionModel
{
    public class WareHouseTools
    {
        /// <summary>
        /// Wquerys and InventoryQuantity are two separate decimals. Nothing here keeps them equal
        /// or relates either one to the movement totals below.
        /// </summary>
        private decimal wquerys;
        /// <summary>
        /// 总仓存量
        /// </summary>
        public decimal Wquerys
        {
            get { return wquerys; }
            set { wquerys = value; }
        }

        private decimal inquerys;
        /// <summary>
        /// 入库数量总数
        /// </summary>
        public decimal InQuerys
        {
            get { return inquerys; }
            set { inquerys = value; }
        }
        private decimal outquerys;
        /// <summary>
        /// 出库数量总数
        /// </summary>
        public decimal OutQuerys
        {
            get { return outquerys; }
            set { outquerys = value; }
        }

        private decimal backinquerys;
        /// <summary>
        /// 归还入库数量总数
        /// </summary>
        public decimal BackInQuerys
        {
            get { return backinquerys; }
            set { backinquerys = value; }
        }
        private decimal backoutquerys;
        /// <summary>
        /// 归还出库数量总数
        /// </summary>
        public decimal BackOutQuerys
        {
            get { return backoutquerys; }
            set { backoutquerys = value; }
        }
        /// <summary>
        /// LossQuerys holds a quantity, not money, and unlike the movements above it has no
        /// matching money or planned-money field.
        /// </summary>
        private decimal lossquerys;
        /// <summary>
        /// 损耗数量总数
        /// </summary>
        public decimal LossQuerys
        {
            get { return lossquerys; }
            set { lossquerys = value; }
        }

        /// <summary>
        /// Money totals are stored, not derived: for InQuerys 20 at StockPrice 5, this class never
        /// sets InMoneys to 100, and it stays 0 until assigned.
        /// </summary>
        private decimal inmoneys;
        /// <summary>
        /// 入库金额总数
        /// </summary>
        public decimal InMoneys
        {
            get { return inmoneys; }
            set { inmoneys = value; }
        }

        private decimal outmoneys;
        /// <summary>
        /// 出库总金额
        /// </summary>
        public decimal OutMoneys
        {
            get { return outmoneys; }
            set { outmoneys = value; }
        }
        /// <summary>
        /// Each planned total sits beside its actual counterpart, such as PlanInMoneys beside
        /// InMoneys, and the class never compares a planned figure with an actual one.
        /// </summary>
        private decimal planinmoneys;
        /// <summary>
        /// 预计入库金额总数
        /// </summary>
        public decimal PlanInMoneys
        {
            get { return planinmoneys; }
            set { planinmoneys = value; }
        }
        private decimal planoutmoneys;
        /// <summary>
        /// 预计出库总金额
        /// </summary>
        public decimal PlanOutMoneys
        {
            get { return planoutmoneys; }
            set { planoutmoneys = value; }
        }
        private decimal planbackinmoneys;
        /// <summary>
        /// 预计归还入库金额总数
        /// </summary>
        public decimal PlanBackInMoneys
        {
            get { return planbackinmoneys; }
            set { planbackinmoneys = value; }
        }
        private decimal planbackoutmoneys;
        /// <summary>
        /// 预计归还出库总金额
        /// </summary>
        public decimal PlanBackOutMoneys
        {
            get { return planbackoutmoneys; }
            set { planbackoutmoneys = value; }
        }
        /// <summary>
        /// BackInMoneys and BackOutMoneys are declared after the planned totals but pair with
        /// BackInQuerys and BackOutQuerys above.
        /// </summary>
        private decimal backinmoneys;
        /// <summary>
        /// 归还入库金额总数
        /// </summary>
        public decimal BackInMoneys
        {
            get { return backinmoneys; }
            set { backinmoneys = value; }
        }
        private decimal backoutmoneys;
        /// <summary>
        /// 归还出库总金额
        /// </summary>
        public decimal BackOutMoneys
        {
            get { return backoutmoneys; }
            set { backoutmoneys = value; }
        }

        /// <summary>
        /// Materialid here differs in case from MaterialId in VWareHouseTools, MaterialLoss and
        /// Inventory, and C# matches names case-sensitively, so code that copies by property name
        /// has to allow for the difference.
        /// </summary>
        private int materialid;
        /// <summary>
        /// 商品ID
        /// </summary>
        public int Materialid
        {
            get { return materialid; }
            set { materialid = value; }
        }
        private string name;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string unit;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        private string type;
        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private int depotid;
        /// <summary>
        /// 仓库编号
        /// </summary>
        public int DepotId
        {
            get { return depotid; }
            set { depotid = value; }
        }
        private decimal stockprice;
        /// <summary>
        /// 进货价
        /// </summary>
        public decimal StockPrice
        {
            get { return stockprice; }
            set { stockprice = value; }
        }
        private string depotname;
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string DepotName
        {
            get { return depotname; }
            set { depotname = value; }
        }
        /// <summary>
        /// OutPrice and DisCount are independent: for OutPrice 20 and DisCount 0.8, no discounted
        /// price of 16 is produced here.
        /// </summary>
        private decimal outprice;
        /// <summary>
        /// 售价
        /// </summary>
        public decimal OutPrice
        {
            get { return outprice; }
            set { outprice = value; }
        }
        private decimal discount;
        /// <summary>
        /// 折扣率
        /// </summary>
        public decimal DisCount
        {
            get { return discount; }
            set { discount = value; }
        }
        private string depotaddress;
        /// <summary>
        /// 仓库地址
        /// </summary>
        public string DepotAddress
        {
            get { return depotaddress; }
            set { depotaddress = value; }
        }
        /// <summary>
        /// InventoryQuantity has no counterpart in VWareHouseTools and reads 0 until assigned.
        /// </summary>
        private decimal inventoryquantity;
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal InventoryQuantity
        {
            get { return inventoryquantity; }
            set { inventoryquantity = value; }
        }

        private string pc;
        /// <summary>
        /// 批次
        /// </summary>
        public string Pc
        {
            get { return pc; }
            set { pc = value; }
        }
        /// <summary>
        /// Id is an int declared last, and an unset row reads 0, the same as an explicit 0.
        /// </summary>
        private int id;
        /// <summary>
        /// 库存ID
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
