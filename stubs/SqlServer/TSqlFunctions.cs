// Stand-in for Microsoft SQL Server, the business database server of the program (it can't be had here).
// This file: the SQL Server built-in functions that the program's statements call, registered as SQLite
// functions (dates are kept as 'yyyy-MM-dd HH:mm:ss' text).
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// T-SQL 内置函数
    /// </summary>
    internal static class TSqlFunctions
    {
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        public static void Register()
        {
            SqliteFunction.RegisterFunction(typeof(GetDate));
            SqliteFunction.RegisterFunction(typeof(Len));
            SqliteFunction.RegisterFunction(typeof(IsDate));
            SqliteFunction.RegisterFunction(typeof(IsNumeric));
            SqliteFunction.RegisterFunction(typeof(CharIndex));
            SqliteFunction.RegisterFunction(typeof(NewId));
            SqliteFunction.RegisterFunction(typeof(Left));
            SqliteFunction.RegisterFunction(typeof(Right));
            SqliteFunction.RegisterFunction(typeof(Add));
            SqliteFunction.RegisterFunction(typeof(ConvertTo));
            SqliteFunction.RegisterFunction(typeof(DateDiff));
            SqliteFunction.RegisterFunction(typeof(DateAdd));
            SqliteFunction.RegisterFunction(typeof(DatePart));
            SqliteFunction.RegisterFunction(typeof(DateCollation));
        }

        /// <summary>
        /// 值当日期读 (文本 yyyy-MM-dd HH:mm:ss 等)
        /// </summary>
        public static bool TryDate(object value, out DateTime result)
        {
            result = DateTime.MinValue;
            string text = value as string;
            if (text == null)
            {
                return false;
            }
            text = text.Trim();
            if (text.Length == 0)
            {
                // SQL Server 把空串转成 1900-01-01
                result = new DateTime(1900, 1, 1);
                return true;
            }
            int year;
            if (text.Length == 4 && int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out year) && year >= 1753)
            {
                // SQL Server 把单独的四位数字读作年份 ('2024' → 2024-01-01)
                result = new DateTime(year, 1, 1);
                return true;
            }
            string normalized = TSqlTranslator.NormalizeDate(text);
            return DateTime.TryParse(normalized ?? text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
        }

        public static string Text(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is double)
            {
                return Convert.ToDecimal((double)value).ToString(CultureInfo.InvariantCulture);
            }
            if (value is byte[])
            {
                return System.Text.Encoding.UTF8.GetString((byte[])value);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        /// <summary>
        /// 值当数 (文本按 SQL Server 的隐式转换)
        /// </summary>
        private static object Number(object value)
        {
            if (value is long || value is double)
            {
                return value;
            }
            string text = Text(value).Trim();
            long integer;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
            {
                return integer;
            }
            double real;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
            {
                return real;
            }
            throw new InvalidCastException("Conversion failed when converting the varchar value '" + text + "' to a number.");
        }

        /// <summary>
        /// getdate(): 本机当前时间
        /// </summary>
        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Seconds are the finest unit kept, where getdate in SQL Server carries
                // milliseconds.
                return DateTime.Now.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// len(x): 字符数, 不计尾部空格
        /// </summary>
        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? (object)DBNull.Value : (long)Text(args[0]).TrimEnd(' ').Length;
            }
        }

        /// <summary>
        /// isdate(x)
        /// </summary>
        [SqliteFunction(Name = "isdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class IsDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime value;
                string text = args[0] as string;
                return text != null && text.Trim().Length > 0 && TryDate(text, out value) ? 1L : 0L;
            }
        }

        /// <summary>
        /// isnumeric(x): 数或可读成数的文本为 1, 否则为 0
        /// </summary>
        [SqliteFunction(Name = "isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class IsNumeric : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                decimal value;
                if (args[0] is long || args[0] is double)
                {
                    return 1L;
                }
                string text = args[0] as string;
                // Text such as '1e5' or '$', which isnumeric in SQL Server counts as numeric,
                // gives 0 here, because NumberStyles.Number allows no exponent or currency sign.
                return text != null && decimal.TryParse(text.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value) ? 1L : 0L;
            }
        }

        /// <summary>
        /// charindex(找的串, 串 [, 起始位置]): 从 1 数的位置, 没有为 0
        /// </summary>
        [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
        public sealed class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                {
                    return DBNull.Value;
                }
                int start = args.Length > 2 && !IsNull(args[2]) ? Math.Max(1, Convert.ToInt32(args[2])) : 1;
                string text = Text(args[1]);
                if (start > text.Length)
                {
                    return 0L;
                }
                return (long)(text.IndexOf(Text(args[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        /// <summary>
        /// newid()
        /// </summary>
        [SqliteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class NewId : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return Guid.NewGuid().ToString().ToUpperInvariant();
            }
        }

        /// <summary>
        /// left(串, n)
        /// </summary>
        [SqliteFunction(Name = "tsql_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Left : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                {
                    return DBNull.Value;
                }
                string text = Text(args[0]);
                int n = Convert.ToInt32(args[1]);
                // A negative length gives an empty string here, while SQL Server raises an invalid
                // length error.
                return text.Substring(0, Math.Max(0, Math.Min(n, text.Length)));
            }
        }

        /// <summary>
        /// right(串, n)
        /// </summary>
        [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Right : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                {
                    return DBNull.Value;
                }
                string text = Text(args[0]);
                // A negative length gives an empty string here, while SQL Server raises an invalid
                // length error.
                int n = Math.Max(0, Math.Min(Convert.ToInt32(args[1]), text.Length));
                return text.Substring(text.Length - n);
            }
        }

        /// <summary>
        /// a + b: 两边都是文本时连接; 否则按数相加 (文本先转成数, 同 SQL Server 的类型优先级)
        /// </summary>
        [SqliteFunction(Name = "tsql_add", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Add : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1]))
                {
                    return DBNull.Value;
                }
                if (args[0] is string && args[1] is string)
                {
                    return (string)args[0] + (string)args[1];
                }
                // Text mixed with a number is parsed on its own, so '1.5' + 1 gives 2.5. SQL
                // Server converts the text to the int operand's type and raises a conversion
                // error. Sums of two longs also wrap silently instead of raising arithmetic
                // overflow.
                object a = Number(args[0]);
                object b = Number(args[1]);
                if (a is long && b is long)
                {
                    return (long)a + (long)b;
                }
                return Convert.ToDouble(a) + Convert.ToDouble(b);
            }
        }

        /// <summary>
        /// convert(类型, 值 [, 样式]) 与 cast(值 as 类型)
        /// </summary>
        [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        public sealed class ConvertTo : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string type = Text(args[0]).Replace(" ", string.Empty).ToLowerInvariant();
                object value = args[1];
                int style = args.Length > 2 && !IsNull(args[2]) ? Convert.ToInt32(args[2]) : 0;
                if (IsNull(value))
                {
                    return DBNull.Value;
                }
                int open = type.IndexOf('(');
                string baseType = open < 0 ? type : type.Substring(0, open);
                string[] size = open < 0 ? new string[0] : type.Substring(open + 1).TrimEnd(')').Split(',');
                DateTime date;
                switch (baseType)
                {
                    case "datetime":
                    case "smalldatetime":
                    case "datetime2":
                        if (TryDate(value, out date))
                        {
                            return date.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                        }
                        throw new InvalidCastException("Conversion failed when converting date and/or time from character string.");
                    case "date":
                        if (TryDate(value, out date))
                        {
                            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        }
                        throw new InvalidCastException("Conversion failed when converting date and/or time from character string.");
                    case "int":
                    case "bigint":
                    case "smallint":
                    case "tinyint":
                    case "bit":
                        object number = Number(value);
                        // Text with a fraction is truncated here ('2.7' gives 2), where SQL Server
                        // fails to convert such varchar to int. bit keeps the number as it is (5
                        // stays 5) instead of becoming 1. The ranges of tinyint, smallint and int
                        // are not checked.
                        return number is double ? (long)Math.Truncate((double)number) : number;
                    case "decimal":
                    case "numeric":
                    case "money":
                    case "float":
                    case "real":
                        double real = Convert.ToDouble(Number(value));
                        int scale = baseType == "money" ? 4 : (size.Length > 1 ? int.Parse(size[1]) : (baseType == "float" || baseType == "real" ? -1 : 0));
                        // Decimal and money results are doubles rounded to the scale, not exact
                        // decimals, and the precision is never checked.
                        return scale < 0 ? real : (double)Math.Round((decimal)real, scale, MidpointRounding.AwayFromZero);
                    default:
                        // varchar / nvarchar / char: 日期按样式写, 其余写成文本; 长度截断
                        string text;
                        if (style > 0 && value is string && ((string)value).Trim().Length > 0 && TryDate(value, out date))
                        {
                            text = date.ToString(StyleFormat(style), CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            text = Text(value);
                        }
                        int length = 30;
                        if (size.Length > 0 && !int.TryParse(size[0], out length))
                        {
                            length = int.MaxValue;
                        }
                        return text.Length > length ? text.Substring(0, length) : text;
                }
            }

            private static string StyleFormat(int style)
            {
                switch (style)
                {
                    case 23:
                        return "yyyy-MM-dd";
                    case 102:
                        return "yyyy.MM.dd";
                    case 111:
                        return "yyyy/MM/dd";
                    case 112:
                        return "yyyyMMdd";
                    case 108:
                    case 8:
                    case 24:
                        return "HH:mm:ss";
                    case 21:
                    case 121:
                        return "yyyy-MM-dd HH:mm:ss.fff";
                    default:
                        // Styles with no case here, such as 101 or 103, fall back to yyyy-MM-dd
                        // HH:mm:ss, unlike SQL Server, which writes mm/dd/yyyy or dd/mm/yyyy for
                        // them.
                        return DateTimeFormat;
                }
            }
        }

        /// <summary>
        /// datediff(单位, 起, 止): 跨过的单位边界数
        /// </summary>
        [SqliteFunction(Name = "tsql_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        public sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime a, b;
                if (IsNull(args[1]) || IsNull(args[2]) || !TryDate(Text(args[1]), out a) || !TryDate(Text(args[2]), out b))
                {
                    return DBNull.Value;
                }
                switch (Unit(Text(args[0])))
                {
                    case "year":
                        return (long)(b.Year - a.Year);
                    case "quarter":
                        return (long)((b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3);
                    case "month":
                        return (long)((b.Year - a.Year) * 12 + b.Month - a.Month);
                    case "week":
                        return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7);
                    case "day":
                        return (long)(b.Date - a.Date).Days;
                    case "hour":
                        return (long)Math.Floor((Truncate(b, TimeSpan.TicksPerHour) - Truncate(a, TimeSpan.TicksPerHour)).TotalHours + 0.5);
                    case "minute":
                        return (long)Math.Floor((Truncate(b, TimeSpan.TicksPerMinute) - Truncate(a, TimeSpan.TicksPerMinute)).TotalMinutes + 0.5);
                    default:
                        return (long)Math.Floor((Truncate(b, TimeSpan.TicksPerSecond) - Truncate(a, TimeSpan.TicksPerSecond)).TotalSeconds + 0.5);
                }
            }

            private static DateTime Truncate(DateTime value, long ticks)
            {
                return new DateTime(value.Ticks - value.Ticks % ticks);
            }
        }

        /// <summary>
        /// dateadd(单位, 数, 日期)
        /// </summary>
        [SqliteFunction(Name = "tsql_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        public sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                if (IsNull(args[1]) || IsNull(args[2]) || !TryDate(Text(args[2]), out date))
                {
                    return DBNull.Value;
                }
                double n = Convert.ToDouble(Number(args[1]));
                int whole = (int)Math.Truncate(n);
                switch (Unit(Text(args[0])))
                {
                    case "year":
                        date = date.AddYears(whole);
                        break;
                    case "quarter":
                        date = date.AddMonths(whole * 3);
                        break;
                    case "month":
                        date = date.AddMonths(whole);
                        break;
                    case "week":
                        date = date.AddDays(whole * 7);
                        break;
                    case "day":
                        date = date.AddDays(whole);
                        break;
                    case "hour":
                        date = date.AddHours(whole);
                        break;
                    case "minute":
                        date = date.AddMinutes(whole);
                        break;
                    default:
                        date = date.AddSeconds(whole);
                        break;
                }
                // The result always has a time part, so a date-only value comes back as
                // 'yyyy-MM-dd HH:mm:ss', whereas SQL Server returns the type of the date argument.
                return date.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// datepart(单位, 日期)
        /// </summary>
        [SqliteFunction(Name = "tsql_datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                if (IsNull(args[1]) || !TryDate(Text(args[1]), out date))
                {
                    return DBNull.Value;
                }
                switch (Unit(Text(args[0])))
                {
                    case "year":
                        return (long)date.Year;
                    case "quarter":
                        return (long)((date.Month - 1) / 3 + 1);
                    case "month":
                        return (long)date.Month;
                    case "week":
                        return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    case "weekday":
                        // Sunday is always 1 here, while in SQL Server weekday and week follow the
                        // session's SET DATEFIRST.
                        return (long)date.DayOfWeek + 1;
                    case "day":
                        return (long)date.Day;
                    case "hour":
                        return (long)date.Hour;
                    case "minute":
                        return (long)date.Minute;
                    default:
                        return (long)date.Second;
                }
            }
        }

        /// <summary>
        /// 日期列的比较 (建表时 datetime 列 COLLATE TSQLDATE): 只有日期的文本按当天 00:00:00 比,
        /// 同 SQL Server 把 '2024-01-05' 转成 datetime 后比较
        /// </summary>
        [SqliteFunction(Name = "TSQLDATE", FuncType = FunctionType.Collation)]
        public sealed class DateCollation : SqliteFunction
        {
            public override int Compare(string param1, string param2)
            {
                return string.CompareOrdinal(Pad(param1), Pad(param2));
            }

            private static string Pad(string value)
            {
                return value != null && value.Length == 10 && value[4] == '-' && value[7] == '-' ? value + " 00:00:00" : value;
            }
        }

        /// <summary>
        /// 日期单位词 (及缩写) 的统一写法
        /// </summary>
        private static string Unit(string word)
        {
            switch (word.ToLowerInvariant())
            {
                case "year":
                case "yy":
                case "yyyy":
                    return "year";
                case "quarter":
                case "qq":
                case "q":
                    return "quarter";
                case "month":
                case "mm":
                case "m":
                    return "month";
                case "week":
                case "wk":
                case "ww":
                    return "week";
                case "weekday":
                case "dw":
                    return "weekday";
                case "day":
                case "dd":
                case "d":
                case "dayofyear":
                case "dy":
                case "y":
                    // dayofyear, dy and y become day here, so datepart gives the day of the month
                    // rather than the day of the year that SQL Server returns.
                    return "day";
                case "hour":
                case "hh":
                    return "hour";
                case "minute":
                case "mi":
                case "n":
                    return "minute";
                default:
                    // Any other unit, millisecond included, becomes second, unlike SQL Server,
                    // which supports millisecond and finer units.
                    return "second";
            }
        }
    }
}
