namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 系统设置: 座位设计用的列
    /// </summary>
    public partial class SystemInfoEntity
    {
        /// <summary>
        /// 座位大小 (像素)
        /// </summary>
        public int? SeatSize { get; set; }

        /// <summary>
        /// 座位文字大小
        /// </summary>
        public int? SeatTextSize { get; set; }

        /// <summary>
        /// 可用座位颜色 (ARGB 按无符号数存)
        /// </summary>
        public long? SeatUseColor { get; set; }

        /// <summary>
        /// 不可用座位颜色 (ARGB 按无符号数存)
        /// </summary>
        public long? SeatUnUseColor { get; set; }
    }
}
