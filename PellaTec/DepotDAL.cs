/*
 * Reads and writes the depot table through static methods that build SQL text and run it on one
 * DBServer instance shared by the whole class. Text values pass through SqlText before being
 * placed inside quoted literals, while integer ids are inlined as digits. GetDepotFromWarehouse
 * and GetDepotForTop5 reduce query results to yes/no answers: whether any t_warehouse row refers
 * to a depot, and whether five or more depots exist.
 */
using System;
using System.Linq;
using System.Data;

namespace PellaTec
{
    public class DepotDAL
    {
        /// <summary>
        /// 获取库表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDepot()
        {
            string sql = "select * from depot";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 通过库名查询库
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static DataTable GetDepotByName(string name)
        {
            // Reads from VB_GetDepot rather than depot and matches the name anywhere in depotname;
            // an empty or null name gives like '%%', which matches every row whose depotname is
            // not null.
            string sql = "select * from VB_GetDepot where [depotname] like '%" + SqlText(name) + "%' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 通过库编号查找货品
        /// </summary>
        /// <param name="depotid"></param>
        /// <returns></returns>
        public static bool GetDepotFromWarehouse(int depotid)
        {
            string sql = "select * from t_warehouse where [depotid] = " + depotid + " ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            bool retn = false;
            // True as soon as one warehouse row carries this depot id; the rows themselves are
            // discarded.
            if (dt.Rows.Count > 0)
            {
                retn = true;
            }
            else
            {
                retn = false;
            }
            return retn;
        }

        /// <summary>
        /// 通过库编号删除库对象
        /// </summary>
        /// <param name="depotid"></param>
        /// <returns></returns>
        public static int DeleteDepotById(int depotid)
        {
            string sql = "delete from depot where [id]=" + depotid + " ";
            // Returns the number of rows deleted, 0 when no depot has this id.
            int a = db.GetExecuteNonQueryOle(sql);
            return a;

        }
        /// <summary>
        /// 通过库编号查找出库对象
        /// </summary>
        /// <param name="depotid"></param>
        /// <returns></returns>
        public static DataTable GetDepotById(int depotid)
        {
            string sql = "select * from depot where [id] = " + depotid + " ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;

        }
        /// <summary>
        /// 更新库表
        /// </summary>
        /// <param name="dp"></param>
        /// <returns></returns>
        public static int UpdateDepot(YHVenditionModel.Depot dp)
        {
            //更新库
            string sqlUpdateDepot = "update depot set [depotname]='" + SqlText(dp.DepotName) + "',[depotaddress]='" + SqlText(dp.DepotAddress) + "',[emplid]=" + dp.EmplId + ",[memo]='" + SqlText(dp.Memo) + "' where [id]=" + dp.Id + " ";
            int iUpdate = db.GetExecuteNonQueryOle(sqlUpdateDepot);
            return iUpdate;
        }
        /// <summary>
        /// 添加库对象
        /// </summary>
        /// <param name="dp"></param>
        /// <returns></returns>
        public static int InsertDepot(YHVenditionModel.Depot dp)
        {
            //添加库
            string sqlInsert = "insert into depot([depotname],[depotaddress],[emplid],[memo]) values('" + SqlText(dp.DepotName) + "','" + SqlText(dp.DepotAddress) + "'," + dp.EmplId + ",'" + SqlText(dp.Memo) + "')";
            // The column list leaves out id, so dp.Id is not written and the new row's id comes
            // from the database.
            int iI = db.GetExecuteNonQueryOle(sqlInsert);
            return iI;

        }
        /// <summary>
        /// 判断库数量是否达到5个
        /// </summary>
        /// <returns></returns>
        public static bool GetDepotForTop5()
        {
            string sql = "select count([id]) from depot";
            // COUNT gives 0 on an empty table, so the parse always sees digits; 4 depots give
            // false and 5 give true.
            int count = int.Parse(db.GetExecuteScalarOle(sql).ToString());
            bool bo = false;
            if (count >= 5)
            {
                bo = true;
            }
            else
            {
                bo = false;
            }
            return bo;
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Null becomes an empty string, so a null field is stored as '' rather than as SQL
            // NULL; otherwise each ' is doubled, so a'b becomes a''b.
            if (value == null)
            {
                return "";
            }
            return value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Static initializers run before the field is first used, so its place at the end of the
        /// class does not matter.
        /// </summary>
        private static DBServer db = new DBServer();
    }
}
