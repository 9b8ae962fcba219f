/*
 * Holds one tRoomLoginCard row, which links a card number to room fields. All properties except
 * CardMakeDate are strings, and the entity is built empty or from a DataRow via the base.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomLoginCard 的实体
    /// </summary>
    public partial class tRoomLoginCardEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomLoginCard";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomLoginCardEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomLoginCardEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id and MerchantID are strings here, whereas tMobileBillMainEntity types both as int, so
        /// comparisons across the two need a conversion.
        /// </summary>
        public string Id { get; set; }
        public DateTime? CardMakeDate { get; set; }
        public string Cardno { get; set; }
        /// <summary>
        /// CardState is a string, not a number, so its values are compared as text.
        /// </summary>
        public string CardState { get; set; }
        public string MerchantID { get; set; }
        public string RoomArea { get; set; }
        public string RoomID { get; set; }
        public string RoomText { get; set; }
        public string RoomTypeID { get; set; }
        public string TRoomUseInMain { get; set; }
    }
}
