/*
 * Handles purchase receipts and purchase returns across stockmain, stockdetail and t_warehouse,
 * plus a running receipt number in t_increment. GetMaxStockMain reads the counter and AddSCode
 * advances it; IsStockSidOne tells whether a receipt number is still free. InStockAndDetail writes
 * the main row and its details in one transaction. Depending on the type it then adds the stock
 * through GetInStockWare or records a return through GetOutStockWare. Payments are applied later
 * by UpdateStockDetail, which changes the main, detail and warehouse rows together.
 * WriteOffStockDetail sets shifoubue, which removes a detail from the unpaid lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using YHVenditionModel;

namespace PellaTec
{
    public class StockDAL
    {
        /// <summary>
        /// Single shared instance; the private warehouse helpers run on it while InStockAndDetail's
        /// transaction is open.
        /// </summary>
        static DBServer db = new DBServer();

        #region 获取入库明细中  应付金额 大于 实付金额的入库
        /// <summary>
        /// 获取入库明细中  应付金额 大于 实付金额的入库
        /// </summary>
        /// <returns></returns>
        public static DataTable GetStockInDetailOfMoney()
        {
            // Rows where the planned amount exceeds the amount paid and shifoubue is still False,
            // meaning the balance has not been written off.
            string sql = "select * from v_StockInDetail where [planstockmoney] > [allmoney] and [shifoubue]=False";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

         #region 根据入库操作员id判断是否有入库明细
        /// <summary>
        /// 根据入库操作员id判断是否有入库明细
        /// </summary>
        /// <returns></returns>
        public static bool GetStockUserFromStockDetail(int stockuserid)
        {
            // True when any receipt detail names this operator.
            string sql = "select * from stockdetail where [stockuserid]="+stockuserid+" ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            bool shifou = false;//判断是否有入库
            if (dt.Rows.Count > 0)
            {
                shifou = true;
            }
            else
            {
                shifou = false;
            }
            return shifou;
        }
        #endregion

        #region 获取t_increment表中入库单的字段
        /// <summary>
        ///  获取t_increment表中入库单的字段
        /// </summary>
        /// <returns></returns>
        public static string GetMaxStockMain()
        {
            // The counter lives in the row with id 1, so max() reads that single value.
            string sql = "select max([code]) from t_increment where [id] = 1";
            string scode = db.GetExecuteScalarOle(sql).ToString();
            return scode;

        }
        #endregion

        #region 判断sid是否存在（不能相同）
        /// <summary>
        ///  判断sid是否存在（不能相同）
        /// </summary>
        /// <param name="_sid"></param>
        /// <returns></returns>
        public static bool IsStockSidOne(string _sid)
        {
            // The result is true when no stockmain row uses this sid.
            bool shifou = false;
            try
            {
                string sql = "select * from stockmain where [sid]='"+SqlText(_sid)+"' ";
                DataTable dt = new DataTable();
                dt = db.GetTableOle(sql);
                if (dt.Rows.Count > 0)
                {
                    shifou = false;
                }
                else
                {
                    shifou = true;
                }
            }
            catch (Exception)
            {
                // A failed query is also reported as true here, the same as "not used".
                shifou = true; 
            }
            return shifou;

        }
        #endregion

        #region 入库单主表和明细表插入数据
        /// <summary>
        /// 入库单主表和明细表插入数据
        /// </summary>
        /// <returns></returns>
        public static bool InStockAndDetail(StockMain stockMain, List<StockDetail> list,string type,int eid)
        {
            bool flag = true;
            try
            {
                // One transaction covers the main row, every detail row and the warehouse changes.
                db.BeginTransaction();
                #region 主表插入数据
                string sql = "insert into stockmain([sid],[openoddtime],[factprice],[dealprice],[empid],[oddtype],[memo]) " +
                    "values('" + SqlText(stockMain.Sid) + "','" + SqlText(stockMain.OpenOddTime) + "'," + stockMain.FactPrice + "," + stockMain.DealPrice + "," + stockMain.EmpId +
                   ",'" + SqlText(stockMain.OddType) + "','" + SqlText(stockMain.Memo) + "')";//向主表插入数据
                db.GetExecuteNonQueryOle(sql);//执行
                #endregion

                #region 明细表插入数据
                // One insert per detail; an empty list writes only the main row.
                foreach (StockDetail s in list)
                {
                    string sql2 = "insert into stockdetail([id],[smid],[cmid],[sprice],[scount],[dcount],[allmoney],[planstockmoney],[memo],[stockuserid],[depotid],[pc],[unit],[backstockid]) " +
                        "values('" + SqlText(s.Id) + "','" + SqlText(s.SmId) + "'," + s.CmId + "," + s.Sprice + "," + s.SCount + "," + s.DCount + "," + s.AllMoney + "," + s.PlanStockMoney + ",'" + SqlText(s.Memo) + "'," 
                        + s.StockUserId + "," + s.DepotId + ",'"+SqlText(s.Pc)+"','"+SqlText(s.Unit)+"','"+SqlText(s.BackStockId)+"')";//向明细表插入数据
                    db.GetExecuteNonQueryOle(sql2);//执行
                }
                #endregion

                #region 向库存表插入数据
                // "jh" adds stock and "th" records a return; any other type writes only the main
                // and detail rows.
                if (type == "jh")
                {
                    GetInStockWare(list, eid);
                }
                else if (type == "th")
                {
                    foreach (StockDetail s in list)
                    {
                        // Adds the returned quantity to bcount of the original receipt detail
                        // named by BackStockId, with null read as 0.
                        string sql4 = "update StockDetail set [bcount] = iif(isnull([bcount]),0,[bcount])+" + s.SCount + " where [id]='" + SqlText(s.BackStockId) + "' ";
                        db.GetExecuteNonQueryOle(sql4);
                    }
                    GetOutStockWare(list, eid);
                }   
                #endregion
                db.Commit();
                 flag = true;
            }
            catch (Exception)
            {
                // Any failure undoes the main row, the details and the warehouse changes together.
                db.Rollback();
                flag = false;
            }
            return flag;
        }
        #endregion

        #region 向库存表插入数据-入库
        /// <summary>
        /// 向库存表插入数据-入库
        /// </summary>
        /// <param name="list"></param>
        /// <param name="eid">操作员Id</param>
        private static void GetInStockWare(List<StockDetail> list, int eid)
        {
            // Each detail is matched to a warehouse row by material, unit, batch pc and depot.
            foreach (StockDetail s in list)
            {
                DataTable dt = new DataTable();
                dt = WareHouseDAL.SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(s.CmId.ToString(), s.Pc, s.DepotId,s.Unit);
                if (dt.Rows.Count > 0)
                {
                    // Accumulates quantity and amounts on the existing row; for example null
                    // inquery plus SCount 5 gives 5.
                    string sql2 = "update t_warehouse set [inquery] = iif(isnull([inquery]),0,[inquery])+" + s.SCount
                        + ",[planoutmoney]=iif(isnull([planoutmoney]),0,[planoutmoney])+" + s.PlanStockMoney + ",[outmoney] = iif(isnull([outmoney]),0,[outmoney])+" + s.AllMoney
                        + " where [materialid]=" + s.CmId + " and [unit] = '" + SqlText(s.Unit) + "' and [pc] = '" + SqlText(s.Pc) + "' and [depotid]=" + s.DepotId + " ";
                    db.GetExecuteNonQueryOle(sql2);
                }
                else
                {
                    // A new row records operator eid, the detail id as sourceid and the detail's
                    // unit price as stockprice.
                    string sql3 = "insert into t_warehouse([materialid],[inquery],[planoutmoney],[outmoney],[operateman],[sourceid],[depotid],[pc],[unit],[stockprice]) values(" + s.CmId + "," + s.SCount+ "," + s.PlanStockMoney + "," + s.AllMoney
                        + ","+eid+",'"+SqlText(s.Id)+"'," + s.DepotId + ",'" + SqlText(s.Pc) + "','"+SqlText(s.Unit)+"'," + s.Sprice + ")";
                    db.GetExecuteNonQueryOle(sql3);
                }
            }
        }
        #endregion

        #region 向库存表插入数据-出库
        /// <summary>
        /// 向库存表插入数据-出库
        /// </summary>
        /// <param name="list"></param>
        /// <param name="eid">操作员Id</param>
        private static void GetOutStockWare(List<StockDetail> list, int eid)
        {
            // Updates only; a detail with no matching warehouse row changes nothing and adds no
            // row.
            foreach (StockDetail s in list)
            {
                    // Adds the returned quantity to backoutquery and the amounts to
                    // planbackinmoney and backinmoney, with null read as 0.
                    string sql = "update t_warehouse set [backoutquery] = iif(isnull([backoutquery]),0,[backoutquery])+" + s.SCount + ",[planbackinmoney]=iif(isnull([planbackinmoney]),0,[planbackinmoney])+"+s.PlanStockMoney+",[backinmoney] = iif(isnull([backinmoney]),0,[backinmoney])+"+s.AllMoney
                        + " where [materialid]=" + s.CmId + " and [unit]='"+SqlText(s.Unit)+"' and [pc] = '"+SqlText(s.Pc)+"' and [depotid]=" + s.DepotId + " ";
                    db.GetExecuteNonQueryOle(sql);
            }
        }
        #endregion

        #region 在t_increment表中更新入库单
        /// <summary>
        ///  在t_increment表中更新入库单
        /// </summary>
        /// <returns></returns>
        public static int AddSCode()
        {
            // Advances the counter in row id 1; a null code becomes 1.
            string sql = "update t_increment set [code] = iif(isnull([code]),0,[code]) +1 where [id] = 1";
            int obje = db.GetExecuteNonQueryOle(sql);
            return obje;
        }
        #endregion

        #region 根据查询条件查询出视图的集合
        /// <summary>
        ///根据查询条件查询出视图的集合
        /// </summary>
        /// <param name="smid"></param>
        /// <returns></returns>
        public static DataTable GetVStockInDetail(string smid)
        {
            string sql = "select * from v_StockInDetail where [smid]='"+SqlText(smid)+"' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region  加载出与时间段相对应的入库主单信息到DataTable
        /// <summary>
        /// 加载出与时间段相对应的入库主单信息到DataTable
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static DataTable GetVStockIn(DateTime begin, DateTime end)
        {
            // Inclusive range on openoddtime; the DateTime values use their default text form
            // inside # delimiters.
            string sql = "select * from v_stockin where [openoddtime] >=#"+begin+"# and [openoddtime] <= #"+end+"#  ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 加载出与时间段相对应的采购进货单信息到DataTable
        /// <summary>
        /// 加载出与时间段相对应的采购进货单信息到DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable GetVStockInByOddType(DateTime begin, DateTime end)
        {
            // Same range, restricted to purchase-receipt orders.
            string sql = "select * from v_stockin where [openoddtime] >=#" + begin + "# and [openoddtime] <= #" + end + "#  and [oddtype]='采购进货' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 根据入库单明细表主键，入库单主单号查询出入库单明细信息
        /// <summary>
        /// 根据入库单明细表主键，入库单主单号查询出入库单明细信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetVStockDetailByIDAndSmid(int id,string smid)
        {
            // The smid argument is compared with the view's sdid column.
            string sql = "select * from v_stockindetail where [id]="+id+" and [sdid]='"+SqlText(smid)+"' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 根据入库单操作员id获取含有此操作员的入库单主键
        /// <summary>
        /// 根据入库单操作员id获取含有此操作员的入库单主键
        /// </summary>
        /// <returns></returns>
        public static string GetVStockInDetailByStockUserId(string stockuserid)
        {
            // Builds a list of quoted smid values: rows with smid A1 and A2 give 'A1','A2', while
            // no rows give an empty string. Repeated smids are listed again.
            string smids = "";
            string sql = "select * from v_stockindetail where [stockuserid]=? ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql, stockuserid);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (smids=="")
                    {
                        smids = "'"+SqlText(dr["smid"])+"'";
                    }
                    else
                    {
                        smids = smids + ",'"+SqlText(dr["smid"])+"'";
                    }
                   
                }
            }
            return smids;
        }
        #endregion

        #region 根据视图中的入库单主键查找相对应的入库单
        /// <summary>
        /// 根据视图中的入库单主键查找相对应的入库单
        /// </summary>
        /// <returns></returns>
        public static DataTable GetVStockInDetailBySmidLike(string smids)
        {
            // smids is placed in the in (...) list unchanged, so it must already be quoted and
            // comma-separated, as GetVStockInDetailByStockUserId builds it.
            string sql = "select * from v_stockindetail where [smid] in (" + smids + ")";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 加载出与时间段相对应的入退货单信息
        /// <summary>
        /// 加载出与时间段相对应的采购退货单信息到DataTable
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static DataTable GetStockOutMain(DateTime begin, DateTime end)
        {
            // Same date filter as GetVStockIn, restricted to purchase-return orders.
            string sql = "select * from v_stockin where [openoddtime] >=#" + begin + "# and [openoddtime]<=#" + end + "# and [oddtype]='采购退货' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 查询入库单明细中 应付金额 大于 实付金额的入库
        /// <summary>
        /// 查询入库单明细中 应付金额大于实付金额的入库
        /// </summary>
        /// <returns></returns>
        public static DataTable GetStockInDetailMoney(DateTime begin, DateTime end, int mode)
        {
            DataTable dt = new DataTable();
            // Mode 0 ignores the dates, mode 1 applies them inclusively, and any other mode
            // returns the empty table.
            if (mode == 0)
            {
                string sql = "select * from v_stockindetail where [planstockmoney] > [allmoney] and [shifoubue]=False ";
                dt = db.GetTableOle(sql);
            }
            else if (mode == 1)
            {
                string sql = "select * from v_stockindetail where [planstockmoney] > [allmoney] and [openoddtime] >= #"+begin+"# and [openoddtime]<= #"+end+"# and [shifoubue]=False ";
                dt = db.GetTableOle(sql);

            } 
            return dt;
        }
        #endregion

        #region 修改入库明细表的欠款，入库单主表的实付金额
        /// <summary>
        ///  修改入库明细表的欠款，入库单主表的实付金额
        /// </summary>
        /// <param name="id"></param>
        /// <param name="money"></param>
        /// <param name="mark"></param>
        /// <param name="smid"></param>
        /// <returns></returns>
        public static bool UpdateStockDetail(string id, decimal money, string mark, string smid, int cid, string type,String pc)
        {
            bool sf = true;
            try
            {
                // 主单、明细与库存一起改：明细没有改到（类型不明或编号不存在）时全部撤销
                db.BeginTransaction();
                // Adds the payment to dealprice on the main receipt, with null read as 0.
                string sql = "update StockMain set [dealprice] = iif(isnull([dealprice]),0,[dealprice])+" + money + " where [sid] = '" + SqlText(smid) + "' ";
                // Adds the payment to this detail's allMoney and appends the mark to its memo.
                string sql2 = "update StockDetail set [allMoney] = iif(isnull([allMoney]),0,[allMoney])+" + money + ",[memo]=iif(isnull([memo]),0,[memo])+'" + SqlText(mark) + "' where [id]='" + SqlText(id) + "' ";
                string sql3 = "";
                // 只改这条明细入库的那一行库存：同一商品同一批次可在几个仓库、几种单位下各有一行
                string sameRow = "and [depotid]=(select [depotid] from stockdetail where [id]=?) and [unit]=(select [unit] from stockdetail where [id]=?)";
                if (type == "采购进货")
                {
                    // Receipts add the payment to outmoney on the warehouse row.
                    sql3 = "update t_warehouse set [outmoney] = iif(isnull([outmoney]),0,[outmoney])+" + money + " where [materialid]=" + cid + " and [pc] = '" + SqlText(pc) + "' " + sameRow;
                }
                else if (type == "采购退货")
                {
                    // Returns add it to backinmoney instead.
                    sql3 = "update t_warehouse set [backinmoney] = iif(isnull([backinmoney]),0,[backinmoney])+" + money + " where [materialid]=" + cid + " and [pc] = '" + SqlText(pc) + "' " + sameRow;
                }

                db.GetExecuteNonQueryOle(sql);
                int i = db.GetExecuteNonQueryOle(sql2);
                // The two id arguments fill the two ? placeholders in sameRow in order, selecting
                // the depot and the unit of this detail.
                db.GetExecuteNonQueryOle(sql3, id, id);
                // Success depends only on the detail update: for example, an id that matches no
                // detail gives i = 0, and the main and warehouse updates are rolled back with it.
                if (i > 0)
                {
                    db.Commit();
                    sf = true;
                }
                else
                {
                    db.Rollback();
                    sf = false;
                }
            }
            catch (Exception)
            {
                db.Rollback();
                sf = false;  
            }
            return sf;
        }
        #endregion

        #region 更新入库明细表的是否冲数
        /// <summary>
        /// 更新入库明细表的是否冲数
        /// </summary>
        /// <param name="sdid"></param>
        /// <returns></returns>
        public static int WriteOffStockDetail(string sdid)
        {
            // Marks the detail as written off, which drops it from the unpaid queries that filter
            // on shifoubue=False.
            string sql = "update stockdetail set [shifoubue]=True where [id]='" + SqlText(sdid) + "' ";
            int i = db.GetExecuteNonQueryOle(sql);
            return i;
        }
        #endregion

        #region 判断入库单明细表是否超过50行
        /// <summary>
        /// 判断入库单明细表是否超过50行
        /// </summary>
        /// <returns></returns>
        public static bool GetStockDetailForTop50()
        {
            string sql = "select count([id]) from stockdetail";
            // True once the detail table holds 50 rows or more, so 49 gives false.
            int i = int.Parse(db.GetExecuteScalarOle(sql).ToString());
            bool flag = false;
            if (i >= 50)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes for quoted literals, with a null value giving an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
