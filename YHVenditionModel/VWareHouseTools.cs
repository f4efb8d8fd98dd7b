/*
 * Holds one stock summary row for a material in a depot. It carries material and depot ids and
 * names, totals for inbound, outbound, returned-in, returned-out and lost quantities, the overall
 * stock amount, prices, a discount rate and Pc. Each total is a plain stored decimal and nothing
 * here adds the movements together, so Wquery matches a combination of the others only if the
 * caller fills it that way.
 */
using System;

namespace YHVenditionModel
{
    public class VWareHouseTools
    {
        private int materialid;
        /// <summary>
        /// 商品ID
        /// </summary>
        public int MaterialId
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
        /// <summary>
        /// No sum is formed here: with InQuery 100, OutQuery 30 and LossQuery 3, Wquery keeps
        /// whatever was assigned, and reads 0 if nothing was.
        /// </summary>
        private decimal wquery;
        /// <summary>
        /// 总仓存量
        /// </summary>
        public decimal Wquery
        {
            get { return wquery; }
            set { wquery = value; }
        }

        private decimal inquery;
        /// <summary>
        /// 入库数量总数
        /// </summary>
        public decimal InQuery
        {
            get { return inquery; }
            set { inquery = value; }
        }
        private decimal outquery;
        /// <summary>
        /// 出库数量总数
        /// </summary>
        public decimal OutQuery
        {
            get { return outquery; }
            set { outquery = value; }
        }

        private decimal backinquery;
        /// <summary>
        /// 归还入库数量总数
        /// </summary>
        public decimal BackInQuery
        {
            get { return backinquery; }
            set { backinquery = value; }
        }
        private decimal backoutquery;
        /// <summary>
        /// 归还出库数量总数
        /// </summary>
        public decimal BackOutQuery
        {
            get { return backoutquery; }
            set { backoutquery = value; }
        }
        private decimal lossquery;
        /// <summary>
        /// 损耗数量总数
        /// </summary>
        public decimal LossQuery
        {
            get { return lossquery; }
            set { lossquery = value; }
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
        /// <summary>
        /// StockPrice, OutPrice and DisCount are independent, and no discounted price is derived.
        /// For OutPrice 10 and DisCount 0.9, this class produces no value of 9.
        /// </summary>
        private decimal stockprice;
        /// <summary>
        /// 进货价
        /// </summary>
        public decimal StockPrice
        {
            get { return stockprice; }
            set { stockprice = value; }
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
        private decimal outprice;
        /// <summary>
        /// 售价
        /// </summary>
        public decimal OutPrice
        {
            get { return outprice; }
            set { outprice = value; }
        }
        /// <summary>
        /// DepotName and DepotAddress are text held beside the int DepotId, and changing DepotId
        /// does not refresh them.
        /// </summary>
        private string depotname;
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string DepotName
        {
            get { return depotname; }
            set { depotname = value; }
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
        private string depotaddress;
        /// <summary>
        /// 仓库地址
        /// </summary>
        public string DepotAddress
        {
            get { return depotaddress; }
            set { depotaddress = value; }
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
        /// Id is an int while Inventory.Id is a string, so one cannot be assigned to the other
        /// without a conversion.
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
