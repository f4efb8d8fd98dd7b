// Stand-in for the Microsoft Access (Jet) database engine, which these machines lack.
// A DbProviderFactory whose connections are Mono.Data.Sqlite's; the command hands the Access SQL
// on to SQLite, rewriting only what SQLite lacks, outside quoted text: #date# literals, isnull(x),
// quoted dates in the current culture's general form, and + before quoted text (Jet's string
// join). Its data adapter reads a figure the SQL computes as decimal. An empty database is filled
// from the script named by the connection string's Schema key (relative to the program's folder).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace JetStandIn
{
    public sealed class JetFactory : DbProviderFactory
    {
        public static readonly JetFactory Instance = new JetFactory();

        static JetFactory()
        {
            SqliteFunction.RegisterFunction(typeof(JetIsNull));
        }

        public override DbConnection CreateConnection() { return new JetConnection(); }
        public override DbCommand CreateCommand() { return new JetCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new JetDataAdapter(); }
    }

    [SqliteFunction(Name = "jet_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class JetIsNull : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? 1L : 0L;
        }
    }

    /// <summary>
    /// Types the columns as Jet does: a figure the SQL computes carries no declared type, and
    /// Mono.Data.Sqlite would type it by the first row's value (a whole number makes the column
    /// Int64, so a later 11.5 reads 12); such a column is filled as decimal.
    /// </summary>
    public sealed class JetDataAdapter : DbDataAdapter
    {
        protected override int Fill(DataTable[] dataTables, IDataReader dataReader, int startRecord, int maxRecords)
        {
            DataTable dt = dataTables[0];
            // Columns are added in the reader's order; from a repeated name on, Fill adds the rest.
            for (int i = 0; i < dataReader.FieldCount && i == dt.Columns.Count && !dt.Columns.Contains(dataReader.GetName(i)); i++)
            {
                Type type = dataReader.GetFieldType(i);
                bool computed = dataReader.GetDataTypeName(i) == "" && (type == typeof(long) || type == typeof(double));
                dt.Columns.Add(dataReader.GetName(i), computed ? typeof(decimal) : type);
            }
            return base.Fill(dataTables, dataReader, startRecord, maxRecords);
        }
    }

    public sealed class JetConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;
        private string schema;

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = value };
                object file;
                schema = builder.TryGetValue("Schema", out file) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)file) : null;
                builder.Remove("Schema");
                Inner.ConnectionString = builder.ConnectionString;
            }
        }

        /// <summary>Databases already checked for their schema in this process.</summary>
        private static readonly HashSet<string> Checked = new HashSet<string>();

        public override void Open()
        {
            Inner.Open();
            lock (Checked)
            {
                if (schema != null && Checked.Add(Inner.ConnectionString))
                {
                    using (SqliteCommand count = new SqliteCommand("select count(*) from sqlite_master", Inner))
                    {
                        if (Convert.ToInt64(count.ExecuteScalar()) == 0)
                        {
                            new SqliteCommand(File.ReadAllText(schema), Inner).ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        public override void Close() { Inner.Close(); }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new JetCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class JetCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private JetConnection connection;
        private string text;

        public override string CommandText
        {
            get { return text; }
            set { text = value; inner.CommandText = Rewrite(value); }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (JetConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }
        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }

        /// <summary>
        /// Access SQL to SQLite: #date# and quoted general-form dates become ISO text, isnull( becomes
        /// jet_isnull(, + before quoted text becomes ||. Quoted text and [names] are otherwise copied unchanged.
        /// </summary>
        public static string Rewrite(string sql)
        {
            if (sql == null) return null;
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'')))
                        end += sql[end] == '\'' ? 2 : 1;
                    string literal = sql.Substring(i + 1, Math.Min(end, sql.Length) - i - 1);
                    DateTime date;
                    if (DateTime.TryParseExact(literal, "G", CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                        sb.Append(Iso(date));
                    else
                        sb.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                    i = end + 1;
                }
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    if (end < 0) end = sql.Length - 1;
                    sb.Append(sql, i, end - i + 1);
                    i = end + 1;
                }
                else if (c == '#' && sql.IndexOf('#', i + 1) > 0)
                {
                    int end = sql.IndexOf('#', i + 1);
                    sb.Append(Iso(DateTime.Parse(sql.Substring(i + 1, end - i - 1), CultureInfo.CurrentCulture)));
                    i = end + 1;
                }
                else if (c == '+' && sql.Substring(i + 1).TrimStart().StartsWith("'"))
                {
                    sb.Append("||");
                    i++;
                }
                else if ((c == 'i' || c == 'I') && string.Compare(sql, i, "isnull(", 0, 7, StringComparison.OrdinalIgnoreCase) == 0
                    && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_')))
                {
                    sb.Append("jet_isnull(");
                    i += 7;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }

        private static string Iso(DateTime date)
        {
            return "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }
    }
}
