/*
 * Converts loosely typed values, such as database cells, to int, decimal, double or DateTime. It
 * parses their trimmed ToString text and returns 0 or DateTime.MinValue instead of throwing when
 * the value is null, DBNull or cannot be parsed. ToInt just forwards to ToInt32.
 */
using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 类型转换, 转换不了时返回默认值而不抛出异常
    /// </summary>
    public class ConvertUtil
    {
        /// <summary>
        /// 转换为整数, 空值或无法转换时为 0
        /// </summary>
        public static int ToInt(object value)
        {
            return ToInt32(value);
        }

        /// <summary>
        /// 转换为整数, 空值或无法转换时为 0; 带小数的取整数部分
        /// </summary>
        public static int ToInt32(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            int result;
            // Parsing uses the current culture and the value's text, so a bool gives 0 because
            // "True" is not a number.
            if (int.TryParse(value.ToString().Trim(), out result))
            {
                return result;
            }
            decimal number;
            // The decimal fallback handles fractional text: "12.7" fails the int parse, parses as
            // 12.7 and truncates toward zero to 12, and "-3.9" gives -3.
            if (decimal.TryParse(value.ToString().Trim(), out number))
            {
                return (int)decimal.Truncate(number);
            }
            return 0;
        }

        /// <summary>
        /// 转换为金额, 空值或无法转换时为 0
        /// </summary>
        public static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            decimal result;
            // TryParse leaves result at 0 on failure, and that 0 is the returned default.
            decimal.TryParse(value.ToString().Trim(), out result);
            return result;
        }

        /// <summary>
        /// 转换为双精度数, 空值或无法转换时为 0
        /// </summary>
        public static double ToDouble(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            double result;
            double.TryParse(value.ToString().Trim(), out result);
            return result;
        }

        /// <summary>
        /// 转换为日期时间, 空值或无法转换时为 DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return DateTime.MinValue;
            }
            // A DateTime is returned as is, with no text round trip that could drop milliseconds
            // or depend on culture.
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            DateTime result;
            // On failure result stays DateTime.MinValue, the same as the null case.
            DateTime.TryParse(value.ToString().Trim(), out result);
            return result;
        }
    }
}
