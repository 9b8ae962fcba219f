/*
 * Holds one PurchaseInStockMain row as nullable typed properties, made empty or from a DataRow
 * through the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 PurchaseInStockMain 的实体
    /// </summary>
    public partial class PurchaseInStockMainEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "PurchaseInStockMain";

        /// <summary>
        /// 新实体
        /// </summary>
        public PurchaseInStockMainEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public PurchaseInStockMainEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? CanKuID { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public int? GongYingID { get; set; }
        public DateTime? OperateDT { get; set; }
        public int? Operator { get; set; }
        public int? OperType { get; set; }
        /// <summary>
        /// PayMoney1 and PayMoney2 are separate decimal? amounts; any total of them or of line
        /// Paymoney values is left to the calling code.
        /// </summary>
        public decimal? PayMoney1 { get; set; }
        public decimal? PayMoney2 { get; set; }
        /// <summary>
        /// ShopID is int? here, while CateringMainEntity and CateringDetailEntity store ShopID as a
        /// string.
        /// </summary>
        public int? ShopID { get; set; }
    }
}
