using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tActivitySessionSeatAll 的实体
    /// </summary>
    public partial class tActivitySessionSeatAllEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tActivitySessionSeatAll";

        /// <summary>
        /// 新实体
        /// </summary>
        public tActivitySessionSeatAllEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tActivitySessionSeatAllEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
    }
}
