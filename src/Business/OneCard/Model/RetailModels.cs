namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 商品分组 (零售商品目录): 编号与名称
    /// </summary>
    public class 商品分组
    {
        /// <summary>
        /// 分组ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 分组名称
        /// </summary>
        public string name { get; set; }
    }
}
