/*
 * Records a split or bundle of a material and moves its stock between units, all in one
 * transaction. The t_splitbind row is inserted and YCount is taken from the source warehouse row.
 * MCount is then either added to the warehouse row that has the same material, batch, depot and
 * target unit, or placed in a new row with that key. Any exception rolls back every statement and
 * returns false.
 */
using System;
using YHVenditionModel;

namespace PellaTec
{
    public class SplitBindDAL
    {
        /// <summary>
        /// Shared by all methods here; the transaction in InsertSplitBind runs on this instance.
        /// </summary>
        static DBServer db = new DBServer();

        /// <summary>
        /// Escapes a value for a quoted SQL literal by doubling ', with null giving an empty
        /// string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 插入拆分捆绑信息，修改库存信息
        /// <summary>
        /// 插入拆分捆绑信息，修改库存信息
        /// </summary>
        /// <returns></returns>
        public static bool InsertSplitBind(SplitBind sb, int wid, string pc, int depotid, decimal stockprice)
        {
            bool falg = true;
            try
            {
                db.BeginTransaction();
                string sql = "insert into t_splitbind([ymaterialid],[ycount],[munit],[splitbindtime],[splitbindtype],[yunit]) values(" + sb.YMaterialid + "," + sb.YCount + ",'"+SqlText(sb.MUnit)+"','" + SqlText(sb.SplitBindTime) + "','" + SqlText(sb.SplitBindType)+ "','"+SqlText(sb.YUnit)+"')";
                db.GetExecuteNonQueryOle(sql);
                // Takes the consumed quantity from source row wid; for example inquery 10 with
                // YCount 2 leaves 8.
                string sql3 = "update t_warehouse set [inquery]=[inquery]-" + sb.YCount + " where [id]="+wid+" ";
                db.GetExecuteNonQueryOle(sql3);
                // The lookup key is material, batch pc, depot and the target unit MUnit, not the
                // source unit.
                if (WareHouseDAL.SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(sb.YMaterialid.ToString(), pc, depotid,sb.MUnit).Rows.Count > 0)
                {
                    // A matching row exists, so MCount is added to it; pc fills the single ?
                    // placeholder.
                    string sql2 = "update t_warehouse set [inquery]=[inquery]+" + sb.MCount + " where [materialid]=" + sb.YMaterialid + " and [pc]=? and [depotid]=" + depotid + " and [unit]='"+SqlText(sb.MUnit)+"' ";  
                    db.GetExecuteNonQueryOle(sql2, pc); 
                }
                else
                {
                    // No row holds this material in the target unit yet, so a new one starts with
                    // MCount on hand and the given stock price.
                    WareHouse ware = new WareHouse();
                    ware.MaterialId = sb.YMaterialid;
                    ware.InQuery = (decimal)sb.MCount;
                    ware.DepotId = depotid;
                    ware.Pc = pc;
                    ware.Unit = sb.MUnit;
                    ware.StockPrice = stockprice;
                    string sql6 = "insert into t_warehouse([materialid],[inquery],[depotid],[pc],[unit],[stockprice]) values(" + ware.MaterialId + "," + ware.InQuery + "," + ware.DepotId + ",'" + SqlText(ware.Pc) + "','" + SqlText(ware.Unit) + "'," + ware.StockPrice + " )";
                    db.GetExecuteNonQueryOle(sql6);
                }
                // The split record, the source decrease and the target increase are committed
                // together.
                db.Commit();
                falg = true;
            }
            catch (Exception)
            {
                db.Rollback();
                falg = false;
            }
            return falg;
        }

        #endregion

    }
}
