namespace DotNet.WinForm
{
    /// <summary>
    /// 场次座位管理: 从菜单按类名打开
    /// </summary>
    public partial class FrmPlanSeatDesign
    {
        /// <summary>
        /// 未指定场馆与场次时打开 (空的区域列表)
        /// </summary>
        public FrmPlanSeatDesign()
            : this(string.Empty, string.Empty)
        {
        }
    }
}
