/*
 * Gives the program one SQLite database behind IDbHelper. Open creates a single connection on
 * first use; every call shares it under locker. BeginTransaction sets an optional transaction that
 * is attached to every command until commit, rollback or Dispose clears it. Each statement goes
 * through Run, which normalizes parameters with ToDbValue and then either hands the text to
 * SqlServer.TSqlBatch.Execute or runs it directly. Result sets go to Load, which buffers raw
 * values, picks .NET column types from declared type names and from the values, then converts.
 * CreateDatabase builds a new file from schema scripts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace DotNet.Utilities
{
    /// <summary>
    /// SQLite 数据库访问 (Mono.Data.Sqlite)
    /// 业务数据库 (SqlServer) 的语句先交给 SQL Server 替身 (stubs/SqlServer) 改写成 SQLite 再执行
    /// </summary>
    public class SqLiteHelper : IDbHelper
    {
        /// <summary>
        /// 日期在库里的存放格式
        /// </summary>
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Always holds the normalized "Data Source=path" form written by the ConnectionString
        /// setter.
        /// </summary>
        private string connectionString;
        private readonly bool translate;
        /// <summary>
        /// Created on first use by Open and reused by later calls until Dispose releases it; after
        /// that, the next call opens a fresh one.
        /// </summary>
        private SqliteConnection connection;
        /// <summary>
        /// Non-null only between BeginTransaction and a commit or rollback. Run attaches it to
        /// every command, so statements outside it run in autocommit.
        /// </summary>
        private SqliteTransaction transaction;
        /// <summary>
        /// Every public entry point locks this. C# locks are reentrant, so BatchExecuteNonQuery can
        /// call BeginTransaction and Run while it already holds the lock.
        /// </summary>
        private readonly object locker = new object();

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="connectionString">文件路径或 "Data Source=..." 连接串</param>
        /// <param name="translate">语句是否是 T-SQL (先经 SQL Server 替身改写)</param>
        public SqLiteHelper(string connectionString, bool translate)
        {
            // Assigned through the property so the setter's normalization applies from the start.
            this.ConnectionString = connectionString;
            this.translate = translate;
        }

        /// <summary>
        /// 数据库连接 (设置时统一成 "Data Source=路径")
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this.connectionString;
            }
            set
            {
                // Examples: "C:\data\app.db" becomes "Data Source=C:/data/app.db", and "Data
                // Source=app.db;Version=3" becomes "Data Source=app.db".
                this.connectionString = "Data Source=" + GetFileName(value);
            }
        }

        /// <summary>
        /// 连接串里的数据库文件路径: 接受路径本身或 "Data Source=...;..." (反斜杠换成 '/', 其余键如 Password 不用)
        /// </summary>
        public static string GetFileName(string connection)
        {
            // null becomes empty. If no part names a data source key, the whole string is kept as
            // the path, so a bare file path passes through unchanged.
            string result = connection ?? string.Empty;
            foreach (string part in result.Split(';'))
            {
                int index = part.IndexOf('=');
                // index > 0 skips parts with no key, such as a segment that starts with '='. The
                // first matching key wins.
                if (index > 0)
                {
                    string key = part.Substring(0, index).Trim().ToLowerInvariant();
                    if (key == "data source" || key == "datasource" || key == "uri")
                    {
                        result = part.Substring(index + 1).Trim();
                        break;
                    }
                }
            }
            if (result.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                // Strips a URI-style prefix: "uri=file:db/app.db" gives "db/app.db".
                result = result.Substring(5);
            }
            return result.Replace('\\', '/');
        }

        /// <summary>
        /// 执行查询, 返回数据表
        /// </summary>
        public DataTable Fill(string commandText)
        {
            return this.Fill(commandText, null);
        }

        /// <summary>
        /// 执行查询, 返回数据表
        /// </summary>
        public DataTable Fill(BaseUserInfo userInfo, string commandText)
        {
            return this.Fill(commandText, null);
        }

        /// <summary>
        /// 执行带参数的查询, 返回数据表 (第一个结果集)
        /// </summary>
        public DataTable Fill(string commandText, IDictionary<string, object> parameters)
        {
            // Only the first result set is kept; later ones from a multi-statement batch reach the
            // callback but are ignored.
            DataTable result = null;
            this.Run(commandText, parameters, reader =>
            {
                if (result == null)
                {
                    result = Load(reader);
                }
            });
            // A statement with no result set gives an empty table, never null.
            return result ?? new DataTable();
        }

        /// <summary>
        /// 执行语句, 返回影响行数
        /// </summary>
        public int ExecuteNonQuery(string commandText)
        {
            return this.ExecuteNonQuery(commandText, null);
        }

        /// <summary>
        /// 执行语句, 返回影响行数
        /// </summary>
        public int ExecuteNonQuery(BaseUserInfo userInfo, string commandText)
        {
            return this.ExecuteNonQuery(commandText, null);
        }

        /// <summary>
        /// 执行带参数的语句, 返回影响行数
        /// </summary>
        public int ExecuteNonQuery(string commandText, IDictionary<string, object> parameters)
        {
            // Passing no callback makes the direct path use ExecuteNonQuery instead of a reader.
            return this.Run(commandText, parameters, null);
        }

        /// <summary>
        /// 执行带参数的查询, 返回第一行第一列
        /// </summary>
        public object ExecuteScalar(string commandText, IDictionary<string, object> parameters)
        {
            // Because this goes through Fill, the scalar already has Load's type conversion; a
            // count(*) expression, for example, comes back as int.
            DataTable dt = this.Fill(commandText, parameters);
            if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
            {
                return dt.Rows[0][0];
            }
            // No rows or no columns gives null, while a NULL cell gives DBNull.Value from the row.
            return null;
        }

        /// <summary>
        /// 在一个事务里执行多条语句, 返回影响行数; 任何一条失败则全部回滚
        /// </summary>
        public int BatchExecuteNonQuery(BaseUserInfo userInfo, List<string> commandTexts)
        {
            lock (this.locker)
            {
                // If a caller already opened a transaction, the batch joins it and leaves commit
                // or rollback to that caller, even when a command fails.
                bool own = this.transaction == null;
                if (own)
                {
                    this.BeginTransaction();
                }
                try
                {
                    int result = 0;
                    foreach (string commandText in commandTexts)
                    {
                        // Affected-row counts are added up across commands. An empty list commits
                        // an empty transaction and returns 0.
                        result += this.Run(commandText, null, null);
                    }
                    if (own)
                    {
                        this.CommitTransaction();
                    }
                    return result;
                }
                catch
                {
                    if (own)
                    {
                        // RollbackTransaction clears the transaction field, then the original
                        // exception is rethrown unchanged.
                        this.RollbackTransaction();
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        public void BeginTransaction()
        {
            lock (this.locker)
            {
                // Opens the connection first if needed, so a transaction can begin before any
                // query has run.
                this.transaction = this.Open().BeginTransaction();
            }
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public void CommitTransaction()
        {
            lock (this.locker)
            {
                if (this.transaction != null)
                {
                    this.transaction.Commit();
                    // Cleared so later calls run in autocommit. When no transaction is open,
                    // commit and rollback do nothing.
                    this.transaction = null;
                }
            }
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public void RollbackTransaction()
        {
            lock (this.locker)
            {
                if (this.transaction != null)
                {
                    this.transaction.Rollback();
                    this.transaction = null;
                }
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Dispose()
        {
            lock (this.locker)
            {
                // Uncommitted work is rolled back before the connection closes.
                if (this.transaction != null)
                {
                    this.transaction.Rollback();
                    this.transaction = null;
                }
                if (this.connection != null)
                {
                    this.connection.Dispose();
                    // Setting the field to null lets Open create a new connection if the helper is
                    // used again.
                    this.connection = null;
                }
            }
        }

        /// <summary>
        /// 打开 (或沿用) 连接
        /// </summary>
        private SqliteConnection Open()
        {
            if (this.connection == null)
            {
                // T-SQL 函数与日期列的比较规则 (建表脚本里 datetime 列用到) 在打开前注册
                SqlServer.TSqlBatch.RegisterFunctions();
                // Uses the normalized string from the ConnectionString setter.
                this.connection = new SqliteConnection(this.connectionString);
                this.connection.Open();
            }
            return this.connection;
        }

        /// <summary>
        /// 执行一条语句或一批语句, 每个结果集交给 onResult, 返回影响行数
        /// </summary>
        private int Run(string commandText, IDictionary<string, object> parameters, Action<SqliteDataReader> onResult)
        {
            lock (this.locker)
            {
                SqliteConnection conn = this.Open();
                // Case-insensitive keys make "@Id" and "id" one entry, and the later one in
                // enumeration order wins.
                Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                if (parameters != null)
                {
                    foreach (KeyValuePair<string, object> parameter in parameters)
                    {
                        // A name without a leading '@' gets one, so "Id" becomes "@Id". Each value
                        // is first converted to its stored form.
                        values[parameter.Key.StartsWith("@") ? parameter.Key : "@" + parameter.Key] = ToDbValue(parameter.Value);
                    }
                }
                if (this.translate)
                {
                    // The T-SQL text, the current transaction, the normalized values and the
                    // callback are handed over together, and the return value is taken as the
                    // affected-row count.
                    return SqlServer.TSqlBatch.Execute(conn, this.transaction, commandText, values, onResult);
                }
                using (SqliteCommand command = new SqliteCommand(commandText, conn, this.transaction))
                {
                    foreach (KeyValuePair<string, object> value in values)
                    {
                        // Only parameters whose name appears in the text are bound. The test is a
                        // case-insensitive substring match, so it also matches inside a longer
                        // name.
                        if (commandText.IndexOf(value.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            command.Parameters.AddWithValue(value.Key, value.Value);
                        }
                    }
                    if (onResult == null)
                    {
                        return command.ExecuteNonQuery();
                    }
                    // The callback runs before the reader is disposed, and RecordsAffected is read
                    // while the reader is still open.
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        onResult(reader);
                        return reader.RecordsAffected;
                    }
                }
            }
        }

        /// <summary>
        /// 参数值按库里的存放方式给出 (日期为 yyyy-MM-dd HH:mm:ss 文本)
        /// </summary>
        private static object ToDbValue(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                // Milliseconds are dropped and the invariant culture keeps the separators fixed,
                // matching the text TryDate accepts when the value is read back.
                return ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
            if (value is decimal)
            {
                // Decimals are bound as double, so 12.50m becomes 12.5.
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                // Booleans become 1 or 0, the integer form the bit-column test in ColumnType
                // expects.
                return (bool)value ? 1 : 0;
            }
            if (value is Enum)
            {
                // Enums are bound as their integer value, not their name.
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            if (value is Guid)
            {
                // Guids are bound as their default hyphenated text.
                return value.ToString();
            }
            return value;
        }

        /// <summary>
        /// 把结果集读成数据表: 列的类型照 SQL Server 给出的 (datetime 列为 DateTime, 数值为 decimal/int/long, bit 为 bool),
        /// 读不成该类型的列按文本给出
        /// </summary>
        public static DataTable Load(SqliteDataReader reader)
        {
            // Rows are buffered as raw values first, because each column's type depends on every
            // value in it. Types and conversion come in a second pass.
            DataTable result = new DataTable();
            int count = reader.FieldCount;
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    row[i] = ReadRaw(reader, i);
                }
                rows.Add(row);
            }
            Type[] types = new Type[count];
            for (int i = 0; i < count; i++)
            {
                string name = reader.GetName(i);
                // Blank names and expression names such as "count(*)" become "Column" plus the
                // one-based position; the third column, for example, becomes "Column3".
                if (string.IsNullOrEmpty(name) || name.IndexOf('(') >= 0)
                {
                    name = "Column" + (i + 1);
                }
                string unique = name;
                // Duplicate names get a numeric suffix: a second "Name" becomes "Name1" and a
                // third becomes "Name2".
                for (int n = 1; result.Columns.Contains(unique); n++)
                {
                    unique = name + n;
                }
                // An empty declared type name sends ColumnType to its value-based inference.
                types[i] = ColumnType(reader.GetDataTypeName(i), rows, i);
                result.Columns.Add(unique, types[i]);
            }
            // Rows are loaded with notifications suspended, then AcceptChanges marks every row
            // Unchanged so callers see no pending edits.
            result.BeginLoadData();
            foreach (object[] row in rows)
            {
                for (int i = 0; i < count; i++)
                {
                    row[i] = ConvertValue(row[i], types[i]);
                }
                result.Rows.Add(row);
            }
            result.EndLoadData();
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// 按存放类别 (整数/实数/文本/二进制) 读一个值, 不按声明类型转换
        /// </summary>
        private static object ReadRaw(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i))
            {
                return DBNull.Value;
            }
            // GetValue 按声明类型转换, 转不成时按文本重读
            try
            {
                object value = reader.GetValue(i);
                // Dates produced by GetValue are turned back into text, so date columns are all
                // judged the same way by TryDate.
                if (value is DateTime)
                {
                    return ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                }
                if (value is bool)
                {
                    // Booleans become 1L or 0L so ColumnType sees them as integers.
                    return (bool)value ? 1L : 0L;
                }
                return value;
            }
            catch (FormatException)
            {
                return Convert.ToString(reader.GetString(i), CultureInfo.InvariantCulture);
            }
            catch (InvalidCastException)
            {
                return Convert.ToString(reader.GetString(i), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 列的类型: 声明类型优先, 表达式列按值推出
        /// </summary>
        private static Type ColumnType(string declared, List<object[]> rows, int i)
        {
            // The lowercased declared name is tested by substring in a fixed order. So "datetime"
            // and "timestamp" reach the date branch, and "bigint" or "tinyint" reach the int
            // branch.
            string type = (declared ?? string.Empty).ToLowerInvariant();
            if (type.Contains("date") || type.Contains("time"))
            {
                // One non-text value or unparsable text turns the whole column into string.
                return AllValues(rows, i, v => v is string && TryDate((string)v)) ? typeof(DateTime) : typeof(string);
            }
            if (type.Contains("bit") || type.Contains("bool"))
            {
                // Bit columns are bool only when every non-null value is an integer.
                return AllValues(rows, i, v => v is long || v is int) ? typeof(bool) : typeof(string);
            }
            if (type.Contains("char") || type.Contains("text") || type.Contains("clob"))
            {
                return typeof(string);
            }
            if (type.Contains("dec") || type.Contains("num") || type.Contains("money") || type.Contains("real")
                || type.Contains("floa") || type.Contains("doub"))
            {
                // Declared numeric or floating columns become decimal, but any text value makes
                // the column string.
                return AllValues(rows, i, IsNumber) ? typeof(decimal) : typeof(string);
            }
            if (type.Contains("int"))
            {
                if (AllValues(rows, i, v => v is long || v is int))
                {
                    // 3000000000 is outside int range, so a column holding it is long. A column
                    // declared exactly "bigint" is always long.
                    return type == "bigint" || !AllValues(rows, i, v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? typeof(long) : typeof(int);
                }
                // SQLite's flexible typing lets an integer-declared column hold reals such as 2.5;
                // such a column becomes decimal.
                return AllValues(rows, i, IsNumber) ? typeof(decimal) : typeof(string);
            }
            if (type.Contains("blob") || type.Contains("binary") || type.Contains("image"))
            {
                return typeof(byte[]);
            }
            // 表达式: 全是整数为 int (超出为 long), 有小数为 decimal, 其余为文本
            bool any = false;
            bool allInteger = true;
            bool allNumber = true;
            bool small = true;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v == DBNull.Value)
                {
                    continue;
                }
                any = true;
                if (v is long)
                {
                    // small records whether every integer so far fits in int.
                    small &= (long)v >= int.MinValue && (long)v <= int.MaxValue;
                    continue;
                }
                allInteger = false;
                // A double or decimal value keeps allNumber true but ends allInteger.
                if (!(v is double) && !(v is decimal))
                {
                    allNumber = false;
                }
            }
            if (!any)
            {
                // A column with no rows or only NULLs defaults to string.
                return typeof(string);
            }
            // Examples: 1 and 2 give int, 1 and 2.5 give decimal, and 1 and "x" give string.
            if (allInteger)
            {
                return small ? typeof(int) : typeof(long);
            }
            return allNumber ? typeof(decimal) : typeof(string);
        }

        private static bool IsNumber(object v)
        {
            return v is long || v is int || v is double || v is decimal;
        }

        private static bool AllValues(List<object[]> rows, int i, Func<object, bool> test)
        {
            foreach (object[] row in rows)
            {
                // NULLs are skipped, so an empty or all-NULL column passes every test; an empty
                // datetime column, for example, is typed DateTime.
                if (row[i] != DBNull.Value && !test(row[i]))
                {
                    return false;
                }
            }
            return true;
        }

        private static bool TryDate(string text)
        {
            DateTime value;
            // The invariant culture accepts the "yyyy-MM-dd HH:mm:ss" form written by ToDbValue.
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        private static object ConvertValue(object value, Type type)
        {
            // Values that already have the column type, such as a long in a long column, pass
            // unchanged.
            if (value == DBNull.Value || value.GetType() == type)
            {
                return value;
            }
            if (type == typeof(DateTime))
            {
                // This parse succeeds because ColumnType picks DateTime only when every value
                // passed TryDate with the same culture and styles.
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            }
            if (type == typeof(bool))
            {
                // Any nonzero integer is true, so 2 gives true.
                return Convert.ToInt64(value) != 0;
            }
            if (type == typeof(decimal) && value is double)
            {
                // Convert.ToDecimal rounds the double to 15 significant digits, so 0.1 becomes
                // 0.1m.
                return Convert.ToDecimal((double)value);
            }
            if (type == typeof(string))
            {
                if (value is double)
                {
                    // Going through decimal avoids exponent notation: 1E-05 prints as "0.00001".
                    return Convert.ToDecimal((double)value).ToString(CultureInfo.InvariantCulture);
                }
                if (value is byte[])
                {
                    // Binary data in a text column is decoded as UTF-8.
                    return System.Text.Encoding.UTF8.GetString((byte[])value);
                }
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // Remaining cases, such as a long in an int or decimal column, go through ChangeType
            // with the invariant culture.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 数据库文件不存在时按建表脚本建出来 (脚本按顺序整段执行)
        /// </summary>
        public static bool CreateDatabase(string path, params string[] schemaFiles)
        {
            string fileName = GetFileName(path);
            // A zero-length file counts as missing and is rebuilt; any non-empty file is left
            // alone and false is returned.
            if (File.Exists(fileName) && new FileInfo(fileName).Length > 0)
            {
                return false;
            }
            // Resolving the full path first means a bare relative file name still yields a
            // directory.
            string directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            // The same registration Open performs, done before this separate connection opens.
            SqlServer.TSqlBatch.RegisterFunctions();
            try
            {
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + fileName))
                {
                    conn.Open();
                    // One transaction covers all scripts, which run in the given order without
                    // translation, so a failing script leaves nothing committed.
                    using (SqliteTransaction tx = conn.BeginTransaction())
                    {
                        foreach (string schemaFile in schemaFiles)
                        {
                            using (SqliteCommand command = new SqliteCommand(File.ReadAllText(schemaFile), conn, tx))
                            {
                                command.ExecuteNonQuery();
                            }
                        }
                        tx.Commit();
                    }
                }
            }
            catch
            {
                // Pooled handles are released so the half-built file can be deleted, then the
                // original exception is rethrown.
                SqliteConnection.ClearAllPools();
                File.Delete(fileName);
                throw;
            }
            // Returns true only when a new file was built.
            return true;
        }
    }
}
