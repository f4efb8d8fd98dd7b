/*
 * Records one stock quantity change: a string Id, old and new quantities, the quantity itself, the
 * operator id, a mark, the material and the warehouse. The three decimal quantities are
 * independent of each other. With OldQuantity 10 and Quantity 3, NowQuantity reads 7 only if the
 * caller assigns 7.
 */
using System;

namespace YHVenditionModel
{
    public class Inventory
    {
        /// <summary>
        /// Id is a string, unlike the int Id of classes such as Depot, so it starts null rather
        /// than 0.
        /// </summary>
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private decimal oldquantity;

        public decimal OldQuantity
        {
            get { return oldquantity; }
            set { oldquantity = value; }
        }
        private decimal nowquantity;

        public decimal NowQuantity
        {
            get { return nowquantity; }
            set { nowquantity = value; }
        }
        private DateTime operatedate;

        public DateTime OperateDate
        {
            get { return operatedate; }
            set { operatedate = value; }
        }
        private int operatemanid;

        public int OperateManid
        {
            get { return operatemanid; }
            set { operatemanid = value; }
        }
        private string mark;

        public string Mark
        {
            get { return mark; }
            set { mark = value; }
        }
        private int materialid;

        public int MaterialId
        {
            get { return materialid; }
            set { materialid = value; }
        }
        private decimal quantity;

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        private int warehouseid;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int Warehouseid
        {
            get { return warehouseid; }
            set { warehouseid = value; }
        }
    }
}
