namespace DotNet.Utilities
{
    /// <summary>
    /// 字符串的类型转换扩展, 转换不了时返回默认值而不抛出异常 (同 ConvertUtil)
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 转换为整数, 空值或无法转换时为 0
        /// </summary>
        public static int ToInt(this string value)
        {
            return ConvertUtil.ToInt(value);
        }

        /// <summary>
        /// 转换为金额, 空值或无法转换时为 0
        /// </summary>
        public static decimal ToDecimal(this string value)
        {
            return ConvertUtil.ToDecimal(value);
        }

        /// <summary>
        /// 转换为日期时间, 空值或无法转换时为 DateTime.MinValue
        /// </summary>
        public static System.DateTime ToDateTime(this string value)
        {
            return ConvertUtil.ToDateTime(value);
        }
    }
}
