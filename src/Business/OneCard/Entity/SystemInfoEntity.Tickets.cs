namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 系统设置: 取票、退票用的列
    /// </summary>
    public partial class SystemInfoEntity
    {
        /// <summary>
        /// 景区编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// IC卡取票后回库 (1 = 回库)
        /// </summary>
        public int? ICCardBackStock { get; set; }

        /// <summary>
        /// 订单可提前取票 (1 = 可以)
        /// </summary>
        public int? OrderPreGet { get; set; }

        /// <summary>
        /// 启用全域通行程单 (1 = 启用)
        /// </summary>
        public int? QuanYuTong { get; set; }

        /// <summary>
        /// 只允许退本人销售的门票 (1 = 启用)
        /// </summary>
        public int? Refundanlysale { get; set; }
    }
}
