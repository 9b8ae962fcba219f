namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 系统设置: 报表用的列
    /// </summary>
    public partial class SystemInfoEntity
    {
        /// <summary>
        /// 多种支付方式 (1 = 一单可用多种收款方式, 报表另列收款方式表)
        /// </summary>
        public int? PayMultiType { get; set; }
    }
}
