namespace DotNet.WinForm
{
    /// <summary>
    /// Plain data holder; both fields stay null until assigned.
    /// </summary>
    public class 坐席Msg
    {
        /// <summary>
        /// 坐席类型
        /// </summary>
        public string SeatType;

        /// <summary>
        /// 字体身色
        /// </summary>
        public string Color;
    }
}
