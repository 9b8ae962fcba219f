/*
 * Holds one CardBind row as nullable typed properties, made empty or from a DataRow through the
 * base constructor. The type is partial, so CreateOn and CreateUserId from its other part belong
 * to the same instance.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CardBind 的实体
    /// </summary>
    public partial class CardBindEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CardBind";

        /// <summary>
        /// 新实体
        /// </summary>
        public CardBindEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CardBindEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is a string key here, unlike the int? Id of CardPosItemEntity or CardStockEntity.
        /// </summary>
        public string Id { get; set; }
        public string CardNo { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Kindno { get; set; }
        /// <summary>
        /// The Main-prefixed fields have the same types as CardNo, Kindno and Orderno; nothing here
        /// keeps the two sets consistent.
        /// </summary>
        public string MainCardNo { get; set; }
        public int? MainKindno { get; set; }
        public int? MainOrderno { get; set; }
        public int? OperType { get; set; }
        public int? Orderno { get; set; }
        public int? SortCode { get; set; }
    }
}
