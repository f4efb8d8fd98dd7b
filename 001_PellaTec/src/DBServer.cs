using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace PellaTec
{
    /// <summary>
    /// 数据库访问：连接字符串与提供程序取自配置文件中名为 YHVendition 的连接，
    /// 每次调用打开一个连接；values 依次绑定到 SQL 中的 ? 占位符。
    /// </summary>
    public class DBServer
    {
        private DbProviderFactory factory;
        private string connectionString;

        public DBServer()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["YHVendition"];
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
            connectionString = settings.ConnectionString;
        }

        private DbConnection Open()
        {
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
            return conn;
        }

        private DbCommand Command(DbConnection conn, string sql, object[] values)
        {
            DbCommand cmd = factory.CreateCommand();
            cmd.Connection = conn;
            cmd.CommandText = sql;
            foreach (object value in values)
            {
                DbParameter p = factory.CreateParameter();
                p.Value = value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>
        /// 查询，返回数据表
        /// </summary>
        public DataTable GetTableOle(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (DbConnection conn = Open())
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = Command(conn, sql, values);
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行增删改，返回受影响的行数
        /// </summary>
        public int GetExecuteNonQueryOle(string sql, params object[] values)
        {
            using (DbConnection conn = Open())
            {
                return Command(conn, sql, values).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        public object GetExecuteScalarOle(string sql, params object[] values)
        {
            using (DbConnection conn = Open())
            {
                return Command(conn, sql, values).ExecuteScalar();
            }
        }
    }
}
