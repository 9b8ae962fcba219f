namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 餐饮明细: 点菜的收银员 (交班小票按它统计本人的结账)
    /// </summary>
    public partial class CateringDetailEntity
    {
        /// <summary>
        /// 点菜人 (插入时记为当前用户)
        /// </summary>
        public string CreateUserId { get; set; }
    }
}
