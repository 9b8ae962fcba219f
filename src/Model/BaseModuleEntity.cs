using System;
using System.Data;

namespace DotNet.Model
{
    /// <summary>
    /// BaseModuleEntity
    /// 模块(菜单)表, 也是权限项
    /// </summary>
    [Serializable]
    public class BaseModuleEntity : BaseEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "BaseModule";

        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 父节点主键
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 编号(权限编号)
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 导航地址: 菜单要打开的窗体类名
        /// </summary>
        public string NavigateUrl { get; set; }

        /// <summary>
        /// 是否公开(所有用户都有权限)
        /// </summary>
        public int? IsPublic { get; set; }

        /// <summary>
        /// 是否展开
        /// </summary>
        public int? Expand { get; set; }

        /// <summary>
        /// 允许编辑
        /// </summary>
        public int? AllowEdit { get; set; }

        /// <summary>
        /// 允许删除
        /// </summary>
        public int? AllowDelete { get; set; }

        /// <summary>
        /// 有效
        /// </summary>
        public int? Enabled { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public int? DeletionStateCode { get; set; }

        /// <summary>
        /// 排序码
        /// </summary>
        public int? SortCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 从数据行取值
        /// </summary>
        public override void GetFrom(DataRow dr)
        {
            this.Id = GetString(dr, "Id");
            this.ParentId = GetString(dr, "ParentId");
            this.Code = GetString(dr, "Code");
            this.FullName = GetString(dr, "FullName");
            this.NavigateUrl = GetString(dr, "NavigateUrl");
            this.IsPublic = GetInt(dr, "IsPublic");
            this.Expand = GetInt(dr, "Expand");
            this.AllowEdit = GetInt(dr, "AllowEdit");
            this.AllowDelete = GetInt(dr, "AllowDelete");
            this.Enabled = GetInt(dr, "Enabled");
            this.DeletionStateCode = GetInt(dr, "DeletionStateCode");
            this.SortCode = GetInt(dr, "SortCode");
            this.Description = GetString(dr, "Description");
        }
    }
}
