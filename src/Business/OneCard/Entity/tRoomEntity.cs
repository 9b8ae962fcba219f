using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoom 的实体
    /// </summary>
    public partial class tRoomEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoom";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public string RoomArea { get; set; }
        public string RoomTypeID { get; set; }
        public string SText { get; set; }
    }
}
