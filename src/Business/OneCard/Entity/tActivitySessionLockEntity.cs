/*
 * Holds one row of the tActivitySessionLock table, tying a lock count to an activity, place, area,
 * seat, order and terminal. Built empty or from a DataRow through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tActivitySessionLock 的实体
    /// </summary>
    public partial class tActivitySessionLockEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tActivitySessionLock";

        /// <summary>
        /// 新实体
        /// </summary>
        public tActivitySessionLockEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tActivitySessionLockEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is int? here while the activity session entities use string Ids, so the two kinds of
        /// key are not interchangeable.
        /// </summary>
        public int? Id { get; set; }
        public string ActivityID { get; set; }
        public int? Activitytype { get; set; }
        public DateTime? Bodate { get; set; }
        public string Code { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? IsUseSeat { get; set; }
        public int? LockCount { get; set; }
        public int? OfflineUse { get; set; }
        public string OrderID { get; set; }
        /// <summary>
        /// Orderno is a string here but int? on several other entities, so matching values across
        /// them needs a conversion.
        /// </summary>
        public string Orderno { get; set; }
        public string PlaceAreaID { get; set; }
        public string PlaceID { get; set; }
        public string SeatId { get; set; }
        public string TerminalNum { get; set; }
    }
}
