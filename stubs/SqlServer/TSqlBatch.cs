// Stand-in for Microsoft SQL Server, the business database server of the program (it can't be had here).
// The program's data-access helper hands each T-SQL statement or batch to TSqlBatch.Execute, which runs it on
// the SQLite connection of the business database: the batch is split into statements (the report forms send
// several without ';'), DECLARE @x / SET @x = / SELECT @x = ... FROM (row by row) / EXEC(@sql) are carried out
// here with the variables kept between statements, #temp tables become SQLite temp tables, and every other
// statement is rewritten by TSqlTranslator and run; each result set is handed back to the caller.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// SQL Server 替身: 执行一段 T-SQL
    /// </summary>
    public static class TSqlBatch
    {
        private static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "create", "drop", "declare", "exec", "execute", "insert", "delete", "update", "truncate", "alter", "set", "select"
        };

        private static bool registered;

        /// <summary>
        /// 注册 T-SQL 函数 (getdate, len, tsql_convert ...); 须在打开连接之前调用
        /// </summary>
        public static void RegisterFunctions()
        {
            lock (Starters)
            {
                if (!registered)
                {
                    TSqlFunctions.Register();
                    registered = true;
                }
            }
        }

        /// <summary>
        /// 改写后的 SQLite 语句 (一条 T-SQL 语句; 诊断用)
        /// </summary>
        public static string Translate(string commandText)
        {
            return string.Join(";\n", Split(Token.Tokenize(commandText)).Select(TSqlTranslator.Translate));
        }

        /// <summary>
        /// 执行一段 T-SQL
        /// </summary>
        /// <param name="connection">已打开的 SQLite 连接</param>
        /// <param name="transaction">当前事务 (可为 null)</param>
        /// <param name="commandText">T-SQL 语句或批</param>
        /// <param name="parameters">参数 (@name → 值)</param>
        /// <param name="onResult">每个结果集交给它 (可为 null)</param>
        /// <returns>影响行数</returns>
        public static int Execute(SqliteConnection connection, SqliteTransaction transaction, string commandText, IDictionary<string, object> parameters, Action<SqliteDataReader> onResult)
        {
            Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    variables[(parameter.Key.StartsWith("@") ? parameter.Key : "@" + parameter.Key).ToLowerInvariant()] = parameter.Value ?? DBNull.Value;
                }
            }
            Batch batch = new Batch(connection, transaction, variables, onResult);
            return batch.Run(commandText);
        }

        /// <summary>
        /// 把一批记号按语句切开 (';' 或同一层上开始新语句的关键字)
        /// </summary>
        internal static List<List<Token>> Split(List<Token> tokens)
        {
            List<List<Token>> result = new List<List<Token>>();
            List<Token> current = new List<Token>();
            int depth = 0;
            bool insertHasSelect = false;
            bool updateHasSet = false;
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                if (token.IsSymbol("("))
                {
                    depth++;
                }
                else if (token.IsSymbol(")"))
                {
                    depth--;
                }
                if (depth == 0 && token.IsSymbol(";"))
                {
                    if (current.Count > 0)
                    {
                        result.Add(current);
                    }
                    current = new List<Token>();
                    continue;
                }
                if (depth == 0 && current.Count > 0 && token.Kind == TokenKind.Word && Starters.Contains(token.Text))
                {
                    Token first = current[0];
                    Token previous = current[current.Count - 1];
                    bool split = true;
                    if (token.Is("select"))
                    {
                        if (previous.Is("union") || previous.Is("all") || previous.Is("except") || previous.Is("intersect"))
                        {
                            split = false;
                        }
                        else if (first.Is("insert") && !insertHasSelect)
                        {
                            split = false;
                            insertHasSelect = true;
                        }
                    }
                    else if (token.Is("set") && first.Is("update") && !updateHasSet)
                    {
                        split = false;
                        updateHasSet = true;
                    }
                    else if (token.Is("insert") || token.Is("update") || token.Is("delete"))
                    {
                        // "on delete ..." 之类不出现在这些文件里; 表名前的 into/from 不是关键字开头
                        split = true;
                    }
                    if (split)
                    {
                        result.Add(current);
                        current = new List<Token>();
                        insertHasSelect = false;
                        updateHasSet = false;
                    }
                }
                if (current.Count == 0)
                {
                    insertHasSelect = false;
                    updateHasSet = false;
                }
                current.Add(token);
            }
            if (current.Count > 0)
            {
                result.Add(current);
            }
            return result;
        }

        /// <summary>
        /// 一次执行: 连接, 事务, 变量
        /// </summary>
        private sealed class Batch
        {
            private readonly SqliteConnection connection;
            private readonly SqliteTransaction transaction;
            private readonly Dictionary<string, object> variables;
            private readonly Action<SqliteDataReader> onResult;

            public Batch(SqliteConnection connection, SqliteTransaction transaction, Dictionary<string, object> variables, Action<SqliteDataReader> onResult)
            {
                this.connection = connection;
                this.transaction = transaction;
                this.variables = variables;
                this.onResult = onResult;
            }

            public int Run(string commandText)
            {
                int affected = 0;
                foreach (List<Token> statement in Split(Token.Tokenize(commandText)))
                {
                    affected += this.RunStatement(statement);
                }
                return affected;
            }

            private int RunStatement(List<Token> statement)
            {
                Token first = statement[0];
                if (first.Is("declare"))
                {
                    this.Declare(statement);
                    return 0;
                }
                if (first.Is("set"))
                {
                    if (statement.Count > 2 && statement[1].Kind == TokenKind.Variable && statement[2].IsSymbol("="))
                    {
                        this.variables[statement[1].Text.ToLowerInvariant()] = this.Scalar(statement.GetRange(3, statement.Count - 3));
                    }
                    // set nocount on 等会话选项: 不用
                    return 0;
                }
                if (first.Is("exec") || first.Is("execute"))
                {
                    // Only EXEC of an expression is run here. Everything after the keyword is
                    // evaluated as one value and run as a batch. EXEC of a stored procedure name,
                    // which SQL Server calls, is instead treated here as part of a select
                    // expression.
                    object text = this.Scalar(statement.GetRange(1, statement.Count - 1));
                    // 动态 SQL 在自己的变量范围里执行, 临时表共用
                    Batch inner = new Batch(this.connection, this.transaction, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), this.onResult);
                    // A #table created inside the dynamic batch stays on the connection after it
                    // ends, unlike SQL Server, which drops such a table when the dynamic batch
                    // finishes.
                    return inner.Run(Convert.ToString(text));
                }
                if (first.Is("select") && statement.Count > 2 && statement[1].Kind == TokenKind.Variable && statement[2].IsSymbol("="))
                {
                    this.SelectAssign(statement);
                    return 0;
                }
                string rounding = null;
                if (first.Is("create") && statement.Count > 2 && statement[1].Is("table"))
                {
                    // decimal/numeric/money 列用 real: SQLite 的 numeric 把整数值存成整数, 相除时会取整
                    rounding = statement[2].Kind == TokenKind.Temp ? RoundingTriggers(statement) : null;
                    // Decimal, numeric and money columns of every table created here hold binary
                    // floating point. Only temp tables get rounding triggers, so a permanent table
                    // keeps values that SQL Server would round to the declared scale. Precision
                    // overflow is never raised.
                    statement = RealColumns(statement);
                }
                if (first.Is("create") && statement.Count > 2 && statement[1].Is("table") && statement[2].Kind == TokenKind.Temp)
                {
                    // An existing temp table of the same name is dropped silently, where SQL
                    // Server raises an error that the object already exists.
                    this.NonQuery("drop table if exists temp.\"" + statement[2].Text + "\"", null);
                    statement = new List<Token>(statement);
                    statement.Insert(1, new Token(TokenKind.Word, "temp"));
                    int created = this.NonQuery(TSqlTranslator.Translate(statement), statement);
                    if (rounding != null)
                    {
                        this.NonQuery(rounding, null);
                    }
                    return created;
                }
                if (first.Is("drop") && statement.Count > 2 && statement[1].Is("table") && statement[2].Kind == TokenKind.Temp)
                {
                    // drop table #a, #b
                    foreach (Token table in statement.Where(t => t.Kind == TokenKind.Temp))
                    {
                        // A missing table is ignored here because of if exists, while a plain DROP
                        // TABLE in SQL Server raises an error for it.
                        this.NonQuery("drop table if exists temp.\"" + table.Text + "\"", null);
                    }
                    return 0;
                }
                if (first.Is("update") && statement.Count > 2)
                {
                    statement = UpdateFrom(statement);
                }
                if (first.Is("select"))
                {
                    int into = IndexAtTop(statement, "into");
                    if (into > 0 && into + 1 < statement.Count)
                    {
                        // select ... into #t from ... → create temp table "#t" as select ... from ...
                        Token table = statement[into + 1];
                        string name = table.Kind == TokenKind.Temp ? "\"" + table.Text + "\"" : table.Text;
                        List<Token> select = new List<Token>(statement);
                        select.RemoveRange(into, 2);
                        if (table.Kind == TokenKind.Temp)
                        {
                            // SELECT INTO an existing #table replaces it here, where SQL Server
                            // reports that the object already exists.
                            this.NonQuery("drop table if exists temp." + name, null);
                        }
                        return this.NonQuery("create " + (table.Kind == TokenKind.Temp ? "temp " : string.Empty) + "table " + name + " as " + TSqlTranslator.Translate(select), select);
                    }
                    return this.Query(TSqlTranslator.Translate(statement), statement);
                }
                return this.NonQuery(TSqlTranslator.Translate(statement), statement);
            }

            /// <summary>
            /// 临时表的 decimal(p,s)/money 列: SQL Server 存入时按小数位四舍五入, real 列不会; 用触发器在插入/更新后舍入
            /// </summary>
            private static string RoundingTriggers(List<Token> statement)
            {
                List<string> sets = new List<string>();
                for (int i = 4; i < statement.Count; i++)
                {
                    Token token = statement[i];
                    if (!token.Is("decimal") && !token.Is("numeric") && !token.Is("money"))
                    {
                        continue;
                    }
                    string scale = token.Is("money") ? "4" : "0";
                    if (i + 5 < statement.Count && statement[i + 1].IsSymbol("(") && statement[i + 3].IsSymbol(","))
                    {
                        scale = statement[i + 4].Text;
                    }
                    string column = statement[i - 1].Kind == TokenKind.Quoted ? statement[i - 1].Text : "\"" + statement[i - 1].Text + "\"";
                    sets.Add(column + " = tsql_convert('decimal(38," + scale + ")', " + column + ")");
                }
                if (sets.Count == 0)
                {
                    return null;
                }
                string table = "\"" + statement[2].Text + "\"";
                string body = " begin update " + table + " set " + string.Join(", ", sets) + " where rowid = new.rowid; end";
                return "create temp trigger \"" + statement[2].Text + "_round_i\" after insert on " + table + body
                    + "; create temp trigger \"" + statement[2].Text + "_round_u\" after update on " + table + body;
            }

            private static List<Token> RealColumns(List<Token> statement)
            {
                List<Token> result = new List<Token>();
                for (int i = 0; i < statement.Count; i++)
                {
                    Token token = statement[i];
                    if (i > 3 && (token.Is("decimal") || token.Is("numeric") || token.Is("money")))
                    {
                        result.Add(new Token(TokenKind.Word, "real"));
                        if (i + 1 < statement.Count && statement[i + 1].IsSymbol("("))
                        {
                            while (i < statement.Count && !statement[i].IsSymbol(")"))
                            {
                                i++;
                            }
                        }
                        continue;
                    }
                    result.Add(token);
                }
                return result;
            }

            /// <summary>
            /// update t set ... from t [别名], u ...: T-SQL 里 from 中的 t 就是被更新的表; SQLite 里须从 from 去掉,
            /// 别名换成表名 (from 里 t 出现两次时, 不带别名的那个是被更新的表)
            /// </summary>
            private static List<Token> UpdateFrom(List<Token> statement)
            {
                Token target = statement[1];
                int from = IndexAtTop(statement, "from");
                if (from < 0)
                {
                    return statement;
                }
                int where = IndexAtTop(statement, "where");
                int end = where < 0 ? statement.Count : where;
                List<List<Token>> items = new List<List<Token>>();
                List<Token> item = new List<Token>();
                for (int i = from + 1; i < end; i++)
                {
                    if (statement[i].IsSymbol(","))
                    {
                        items.Add(item);
                        item = new List<Token>();
                        continue;
                    }
                    item.Add(statement[i]);
                }
                items.Add(item);
                if (items.Any(x => x.Any(t => t.Is("join"))))
                {
                    return statement;
                }
                Func<Token, bool> isTarget = t => t.Kind == target.Kind && string.Equals(t.Text, target.Text, StringComparison.OrdinalIgnoreCase);
                List<Token> bound = items.FirstOrDefault(x => x.Count == 1 && isTarget(x[0]));
                string alias = null;
                if (bound == null)
                {
                    List<List<Token>> aliased = items.Where(x => x.Count >= 2 && isTarget(x[0])).ToList();
                    if (aliased.Count != 1)
                    {
                        return statement;
                    }
                    bound = aliased[0];
                    alias = bound[bound.Count - 1].Text;
                }
                items.Remove(bound);
                List<Token> result = statement.GetRange(0, from).ToList();
                if (items.Count > 0)
                {
                    result.Add(new Token(TokenKind.Word, "from"));
                    for (int i = 0; i < items.Count; i++)
                    {
                        if (i > 0)
                        {
                            result.Add(new Token(TokenKind.Symbol, ","));
                        }
                        result.AddRange(items[i]);
                    }
                }
                result.AddRange(statement.GetRange(end, statement.Count - end));
                if (alias != null)
                {
                    for (int i = 0; i + 1 < result.Count; i++)
                    {
                        if (result[i].Kind == TokenKind.Word && result[i].Text == alias && result[i + 1].IsSymbol("."))
                        {
                            result[i] = target;
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// declare @a type [= value], @b type ...
            /// </summary>
            private void Declare(List<Token> statement)
            {
                int i = 1;
                while (i < statement.Count)
                {
                    if (statement[i].Kind != TokenKind.Variable)
                    {
                        i++;
                        continue;
                    }
                    string name = statement[i].Text.ToLowerInvariant();
                    // Declaring a name a second time just resets it to null, where SQL Server
                    // rejects it. The declared type is ignored, so a value keeps the type its
                    // expression gives: declare @i int = 2.7 holds 2.7 here but 2 in SQL Server.
                    // declare @t table (...) creates no table, only a null variable.
                    this.variables[name] = DBNull.Value;
                    int depth = 0;
                    int j = i + 1;
                    int equals = -1;
                    for (; j < statement.Count; j++)
                    {
                        if (statement[j].IsSymbol("("))
                        {
                            depth++;
                        }
                        else if (statement[j].IsSymbol(")"))
                        {
                            depth--;
                        }
                        else if (depth == 0 && statement[j].IsSymbol("=") && equals < 0)
                        {
                            equals = j;
                        }
                        else if (depth == 0 && statement[j].IsSymbol(","))
                        {
                            break;
                        }
                    }
                    if (equals > 0)
                    {
                        this.variables[name] = this.Scalar(statement.GetRange(equals + 1, j - equals - 1));
                    }
                    i = j + 1;
                }
            }

            /// <summary>
            /// select @a = expr [, @b = expr] [from ...]: 有 from 时逐行赋值 (后一行看得到前一行赋的值)
            /// </summary>
            private void SelectAssign(List<Token> statement)
            {
                int from = IndexAtTop(statement, "from");
                int end = from < 0 ? statement.Count : from;
                List<string> names = new List<string>();
                List<Token> select = new List<Token>();
                select.Add(new Token(TokenKind.Word, "select"));
                int i = 1;
                while (i < end)
                {
                    names.Add(statement[i].Text.ToLowerInvariant());
                    int depth = 0;
                    int j = i + 2;
                    for (; j < end; j++)
                    {
                        if (statement[j].IsSymbol("("))
                        {
                            depth++;
                        }
                        else if (statement[j].IsSymbol(")"))
                        {
                            depth--;
                        }
                        else if (depth == 0 && statement[j].IsSymbol(","))
                        {
                            break;
                        }
                    }
                    if (select.Count > 1)
                    {
                        select.Add(new Token(TokenKind.Symbol, ","));
                    }
                    select.AddRange(statement.GetRange(i + 2, j - i - 2));
                    i = j + 1;
                }
                if (from < 0)
                {
                    this.Assign(names, this.Row(TSqlTranslator.Translate(select), select));
                    return;
                }
                List<Token> rest = statement.GetRange(from, statement.Count - from);
                List<Token> count = new List<Token>();
                count.AddRange(Token.Tokenize("select count(*) from (select 1 as c"));
                count.AddRange(rest);
                count.Add(new Token(TokenKind.Symbol, ")"));
                long rows = Convert.ToInt64(this.Row(TSqlTranslator.Translate(count), count)[0]);
                select.AddRange(rest);
                string sql = TSqlTranslator.Translate(select);
                for (long row = 0; row < rows; row++)
                {
                    this.Assign(names, this.Row(sql + " limit 1 offset " + row, select));
                }
            }

            private void Assign(List<string> names, object[] values)
            {
                if (values == null)
                {
                    return;
                }
                for (int i = 0; i < names.Count && i < values.Length; i++)
                {
                    this.variables[names[i]] = values[i];
                }
            }

            /// <summary>
            /// 表达式的值 (select expr)
            /// </summary>
            private object Scalar(List<Token> expression)
            {
                List<Token> select = new List<Token>();
                select.Add(new Token(TokenKind.Word, "select"));
                select.AddRange(expression);
                object[] row = this.Row(TSqlTranslator.Translate(select), select);
                return row == null ? DBNull.Value : row[0];
            }

            private object[] Row(string sql, List<Token> source)
            {
                using (SqliteCommand command = this.Command(sql, source))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return null;
                    }
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
                    }
                    return values;
                }
            }

            private int Query(string sql, List<Token> source)
            {
                using (SqliteCommand command = this.Command(sql, source))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (this.onResult != null)
                    {
                        this.onResult(reader);
                    }
                    return 0;
                }
            }

            private int NonQuery(string sql, List<Token> source)
            {
                using (SqliteCommand command = this.Command(sql, source))
                {
                    return command.ExecuteNonQuery();
                }
            }

            /// <summary>
            /// 命令, 带上语句里用到的变量/参数
            /// </summary>
            private SqliteCommand Command(string sql, List<Token> source)
            {
                SqliteCommand command = new SqliteCommand(sql, this.connection, this.transaction);
                if (source != null)
                {
                    HashSet<string> added = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    foreach (Token token in source)
                    {
                        if (token.Kind == TokenKind.Variable && added.Add(token.Text))
                        {
                            object value;
                            if (!this.variables.TryGetValue(token.Text.ToLowerInvariant(), out value))
                            {
                                throw new InvalidOperationException("Must declare the scalar variable \"" + token.Text + "\".");
                            }
                            command.Parameters.AddWithValue(token.Text.ToLowerInvariant(), value);
                        }
                    }
                }
                return command;
            }

            private static int IndexAtTop(List<Token> statement, string word)
            {
                int depth = 0;
                for (int i = 0; i < statement.Count; i++)
                {
                    if (statement[i].IsSymbol("("))
                    {
                        depth++;
                    }
                    else if (statement[i].IsSymbol(")"))
                    {
                        depth--;
                    }
                    else if (depth == 0 && statement[i].Is(word))
                    {
                        return i;
                    }
                }
                return -1;
            }
        }
    }
}
