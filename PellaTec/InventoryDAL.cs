/*
 * Records stock-count results and reads them back through the v_inventory_c_m view.
 * InsertInventory first adds the counted difference to a warehouse row and then inserts the
 * t_inventory record, both inside one transaction on the class's shared DBServer. Either both
 * statements commit or the rollback undoes both. Listing returns every record or only those inside
 * an inclusive date range, chosen by a mode flag.
 */
using System;
using System.Linq;
using System.Data;
using YHVenditionModel;

namespace PellaTec
{
    public class InventoryDAL
    {
        static DBServer db = new DBServer();
        #region 获取Inventory表中id最大的节点
        /// <summary>
        /// 获取Inventory表中id最大的节点
        /// </summary>
        /// <returns></returns>
        public static string GetmaxInventory()
        {
            // Takes the largest id in t_inventory and returns it as text.
            string sql = "select max([id]) from t_inventory";
            string spanno = "";
            spanno = db.GetExecuteScalarOle(sql).ToString();
            return spanno;
        }
        #endregion

        #region 插入盘点数据，更新库存
        /// <summary>
        /// 插入盘点数据，更新库存
        /// </summary>
        /// <param name="ti"></param>
        /// <returns></returns>
        public static bool InsertInventory(Inventory ti,decimal stockprice,int depotid,int wareid)
        {
            // Stays true unless one of the statements throws.
            bool falg = true;
            try
            {
                db.BeginTransaction();
                #region 更新库存
                // Adds ti.Quantity to inventoryquantity of warehouse row wareid;
                // iif(isnull(...),0,...) treats a null column as 0, so null plus 3 stores 3.
                string sql2 = "update t_warehouse set [inventoryquantity]=iif(isnull([inventoryquantity]),0,[inventoryquantity])+"+ti.Quantity+" where [id] = "+wareid+" ";
                db.GetExecuteNonQueryOle(sql2);
                #endregion

                #region 插入盘点数据
                // Id and OperateDate are written as quoted text, while the quantities and ids are
                // placed as unquoted numbers.
                string sql = "insert into t_inventory([id],[oldquantity],[nowquantity],[quantity],[operatedate],[operatemanid],[materialid],[warehouseid]) values('" + SqlText(ti.Id) + "'," + ti.OldQuantity + "," + ti.NowQuantity + "," + ti.Quantity + ",'"
                     + SqlText(ti.OperateDate) + "'," + ti.OperateManid + "," + ti.MaterialId + "," + ti.Warehouseid + ")";
                db.GetExecuteNonQueryOle(sql);
                #endregion
                // Commit happens only after both the warehouse update and the record insert have
                // run.
                db.Commit();
            }
            catch (Exception)
            {
                // Rolling back also undoes the warehouse update that already ran inside the
                // transaction.
                db.Rollback();
                falg = false;
            }
            return falg; 
        }
        #endregion

        #region 查询盘点记录
        /// <summary>
        /// 查询盘点记录
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static DataTable GetMadeInventory(DateTime begin, DateTime end,int mode)
        {
            DataTable dt = new DataTable();
            // Mode 0 returns all records and mode 1 applies the date range; any other mode returns
            // the empty table created above.
            if (mode == 0)
            {
                string sql = "select * from v_inventory_c_m ";
                dt = db.GetTableOle(sql);
            }
            else if (mode == 1)
            {
                // Both bounds are inclusive, and each DateTime is written through its default
                // ToString inside # date delimiters.
                string sql = "select * from v_inventory_c_m where [operatedate] >=#" + begin + "# and [operatedate] <= #" + end + "#";
                dt = db.GetTableOle(sql);
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; a null value
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

    }
}
