/*
 * Holds one PurchaseInStock line as nullable typed properties, made empty or from a DataRow
 * through the base constructor. Its quantity pairs, Amount/Amount2, CanKuAmount1/2 and
 * ShopAmount1/2, are stored side by side, and none is computed from another.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 PurchaseInStock 的实体
    /// </summary>
    public partial class PurchaseInStockEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "PurchaseInStock";

        /// <summary>
        /// 新实体
        /// </summary>
        public PurchaseInStockEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public PurchaseInStockEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? Amount { get; set; }
        public int? Amount2 { get; set; }
        public decimal? BuyPrice { get; set; }
        public int? CanKuAmount1 { get; set; }
        public int? CanKuAmount2 { get; set; }
        public int? CanKuID { get; set; }
        public string Description { get; set; }
        public int? GongYingID { get; set; }
        public int? Kindno { get; set; }
        /// <summary>
        /// MainID is a string, while PurchaseInStockMainEntity.Id is int?, so matching them needs a
        /// conversion that can fail on non-numeric text.
        /// </summary>
        public string MainID { get; set; }
        public DateTime? OperateDT { get; set; }
        public int? Operator { get; set; }
        public int? OperType { get; set; }
        /// <summary>
        /// Paymoney is decimal?, like PayMoney1 and PayMoney2 on PurchaseInStockMainEntity, but its
        /// casing differs, so name-based code must spell each one exactly.
        /// </summary>
        public decimal? Paymoney { get; set; }
        public string QrCode { get; set; }
        public int? ShopAmount1 { get; set; }
        public int? ShopAmount2 { get; set; }
        public int? ShopID { get; set; }
        /// <summary>
        /// Unit is a string but Unit2 is int?, so the two unit columns cannot be handled the same
        /// way.
        /// </summary>
        public string Unit { get; set; }
        public int? Unit2 { get; set; }
    }
}
