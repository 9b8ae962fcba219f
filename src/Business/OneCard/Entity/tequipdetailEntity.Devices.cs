namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 设备管理用到的 tequip_detail 列
    /// </summary>
    public partial class tequipdetailEntity
    {
        public int? DeletionStateCode { get; set; }
    }
}
