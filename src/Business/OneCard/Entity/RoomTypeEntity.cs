using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 RoomType 的实体
    /// </summary>
    public partial class RoomTypeEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "RoomType";

        /// <summary>
        /// 新实体
        /// </summary>
        public RoomTypeEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public RoomTypeEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
