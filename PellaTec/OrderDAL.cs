/*
 * Serves the sales side of the program: static methods read and write sale orders (ordermain),
 * their lines (orderdetail), report views and stock rows in t_warehouse by building SQL text and
 * running it on the class's one DBServer instance. String values are escaped by SqlText, numbers
 * and dates are concatenated as text, and dates sit inside #...# literals. A new order is numbered
 * by reading the t_increment counter with GetMaxOrderMain and advancing it with AddCode, while
 * IsOrderSidOne tells whether a sid is free. InsertOrderAndDetail and UpdateOrderDetailMoney
 * change several tables between BeginTransaction and Commit on db and report success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace PellaTec
{
    public class OrderDAL
    {
        /// <summary>
        /// 获取订单详细即订单销售详细
        /// </summary>
        /// <returns></returns>
        public static DataTable GetOrderDataDetail()
        {
            // Only lines whose planned amount is still above the charged amount and that were not
            // written off are returned, meaning lines with a price difference left to settle.
            string sql = "select * from v_OrderDataDetail where [planordmoney] > [allmoney] and [shifoubue]=False";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 通过货品ID获取货品的订单销售以及销售利润
        /// </summary>
        /// <param name="materialid">货品编号</param>
        /// <returns>销售利润</returns>
        public static string GetOrderDetailByMaterialid(int materialid)
        {
            // Adds up profit over every line of this material; unlike GetSumCountOfOut there is no
            // iif(isnull(...),0,...) around the SUM, so with no matching lines the scalar is NULL
            // rather than 0.
            string sql = "select sum([profit]) from orderdetail where [cmid]=" + materialid + " ";
            string profit = "";
            profit = db.GetExecuteScalarOle(sql).ToString();
            return profit;
        }
        /// <summary>
        /// 通过客户编号获取客户信息
        /// </summary>
        /// <param name="clientid">客户编号</param>
        /// <returns></returns>
        public static bool GetClientFromOrderMain(int clientid)
        {
            string sql = "select * from ordermain where [clientid] = " + clientid + " ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            bool retn = false;
            // True when the client has at least one sale order of any type.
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
        /// 报表中获取销售报表
        /// </summary>
        /// <param name="type">报表类型：周期销售/时间段</param>
        /// <param name="begin">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns></returns>
        public static DataTable GetOrderOfTable(string type, DateTime begin, DateTime end)
        {
            // type picks the date window: today, month, ji (the current quarter) or time (the
            // caller's begin and end); any other value leaves sql empty and it is still passed to
            // GetTableOle.
            DataTable dt = new DataTable();
            string sql = "";
            //本日销售
            if (type == "today")
            {
                // From midnight today up to and including midnight tomorrow, summing quantity,
                // charged amount, profit and planned amount per material line of each order.
                sql = "select sum(scount) as scounts ,sum(allmoney) as allmoneys ,sum(profit) as profits,sum(planordmoney) as planordmoneys,cmid,name,unit,type,clientname,clientid,omid,oddtype from v_orderprofit where openoddtime >= #" + DateTime.Now.Date + "# and openoddtime <= #" + DateTime.Now.AddDays(1).Date + "#  group by cmid,name,unit,type,clientname,clientid,omid,oddtype ";
               }
            //本月销售
            if (type == "month")
            {
                // The month start is spelled Year-Month-01 without zero padding, e.g. month 3
                // gives Year-3-01; the window again ends at midnight tomorrow.
                sql = "select sum(scount) as scounts ,sum(allmoney) as allmoneys ,sum(profit) as profits,sum(planordmoney) as planordmoneys,cmid,name,unit,type,clientname,clientid,omid,oddtype from v_orderprofit where openoddtime >= #" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-01# and openoddtime <= #" + DateTime.Now.AddDays(1).Date + "#  group by cmid,name,unit,type,clientname,clientid,omid,oddtype ";
              }
            //周期销售
            if (type == "ji")
            {
                
                // The begin argument is overwritten with the first day of the current quarter and
                // end is ignored; for month 8 the third branch sets begin to Year-07-01. The four
                // ranges cover 1 to 12, so one branch always runs.
                int month = DateTime.Now.Month;

                if (month <= 3 && month >= 1)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-01-01");
                }
                else if (month <= 6 && month >= 4)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-04-01");

                }
                else if (month <= 9 && month >= 7)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-07-01");
                }
                else if (month <= 12 && month >= 10)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-10-01");
                }
                sql = "select sum(scount) as scounts ,sum(allmoney) as allmoneys ,sum(profit) as profits,sum(planordmoney) as planordmoneys,cmid,name,unit,type,clientname,clientid,omid,oddtype from v_orderprofit where openoddtime >= #" + begin + "# and openoddtime <= #" + DateTime.Now.AddDays(1).Date + "#  group by cmid,name,unit,type,clientname,clientid,omid,oddtype  ";
            }
            //指定时间段销售
            if (type == "time")
            {
                // Only this branch uses both arguments; both bounds are inclusive, so an end at
                // midnight leaves out the rest of that day.
                sql = "select sum(scount) as scounts ,sum(allmoney) as allmoneys ,sum(profit) as profits,sum(planordmoney) as planordmoneys,cmid,name,unit,type,clientname,clientid,omid,oddtype from v_orderprofit where openoddtime >= #" + begin + "# and openoddtime <= #" + end + "#  group by cmid,name,unit,type,clientname,clientid,omid,oddtype  ";
            }
            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 经理报表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static DataTable GetOrderManagers(string type, DateTime begin, DateTime end)
        {
            DataTable dt = new DataTable();
            string sql = "";
            //本日
            if (type == "today")
            {
                // Same windows as GetOrderOfTable, but returning individual lines of the two sale
                // types from v_orderdatadetail; backcount, backmoney and realmoney are constant 0
                // columns, so the table has slots for return figures that this query does not
                // compute.
                sql = "select openoddtime,name,pc,type,unit,sprice,scount,allmoney,0 as backcount,0 as backmoney,0 as realmoney,clientid,id from v_orderdatadetail where openoddtime >= #" + DateTime.Now.Date + "# and openoddtime <= #" + DateTime.Now.AddDays(1).Date + "# and (oddtype='现金销售' or oddtype='订单销售') ";
            }
            //本月
            if (type == "month")
            {
                sql = "select openoddtime,name,pc,type,unit,sprice,scount,allmoney,0 as backcount,0 as backmoney,0 as realmoney,clientid,id from v_orderdatadetail where openoddtime >= #" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-01# and openoddtime <= #" + DateTime.Now.AddDays(1).Date + "# and (oddtype='现金销售' or oddtype='订单销售') ";
            }
            //周期
            if (type == "ji")
            {
               
                // As in GetOrderOfTable, begin becomes the first day of the current quarter and
                // end is ignored.
                int month = DateTime.Now.Month;
               
                if (month <= 3 && month >= 1)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-01-01");
                }
                else if (month <= 6 && month >= 4)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-04-01");

                }
                else if (month <= 9 && month >= 7)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-07-01");
                }
                else if (month <= 12 && month >= 10)
                {
                    begin = DateTime.Parse("" + DateTime.Now.Year + "-10-01");
                }
                sql = "select openoddtime,name,pc,type,unit,sprice,scount,allmoney,0 as backcount,0 as backmoney,0 as realmoney,clientid,id from v_orderdatadetail where openoddtime >= #" + begin + "# and openoddtime <= #" + DateTime.Now.AddDays(1).Date + "# and (oddtype='现金销售' or oddtype='订单销售') ";
            }
            //指定
            if (type == "time")
            {
                sql = "select openoddtime,name,pc,type,unit,sprice,scount,allmoney,0 as backcount,0 as backmoney,0 as realmoney,clientid,id from v_orderdatadetail where openoddtime >= #" + begin + "# and openoddtime <= #" + end + "# and (oddtype='现金销售' or oddtype='订单销售') ";
            }
            dt = db.GetTableOle(sql);
            return dt;
        }
        public static DataTable GetBackCountAndMoneyById(string orddetialid)
        {
            // Totals quantity and amount of the lines whose thsid points at the given line. The
            // inner iif turns a null value on a line into 0 and the outer iif turns the SUM of no
            // rows into 0, so the single result row reads 0 and 0 when nothing matches.
            string sql = "select iif(isnull(sum(iif(isnull(a.scount),0,a.scount))),0,sum(iif(isnull(a.scount),0,a.scount))) as scount,iif(isnull(sum(iif(isnull(a.allmoney),0,a.allmoney))),0,sum(iif(isnull(a.allmoney),0,a.allmoney))) as allmoney from v_orderdatadetail as a where thsid='" + SqlText(orddetialid) + "' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }

        /// <summary>
        /// 获取最大订单编号
        /// </summary>
        /// <returns></returns>
        public static string GetMaxOrderMain()
        {
            // Reads the counter kept in t_increment row 2; MAX over that one row yields its code,
            // and nothing here advances it, which is what AddCode does.
            string sql = "select max([code]) from t_increment where [id]= 2";
            string code = "";
            code = db.GetExecuteScalarOle(sql).ToString();
            return code;
        }
        /// <summary>
        /// 验证销售订单单号是否唯一
        /// </summary>
        /// <returns></returns>
        public static bool IsOrderSidOne(string sid)
        {
            string sql = "select * from ordermain where [sid]='" + SqlText(sid) + "' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            // Note the inverted sense: true means no order carries this sid yet, false means it is
            // taken.
            bool retn = true;
            if (dt.Rows.Count > 0)
            {
                retn = false;
            }
            else
            {
                retn = true;
            }
            return retn;
        }
        /// <summary>
        /// 自增
        /// </summary>
        /// <returns></returns>
        public static int AddCode()
        {
            // A null code counts as 0, so the first call sets it to 1; the return value is the row
            // count, 0 if row 2 does not exist.
            string sql = "update t_increment set [code] = iif(isnull([code]),0,[code]) +1 where [id] = 2";
            int i = db.GetExecuteNonQueryOle(sql);
            return i;
        }

        /// <summary>
        /// 插入销售订单及明细
        /// </summary>
        /// <param name="om">销售订单</param>
        /// <param name="list">明细</param>
        /// <returns></returns>
        public static bool InsertOrderAndDetail(YHVenditionModel.OrderMain om, List<YHVenditionModel.OrderDetail> list,string type,int eid)
        {
            bool retn = true;
            try
            {
                // Main row, lines and stock changes are issued on db after BeginTransaction; any
                // exception along the way leads to Rollback and a false result, while the row
                // counts of these statements are not checked.
                db.BeginTransaction();
                //添加销售订单表
                string sql_insert_ordermain = "insert into ordermain([factprice],[dealprice],[sid],[clientid],[oddtype],[openoddtime],[openoddendtime],[sh],[empid],[memo]) values(" + om.FactPrice + "," + om.DealPrice + ",'" + SqlText(om.SId) + "'," + om.ClientId + ",'" + SqlText(om.OddType) + "','" + SqlText(om.OpenOddTime) + "','" + SqlText(om.OpenOddEndTime) + "'," + om.Sh + "," + om.EmpId + ",'" + SqlText(om.Memo) + "') ";
                db.GetExecuteNonQueryOle(sql_insert_ordermain);
                //添加销售订单明细
                foreach (YHVenditionModel.OrderDetail od in list)
                {
                    // Each line keeps its own id, omid and thsid as text; WareHouseId names the
                    // stock row that GetInOrderWare or GetOutOrderWare adjusts afterwards.
                    string sql_insert_orderdetail = "insert into orderdetail([id],[omid],[cmid],[sprice],[count],[scount],[planordmoney],[allmoney],[zk],[memo],[stockdetailid],[stockplanmoney],[stockprice],[profit],[depotid],[warehouseid],[pc],[unit],[thsid]) values('" + SqlText(od.Id) + "','" + SqlText(od.Omid) + "'," + od.CmId + "," + od.SPrice + "," + od.Count + "," + od.SCount + "," + od.PlanOrdMoney + "," + od.AllMoney + "," + od.Zk + ",'" + SqlText(od.Memo) + "','" + SqlText(od.StockDetailId) + "'," + od.StockPlanMoeny + "," + od.StockPrice + "," + od.Profit + "," + od.DepotId + "," + od.WareHouseId + ",'" + SqlText(od.Pc) + "','" + SqlText(od.Unit) + "','" + SqlText(od.ThSid) + "')";
                    db.GetExecuteNonQueryOle(sql_insert_orderdetail);

                }
                // Type xs adds the lines to the outflow figures and th to the return figures; any
                // other type stores the order without touching t_warehouse. An empty list stores
                // only the main row.
                if (type == "xs")
                {
                    GetInOrderWare(list, eid);
                }
                if (type == "th")
                {
                    GetOutOrderWare(list, eid);
                }
                db.Commit();
            }
            catch (Exception)
            {
                db.Rollback();
                retn = false;

            }
            return retn;
        }
        private static void GetInOrderWare(List<YHVenditionModel.OrderDetail> list, int eid)
        {
            string sql;
            foreach(YHVenditionModel.OrderDetail od in list)
            {
                 // The existence check looks up stock by CmId and Pc, while the update targets the
                 // row named by WareHouseId; when the lookup finds nothing the line is skipped.
                 // Each column starts from 0 when null, e.g. outquery null with SCount 3 becomes
                 // 3.
                 if (WareHouseDAL.SelectWareHouseByCmidAndPc(od.CmId, od.Pc).Rows.Count > 0)
                {
                    sql= "update t_warehouse set [outquery] = iif(isnull([outquery]),0,[outquery])+" + od.SCount + ",[planinmoney]=iif(isnull([planinmoney]),0,[planinmoney])+" + od.PlanOrdMoney + ",[inmoney] = iif(isnull([inmoney]),0,[inmoney])+" + od.AllMoney +" where [id]=" + od.WareHouseId + " ";
                    db.GetExecuteNonQueryOle(sql);
                }
                 
            }
            
        }
        private static void GetOutOrderWare(List<YHVenditionModel.OrderDetail> list, int eid)
        {
            foreach (YHVenditionModel.OrderDetail od in list)
            {
                // No existence check here: each line adds its quantity, planned amount and charged
                // amount to the return columns of row WareHouseId, and a missing row just matches
                // nothing.
                string    sql = "update t_warehouse set [backinquery] = iif(isnull([backinquery]),0,[backinquery])+" + od.SCount + ",[planbackoutmoney]=iif(isnull([planbackoutmoney]),0,[planbackoutmoney])+" + od.PlanOrdMoney + ",[backoutmoney] = iif(isnull([backoutmoney]),0,[backoutmoney])+" + od.AllMoney + " where [id]=" + od.WareHouseId + " ";
                    db.GetExecuteNonQueryOle(sql);

            }

        }
        /// <summary>
        /// 报表中获取订单销售与现金销售
        /// </summary>
        /// <param name="begin">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns></returns>
        public static DataTable GetOrderData(DateTime begin, DateTime end)
        {
            // Both bounds are inclusive and only the two sale types are returned.
            string sql = "select * from v_orderdata where [openoddtime] >= #" + begin + "# and [openoddtime]<=#" + end + "# and ([oddtype]='订单销售' or [oddtype]='现金销售') ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 通过销售订单id获取销售订单详细
        /// </summary>
        /// <param name="omid">销售订单编号</param>
        /// <returns></returns>
        public static DataTable GetOrderDataDetailByOmid(string omid)
        {
            string sql = "select * from v_orderdatadetail where [omid]='" + SqlText(omid) + "' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 通过销售订单id组合获取销售订单详细
        /// </summary>
        /// <param name="omids">销售订单编号组合</param>
        /// <returns></returns>
        public static DataTable GetOrderDataDetailByOmidIn(string omids)
        {
            List<string> items = new List<string>();
            foreach (string part in omids.Split(','))
            {
                // Each part is trimmed of spaces and of any surrounding ' or " characters, and
                // doubled quotes are undone before SqlText doubles them again, so A1, 'B2', 'x''y'
                // becomes ('A1','B2','x''y'). An empty omids gives in (''), and a null omids
                // throws on Split.
                string value = part.Trim().Trim('\'', '"').Replace("''", "'");
                items.Add("'" + SqlText(value) + "'");
            }
            string sql = "select * from v_orderdatadetail where [omid] in (" + string.Join(",", items) + ")";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }

        /// <summary>
        /// 获取销售主单
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static DataTable GetOrderMainByTimeAndType(DateTime begin,DateTime end,string type)
        {
            string sql = "select * from ordermain where [openoddtime] >= #" + begin + "# and [openoddtime]<=#" + end + "# and oddtype='" + SqlText(type) + "' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        /// <summary>
        /// 通过订单销售详细编号获取已退数量
        /// </summary>
        /// <param name="id">订单退货详细编号</param>
        /// <returns></returns>
        public static decimal GetSumCountOfOut(string id)
        {
            decimal count = 0;
            // Sums the counts of all return lines that point at this sale line (0 when none).
            string sql = "select iif(isnull(sum([scount])),0,sum([scount])) from v_orderdatadetail where [thsid]='" + SqlText(id) + "' ";
            object o = "";
            o = db.GetExecuteScalarOle(sql);
            // The iif already turns an empty sum into 0, so this check only guards against a null
            // reference from the scalar call.
            if (o != null)
            {
                count = decimal.Parse(o.ToString());
            }
            return count;


        }
        /// <summary>
        /// 返回销售订单详细货品编号
        /// </summary>
        /// <param name="id">详细编号</param>
        /// <returns></returns>
        public static string GetCmidFromOrderDetail(string id)
        {
            string sql = "select [cmid] from orderdetail where [id]='" + SqlText(id) + "' ";
            return db.GetExecuteScalarOle(sql).ToString();
        }
        /// <summary>
        /// 通过订单销售的主编号查询客户单位的编号
        /// </summary>
        /// <param name="id">订单销售的主编号</param>
        /// <returns></returns>
        public static string GetClientIdFromOrderMain(string id)
        {
            // The id argument is compared with sid, the order number, not with an id column.
            string sql = "select [clientid] from ordermain where [sid]='" + SqlText(id) + "' ";
            return db.GetExecuteScalarOle(sql).ToString();
        }
        /// <summary>
        /// 获取退货数据以及时间限制，以及退货类型
        /// </summary>
        /// <param name="begin">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="_type">退货类型</param>
        /// <returns></returns>
        public static DataTable GetOrderDataDetailByType(DateTime begin,DateTime end,string _type)
        {
            string sql = "";
            DataTable dt = new DataTable();
            // The first branch lists both return types; a value matching none of the three leaves
            // sql empty before the GetTableOle call.
            if (_type == "全部")
            {
                sql = "select * from v_orderdata where [openoddtime]>=#" + begin + "# and [openoddtime]<=#" + end + "# and ([oddtype]='订单退货' or [oddtype]='现金退货')";
            }
            else if (_type == "订单退货")
            {
                sql = "select * from v_orderdata where [openoddtime]>=#" + begin + "# and [openoddtime]<=#" + end + "# and [oddtype]='订单退货' ";
            }
            else if (_type == "现金退货")
            {
                sql = "select * from v_orderdata where [openoddtime]>=#" + begin + "# and [openoddtime]<=#" + end + "# and  [oddtype]='现金退货'";
            }
            dt = db.GetTableOle(sql);
            return dt;
        }


        /// <summary>
        /// 获取订单详细
        /// </summary>
        /// <returns></returns>
        public static DataTable GetVOrderDataDetail(DateTime begin, DateTime end, int mode)
        {
            DataTable dt = new DataTable();
            string sql = "";
            //判断是否有订单销售的
            if (mode == 0)
            {
                // Mode 0 ignores begin and end and yields the same rows as GetOrderDataDetail,
                // lines still owing a price difference and not written off; mode 1 adds the date
                // window, and any other mode leaves sql empty.
                sql = "select * from v_orderdatadetail where [planordmoney] > [allmoney] and [shifoubue]=False ";

            }

            //判断是否有订单退货的
            if (mode == 1)
            {

                sql = "select * from v_orderdatadetail where [planordmoney]>[allmoney] and [openoddtime]>=#" + begin + "# and [openoddtime]<=#" + end + "# and [shifoubue]=False ";

            }
            dt = db.GetTableOle(sql);
            return dt;

        }
        /// <summary>
        /// 更新订单明细价格，以及差价
        /// </summary>
        /// <param name="id">订单明细Id</param>
        /// <param name="money">金额</param>
        /// <returns></returns>
        public static bool UpdateOrderDetailMoney(string id, decimal money, string mark, string omid, int cid, string type, decimal stockprice)
        {
            bool retn = true;
            try
            {
                // 主单、明细与库存一起改：明细没有改到（类型不明或编号不存在）时全部撤销
                db.BeginTransaction();
                // money is added to the order's dealprice by sid; a negative amount lowers it,
                // since the text becomes +-5.
                string sqlUpdate_SumPrice = "update OrderMain set [dealprice] = iif(isnull([dealprice]),0,[dealprice])+" + money + " where [sid] = '" + SqlText(omid) + "'";
                string sql2 = "";
                string sql3 = "";
                if (type == "订单销售" || type == "现金销售")
                {
                    // For a sale line allmoney and profit both move by money, e.g. allmoney 100
                    // and profit 20 with money 5 become 105 and 25; mark is appended to memo.
                    sql3 = "update OrderDetail set [allmoney] = iif(isnull([allmoney]),0,[allmoney])+" + money + ", [profit]=iif(isnull([profit]),0,[profit])+" + money + ",[memo] = iif(isnull([memo]),'',[memo])+'" + SqlText(mark) + "' where [id] = '" + SqlText(id) + "'";
                    // The stock row is matched by material, stock price and the warehouseid stored
                    // on this line; the ? placeholder is filled with id by the two-argument call
                    // below.
                    sql2 = "update t_warehouse set [inmoney] = iif(isnull([inmoney]),0,[inmoney])+" + money + " where [materialid]=" + cid + " and [stockprice] = " + stockprice + " and [id]=(select [warehouseid] from orderdetail where [id]=?) ";
                }
                else if (type == "订单退货" || type == "现金退货")
                {
                    // For a return line allmoney still rises by money but profit falls by it, so
                    // the same example leaves profit at 15.
                    sql3 = "update OrderDetail set [allmoney] = iif(isnull([allmoney]),0,[allmoney])+" + money + ", [profit]=iif(isnull([profit]),0,[profit])-" + money + ",[memo] = iif(isnull([memo]),'',[memo])+'" + SqlText(mark) + "' where [id] = '" + SqlText(id) + "'";
                    sql2 = "update t_warehouse set [backoutmoney] = iif(isnull([backoutmoney]),0,[backoutmoney])+" + money + " where [materialid]=" + cid + " and [stockprice]=" + stockprice + " and [id]=(select [warehouseid] from orderdetail where [id]=?) ";
                }
                db.GetExecuteNonQueryOle(sqlUpdate_SumPrice);
                int i = db.GetExecuteNonQueryOle(sql3);
                // 库存金额记在这条明细出货（或退回）的那一行库存上
                db.GetExecuteNonQueryOle(sql2, id);
                // Only the line update's row count decides the outcome; the main-row and stock
                // updates may affect no rows without causing a rollback.
                if (i > 0)
                {
                    db.Commit();
                    retn = true;
                }
                else
                {
                    db.Rollback();
                    retn = false;
                }
            }
            catch (Exception)
            {
                db.Rollback();
                retn = false;
            }
            return retn;
        }
        /// <summary>
        /// 对订单明细进行账转
        /// </summary>
        /// <param name="odid">订单明细编号</param>
        /// <returns></returns>
        public static int WriteOffOrderDetail(string odid)
        {
            // Once shifoubue is True the line drops out of GetOrderDataDetail and
            // GetVOrderDataDetail, which both filter on shifoubue=False; the return value is 0
            // when no line has this id.
            string sql = "update orderdetail set [shifoubue]=True where [id]='" + SqlText(odid) + "' ";
            int max = db.GetExecuteNonQueryOle(sql);
            return max;
        }
        /// <summary>
        /// 判断订单明细总数是否达到50条
        /// </summary>
        /// <returns></returns>
        public static bool GetOrderDetailForTop50()
        {
            string sql = "select count([id]) from orderdetail";
            // COUNT gives 0 on an empty table; 49 lines give false and 50 give true.
            int count = int.Parse(db.GetExecuteScalarOle(sql).ToString());
            bool bo = false;
            if (count >= 50)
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
            // Null becomes '' and each ' is doubled, as in DepotDAL.
            if (value == null)
            {
                return "";
            }
            return value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Shared by every method here, so the helper calls made inside the transactions of
        /// InsertOrderAndDetail and UpdateOrderDetailMoney run their statements on the same
        /// instance that began them.
        /// </summary>
        private static DBServer db = new DBServer();
    }
}
