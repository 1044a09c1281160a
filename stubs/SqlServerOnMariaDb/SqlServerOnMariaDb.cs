/*
 * Stand-in for SQL Server: an ADO.NET provider that passes each command to MariaDB through
 * MySqlConnector. The session runs in sql_mode MSSQL, so [bracketed] names are read as MariaDB
 * reads `quoted` ones; only what MariaDB lacks of SQL Server's dialect is rewritten (TOP, CONVERT,
 * SCOPE_IDENTITY, + joining strings). Values stay parameters. App.config registers the factory
 * under the invariant name SqlServerOnMariaDb.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class SqlServerOnMariaDbFactory : DbProviderFactory
    {
        public static readonly SqlServerOnMariaDbFactory Instance = new SqlServerOnMariaDbFactory();

        public override DbConnection CreateConnection() => new MariaDbConnection();
        public override DbCommand CreateCommand() => new MariaDbCommand();
        /// <summary>
        /// Parameters come out as MySqlConnector's MySqlParameter, typed by MySqlDbType, where SQL
        /// Server's provider gives SqlParameter with SqlDbType.
        /// </summary>
        public override DbParameter CreateParameter() => new MySqlParameter();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new MySqlConnectionStringBuilder();
    }

    public sealed class MariaDbConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public override string ConnectionString
        {
            get => Inner.ConnectionString;
            set => Inner.ConnectionString = value;
        }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        /// <summary>
        /// Reports the MariaDB server's version string, not a SQL Server version.
        /// </summary>
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            Inner.Open();
            // Unlike SqlConnection.Open, each open here also sends a command setting the session's
            // sql_mode before returning.
            using (var cmd = new MySqlCommand("SET SESSION sql_mode = 'MSSQL'", Inner))
                cmd.ExecuteNonQuery();
        }

        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new MariaDbTransaction(this, Inner.BeginTransaction(isolationLevel));
        protected override DbCommand CreateDbCommand() => new MariaDbCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class MariaDbTransaction : DbTransaction
    {
        private readonly MariaDbConnection connection;
        internal readonly MySqlTransaction Inner;

        internal MariaDbTransaction(MariaDbConnection connection, MySqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class MariaDbCommand : DbCommand
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private MariaDbConnection connection;
        private MariaDbTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                connection = (MariaDbConnection)value;
                inner.Connection = connection?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set
            {
                transaction = (MariaDbTransaction)value;
                inner.Transaction = transaction?.Inner;
            }
        }

        public override void Cancel() => inner.Cancel();
        /// <summary>
        /// Does nothing, where SqlCommand.Prepare creates a prepared version of the command on the
        /// server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        private MySqlCommand Ready()
        {
            inner.CommandText = Dialect.Rewrite(CommandText, IsStringParameter);
            return inner;
        }

        private bool IsStringParameter(string name) =>
            inner.Parameters.Cast<MySqlParameter>().Any(p => p.ParameterName.TrimStart('@') == name.TrimStart('@') && p.Value is string);

        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Rewrites the parts of SQL Server's dialect that MariaDB does not read.</summary>
    public static class Dialect
    {
        // LINQ to SQL sends the identity read-back after an INSERT without a statement separator.
        private static readonly Regex Identity = new Regex(@"\s*\bSELECT\s+(CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)|SCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY)", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*\(?\s*(\d+|@\w+)\s*\)?", RegexOptions.IgnoreCase);
        private static readonly Regex Convert = new Regex(@"\bCONVERT\s*\(", RegexOptions.IgnoreCase);

        public static string Rewrite(string sql, Func<string, bool> isStringParameter)
        {
            if (sql == null) return null;
            // LAST_INSERT_ID gives the first id generated by the connection's latest INSERT, where
            // SCOPE_IDENTITY gives the last identity in the current scope; they differ for an
            // INSERT of several rows.
            sql = Identity.Replace(sql, ";\nSELECT LAST_INSERT_ID()").TrimStart(';', '\n');
            sql = RewriteTop(sql);
            return RewriteConcat(RewriteConvert(sql), isStringParameter);
        }

        /// <summary>
        /// SQL Server joins strings with +, which MariaDB always reads as a sum: a + with a string
        /// operand (a string parameter, a string literal or a join already rewritten) becomes CONCAT.
        /// The innermost + goes first, so that a chain ((a + @p0) + b) joins as a whole.
        /// </summary>
        private static string RewriteConcat(string sql, Func<string, bool> isStringParameter)
        {
            const char Sum = '\u0001'; // a + kept as a sum, put back at the end
            int plus;
            while ((plus = DeepestPlus(sql)) >= 0)
            {
                int start = OperandStart(sql, plus - 1), end = OperandEnd(sql, plus + 1);
                string left = sql.Substring(start, plus - start).Trim(), right = sql.Substring(plus + 1, end - plus - 1).Trim();
                // A + whose operands are both columns or other expressions stays a sum here, even
                // for string columns, which SQL Server joins.
                sql = IsString(left, isStringParameter) || IsString(right, isStringParameter)
                    ? sql.Substring(0, start) + "CONCAT(" + left + ", " + right + ")" + sql.Substring(end)
                    : sql.Substring(0, plus) + Sum + sql.Substring(plus + 1);
            }
            return sql.Replace(Sum, '+');
        }

        private static bool IsString(string operand, Func<string, bool> isStringParameter)
        {
            while (operand.StartsWith("(") && Matching(operand, 0) == operand.Length - 1)
                operand = operand.Substring(1, operand.Length - 2).Trim();
            return operand.StartsWith("'") || operand.StartsWith("N'", StringComparison.OrdinalIgnoreCase)
                || operand.StartsWith("CONCAT(", StringComparison.OrdinalIgnoreCase)
                || (operand.StartsWith("@") && isStringParameter(operand));
        }

        /// <summary>The first + of the deepest parenthesis level, outside quotes; -1 when there is none.</summary>
        private static int DeepestPlus(string sql)
        {
            int found = -1, deepest = -1, depth = 0;
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == '+' && depth > deepest) { found = i; deepest = depth; }
            }
            return found;
        }

        /// <summary>The start of the operand that ends at or before index i: a group, a literal, a name or a call.</summary>
        private static int OperandStart(string sql, int i)
        {
            while (i > 0 && char.IsWhiteSpace(sql[i])) i--;
            if (sql[i] == '\'')
            {
                i = sql.LastIndexOf('\'', i - 1);
                return i > 0 && (sql[i - 1] == 'N' || sql[i - 1] == 'n') ? i - 1 : i;
            }
            if (sql[i] == ')')
            {
                for (int depth = 0; i >= 0; i--)
                    if (sql[i] == ')') depth++;
                    else if (sql[i] == '(' && --depth == 0) break;
                i--;
            }
            for (; i >= 0; i--)
                if (sql[i] == ']') i = sql.LastIndexOf('[', i);
                else if (!(char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '.')) break;
            return i + 1;
        }

        /// <summary>The index just past the operand that starts at or after index i.</summary>
        private static int OperandEnd(string sql, int i)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
            if (i < sql.Length - 1 && (sql[i] == 'N' || sql[i] == 'n') && sql[i + 1] == '\'') i++;
            if (i < sql.Length && sql[i] == '\'') return sql.IndexOf('\'', i + 1) + 1;
            for (; i < sql.Length; i++)
                if (sql[i] == '[') i = sql.IndexOf(']', i);
                else if (!(char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '.')) break;
            return i < sql.Length && sql[i] == '(' ? Matching(sql, i) + 1 : i;
        }

        /// <summary>The index of the parenthesis that closes the one at index open.</summary>
        private static int Matching(string sql, int open) => EndOfLevel(sql, open + 1);

        /// <summary>SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing the same query level.</summary>
        private static string RewriteTop(string sql)
        {
            Match m;
            while ((m = Top.Match(sql)).Success)
            {
                int end = EndOfLevel(sql, m.Index + m.Length);
                sql = sql.Substring(0, m.Index) + "SELECT" + m.Groups[1].Value + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " LIMIT " + m.Groups[2].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>CONVERT(type, expr) becomes CAST(expr AS type) with MariaDB's type names.</summary>
        private static string RewriteConvert(string sql)
        {
            Match m;
            int from = 0;
            while ((m = Convert.Match(sql, from)).Success)
            {
                int open = m.Index + m.Length;
                int comma = sql.IndexOf(',', open);
                int close = EndOfLevel(sql, open);
                if (comma < 0 || comma > close) { from = open; continue; }
                string type = CastType(sql.Substring(open, comma - open).Trim());
                string expr = sql.Substring(comma + 1, close - comma - 1).Trim();
                sql = sql.Substring(0, m.Index) + "CAST(" + expr + " AS " + type + ")" + sql.Substring(close + 1);
                from = m.Index + 5;
            }
            return sql;
        }

        private static string CastType(string type)
        {
            string name = Regex.Match(type, @"^\w+").Value.ToUpperInvariant();
            switch (name)
            {
                case "INT": case "BIGINT": case "SMALLINT": case "TINYINT": case "BIT": return "SIGNED";
                case "FLOAT": case "REAL": return "DOUBLE";
                case "DECIMAL": case "NUMERIC": case "MONEY": return type.ToUpperInvariant().Replace("NUMERIC", "DECIMAL").Replace("MONEY", "DECIMAL(19,4)");
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": return "DATETIME(6)";
                case "DATE": return "DATE";
                // Any other type, such as NVARCHAR(50), becomes CHAR with no length, so the length
                // SQL Server's CONVERT would cut to is not kept.
                default: return "CHAR";
            }
        }

        /// <summary>The index of the parenthesis that closes the level open at start, or the end of the text.</summary>
        private static int EndOfLevel(string sql, int start)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.Length;
        }
    }
}
