using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 LockersRight 的实体
    /// </summary>
    public partial class LockersRightEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "LockersRight";

        /// <summary>
        /// 新实体
        /// </summary>
        public LockersRightEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public LockersRightEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? Status { get; set; }
        public string Tequip_detail_Id { get; set; }
    }
}
