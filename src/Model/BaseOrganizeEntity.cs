using System;
using System.Data;

namespace DotNet.Model
{
    /// <summary>
    /// BaseOrganizeEntity
    /// 组织机构(公司、部门)表
    /// </summary>
    [Serializable]
    public class BaseOrganizeEntity : BaseEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "BaseOrganize";

        /// <summary>
        /// 主键字段
        /// </summary>
        public const string FieldId = "Id";

        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 父节点主键
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 分类(Group, Area, Company, Center, Department, SubDepartment, WorkGroup)
        /// </summary>
        public string CategoryCode { get; set; }

        /// <summary>
        /// 内部组织
        /// </summary>
        public int? IsInnerOrganize { get; set; }

        /// <summary>
        /// 有效
        /// </summary>
        public int? Enabled { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public int? DeletionStateCode { get; set; }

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
            this.CategoryCode = GetString(dr, "CategoryCode");
            this.IsInnerOrganize = GetInt(dr, "IsInnerOrganize");
            this.Enabled = GetInt(dr, "Enabled");
            this.DeletionStateCode = GetInt(dr, "DeletionStateCode");
            this.Description = GetString(dr, "Description");
        }
    }
}
