/*
 * Row object for the ticket_kind_Shop_Stock table, created empty or from a DataRow. Unlike its
 * sibling entities, its Id is a string.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 ticket_kind_Shop_Stock 的实体
    /// </summary>
    public partial class ticketkindShopStockEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "ticket_kind_Shop_Stock";

        /// <summary>
        /// 新实体
        /// </summary>
        public ticketkindShopStockEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public ticketkindShopStockEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is a string. When OneCardHelper.Save uses it as the key, a null, empty or "0" text
        /// value leads to an insert instead of an update.
        /// </summary>
        public string Id { get; set; }
        public string Code { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? Goodstype { get; set; }
        public string KindNM { get; set; }
        public int? Kindno { get; set; }
        public string LimitDate { get; set; }
        /// <summary>
        /// SalePrice is decimal? while UsePrice is int?, and LimitDate is a string rather than a
        /// DateTime.
        /// </summary>
        public decimal? SalePrice { get; set; }
        public int? SaleType { get; set; }
        public int? ShopID { get; set; }
        public int? StockAlert { get; set; }
        /// <summary>
        /// StockCountAll, StockCountBad and StockCountValid are stored as three independent int?
        /// columns.
        /// </summary>
        public int? StockCountAll { get; set; }
        public int? StockCountBad { get; set; }
        public int? StockCountValid { get; set; }
        public int? UsePrice { get; set; }
    }
}
