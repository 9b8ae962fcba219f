/*
 * Holds one row of the RentRecord table as settable properties, built empty or from a DataRow
 * passed to the base class, with TableName naming the table. The class is partial and has no logic
 * beyond its constructors.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 RentRecord 的实体
    /// </summary>
    public partial class RentRecordEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "RentRecord";

        /// <summary>
        /// 新实体
        /// </summary>
        public RentRecordEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public RentRecordEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public decimal? BackDiscountMoney { get; set; }
        public decimal? BackMoney { get; set; }
        /// <summary>
        /// Stored as text rather than DateTime, so comparing two times compares strings unless the
        /// caller parses them first.
        /// </summary>
        public string BeginTime { get; set; }
        public decimal? ChargeMoney { get; set; }
        public string EndTime { get; set; }
        public decimal? RentBadMoney { get; set; }
        public decimal? RentMoney { get; set; }
        public int? State { get; set; }
        public string UserNM { get; set; }
        public string UserPhone { get; set; }
        public decimal? YJMoney { get; set; }
    }
}
