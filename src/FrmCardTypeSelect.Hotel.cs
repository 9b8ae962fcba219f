namespace DotNet.WinForm
{
    /// <summary>
    /// 票种选择: 作选择框用 (房间消费报损选商品) 时的选项
    /// </summary>
    public partial class FrmCardTypeSelect
    {
        /// <summary>
        /// 选择模式: 显示确认, 确认后由 SelList 交回选中的票类
        /// </summary>
        public bool b选择
        {
            get
            {
                return this.确认ToolStripMenuItem.Available;
            }
            set
            {
                this.确认ToolStripMenuItem.Available = value;
            }
        }

        /// <summary>
        /// 只能选一个票类
        /// </summary>
        public bool b单选
        {
            get
            {
                return !this.gridView5.OptionsSelection.MultiSelect;
            }
            set
            {
                this.gridView5.OptionsSelection.MultiSelect = !value;
            }
        }
    }
}
