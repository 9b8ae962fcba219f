namespace DotNet.Business
{
    /// <summary>
    /// BaseItemDetailsEntity
    /// 选项明细表(按选项编号分组, 如 Duty 职务、DeviceType 设备类型)
    /// </summary>
    public class BaseItemDetailsEntity
    {
        /// <summary>
        /// 主键字段
        /// </summary>
        public const string FieldId = "Id";

        /// <summary>
        /// 选项名称字段
        /// </summary>
        public const string FieldItemName = "ItemName";
    }
}
