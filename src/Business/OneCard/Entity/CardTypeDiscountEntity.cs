/*
 * Holds one CardTypeDiscount row as nullable typed properties, made empty or from a DataRow
 * through the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CardTypeDiscount 的实体
    /// </summary>
    public partial class CardTypeDiscountEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CardTypeDiscount";

        /// <summary>
        /// 新实体
        /// </summary>
        public CardTypeDiscountEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CardTypeDiscountEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? Kindno { get; set; }
        /// <summary>
        /// TicketSaleDiscountID and Kindno are plain int? values; nothing here checks that they
        /// match existing rows elsewhere.
        /// </summary>
        public int? TicketSaleDiscountID { get; set; }
    }
}
