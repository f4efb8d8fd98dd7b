/*
 * Records one loss event for a material: the amount, time, operator name, a type string, a store
 * id and address, the material id and a warehouse id. Every property only stores and returns its
 * field. The LossType text is not checked against any fixed set of values, and the store and
 * warehouse ids are not checked against each other.
 */
using System;

namespace YHVenditionModel
{
    /// <summary>
    /// 损耗情况
    /// </summary>
    public class MaterialLoss
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// LossQuery is an unconstrained decimal, so a negative or zero amount is stored as given.
        /// </summary>
        private decimal lossquery;
        /// <summary>
        /// 损耗量
        /// </summary>
        public decimal LossQuery
        {
            get { return lossquery; }
            set { lossquery = value; }
        }

        private DateTime operatedate;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperateDate
        {
            get { return operatedate; }
            set { operatedate = value; }
        }
        /// <summary>
        /// OperateMan holds a name string, unlike the int OperateManid in Inventory.
        /// </summary>
        private string operateman;
        /// <summary>
        /// 操作人员
        /// </summary>
        public string OperateMan
        {
            get { return operateman; }
            set { operateman = value; }
        }
        private string mark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Mark
        {
            get { return mark; }
            set { mark = value; }
        }
        private string losstype;
        /// <summary>
        /// 损坏类型(unlaw损坏law损耗)
        /// </summary>
        public string LossType
        {
            get { return losstype; }
            set { losstype = value; }
        }
        private int storeid;
        /// <summary>
        /// 仓库编号
        /// </summary>
        public int StoreId
        {
            get { return storeid; }
            set { storeid = value; }
        }
        private string storeaddress;
        /// <summary>
        /// 仓库地址
        /// </summary>
        public string StoreAddress
        {
            get { return storeaddress; }
            set { storeaddress = value; }
        }

        /// <summary>
        /// The backing field Materialid differs from the property MaterialId only in letter case,
        /// and C# treats the two as separate identifiers.
        /// </summary>
        private int Materialid;
        /// <summary>
        /// 商品ID
        /// </summary>
        public int MaterialId
        {
            get { return Materialid; }
            set { Materialid = value; }
        }

        private int warehouseid;
        /// <summary>
        /// 库存ID
        /// </summary>
        public int WareHouseId
        {
            get { return warehouseid; }
            set { warehouseid = value; }
        }
    }
}
