/*
 * Holds one CateringMain row as nullable typed properties, made empty or from a DataRow through
 * the base constructor. Several amounts here have different numeric types from the same-named
 * columns on CateringDetailEntity.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CateringMain 的实体
    /// </summary>
    public partial class CateringMainEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CateringMain";

        /// <summary>
        /// 新实体
        /// </summary>
        public CateringMainEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CateringMainEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public DateTime? ActTime { get; set; }
        public int? ActUser { get; set; }
        /// <summary>
        /// BrokeMoney is int?, while FreeMoney, RecMoney and WillMoney are decimal?, so only
        /// BrokeMoney drops fractions.
        /// </summary>
        public int? BrokeMoney { get; set; }
        public string BrokeMsg { get; set; }
        public int? BrokeUser { get; set; }
        public string CancelReason { get; set; }
        public int? CaterType { get; set; }
        public string Code { get; set; }
        public int? CountPeople { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Discount is int? here but decimal? on CateringDetailEntity, so copying a detail value of
        /// 0.85 into it needs a cast and stores 0.
        /// </summary>
        public int? Discount { get; set; }
        public decimal? DiscountMoney { get; set; }
        /// <summary>
        /// DiscountMoney2 is int?, as on CateringDetailEntity, while DiscountMoney is decimal?.
        /// </summary>
        public int? DiscountMoney2 { get; set; }
        public int? DiscountUser { get; set; }
        public DateTime? FinishTime { get; set; }
        public decimal? FreeMoney { get; set; }
        public int? FreeUser { get; set; }
        public string Name { get; set; }
        public DateTime? OrderTime { get; set; }
        public int? OrderUser { get; set; }
        public string Phone { get; set; }
        public decimal? RecMoney { get; set; }
        public string ShopID { get; set; }
        public int? State { get; set; }
        public int? TableCount { get; set; }
        public decimal? WillMoney { get; set; }
    }
}
