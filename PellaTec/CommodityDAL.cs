/*
 * Maintains product rows in the commondity table: category lookups, name and type checks, insert,
 * update, delete and a lower-stock-limit change. Lookups by category or id bind values to ?
 * placeholders. The other statements build SQL text, with strings passed through SqlText and
 * numeric fields concatenated unquoted. Existence checks turn a row count into a bool, and the
 * writes return the affected-row count from DBServer.
 */
using System;
using System.Linq;
using System.Data;
using YHVenditionModel;

namespace PellaTec
{
    public class CommodityDAL
    {
        /// <summary>
        /// Shared by every method in this class; statements run one at a time with no transaction.
        /// </summary>
        static DBServer db = new DBServer();

        /// <summary>
        /// Converts a value for use inside a quoted literal: null becomes an empty string and each
        /// ' is doubled.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 根据产品类别，查询出商品信息
        /// <summary>
        ///  根据产品类别，查询出商品信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCommodityBySertId(string sertids)
        {
            // 每个类别编号一个 ? 占位符
            string[] ids = sertids.Split(',');
            // For sertids "3,7" the split gives two ids, so the SQL reads in (?,?) and the array
            // fills the placeholders in order; an empty sertids still yields one empty id and one
            // placeholder.
            string sql = "select * from commondity where [sertid] in ("+ string.Join(",", ids.Select(x => "?")) + ") ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql, ids);
            return dt;
        }
        #endregion

        #region 根据产品类别，查询是否提示删除类别
        /// <summary>
        /// 根据产品类别，查询是否提示删除类别
        /// </summary>
        /// <param name="sertid"></param>
        /// <returns></returns>
        public static bool GetCommonditionOfSertId(string sertid)
        {
            // True when at least one product still references this category, so a caller can tell
            // whether the category is in use.
            string sql = "select * from commondity where [sertid]=? ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql, sertid);
            bool shifou = false;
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

        #region 更新产品信息
        /// <summary>
        /// 更新产品信息
        /// </summary>
        /// <returns></returns>
        public static int UpdateCommondity(Commondity cm)
        {
            // Rewrites every column of the row with id cm.Id, including [count]; numeric
            // properties are placed unquoted and string ones are escaped.
            string sql = "update commondity set [stockid]="+cm.StockId+",[sertid]="+cm.SertId+",[name]='"+SqlText(cm.Name)+"',[type]='"+SqlText(cm.Type)+"',[unit]='"+SqlText(cm.Unit)+"',[count]="+cm.Count+",[lowest]="+cm.Lowest+",[inprice]="+cm.InPrice+",[outprice]="+cm.OutPrice+",[finished]="+cm.Finished+",[freedom]="+cm.Freedom+",[memo]='"+SqlText(cm.Memo)+"',[discount]="+cm.Discount+" where [id]="+cm.Id+" ";
            int i = db.GetExecuteNonQueryOle(sql);
            return i;
        }
        #endregion

        #region 根据名字和规格查询是否有该产品
        /// <summary>
        /// 根据名字和规格查询是否有该产品
        /// </summary>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool SelectCommondityByNameAndType(string name, string type)
        {
            // Both name and type must match exactly, so the same name with another type counts as
            // a different product.
            string sql = "select * from commondity where [name]='" + SqlText(name) + "' and [type]='" + SqlText(type) + "' ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            bool shifou = false;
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

        #region 插入产品数据
        /// <summary>
        /// 插入产品数据
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        public static int InsertCommondity(Commondity cm)
        {
            // The insert list has no [count] column, so a new product's count takes whatever the
            // table supplies by default.
            string sql = "insert into commondity([stockid],[sertid],[name],[type],[unit],[lowest],[inprice],[outprice],[finished],[freedom],[memo],[discount]) "+
                " values(" + cm.StockId + "," + cm.SertId + ",'" + SqlText(cm.Name) + "','" + SqlText(cm.Type) + "','" + SqlText(cm.Unit) + "'," + cm.Lowest + "," + cm.InPrice + "," + cm.OutPrice + "," + cm.Finished + "," + cm.Freedom + ",'"+SqlText(cm.Memo)+"'," + cm.Discount + ")";   
            // Returns the affected-row count, 1 on a normal insert.
            return db.GetExecuteNonQueryOle(sql);
        }
        #endregion

        #region 根据已经有的ID查询商品信息
        /// <summary>
        /// 根据已经有的ID查询商品信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataTable GetCommondityById(string id)
        {
            string sql  = "select * from commondity where [id]=? ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql, id);
            return dt;
        }
        #endregion

        #region 删除产品信息
        /// <summary>
        /// 删除产品信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int DeleteComm(string id)
        {
            // The id is bound to the placeholder; the result is 0 when no product has that id.
            string sql = "delete from commondity where [id]=? ";
            int i = db.GetExecuteNonQueryOle(sql, id);
            return i;
        }
        #endregion

        #region 模糊搜索商品信息中包含这个字符的商品
        /// <summary>
        ///模糊搜索商品信息中包含这个字符的商品                                              
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static DataTable GetCommondityByName(string name)
        {
            // Substring search on name; an empty name returns every product with a non-null name.
            string sql = "select * from commondity where [name] like '%" + SqlText(name) + "%'";
            DataTable dt = new DataTable();
            dt  =db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 改下限库存
        /// <summary>
        /// 改下限库存
        /// </summary>
        /// <param name="materialid"></param>
        /// <param name="lowest"></param>
        /// <returns></returns>
        public static int UpdateLowest(int materialid, int lowest)
        {
            // Changes only the lowest column of one product, leaving the other fields untouched.
            string sql = "update commondity set [lowest]=" + lowest + " where [id]=" + materialid + " ";
            int i = db.GetExecuteNonQueryOle(sql);
            return i;
        }
        #endregion

        #region 判断商品是否超过5个
        /// <summary>
        ///判断商品是否超过5个                                              
        /// </summary>
        /// <returns></returns>
        public static bool GetCommondityForTop5()
        {
            string sql = "select count([id]) from commondity";
            // Same threshold as the client check: 5 or more products gives true.
            int i = int.Parse(db.GetExecuteScalarOle(sql).ToString());
            bool flag = false;
            if (i >= 5)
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
    }
}
