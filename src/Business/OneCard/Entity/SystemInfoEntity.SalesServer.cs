namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 系统设置: 售票界面用的列
    /// </summary>
    public partial class SystemInfoEntity
    {
        /// <summary>
        /// 景区名称 (顾客显示屏的欢迎语)
        /// </summary>
        public string AreaNM { get; set; }
    }
}
