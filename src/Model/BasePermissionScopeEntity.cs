using System;
using System.Data;

namespace DotNet.Model
{
    /// <summary>
    /// BasePermissionScopeEntity
    /// 数据权限范围: 资源(角色)对某权限能管的对象(角色、用户、组织、区域)
    /// </summary>
    [Serializable]
    public class BasePermissionScopeEntity : BaseEntity
    {
        /// <summary>
        /// 对象分类(BaseRole, BaseUser, BaseOrganize, Province, City, District, Street)
        /// </summary>
        public string TargetCategory { get; set; }

        /// <summary>
        /// 对象主键
        /// </summary>
        public string TargetId { get; set; }

        /// <summary>
        /// 从数据行取值
        /// </summary>
        public override void GetFrom(DataRow dr)
        {
            this.TargetCategory = GetString(dr, "TargetCategory");
            this.TargetId = GetString(dr, "TargetId");
        }
    }
}
