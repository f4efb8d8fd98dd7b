using System;
using System.Linq;
using System.Data;

namespace PellaTec
{
    public class MaterialDAL
    {
        static DBServer db = new DBServer();
        #region 虚拟类型变动
        /// <summary>
        ///   虚拟类型变动
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static DataTable GetVMaterial(DateTime begin, DateTime end)
        {
            string sql = "select * from v_material where operatedate >=#"+begin+"# and operatedate <=#"+end+"# ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion
    }
}
