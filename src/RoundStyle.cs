namespace DotNet.WinForm
{
    /// <summary>
    /// 哪些角画成圆角(GraphicsPathHelper)
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>
        /// 没有圆角
        /// </summary>
        None,

        /// <summary>
        /// 四个角
        /// </summary>
        All,

        /// <summary>
        /// 左边两个角
        /// </summary>
        Left,

        /// <summary>
        /// 右边两个角
        /// </summary>
        Right,

        /// <summary>
        /// 上边两个角
        /// </summary>
        Top,

        /// <summary>
        /// 下边两个角
        /// </summary>
        Bottom
    }
}
