/*
 * Lists material movements from the v_material view for a date range and records losses.
 * InsertMaterialLoss writes a materialloss row and then adds the lost quantity to the matching
 * warehouse row, both in one transaction on the class's DBServer. A failure rolls back both
 * statements and returns false.
 */
using System;
using System.Linq;
using System.Data;
using YHVenditionModel;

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
            // Both dates are inclusive and written with their default text form between #
            // delimiters.
            string sql = "select * from v_material where operatedate >=#"+begin+"# and operatedate <=#"+end+"# ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 报损
        /// <summary>
        /// 报损：记录损耗，并增加该库存的损耗量
        /// </summary>
        public static bool InsertMaterialLoss(MaterialLoss ml)
        {
            bool flag = true;
            try
            {
                db.BeginTransaction();
                // Nine ? placeholders take the nine values that follow, in the same order as the
                // column list.
                string sql = "insert into materialloss([lossquery],[operatedate],[operateman],[mark],[losstype],[storeid],[storeaddress],[materialid],[warehouseid]) values(?,?,?,?,?,?,?,?,?)";
                db.GetExecuteNonQueryOle(sql, ml.LossQuery, ml.OperateDate, ml.OperateMan, ml.Mark, ml.LossType, ml.StoreId, ml.StoreAddress, ml.MaterialId, ml.WareHouseId);
                // Adds the lost quantity to lossquery of warehouse row WareHouseId, treating null
                // as 0, so null plus 2 gives 2.
                string sql2 = "update t_warehouse set [lossquery]=iif(isnull([lossquery]),0,[lossquery])+? where [id]=?";
                db.GetExecuteNonQueryOle(sql2, ml.LossQuery, ml.WareHouseId);
                // The loss record and the warehouse total are committed together or not at all.
                db.Commit();
            }
            catch (Exception)
            {
                db.Rollback();
                flag = false;
            }
            return flag;
        }
        #endregion
    }
}
