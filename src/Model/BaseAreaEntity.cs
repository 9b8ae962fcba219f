using System;
using System.Data;

namespace DotNet.Model
{
    /// <summary>
    /// BaseAreaEntity
    /// 区域(省、市、区县、街道)表
    /// </summary>
    [Serializable]
    public class BaseAreaEntity : BaseEntity
    {
        /// <summary>
        /// 排序码字段
        /// </summary>
        public const string FieldSortCode = "SortCode";

        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 从数据行取值
        /// </summary>
        public override void GetFrom(DataRow dr)
        {
            this.Id = GetString(dr, "Id");
            this.FullName = GetString(dr, "FullName");
        }
    }
}
