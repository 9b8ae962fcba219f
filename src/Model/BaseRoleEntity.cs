namespace DotNet.Model
{
    /// <summary>
    /// BaseRoleEntity
    /// 角色表
    /// </summary>
    public class BaseRoleEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "BaseRole";

        /// <summary>
        /// 主键字段
        /// </summary>
        public const string FieldId = "Id";
    }
}
