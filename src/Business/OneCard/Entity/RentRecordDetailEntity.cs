/*
 * Holds one RentRecordDetail row as nullable typed properties, made empty or from a DataRow
 * through the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 RentRecordDetail 的实体
    /// </summary>
    public partial class RentRecordDetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "RentRecordDetail";

        /// <summary>
        /// 新实体
        /// </summary>
        public RentRecordDetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public RentRecordDetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is a string key, unlike the int? Id of most purchase and stock entities.
        /// </summary>
        public string Id { get; set; }
        public int? BackCount { get; set; }
        public decimal? BackDiscountMoney { get; set; }
        /// <summary>
        /// BackMoney, BackDiscountMoney, RentBadMoney, RentMoney and YJMoney are all decimal?,
        /// while BackCount is int?.
        /// </summary>
        public decimal? BackMoney { get; set; }
        public decimal? RentBadMoney { get; set; }
        /// <summary>
        /// RentMoney and YJMoney are decimal? here but int? on CardPosItemEntity, so moving 12.5
        /// from here into those columns stores 12.
        /// </summary>
        public decimal? RentMoney { get; set; }
        public decimal? YJMoney { get; set; }
    }
}
