/*
 * Holds one CateringDetail row as nullable typed properties, made empty or from a DataRow through
 * the base constructor. MainBill and TableID have the same string type as on
 * CateringTableRcordEntity, and their values can be compared directly.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CateringDetail 的实体
    /// </summary>
    public partial class CateringDetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CateringDetail";

        /// <summary>
        /// 新实体
        /// </summary>
        public CateringDetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CateringDetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is a string key, not the int? used by several other entities in this namespace.
        /// </summary>
        public string Id { get; set; }
        public int? BillState { get; set; }
        public string CancelReason { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Discount and DiscountMoney are decimal?, but DiscountMoney2 is int?, so only the first
        /// two keep fractions.
        /// </summary>
        public decimal? Discount { get; set; }
        public decimal? DiscountMoney { get; set; }
        public int? DiscountMoney2 { get; set; }
        public int? Enabled { get; set; }
        public decimal? FreeMoney { get; set; }
        public string MainBill { get; set; }
        public string Name { get; set; }
        public int? Orderno { get; set; }
        public DateTime? OrderTime { get; set; }
        /// <summary>
        /// Price is decimal? and SaleCount is int?; any total made from them, such as 2 × 12.5 =
        /// 25.0, is left to the calling code.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? RecMoney { get; set; }
        public int? SaleCount { get; set; }
        public int? SaleType { get; set; }
        /// <summary>
        /// Sate is a separate int? column from BillState; neither is set from the other.
        /// </summary>
        public int? Sate { get; set; }
        public string ShopID { get; set; }
        public int? SortCode { get; set; }
        public string TableID { get; set; }
        public int? Ticketno { get; set; }
        public decimal? WillMoney { get; set; }
    }
}
