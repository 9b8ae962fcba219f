// Stand-in for Microsoft SQL Server, the business database server of the program (it can't be had here).
// This file rewrites one T-SQL statement, as the program's files send it, into SQLite: table hints, TOP n,
// ISNULL, CONVERT/CAST, DATEDIFF/DATEADD, LEFT/RIGHT, @@IDENTITY/SCOPE_IDENTITY(), '+' between strings,
// "alias = expr" select items, #temp tables, date literals written in other formats.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>
    /// T-SQL 单条语句改写成 SQLite
    /// </summary>
    internal static class TSqlTranslator
    {
        private static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "nolock", "readpast", "rowlock", "updlock", "holdlock", "tablock", "readuncommitted"
        };

        /// <summary>
        /// 表达式的边界: 这些关键字和比较符号把 '+' 的两边隔开
        /// </summary>
        private static readonly HashSet<string> Boundaries = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "on", "as", "when", "then", "else", "by", "group", "order",
            "having", "set", "values", "join", "left", "right", "inner", "outer", "cross", "full", "in", "like", "between",
            "is", "union", "all", "into", "distinct", "desc", "asc", "limit", "offset", "exists", "escape", "update",
            "insert", "delete", "create", "table", "drop", "with", "top", "case", "end", "collate"
        };

        private static readonly Regex DateLiteral = new Regex(
            @"^(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})(?:[ T](\d{1,2}):(\d{1,2})(?::(\d{1,2}))?(?:\.\d+)?)?$",
            RegexOptions.Compiled);

        private static readonly Regex UsDateLiteral = new Regex(
            @"^(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{1,2})(?::(\d{1,2}))?(?: ?([AaPp][Mm]))?)?$",
            RegexOptions.Compiled);

        /// <summary>
        /// 改写一条语句
        /// </summary>
        public static string Translate(List<Token> statement)
        {
            List<Token> tokens = new List<Token>(statement);
            RemoveTableHints(tokens);
            RewriteSimple(tokens);
            RewriteTop(tokens);
            RewriteSelectAliases(tokens);
            List<Token> result = RewriteFunctions(tokens, 0, tokens.Count);
            result = RewritePlus(result);
            return Token.Join(result);
        }

        /// <summary>
        /// with(nolock) / (nolock) 等表提示去掉
        /// </summary>
        private static void RemoveTableHints(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                // The hints are dropped outright, so the locking and isolation they ask of SQL
                // Server have no counterpart here.
                if (!tokens[i].IsSymbol("(") || i + 2 >= tokens.Count || tokens[i + 1].Kind != TokenKind.Word || !TableHints.Contains(tokens[i + 1].Text))
                {
                    continue;
                }
                int end = i + 1;
                while (end < tokens.Count && !tokens[end].IsSymbol(")"))
                {
                    end++;
                }
                int start = i > 0 && tokens[i - 1].Is("with") ? i - 1 : i;
                tokens.RemoveRange(start, Math.Min(end, tokens.Count - 1) - start + 1);
                i = start - 1;
            }
        }

        /// <summary>
        /// 逐个记号的改写: 临时表名, @@identity, isnull, 日期文字, 变量名小写
        /// </summary>
        private static void RewriteSimple(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                switch (token.Kind)
                {
                    case TokenKind.Temp:
                        tokens[i] = new Token(TokenKind.Quoted, "\"" + token.Text + "\"");
                        break;
                    case TokenKind.Variable:
                        token.Text = token.Text.ToLowerInvariant();
                        break;
                    case TokenKind.String:
                        // Every string literal is tested, so a date-shaped text that is only
                        // stored or compared as text is rewritten too, e.g. '2024/1/5' becomes
                        // '2024-01-05'; SQL Server keeps a literal as written until it is
                        // converted.
                        string date = NormalizeDate(token.StringValue);
                        if (date != null)
                        {
                            tokens[i] = Token.Literal(date);
                        }
                        break;
                    case TokenKind.Word:
                        if (token.Is("@@identity"))
                        {
                            tokens[i] = new Token(TokenKind.Word, "last_insert_rowid()");
                        }
                        else if ((token.Is("scope_identity") || token.Is("ident_current")) && i + 1 < tokens.Count && tokens[i + 1].IsSymbol("("))
                        {
                            // The argument list is removed with its parentheses, so IDENT_CURRENT
                            // gives the connection's last inserted rowid and ignores its table
                            // argument; SQL Server gives the last identity of the named table from
                            // any session.
                            int end = Close(tokens, i + 1);
                            tokens.RemoveRange(i + 1, end - i);
                            tokens[i] = new Token(TokenKind.Word, "last_insert_rowid()");
                        }
                        else if (token.Is("isnull") && i + 1 < tokens.Count && tokens[i + 1].IsSymbol("("))
                        {
                            // Only the name changes: SQL Server's ISNULL converts the replacement
                            // to the type of its first argument, while SQLite's ifnull returns
                            // whichever value it picks unchanged.
                            token.Text = "ifnull";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 不是 yyyy-MM-dd HH:mm:ss 写法的日期文字 (如 2024/1/5 8:00:00) 改成库里的写法
        /// </summary>
        public static string NormalizeDate(string text)
        {
            if (text.Length < 8 || text.Length > 30 || !char.IsDigit(text[0]))
            {
                return null;
            }
            Match m = DateLiteral.Match(text);
            int year, month, day, hour = 0, minute = 0, second = 0;
            bool time;
            if (m.Success)
            {
                year = int.Parse(m.Groups[1].Value);
                month = int.Parse(m.Groups[2].Value);
                day = int.Parse(m.Groups[3].Value);
                time = m.Groups[4].Success;
                if (time)
                {
                    hour = int.Parse(m.Groups[4].Value);
                    minute = int.Parse(m.Groups[5].Value);
                    second = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
                }
            }
            else
            {
                m = UsDateLiteral.Match(text);
                if (!m.Success)
                {
                    return null;
                }
                // The m/d/yyyy shape is always read month first here, while SQL Server reads such
                // a string by the session's DATEFORMAT setting.
                month = int.Parse(m.Groups[1].Value);
                day = int.Parse(m.Groups[2].Value);
                year = int.Parse(m.Groups[3].Value);
                time = m.Groups[4].Success;
                if (time)
                {
                    hour = int.Parse(m.Groups[4].Value);
                    minute = int.Parse(m.Groups[5].Value);
                    second = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
                    if (m.Groups[7].Success)
                    {
                        bool pm = char.ToUpperInvariant(m.Groups[7].Value[0]) == 'P';
                        hour = hour % 12 + (pm ? 12 : 0);
                    }
                }
            }
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(Math.Max(1, Math.Min(9999, year)), month)
                || hour > 23 || minute > 59 || second > 59)
            {
                return null;
            }
            DateTime value = new DateTime(year, month, day, hour, minute, second);
            string result = value.ToString(time ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return result == text ? null : result;
        }

        /// <summary>
        /// 与 tokens[open] 的 '(' 配对的 ')' 的位置
        /// </summary>
        private static int Close(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("("))
                {
                    depth++;
                }
                else if (tokens[i].IsSymbol(")"))
                {
                    depth--;
                    if (depth == 0)
                    {
                        return i;
                    }
                }
            }
            return tokens.Count - 1;
        }

        /// <summary>
        /// select top n ... 改成 select ... limit n
        /// </summary>
        private static void RewriteTop(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Is("select"))
                {
                    continue;
                }
                int top = i + 1;
                if (top < tokens.Count && (tokens[top].Is("distinct") || tokens[top].Is("all")))
                {
                    top++;
                }
                if (top + 1 >= tokens.Count || !tokens[top].Is("top"))
                {
                    continue;
                }
                List<Token> count = new List<Token>();
                int after;
                if (tokens[top + 1].IsSymbol("("))
                {
                    int end = Close(tokens, top + 1);
                    count.AddRange(tokens.GetRange(top + 1, end - top));
                    after = end + 1;
                }
                else
                {
                    count.Add(tokens[top + 1]);
                    after = top + 2;
                }
                bool percent = after < tokens.Count && tokens[after].Is("percent");
                if (percent)
                {
                    after++;
                }
                tokens.RemoveRange(top, after - top);
                // 这个 select 的结尾: 同一层的 ')' 或 union, 或语句末尾
                int depth = 0;
                int position = tokens.Count;
                for (int j = i + 1; j < tokens.Count; j++)
                {
                    if (tokens[j].IsSymbol("("))
                    {
                        depth++;
                    }
                    else if (tokens[j].IsSymbol(")"))
                    {
                        if (depth == 0)
                        {
                            position = j;
                            break;
                        }
                        depth--;
                    }
                    else if (depth == 0 && (tokens[j].Is("union") || tokens[j].Is("except") || tokens[j].Is("intersect")))
                    {
                        position = j;
                        break;
                    }
                }
                // With PERCENT, the TOP clause is removed and no limit is added, so every row
                // comes back, where SQL Server returns only that percentage of the rows.
                if (!percent)
                {
                    List<Token> limit = new List<Token>();
                    limit.Add(new Token(TokenKind.Word, "limit"));
                    limit.AddRange(count);
                    tokens.InsertRange(position, limit);
                }
            }
        }

        /// <summary>
        /// select 列表里的 "别名 = 表达式" 改成 "表达式 as 别名"
        /// </summary>
        private static void RewriteSelectAliases(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].Is("select"))
                {
                    continue;
                }
                int depth = 0;
                int itemStart = i + 1;
                if (itemStart < tokens.Count && tokens[itemStart].Is("distinct"))
                {
                    itemStart++;
                }
                for (int j = itemStart; j <= tokens.Count; j++)
                {
                    bool end = j == tokens.Count;
                    if (!end)
                    {
                        if (tokens[j].IsSymbol("("))
                        {
                            depth++;
                            continue;
                        }
                        if (tokens[j].IsSymbol(")"))
                        {
                            if (depth == 0)
                            {
                                end = true;
                            }
                            else
                            {
                                depth--;
                                continue;
                            }
                        }
                    }
                    bool stop = end || (depth == 0 && (tokens[j].Is("from") || tokens[j].Is("union") || tokens[j].Is("into")
                        || tokens[j].Is("where") || tokens[j].Is("order") || tokens[j].Is("group")));
                    if (stop || (depth == 0 && tokens[j].IsSymbol(",")))
                    {
                        if (j - itemStart >= 3 && tokens[itemStart + 1].IsSymbol("=")
                            && (tokens[itemStart].Kind == TokenKind.Word || tokens[itemStart].Kind == TokenKind.Quoted || tokens[itemStart].Kind == TokenKind.String))
                        {
                            Token name = tokens[itemStart];
                            tokens.RemoveRange(itemStart, 2);
                            j -= 2;
                            tokens.Insert(j, new Token(TokenKind.Word, "as"));
                            tokens.Insert(j + 1, name);
                            j += 2;
                        }
                        itemStart = j + 1;
                    }
                    if (stop)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 函数改写: convert/cast, datediff/dateadd/datepart (单位词变成文字), left/right
        /// </summary>
        private static List<Token> RewriteFunctions(List<Token> tokens, int start, int end)
        {
            List<Token> result = new List<Token>();
            for (int i = start; i < end; i++)
            {
                Token token = tokens[i];
                if (token.Kind != TokenKind.Word || i + 1 >= end || !tokens[i + 1].IsSymbol("("))
                {
                    result.Add(token);
                    continue;
                }
                int close = Close(tokens, i + 1);
                List<List<Token>> args = Arguments(tokens, i + 2, close);
                string name = token.Text.ToLowerInvariant();
                if (name == "convert" && args.Count >= 2)
                {
                    result.Add(new Token(TokenKind.Word, "tsql_convert"));
                    result.Add(new Token(TokenKind.Symbol, "("));
                    result.Add(Token.Literal(Token.Join(args[0])));
                    for (int a = 1; a < args.Count; a++)
                    {
                        result.Add(new Token(TokenKind.Symbol, ","));
                        result.AddRange(RewriteFunctions(args[a], 0, args[a].Count));
                    }
                    result.Add(new Token(TokenKind.Symbol, ")"));
                    i = close;
                    continue;
                }
                if (name == "cast" && args.Count == 1)
                {
                    List<Token> arg = args[0];
                    int asIndex = -1;
                    int depth = 0;
                    for (int a = 0; a < arg.Count; a++)
                    {
                        if (arg[a].IsSymbol("("))
                        {
                            depth++;
                        }
                        else if (arg[a].IsSymbol(")"))
                        {
                            depth--;
                        }
                        else if (depth == 0 && arg[a].Is("as"))
                        {
                            asIndex = a;
                        }
                    }
                    if (asIndex > 0)
                    {
                        result.Add(new Token(TokenKind.Word, "tsql_convert"));
                        result.Add(new Token(TokenKind.Symbol, "("));
                        result.Add(Token.Literal(Token.Join(arg.GetRange(asIndex + 1, arg.Count - asIndex - 1))));
                        result.Add(new Token(TokenKind.Symbol, ","));
                        result.AddRange(RewriteFunctions(arg, 0, asIndex));
                        result.Add(new Token(TokenKind.Symbol, ")"));
                        i = close;
                        continue;
                    }
                }
                if ((name == "datediff" || name == "dateadd" || name == "datepart" || name == "datename") && args.Count >= 2 && args[0].Count == 1)
                {
                    result.Add(new Token(TokenKind.Word, "tsql_" + name));
                    result.Add(new Token(TokenKind.Symbol, "("));
                    result.Add(Token.Literal(args[0][0].Text.Trim('"').ToLowerInvariant()));
                    for (int a = 1; a < args.Count; a++)
                    {
                        result.Add(new Token(TokenKind.Symbol, ","));
                        result.AddRange(RewriteFunctions(args[a], 0, args[a].Count));
                    }
                    result.Add(new Token(TokenKind.Symbol, ")"));
                    i = close;
                    continue;
                }
                if (name == "substring")
                {
                    // SQL Server 比较 substring 的文本与数字时按数字比 (SUBSTRING(IDNumber,0,3) = 33); SQLite 只对有文本亲和性的表达式转换另一边
                    result.Add(new Token(TokenKind.Word, "cast"));
                    result.Add(new Token(TokenKind.Symbol, "("));
                    result.Add(token);
                    result.Add(tokens[i + 1]);
                    result.AddRange(RewriteFunctions(tokens, i + 2, close));
                    result.Add(tokens[close]);
                    result.Add(new Token(TokenKind.Word, "as"));
                    result.Add(new Token(TokenKind.Word, "text"));
                    result.Add(new Token(TokenKind.Symbol, ")"));
                    i = close;
                    continue;
                }
                if (name == "left" || name == "right")
                {
                    result.Add(new Token(TokenKind.Word, "tsql_" + name));
                }
                else
                {
                    result.Add(token);
                }
                result.Add(tokens[i + 1]);
                result.AddRange(RewriteFunctions(tokens, i + 2, close));
                if (close < end && close > i + 1)
                {
                    result.Add(tokens[close]);
                }
                i = close;
            }
            return result;
        }

        /// <summary>
        /// 括号内以逗号分开的参数
        /// </summary>
        private static List<List<Token>> Arguments(List<Token> tokens, int start, int end)
        {
            List<List<Token>> result = new List<List<Token>>();
            List<Token> current = new List<Token>();
            int depth = 0;
            for (int i = start; i < end; i++)
            {
                if (tokens[i].IsSymbol("("))
                {
                    depth++;
                }
                else if (tokens[i].IsSymbol(")"))
                {
                    depth--;
                }
                if (depth == 0 && tokens[i].IsSymbol(","))
                {
                    result.Add(current);
                    current = new List<Token>();
                    continue;
                }
                current.Add(tokens[i]);
            }
            if (current.Count > 0 || result.Count > 0)
            {
                result.Add(current);
            }
            return result;
        }

        /// <summary>
        /// 表达式里的二元 '+' 改成 tsql_add(a, b): 两边都是文本时连接, 否则相加 (同 SQL Server 按类型决定)
        /// </summary>
        private static List<Token> RewritePlus(List<Token> tokens)
        {
            // 先把括号和 case ... end 做成整体, 里面递归处理
            List<object> nodes = Group(tokens, 0, tokens.Count);
            return Flatten(ProcessPlus(nodes));
        }

        private sealed class GroupNode
        {
            public List<Token> Open = new List<Token>();
            public List<object> Inner;
            public Token Close;
        }

        private static List<object> Group(List<Token> tokens, int start, int end)
        {
            List<object> result = new List<object>();
            for (int i = start; i < end; i++)
            {
                Token token = tokens[i];
                if (token.IsSymbol("("))
                {
                    int close = Close(tokens, i);
                    GroupNode node = new GroupNode();
                    node.Open.Add(token);
                    node.Inner = Group(tokens, i + 1, Math.Min(close, end));
                    node.Close = close < end && close != i ? tokens[close] : null;
                    result.Add(node);
                    i = close;
                    continue;
                }
                if (token.Is("case"))
                {
                    int depth = 0;
                    int close = end - 1;
                    for (int j = i; j < end; j++)
                    {
                        if (tokens[j].Is("case"))
                        {
                            depth++;
                        }
                        else if (tokens[j].Is("end"))
                        {
                            depth--;
                            if (depth == 0)
                            {
                                close = j;
                                break;
                            }
                        }
                    }
                    GroupNode node = new GroupNode();
                    node.Open.Add(token);
                    node.Inner = Group(tokens, i + 1, close);
                    node.Close = tokens[close].Is("end") ? tokens[close] : null;
                    result.Add(node);
                    i = close;
                    continue;
                }
                result.Add(token);
            }
            // 函数名与其括号合成一个操作数
            for (int i = result.Count - 2; i >= 0; i--)
            {
                Token word = result[i] as Token;
                GroupNode node = result[i + 1] as GroupNode;
                if (word != null && node != null && word.Kind == TokenKind.Word && node.Open[0].IsSymbol("(") && !Boundaries.Contains(word.Text))
                {
                    node.Open.Insert(0, word);
                    result.RemoveAt(i);
                }
            }
            return result;
        }

        private static List<object> ProcessPlus(List<object> nodes)
        {
            foreach (object node in nodes)
            {
                GroupNode group = node as GroupNode;
                if (group != null)
                {
                    group.Inner = ProcessPlus(group.Inner);
                }
            }
            List<object> result = new List<object>();
            List<object> region = new List<object>();
            foreach (object node in nodes)
            {
                Token token = node as Token;
                if (token != null && IsBoundary(token))
                {
                    result.AddRange(ProcessRegion(region));
                    region.Clear();
                    result.Add(token);
                    continue;
                }
                region.Add(node);
            }
            result.AddRange(ProcessRegion(region));
            return result;
        }

        private static bool IsBoundary(Token token)
        {
            if (token.Kind == TokenKind.Word)
            {
                return Boundaries.Contains(token.Text);
            }
            if (token.Kind == TokenKind.Symbol)
            {
                switch (token.Text)
                {
                    case ",":
                    case "=":
                    case "<":
                    case ">":
                    case "<=":
                    case ">=":
                    case "<>":
                    case "!=":
                    case ";":
                        return true;
                }
            }
            return false;
        }

        private static bool IsOperator(object node, string symbol)
        {
            Token token = node as Token;
            return token != null && token.IsSymbol(symbol);
        }

        /// <summary>
        /// 一段表达式: 按二元 '+'/'-' 分项, 有 '+' 时左结合地组成 tsql_add
        /// </summary>
        private static List<object> ProcessRegion(List<object> region)
        {
            // 不带 as 的别名: 两个操作数挨着, 后一个起是别名
            for (int i = 1; i < region.Count; i++)
            {
                if (!IsJoiner(region[i - 1]) && !IsJoiner(region[i]))
                {
                    List<object> head = ProcessRegion(region.GetRange(0, i));
                    head.AddRange(region.GetRange(i, region.Count - i));
                    return head;
                }
            }
            bool hasPlus = false;
            for (int i = 1; i < region.Count; i++)
            {
                if (IsOperator(region[i], "+") && !IsArithmetic(region[i - 1]))
                {
                    hasPlus = true;
                }
            }
            if (!hasPlus)
            {
                return new List<object>(region);
            }
            List<List<object>> terms = new List<List<object>>();
            List<string> operators = new List<string>();
            List<object> current = new List<object>();
            for (int i = 0; i < region.Count; i++)
            {
                object node = region[i];
                bool binary = current.Count > 0 && !IsArithmetic(region[i - 1]);
                if (binary && (IsOperator(node, "+") || IsOperator(node, "-")))
                {
                    terms.Add(current);
                    operators.Add(((Token)node).Text);
                    current = new List<object>();
                    continue;
                }
                current.Add(node);
            }
            terms.Add(current);
            List<object> acc = terms[0];
            for (int i = 0; i < operators.Count; i++)
            {
                List<object> next = new List<object>();
                if (operators[i] == "+")
                {
                    GroupNode call = new GroupNode();
                    call.Open.Add(new Token(TokenKind.Word, "tsql_add"));
                    call.Open.Add(new Token(TokenKind.Symbol, "("));
                    call.Inner = new List<object>(acc);
                    call.Inner.Add(new Token(TokenKind.Symbol, ","));
                    call.Inner.AddRange(terms[i + 1]);
                    call.Close = new Token(TokenKind.Symbol, ")");
                    next.Add(call);
                }
                else
                {
                    next.AddRange(acc);
                    next.Add(new Token(TokenKind.Symbol, "-"));
                    next.AddRange(terms[i + 1]);
                }
                acc = next;
            }
            return acc;
        }

        private static bool IsJoiner(object node)
        {
            return IsArithmetic(node) || IsOperator(node, ".");
        }

        private static bool IsArithmetic(object node)
        {
            Token token = node as Token;
            if (token == null || token.Kind != TokenKind.Symbol)
            {
                return false;
            }
            switch (token.Text)
            {
                case "+":
                case "-":
                case "*":
                case "/":
                case "%":
                case "||":
                    return true;
            }
            return false;
        }

        private static List<Token> Flatten(List<object> nodes)
        {
            List<Token> result = new List<Token>();
            foreach (object node in nodes)
            {
                GroupNode group = node as GroupNode;
                if (group == null)
                {
                    result.Add((Token)node);
                    continue;
                }
                result.AddRange(group.Open);
                result.AddRange(Flatten(group.Inner));
                if (group.Close != null)
                {
                    result.Add(group.Close);
                }
            }
            return result;
        }
    }
}
