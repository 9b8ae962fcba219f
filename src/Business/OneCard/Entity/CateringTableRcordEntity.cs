/*
 * Holds one CateringTableRcord row as nullable typed properties, made empty or from a DataRow
 * through the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CateringTableRcord 的实体
    /// </summary>
    public partial class CateringTableRcordEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CateringTableRcord";

        /// <summary>
        /// 新实体
        /// </summary>
        public CateringTableRcordEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CateringTableRcordEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public string Code { get; set; }
        public int? CountPeople { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// MainBill and TableID are strings, the same types as on CateringDetailEntity, so no
        /// conversion is needed to match the two.
        /// </summary>
        public string MainBill { get; set; }
        public string Name { get; set; }
        public string ShopID { get; set; }
        public string TableID { get; set; }
    }
}
