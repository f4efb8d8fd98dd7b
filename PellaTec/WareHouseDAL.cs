/*
 * Looks up stock rows in the t_warehouse table and the v_warehouseTools view through a shared
 * DBServer, binding every filter as a positional parameter.
 */
using System;
using System.Data;

namespace PellaTec
{
    public class WareHouseDAL
    {
        static DBServer db = new DBServer();

        #region 根据商品、批次、仓库、单位查询库存
        /// <summary>
        /// 根据商品、批次、仓库、单位查询库存
        /// </summary>
        public static DataTable SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(string materialid, string pc, int depotid, string unit)
        {
            string sql = "select * from t_warehouse where [materialid]=? and [pc]=? and [depotid]=? and [unit]=?";
            // materialid arrives as text and is parsed to int before binding, so non-numeric text
            // throws FormatException before any query runs. The parameter order follows the where
            // clause.
            return db.GetTableOle(sql, int.Parse(materialid), pc, depotid, unit);
        }
        #endregion

        #region 根据商品、批次查询库存
        /// <summary>
        /// 根据商品、批次查询库存（调入生成的库存行没有批次，按空批次查到）
        /// </summary>
        public static DataTable SelectWareHouseByCmidAndPc(int cmid, string pc)
        {
            // A NULL pc is compared as an empty string, so passing "" finds rows whose batch is
            // either NULL or empty.
            string sql = "select * from t_warehouse where [materialid]=? and iif(isnull([pc]),'',[pc])=?";
            return db.GetTableOle(sql, cmid, pc);
        }
        #endregion

        #region 库存预警
        /// <summary>
        /// 库存预警：剩余数量低于商品下限的库存
        /// </summary>
        public static DataTable GetWareHouseWarning()
        {
            // The comparison is strict: a row whose quantity equals its lower limit, for example 5
            // and 5, is not listed.
            string sql = "select * from v_warehouseTools where [wquerys] < [lowest]";
            return db.GetTableOle(sql);
        }
        #endregion

        #region 按商品名称查询库存
        /// <summary>
        /// 按商品名称查询有货的库存；all 为 true 时也列出已无货的库存行（其进销金额仍在）
        /// </summary>
        public static DataTable GetWareHouseToolsByName(string name, bool all = false)
        {
            // With all false the SQL ends in "and [wquerys] > 0", which drops rows at zero or
            // below. With all true nothing is appended.
            string sql = "select * from v_warehouseTools where [name] like ?" + (all ? "" : " and [wquerys] > 0");
            return db.GetTableOle(sql, "%" + name + "%");
        }
        #endregion
    }
}
