/*
 * Manages the sert table as a tree in which each row points to its parent through fatherid.
 * Methods load all rows, the children of one parent, or a single row. They also rename, insert and
 * delete rows. Ids are mostly bound to ? placeholders, while names are escaped with SqlText and
 * placed inline.
 */
using System;
using System.Linq;
using System.Data;

namespace PellaTec
{
    public class SertDAL
    {
        static DBServer db = new DBServer();
        #region 加载所有Sert
        public static DataTable GetSert()
        {
            string sql = "select * from sert";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region 根据FatherId查询子节点
        public static DataTable GetSertByFatherId(int id)
        {
            // Returns only the direct children of id; deeper levels need another call per child.
            string sql = "select * from sert where [fatherid]="+id+" ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql);
            return dt;
        }
        #endregion

        #region  根据ID查询Sert
        public static DataTable GetSertById(string id)
        {
            string sql = "select * from sert where [id]=? ";
            DataTable dt = new DataTable();
            dt = db.GetTableOle(sql, id);
            return dt;
        }
        #endregion

        #region  根据ID修改Sert,Bank名称
        public static int UpdateSert(string name, string id)
        {
            // The new name is escaped and placed inline, and the id fills the placeholder.
            string sql = "update sert set [name]='"+SqlText(name)+"' where [id]=? ";
            int i = db.GetExecuteNonQueryOle(sql, id);
            return i;
        }
        #endregion

        #region  插入Sert,Bank数据
        public static int InsertSert(string name,string fid)
        {
            // The new row is attached under parent fid, which is bound to the placeholder.
            string sql = "insert into sert([name],[fatherid]) values('"+SqlText(name)+"',?)";
            int i = db.GetExecuteNonQueryOle(sql, fid);
            return i;
        }
        #endregion

        #region  删除Sert,Bank数据
        public static int DeleteSert(string sertid)
        {
            // Deletes only the row with this id; rows that name it as fatherid are not touched by
            // this statement.
            string sql = "delete from sert where [id]=? ";
            int i = db.GetExecuteNonQueryOle(sql, sertid);
            return i;
        }
        #endregion

        /// <summary>
        /// Null becomes an empty string and each ' becomes '' so the name stays inside its quotes.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
