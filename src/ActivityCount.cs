namespace DotNet.WinForm
{
    /// <summary>
    /// ActivityCount
    /// 售票时一个时段场次要占用的库存数 (同一场次的各行数量相加)
    /// </summary>
    public class ActivityCount
    {
        /// <summary>
        /// 时段场次 (tActivitySession.Id)
        /// </summary>
        public string ActivityId { get; set; }

        /// <summary>
        /// 售出数量
        /// </summary>
        public int salecount { get; set; }
    }
}
