/*
 * Holds one tRoomUseInBookLst row: a string Id, begin and end use dates, a count, an order link
 * and a state. All are settable, and the entity is built empty or from a DataRow through the base.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomUseInBookLst 的实体
    /// </summary>
    public partial class tRoomUseInBookLstEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomUseInBookLst";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomUseInBookLstEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomUseInBookLstEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        /// <summary>
        /// BeginUseDate and EndUseDate are strings, so this class neither parses them nor checks
        /// that the begin comes before the end.
        /// </summary>
        public string BeginUseDate { get; set; }
        public int? BookCount { get; set; }
        public string Code { get; set; }
        public string EndUseDate { get; set; }
        /// <summary>
        /// OrderID and RoomTypeID are strings, so matches on them are text comparisons.
        /// </summary>
        public string OrderID { get; set; }
        public string RoomTypeID { get; set; }
        public int? State { get; set; }
    }
}
