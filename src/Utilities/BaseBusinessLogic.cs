namespace DotNet.Utilities
{
    /// <summary>
    /// 业务层通用的名称及委托
    /// </summary>
    public class BaseBusinessLogic
    {
        /// <summary>
        /// 列表里表示“已选中”的列名
        /// </summary>
        public static string SelectedColumn = "Selected";

        /// <summary>
        /// 主键的列名
        /// </summary>
        public static string FieldId = "Id";

        /// <summary>
        /// 选择控件选中项改变时的委托
        /// </summary>
        /// <param name="selectedId">选中的主键</param>
        public delegate void SelectedIndexChangedEventHandler(string selectedId);
    }
}
