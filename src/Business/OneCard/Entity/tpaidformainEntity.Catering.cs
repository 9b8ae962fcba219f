namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 收款/退款单: 餐饮退款记的备注
    /// </summary>
    public partial class tpaidformainEntity
    {
        /// <summary>
        /// 备注 (餐饮退款原因)
        /// </summary>
        public string Description { get; set; }
    }
}
