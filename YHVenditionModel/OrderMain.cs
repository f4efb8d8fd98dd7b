/*
 * Defines an order header (OrderMain) and its line items (OrderDetail) as plain property holders.
 * OrderDetail has a string Omid but no object reference to an OrderMain, and OrderMain holds no
 * collection of details. No amount is computed here: FactPrice, DealPrice, AllMoney, Profit and
 * the planned amounts are all set from outside, so callers must keep totals consistent with the
 * lines.
 */
using System;

namespace YHVenditionModel
{
    /// <summary>
    /// 订单主信息
    /// </summary>
    public class OrderMain
    {
        /// <summary>
        /// SId is a string key, so a header that was never given one reads null.
        /// </summary>
        private string sid;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string SId
        {
            set { sid = value; }
            get { return sid; }
        }

        private string thsid;
        /// <summary>
        /// 调货单编号
        /// </summary>
        public string ThSid
        {
            get { return thsid; }
            set { thsid = value; }
        }

        private int clientid;
        /// <summary>
        /// 客户编号
        /// </summary>
        public int ClientId
        {
            get { return clientid; }
            set { clientid = value; }
        }

        /// <summary>
        /// OddType is free text, and the setter accepts any string, not only the two codes named in
        /// its summary.
        /// </summary>
        private string oddtype;
        /// <summary>
        /// 单据类型(订单ord 销售sell）
        /// </summary>
        public string OddType
        {
            get { return oddtype; }
            set { oddtype = value; }
        }
        private DateTime openoddtime;
        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime OpenOddTime
        {
            get { return openoddtime; }
            set { openoddtime = value; }
        }
        /// <summary>
        /// OpenOddEndTime holds default(DateTime) until set, and nothing checks that it falls after
        /// OpenOddTime.
        /// </summary>
        private DateTime openoddendtime;
        /// <summary>
        /// 预计完成时间
        /// </summary>
        public DateTime OpenOddEndTime
        {
            get { return openoddendtime; }
            set { openoddendtime = value; }
        }
        private decimal factprice;
        /// <summary>
        /// 订单总金额
        /// </summary>
        public decimal FactPrice
        {
            get { return factprice; }
            set { factprice = value; }
        }
        private decimal dealprice;
        /// <summary>
        /// 完成金额
        /// </summary>
        public decimal DealPrice
        {
            get { return dealprice; }
            set { dealprice = value; }
        }
        /// <summary>
        /// Sh is a plain int with no range check, and an unset header reads 0.
        /// </summary>
        private int sh;
        /// <summary>
        /// 是否审核
        /// </summary>
        public int Sh
        {
            get { return sh; }
            set { sh = value; }
        }
        private int empid;
        /// <summary>
        /// 员工编号
        /// </summary>
        public int EmpId
        {
            get { return empid; }
            set { empid = value; }
        }

        private string memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        /// <summary>
        /// WindowsTime is set independently of OpenOddTime and OpenOddEndTime, and nothing here
        /// orders or relates the three.
        /// </summary>
        private DateTime windowstime;
        public DateTime WindowsTime
        {
            get { return windowstime; }
            set { windowstime = value; }
        }
    }

    /// <summary>
    /// One order line with a product id, prices, ordered and shipped counts, a discount, amounts, a
    /// stock link, a depot and a warehouse. SCount and Count are independent decimals, so nothing
    /// stops SCount from exceeding Count. With Count 10 and SCount 4, any outstanding figure of 6
    /// must be worked out by the caller.
    /// </summary>
    public class OrderDetail
    {
        /// <summary>
        /// Id and Omid are strings while CmId, DepotId and WareHouseId are ints, so string keys
        /// start null and int keys start 0.
        /// </summary>
        private string id;
        /// <summary>
        /// 订单详情ID
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string omid;
        /// <summary>
        /// 订单ID
        /// </summary>
        public string Omid
        {
            get { return omid; }
            set { omid = value; }
        }

        private int cmid;
        /// <summary>
        /// 商品ID
        /// </summary>
        public int CmId
        {
            get { return cmid; }
            set { cmid = value; }
        }

        private decimal sprice;
        /// <summary>
        /// 售价
        /// </summary>
        public decimal SPrice
        {
            get { return sprice; }
            set { sprice = value; }
        }

        private decimal count;
        /// <summary>
        /// 订单数量
        /// </summary>
        public decimal Count
        {
            get { return count; }
            set { count = value; }
        }

        private decimal scount;
        /// <summary>
        /// 已出数量
        /// </summary>
        public decimal SCount
        {
            get { return scount; }
            set { scount = value; }
        }

        /// <summary>
        /// AllMoney is stored, not derived from SPrice, Count or Zk. For SPrice 5 and Count 3 the
        /// class never produces 15 by itself.
        /// </summary>
        private decimal allmoney;
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal AllMoney
        {
            get { return allmoney; }
            set { allmoney = value; }
        }

        private decimal zk;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Zk
        {
            get { return zk; }
            set { zk = value; }
        }

        private string memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        private decimal planordmoney;
        /// <summary>
        /// 预订金额
        /// </summary>
        public decimal PlanOrdMoney
        {
            get { return planordmoney; }
            set { planordmoney = value; }
        }

        /// <summary>
        /// StockPrice, StockPlanMoeny and StockDetailId are plain stored values, and none is
        /// checked against the sale-side fields above.
        /// </summary>
        private decimal stockprice;

        public decimal StockPrice
        {

            get { return stockprice; }

            set { stockprice = value; }
        }

        private decimal stockplanmoney;

        public decimal StockPlanMoeny
        {

            get { return stockplanmoney; }

            set { stockplanmoney = value; }
        }

        private string stockdetailid;

        public string StockDetailId
        {
            get { return stockdetailid; }

            set { stockdetailid = value; }
        }

        /// <summary>
        /// Profit is not computed from SPrice and StockPrice, so it reflects only what the caller
        /// last assigned.
        /// </summary>
        private decimal profit;

        public decimal Profit
        {

            get { return profit; }

            set { profit = value; }
        }

        /// <summary>
        /// DepotId and WareHouseId are two separate int ids on the same line, and this class does
        /// not keep them in agreement.
        /// </summary>
        private int depotid;

        public int DepotId
        {

            get { return depotid; }

            set { depotid = value; }
        }

        private string pc;

        public string Pc
        {
            get { return pc; }

            set { pc = value; }
        }

        private int warehouseid;
        /// <summary>
        /// 仓库编号
        /// </summary>
        public int WareHouseId
        {

            get { return warehouseid; }

            set { warehouseid = value; }
        }

        private string unit;

        public string Unit
        {
            get { return unit; }

            set { unit = value; }
        }

        /// <summary>
        /// OrderMain also has a ThSid, but each object keeps its own value, so changing the
        /// header's ThSid leaves its details unchanged.
        /// </summary>
        private string thsid;
        /// <summary>
        /// 调货单ID
        /// </summary>
        public string ThSid
        {
            get { return thsid; }
            set { thsid = value; }
        }
    }
}
