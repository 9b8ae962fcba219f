/*
 * Holds one POSInStockSheet row as nullable typed properties, made empty or from a DataRow through
 * the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 POSInStockSheet 的实体
    /// </summary>
    public partial class POSInStockSheetEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "POSInStockSheet";

        /// <summary>
        /// 新实体
        /// </summary>
        public POSInStockSheetEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public POSInStockSheetEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is a string here, while PurchaseInStockMainEntity keys on int?, so the two sheet
        /// types cannot share one key variable.
        /// </summary>
        public string Id { get; set; }
        public int? CanKuID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// CanKuID and GongYingID are int?, the same types as on PurchaseInStockEntity and
        /// PurchaseInStockMainEntity.
        /// </summary>
        public int? GongYingID { get; set; }
        public string Name { get; set; }
        public int? Operator { get; set; }
    }
}
