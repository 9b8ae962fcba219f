// Stand-in for Microsoft SQL Server, the business database server of the program (it can't be had here).
// The program's data-access helper hands each T-SQL statement or batch it sends to TSqlBatch, which rewrites
// it into SQLite and runs it on the SQLite file that holds the business data. This file: the T-SQL tokenizer.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// 记号类别
    /// </summary>
    internal enum TokenKind
    {
        Word,
        String,
        Number,
        Variable,
        Temp,
        Quoted,
        Symbol
    }

    /// <summary>
    /// T-SQL 记号
    /// </summary>
    internal sealed class Token
    {
        public Token(TokenKind kind, string text)
        {
            this.Kind = kind;
            this.Text = text;
        }

        public TokenKind Kind { get; private set; }

        public string Text { get; set; }

        /// <summary>
        /// 是否是给定的关键字 (不分大小写)
        /// </summary>
        public bool Is(string word)
        {
            return this.Kind == TokenKind.Word && string.Equals(this.Text, word, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 是否是给定的符号
        /// </summary>
        public bool IsSymbol(string symbol)
        {
            return this.Kind == TokenKind.Symbol && this.Text == symbol;
        }

        /// <summary>
        /// 字符串记号的内容 (去掉引号)
        /// </summary>
        public string StringValue
        {
            get
            {
                return this.Text.Substring(1, this.Text.Length - 2).Replace("''", "'");
            }
        }

        public static Token Literal(string value)
        {
            return new Token(TokenKind.String, "'" + (value ?? string.Empty).Replace("'", "''") + "'");
        }

        public override string ToString()
        {
            return this.Text;
        }

        /// <summary>
        /// 把 T-SQL 文本切成记号 (空白和注释不要)
        /// </summary>
        public static List<Token> Tokenize(string sql)
        {
            List<Token> result = new List<Token>();
            int i = 0;
            int n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n')
                    {
                        i++;
                    }
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
                {
                    i++;
                    c = '\'';
                }
                if (c == '\'')
                {
                    StringBuilder text = new StringBuilder("'");
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'')
                            {
                                text.Append("''");
                                i += 2;
                                continue;
                            }
                            break;
                        }
                        text.Append(sql[i]);
                        i++;
                    }
                    // A string with no closing quote still becomes a complete String token here,
                    // where SQL Server reports an unclosed quotation mark.
                    i++;
                    result.Add(new Token(TokenKind.String, text.Append('\'').ToString()));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    // The first closing bracket ends the name, so a ]] inside it, which SQL Server
                    // reads as one ], is split here; an unclosed name runs to the end of the text
                    // instead of being an error.
                    int end = sql.IndexOf(close, i + 1);
                    if (end < 0)
                    {
                        end = n - 1;
                    }
                    result.Add(new Token(TokenKind.Quoted, "\"" + sql.Substring(i + 1, end - i - 1).Replace("\"", "\"\"") + "\""));
                    i = end + 1;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int start = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.'))
                    {
                        i++;
                    }
                    if (i < n && IsWordChar(sql[i]))
                    {
                        while (i < n && IsWordChar(sql[i]))
                        {
                            i++;
                        }
                        result.Add(new Token(TokenKind.Word, sql.Substring(start, i - start)));
                        continue;
                    }
                    result.Add(new Token(TokenKind.Number, sql.Substring(start, i - start)));
                    continue;
                }
                if (c == '@' || c == '#' || IsWordChar(c))
                {
                    int start = i;
                    i++;
                    while (i < n && (IsWordChar(sql[i]) || (sql[i] == '@' && i == start + 1) || (sql[i] == '#' && i == start + 1)))
                    {
                        i++;
                    }
                    string word = sql.Substring(start, i - start);
                    TokenKind kind = TokenKind.Word;
                    if (c == '@' && !word.StartsWith("@@"))
                    {
                        kind = TokenKind.Variable;
                    }
                    else if (c == '#')
                    {
                        kind = TokenKind.Temp;
                    }
                    result.Add(new Token(kind, word));
                    continue;
                }
                if (i + 1 < n)
                {
                    string two = sql.Substring(i, 2);
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "||" || two == "!<" || two == "!>")
                    {
                        result.Add(new Token(TokenKind.Symbol, two));
                        i += 2;
                        continue;
                    }
                }
                result.Add(new Token(TokenKind.Symbol, c.ToString()));
                i++;
            }
            return result;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c > 127;
        }

        /// <summary>
        /// 记号拼回 SQL 文本
        /// </summary>
        public static string Join(IEnumerable<Token> tokens)
        {
            StringBuilder result = new StringBuilder();
            Token previous = null;
            foreach (Token token in tokens)
            {
                if (previous != null && !previous.IsSymbol(".") && !token.IsSymbol(".") && !token.IsSymbol(",")
                    && !token.IsSymbol(")") && !previous.IsSymbol("(") && !(token.IsSymbol("(") && previous.Kind == TokenKind.Word))
                {
                    result.Append(' ');
                }
                result.Append(token.Text);
                previous = token;
            }
            return result.ToString();
        }
    }
}
