/*
 * Row object for the ticket_kind_Shop table, with one nullable property per column, created empty
 * or from a DataRow.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 ticket_kind_Shop 的实体
    /// </summary>
    public partial class ticketkindShopEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "ticket_kind_Shop";

        /// <summary>
        /// 新实体
        /// </summary>
        public ticketkindShopEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public ticketkindShopEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// All columns here are int?, so a new entity has every value null. Kindno is spelled
        /// without the underscore that Kind_no has on the sale and money-list entities, and code
        /// mapping columns across tables must use each spelling.
        /// </summary>
        public int? Id { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? Goodstype { get; set; }
        public int? Isunsale { get; set; }
        public int? Kindno { get; set; }
        public int? ShopID { get; set; }
    }
}
