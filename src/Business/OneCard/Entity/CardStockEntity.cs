/*
 * Holds one CardStock row as nullable typed properties, made empty or from a DataRow through the
 * base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CardStock 的实体
    /// </summary>
    public partial class CardStockEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CardStock";

        /// <summary>
        /// 新实体
        /// </summary>
        public CardStockEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CardStockEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Cardno { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Kind_no keeps its underscore, unlike Kindno or KindNo on other entities, so code that
        /// looks properties up by name must use this exact spelling.
        /// </summary>
        public int? Kind_no { get; set; }
        public int? LevelUserID { get; set; }
        public int? MediumType { get; set; }
        /// <summary>
        /// SaleDate is DateTime?, so a row with no sale date can hold null instead of a placeholder
        /// date.
        /// </summary>
        public DateTime? SaleDate { get; set; }
        public int? Status { get; set; }
        public int? UseMode { get; set; }
    }
}
