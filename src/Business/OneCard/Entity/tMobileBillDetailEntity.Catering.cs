namespace DotNet.Business.OneCard
{
    /// <summary>
    /// tMobileBillDetail: 餐饮下单明细所属的单据
    /// </summary>
    public partial class tMobileBillDetailEntity
    {
        /// <summary>
        /// 所属单据 (tMobileBillMain.Id)
        /// </summary>
        public string mainid { get; set; }
    }
}
