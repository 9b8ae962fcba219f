/*
 * Represents one tRoomUsePlan row with an int Id, string date and time fields, and room fields. It
 * is created empty or from a DataRow passed to the base.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomUsePlan 的实体
    /// </summary>
    public partial class tRoomUsePlanEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomUsePlan";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomUsePlanEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomUsePlanEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// BeginLenDate, EndLenDate and InDateTime are strings here, while tRoomUseInDateEntity
        /// types BeginLenDate as DateTime?, so copying between the two needs parsing or formatting.
        /// </summary>
        public string BeginLenDate { get; set; }
        public string Code { get; set; }
        public string Des { get; set; }
        public string EndLenDate { get; set; }
        public string InDateTime { get; set; }
        public string Kindno { get; set; }
        public string MerchantID { get; set; }
        public string RoomArea { get; set; }
        public string RoomID { get; set; }
        public string RoomText { get; set; }
        public string RoomTypeID { get; set; }
        /// <summary>
        /// Apart from Id, State is the only nullable int; every other field accepts any text.
        /// </summary>
        public int? State { get; set; }
    }
}
