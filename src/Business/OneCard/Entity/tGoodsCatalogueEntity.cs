/*
 * Holds one row of the tGoodsCatalogue table with a Code, Name, SType and SortCode. Its ParentID
 * has the same int? type as Id, so a row's ParentID can hold another row's Id. Built empty or from
 * a DataRow through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tGoodsCatalogue 的实体
    /// </summary>
    public partial class tGoodsCatalogueEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tGoodsCatalogue";

        /// <summary>
        /// 新实体
        /// </summary>
        public tGoodsCatalogueEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tGoodsCatalogueEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Code { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// ParentID is int? and may be null.
        /// </summary>
        public int? ParentID { get; set; }
        public int? SortCode { get; set; }
        public string SType { get; set; }
    }
}
