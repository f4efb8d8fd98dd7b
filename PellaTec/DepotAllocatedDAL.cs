/*
 * Records stock transfers between depots and lists them back. InsertAllocated runs in one
 * transaction on the shared DBServer. Depending on the transfer type, it raises the issued
 * quantity on an existing stock row, inserts a new stock row at the receiving depot, or does both,
 * and then writes the transfer record. GetAllocatedEntity reads transfers from v_storageallocated
 * by date range and depot.
 */
using System;
using System.Data;
using YHVenditionModel;

namespace PellaTec
{
    public class DepotAllocatedDAL
    {
        /// <summary>
        /// Every method shares this instance, so the transaction begun in InsertAllocated also
        /// covers the statements the two private helpers run.
        /// </summary>
        static DBServer db = new DBServer();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// 调拨查询
        /// </summary>
        public static DataTable GetAllocatedEntity(DateTime begin, DateTime end,string depotName)
        {
            DataTable dt = new DataTable();
            // The literal 全部 skips the depot filter; any other value must equal either the
            // depotname or the dni column.
            if (depotName == "全部")
            {
                // Dates go between # marks as Access date literals, and both ends of the range are
                // inclusive.
                string sqlbegin = "select * from v_storageallocated where [changetime] >= #" + begin + "# and [changetime]<= #" + end + "# ";
                dt = db.GetTableOle(sqlbegin);
            }
            else
            {
                string sqldepot = "select * from v_storageallocated where [changetime] >= #" + begin + "# and [changetime] <=#" + end 
                    +"# and ([depotname]='"+Escape(depotName)+"' or [dni]='"+Escape(depotName)+"') ";
                dt=db.GetTableOle(sqldepot);
            }
            return dt;
        }
        /// <summary>
        /// 新增调拨单
        /// </summary>
        public static bool InsertAllocated(DepotAllocated d, decimal stockprice,int depotid,int wid,string unit)
        {
            bool b=true;
            try
            {
                db.BeginTransaction();
                // For a two-sided transfer the outgoing side runs before the incoming side. A
                // DepotType matching none of the three values moves no stock but still writes the
                // transfer record.
                if (d.DepotType == "调入调出")
                {
                    AllocatedOutWarehouse(d, stockprice, wid);
                    AllocatedInWarehouse(d, stockprice, unit);
                }
                else if (d.DepotType == "外库调出")
                {
                    AllocatedOutWarehouse(d, stockprice, wid);
                }
                else if(d.DepotType=="外库调入")
                {
                    AllocatedInWarehouse(d, stockprice, unit);
                }

                // One transaction: if this insert fails after stock was moved, the catch undoes the
                // stock changes too and returns false.
                string sqlallocated = "insert into DepotAllocated([depottype],[inid],[outid],[changetime],[memo],[dname],[warehouseid],[empid],[cmid],[incount]) values('" + Escape(d.DepotType) + "'," +
                   d.InId + "," + d.OutId + ",'" + Escape(d.ChangeTime) + "','" + Escape(d.Memo) + "','" + Escape(d.DName) + "'," + d.WareHouseId + "," + d.EmpId + "," + d.CmId + "," + d.InCount + ")";
                db.GetExecuteNonQueryOle(sqlallocated);
                db.Commit();
                b=true;
            }
            catch (Exception)
            {
                // A failure in a stock update, in the stock read or in the insert lands here, so
                // none of the transfer's changes are kept.
                db.Rollback();
                b=false;
            }
            return b;
        }
        /// <summary>
        /// 插入一条入库记录
        /// </summary>
        private static void AllocatedInWarehouse(DepotAllocated d, decimal stockprice,string unit)
        {
            // The receiving side gets a new stock row at depot InId with quantity InCount, rather
            // than adding to an existing row.
            string sqlin = "insert into t_warehouse([materialid],[inquery],[depotid],[stockprice],[unit]) values(" +
                d.CmId + "," + d.InCount + "," + d.InId + "," + stockprice + ",'" + Escape(unit) + "')";
            db.GetExecuteNonQueryOle(sqlin);
        }
        /// <summary>
        /// 插入一条出库记录
        /// </summary>
        private static void AllocatedOutWarehouse(DepotAllocated d, decimal stockprice,int wid)
        {
            // A null outquery counts as 0: null plus an InCount of 5 stores 5, and 3 plus 5 stores
            // 8.
            string sqlupdate = "update t_warehouse set [outquery] = iif(isnull([outquery]),0,[outquery])+" + d.InCount + " where [id]= " + wid + "";
            db.GetExecuteNonQueryOle(sqlupdate);
            string sqlgetw = "select wquerys from v_warehouseTools where [id]=" + wid + " ";
            // The remaining quantity is read after the update, so it already includes this issue.
            // A value that does not parse throws, and InsertAllocated then rolls back.
            decimal wquerys = decimal.Parse(db.GetExecuteScalarOle(sqlgetw).ToString());
            // Once the row is used up, its pc field is cleared to an empty string.
            if (wquerys <= 0)
            {
                string sqlempty = "update t_warehouse set [pc]='' where [id]=" + wid + " ";
                db.GetExecuteNonQueryOle(sqlempty);
            }
        }
    }
}
