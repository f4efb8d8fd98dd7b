/*
 * Reads and writes the shop table through a shared DBServer, passing user values as positional
 * parameters. When a shop is saved as local, the islocal flag is first cleared on every shop, so
 * only the saved shop stays flagged.
 */
using System;
using System.Data;

namespace PellaTec
{
    public class ShopControlDAL
    {
        static DBServer db = new DBServer();

        #region 获取所有店铺
        /// <summary>
        /// 获取所有店铺
        /// </summary>
        public static DataTable GetAllShop()
        {
            string sql = "select * from shop";
            return db.GetTableOle(sql);
        }
        #endregion

        #region 获取技术支持信息
        /// <summary>
        /// 获取技术支持信息
        /// </summary>
        public static DataTable GetYHOf1()
        {
            string sql = "select * from yh where [id]=1";
            return db.GetTableOle(sql);
        }
        #endregion

        #region 新增店铺
        /// <summary>
        /// 新增店铺；设为本地店铺时先取消其他店铺的本地标记
        /// </summary>
        public static int InsertShop(string jname, string address, string phone, bool islocal)
        {
            // The reset and the insert are two separate statements; they run in one transaction
            // only if the calling thread began one through DBServer. The returned count comes from
            // the insert alone.
            if (islocal) db.GetExecuteNonQueryOle("update shop set [islocal]=False");
            string sql = "insert into shop([jname],[address],[phone],[islocal]) values(?,?,?,?)";
            return db.GetExecuteNonQueryOle(sql, jname, address, phone, islocal);
        }
        #endregion

        #region 修改店铺
        /// <summary>
        /// 修改店铺；设为本地店铺时先取消其他店铺的本地标记
        /// </summary>
        public static int UpdateShop(int id, string jname, string address, string phone, bool islocal)
        {
            // This also clears the shop being edited, and the following update sets it back. For
            // example, if shop 1 is local, UpdateShop(2, ..., true) leaves only shop 2 local.
            if (islocal) db.GetExecuteNonQueryOle("update shop set [islocal]=False");
            string sql = "update shop set [jname]=?,[address]=?,[phone]=?,[islocal]=? where [id]=?";
            // id comes last because the where placeholder follows the four set placeholders.
            return db.GetExecuteNonQueryOle(sql, jname, address, phone, islocal, id);
        }
        #endregion

        #region 删除店铺
        /// <summary>
        /// 删除店铺
        /// </summary>
        public static int DeleteShopById(int id)
        {
            return db.GetExecuteNonQueryOle("delete from shop where [id]=?", id);
        }
        #endregion
    }
}
