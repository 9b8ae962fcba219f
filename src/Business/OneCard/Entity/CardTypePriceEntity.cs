/*
 * Holds one row of the CardTypePrice table in nullable properties. A new instance starts with
 * every property empty, while the DataRow constructor hands the filling to BaseOneCardEntity.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CardTypePrice 的实体
    /// </summary>
    public partial class CardTypePriceEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CardTypePrice";

        /// <summary>
        /// 新实体
        /// </summary>
        public CardTypePriceEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CardTypePriceEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Every property here is a nullable int, so an entity made with the empty constructor
        /// holds null, not zero, until a value is set.
        /// </summary>
        public int? Id { get; set; }
        public int? CardpriceID { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? KindNo { get; set; }
    }
}
