namespace DotNet.WinForm
{
    /// <summary>
    /// 场次区域里用到的坐席类型 (新建场次区域时收集, 每类生成场次票类数量)
    /// </summary>
    public class SeatTypeTicket
    {
        /// <summary>
        /// 坐席类型ID
        /// </summary>
        public string 座位类型;

        /// <summary>
        /// 是否有座: "1" 有座, "0" 无座 (存为 IsSeat)
        /// </summary>
        public string 票类ID;
    }
}
