/*
 * Checks whether text parses as a date/time or as a decimal under the current culture; null or
 * empty text counts as invalid.
 */
using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public class ValidateUtil
    {
        /// <summary>
        /// 是否日期时间
        /// </summary>
        public static bool IsDateTime(string value)
        {
            DateTime result;
            return !string.IsNullOrEmpty(value) && DateTime.TryParse(value, out result);
        }

        /// <summary>
        /// 是否数字(可带小数)
        /// </summary>
        public static bool IsDecimal(string value)
        {
            decimal result;
            return !string.IsNullOrEmpty(value) && decimal.TryParse(value, out result);
        }
    }
}
