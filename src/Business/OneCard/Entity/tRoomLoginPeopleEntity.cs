/*
 * Stores one tRoomLoginPeople row entirely as string properties, so every field takes any text and
 * the class does no parsing or validation. It is created empty or from a DataRow through the base
 * constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomLoginPeople 的实体
    /// </summary>
    public partial class tRoomLoginPeopleEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomLoginPeople";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomLoginPeopleEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomLoginPeopleEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public string MerchantID { get; set; }
        /// <summary>
        /// Phone is a plain string, and no format is imposed on it.
        /// </summary>
        public string Phone { get; set; }
        public string RoomArea { get; set; }
        public string RoomID { get; set; }
        public string RoomText { get; set; }
        public string RoomTypeID { get; set; }
        public string StaffID { get; set; }
        /// <summary>
        /// TRoomUseInMain has the same name and string type in tRoomLoginCardEntity,
        /// tRoomUseInDetailEntity and tRoomUseInPayBillEntity, so matching rows across those tables
        /// is a direct string comparison.
        /// </summary>
        public string TRoomUseInMain { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
    }
}
