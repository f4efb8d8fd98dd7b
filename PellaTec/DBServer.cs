/*
 * Runs parameterized SQL through the ADO.NET provider named by the YHVendition connection setting
 * and returns tables, affected row counts or scalars. Each call opens its own connection and
 * disposes it afterwards, unless the calling thread has begun a transaction. In that case every
 * call on that thread reuses the transaction's connection and enlists its command in the
 * transaction. The transaction fields are static and thread-static, so they are shared by all
 * DBServer instances on a thread, and the separate static instances held by each DAL join the same
 * transaction. BeginTransaction must be followed by Commit or Rollback on the same thread to
 * release the connection.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace PellaTec
{
    /// <summary>
    /// 数据库访问：连接字符串与提供程序取自配置文件中名为 YHVendition 的连接，
    /// 每次调用打开一个连接（事务中共用事务的连接）；values 依次绑定到 SQL 中的 ? 占位符。
    /// </summary>
    public class DBServer
    {
        private DbProviderFactory factory;
        private string connectionString;

        /// <summary>本线程进行中的事务：各 DAL 的调用都在其连接上执行，直到 Commit 或 Rollback</summary>
        [ThreadStatic]
        private static DbTransaction transaction;
        /// <summary>
        /// transactionConnection is also per thread; it holds the connection opened by
        /// BeginTransaction and is null whenever no transaction is active.
        /// </summary>
        [ThreadStatic]
        private static DbConnection transactionConnection;

        public DBServer()
        {
            // Each DAL creates its instance in a static field initializer, so a missing
            // YHVendition entry fails when that DAL class is first used.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["YHVendition"];
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
            connectionString = settings.ConnectionString;
        }

        private DbConnection Open()
        {
            // Inside a transaction the shared connection is returned already open; Close later
            // recognises it and leaves it open.
            if (transaction != null) return transactionConnection;
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
            return conn;
        }

        private static void Close(DbConnection conn)
        {
            // Outside a transaction transactionConnection is null, so any real connection is
            // disposed here.
            if (conn != transactionConnection) conn.Dispose();
        }

        /// <summary>
        /// 开始事务：之后的增删改要么由 Commit 一起保存，要么由 Rollback 一起撤销
        /// </summary>
        public void BeginTransaction()
        {
            DbConnection conn = Open();
            transaction = conn.BeginTransaction();
            transactionConnection = conn;
        }

        public void Commit()
        {
            // The finally runs EndTransaction even when Commit throws, so the connection is still
            // released and the thread's state cleared.
            try { transaction.Commit(); }
            finally { EndTransaction(); }
        }

        /// <summary>
        /// 撤销事务；事务未开始（如连接打不开）时什么也不做
        /// </summary>
        public void Rollback()
        {
            if (transaction == null) return;
            try { transaction.Rollback(); }
            finally { EndTransaction(); }
        }

        private static void EndTransaction()
        {
            // The fields are cleared before Dispose, so the thread is left without a transaction
            // even if Dispose throws.
            DbConnection conn = transactionConnection;
            transaction = null;
            transactionConnection = null;
            conn.Dispose();
        }

        private DbCommand Command(DbConnection conn, string sql, object[] values)
        {
            DbCommand cmd = factory.CreateCommand();
            cmd.Connection = conn;
            cmd.CommandText = sql;
            // This is null outside a transaction; a command on a connection with a pending
            // transaction has to carry that transaction.
            cmd.Transaction = transaction;
            // Parameters are unnamed and added in order, so values must follow the order of the ?
            // placeholders. For example, ("... where a=? and b=?", 1, "x") binds 1 to a and "x" to
            // b, and a null value is sent as DBNull.Value.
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
            DbConnection conn = Open();
            try
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = Command(conn, sql, values);
                // The connection is already open, so Fill leaves it open and Close decides whether
                // to dispose it.
                adapter.Fill(dt);
            }
            finally { Close(conn); }
            return dt;
        }

        /// <summary>
        /// 执行增删改，返回受影响的行数
        /// </summary>
        public int GetExecuteNonQueryOle(string sql, params object[] values)
        {
            DbConnection conn = Open();
            try { return Command(conn, sql, values).ExecuteNonQuery(); }
            finally { Close(conn); }
        }

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        public object GetExecuteScalarOle(string sql, params object[] values)
        {
            DbConnection conn = Open();
            try { return Command(conn, sql, values).ExecuteScalar(); }
            finally { Close(conn); }
        }
    }
}
