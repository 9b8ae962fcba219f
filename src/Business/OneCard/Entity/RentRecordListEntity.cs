/*
 * Holds one row of the RentRecordList table. It is a wider record than RentRecordEntity, sharing
 * its money fields with the same decimal? types and adding card, item, audit and message columns.
 * Instances are built empty or from a DataRow through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 RentRecordList 的实体
    /// </summary>
    public partial class RentRecordListEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "RentRecordList";

        /// <summary>
        /// 新实体
        /// </summary>
        public RentRecordListEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public RentRecordListEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is a string here, as in RentRecordEntity, so it cannot be handled like the integer
        /// Ids used by most other entities in this namespace.
        /// </summary>
        public string Id { get; set; }
        public decimal? BackDiscountMoney { get; set; }
        public decimal? BackMoney { get; set; }
        public string BadMsg { get; set; }
        public string BeginTime { get; set; }
        public string CardNo { get; set; }
        public string Code { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public string Description { get; set; }
        public string DetailID { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// Kept as text like BeginTime, while CreateOn and ModifiedOn are DateTime?, so the two
        /// kinds of time cannot be compared directly.
        /// </summary>
        public string EndTime { get; set; }
        public int? ILongTime { get; set; }
        public int? Kindno { get; set; }
        public int? Kindno2 { get; set; }
        public string MainID { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string ModifiedUserId { get; set; }
        public string Name { get; set; }
        public int? Orderno { get; set; }
        public int? PostItem { get; set; }
        public decimal? RentBadMoney { get; set; }
        public string RentFeeMsg { get; set; }
        public decimal? RentMoney { get; set; }
        public decimal? RentMoney2 { get; set; }
        public int? State { get; set; }
        public decimal? YJMoney { get; set; }
    }
}
