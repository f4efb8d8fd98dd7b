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
    }
}
