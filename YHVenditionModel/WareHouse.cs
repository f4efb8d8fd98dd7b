/*
 * Holds one stock record as plain read-write properties: decimal quantities (InQuery, OutQuery,
 * LossQuery, OverFlowQuery, BackInQuery, BackOutQuery), actual and plan money for in, out, back-in
 * and back-out, plus OperateMan, DepotId, SourceId, Pc, Unit, StockPrice and InventoryQuantity. No
 * property computes from another, so InventoryQuantity is stored rather than derived from the in
 * and out quantities, and keeping these values consistent falls to whoever sets them. Setters
 * accept any value, including negatives and null strings.
 */
namespace YHVenditionModel
{
   public class WareHouse
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int materialid;

        public int MaterialId
        {
            get { return materialid; }
            set { materialid = value; }
        }
        /// <summary>
        /// Quantities are decimal rather than int, so fractional amounts are kept exactly in base
        /// ten; an unset one reads as 0m.
        /// </summary>
        private decimal inquery;

        public decimal InQuery
        {
            get { return inquery; }
            set { inquery = value; }
        }
        private decimal outquery;

        public decimal OutQuery
        {
            get { return outquery; }
            set { outquery = value; }
        }
        private decimal lossquery;

        public decimal LossQuery
        {
            get { return lossquery; }
            set { lossquery = value; }
        }
        private decimal overflowquery;

        public decimal OverFlowQuery
        {
            get { return overflowquery; }
            set { overflowquery = value; }
        }
        private decimal backinquery;

        public decimal BackInQuery
        {
            get { return backinquery; }
            set { backinquery = value; }
        }
        private decimal backoutquery;

        public decimal BackOutQuery
        {
            get { return backoutquery; }
            set { backoutquery = value; }
        }
        private decimal inmoney;

        /// <summary>
        /// The property is spelled InMoeny while its field is inmoney; callers and any
        /// reflection-based mapping must use the property's spelling.
        /// </summary>
        public decimal InMoeny
        {
            get { return inmoney; }
            set { inmoney = value; }
        }
        private decimal outmoney;

        public decimal OutMoney
        {
            get { return outmoney; }
            set { outmoney = value; }
        }
        private decimal backinmoney;

        public decimal BackInMoney
        {
            get { return backinmoney; }
            set { backinmoney = value; }
        }
        private decimal backoutmoney;

        public decimal BackOutMoney
        {
            get { return backoutmoney; }
            set { backoutmoney = value; }
        }
        /// <summary>
        /// The plan money properties sit beside the actual ones with nothing relating them; a
        /// difference such as PlanInMoney 100 against InMoeny 95 is never computed here.
        /// </summary>
        private decimal planinmoney;

        public decimal PlanInMoney
        {
            get { return planinmoney; }
            set { planinmoney = value; }
        }
        private decimal planoutmoney;

        public decimal PlanOutMoney
        {
            get { return planoutmoney; }
            set { planoutmoney = value; }
        }
        private decimal planbackinmoney;

        public decimal PlanBackInMoney
        {
            get { return planbackinmoney; }
            set { planbackinmoney = value; }
        }
        private decimal planbackoutmoney;

        public decimal PlanBackOutMoney
        {
            get { return planbackoutmoney; }
            set { planbackoutmoney = value; }
        }
        private int operateman;

        public int OperateMan
        {
            get { return operateman; }
            set { operateman = value; }
        }
        /// <summary>
        /// SourceId and Pc are strings, so an unset one reads as null, not as an empty string.
        /// </summary>
        private string sourceid;

        public string SourceId
        {
            get { return sourceid; }
            set { sourceid = value; }
        }
        private decimal inventoryquantity;

        public decimal InventoryQuantity
        {
            get { return inventoryquantity; }
            set { inventoryquantity = value; }
        }
        private string pc;

        public string Pc
        {
            get { return pc; }
            set { pc = value; }
        }
        /// <summary>
        /// StockPrice is independent of the money properties; for example, setting InQuery to 10
        /// and StockPrice to 2.5 leaves InMoeny at whatever it already held rather than 25.
        /// </summary>
        private decimal stockprice;

        public decimal StockPrice
        {
            get { return stockprice; }
            set { stockprice = value; }
        }
        private int depotid;

        public int DepotId
        {
            get { return depotid; }
            set { depotid = value; }
        }
        private string unit;

        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
    }
}
