using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tPlaceAdmin 的实体
    /// </summary>
    public partial class tPlaceAdminEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tPlaceAdmin";

        /// <summary>
        /// 新实体
        /// </summary>
        public tPlaceAdminEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tPlaceAdminEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public string Name { get; set; }
    }
}
