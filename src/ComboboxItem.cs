namespace DotNet.WinForm
{
    /// <summary>
    /// 下拉框的选项: 显示 Text, 取 Value, 附带 Tag
    /// </summary>
    public class ComboboxItem
    {
        /// <summary>
        /// 显示的文字
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 附带的对象
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 下拉框显示 Text
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
