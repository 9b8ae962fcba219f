namespace DotNet.WinForm
{
    /// <summary>
    /// 座位点击事件（SeatDesign_Grid.BeforeClick/AfterClick）：返回 Code 为 "1000" 时放行
    /// </summary>
    /// <param name="nTag">所点座位</param>
    /// <param name="operType">操作类型</param>
    /// <returns>座位状态</returns>
    public delegate SeatState SeatClick(SeatDesignValidMsg nTag, int operType);
}
