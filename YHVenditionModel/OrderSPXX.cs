/*
 * Holds one order line with every property of OrderDetail plus the product's Name and Type, giving
 * a flat record that carries descriptive text beside the ids. Each property only stores and
 * returns its field, and no amount is computed from another. There is no inheritance or conversion
 * between this class and OrderDetail, so copying between them must be done property by property.
 */
using System;

namespace YHVenditionModel
{
    public class OrderSPXX
    {
        private string id;
        /// <summary>
        /// 编号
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

        /// <summary>
        /// CmId is the int product id, while Name and Type below hold text. Nothing keeps the text
        /// in step with the id.
        /// </summary>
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
        /// 数量
        /// </summary>
        public decimal Count
        {
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        /// SCount is not bounded by Count, so an SCount of 9 against a Count of 8 is stored as
        /// given.
        /// </summary>
        private decimal scount;
        /// <summary>
        /// 已出数量
        /// </summary>
        public decimal SCount
        {
            get { return scount; }
            set { scount = value; }
        }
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
        /// <summary>
        /// PlanOrdMoney, StockPlanMoeny and AllMoney are separate decimals, and none of the three
        /// is derived from another.
        /// </summary>
        private decimal planordmoney;
        /// <summary>
        /// 预订金额
        /// </summary>
        public decimal PlanOrdMoney
        {
            get { return planordmoney; }
            set { planordmoney = value; }
        }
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
        /// Profit is not computed: with SPrice 12 and StockPrice 9 it stays 0 until a caller
        /// assigns a value.
        /// </summary>
        private decimal profit;

        public decimal Profit
        {

            get { return profit; }

            set { profit = value; }
        }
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
        /// Name and Type start null on a new instance, while the numeric fields start at 0.
        /// </summary>
        private string name;

        public string Name
        {
            get { return name; }

            set { name = value; }
        }

        private string type;

        public string Type
        {
            get { return type; }

            set { type = value; }
        }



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
