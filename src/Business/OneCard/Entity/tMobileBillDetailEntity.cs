/*
 * Holds one row of the tMobileBillDetail table: a kind, a card price id, a Guigeid and Guigenm
 * pair, a price and sale money, counts and a Yajin. Built empty or from a DataRow through the base
 * class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tMobileBillDetail 的实体
    /// </summary>
    public partial class tMobileBillDetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tMobileBillDetail";

        /// <summary>
        /// 新实体
        /// </summary>
        public tMobileBillDetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tMobileBillDetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? CardPriceID { get; set; }
        public string Code { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public string Guigeid { get; set; }
        public string Guigenm { get; set; }
        public string Kind_nm { get; set; }
        public int? Kind_no { get; set; }
        public int? MainKindno { get; set; }
        public int? Oneout { get; set; }
        /// <summary>
        /// Price and Salemoney are decimal? but Yajin is int?, while cardEntity stores Yajin as
        /// decimal?, so moving a value from there needs a cast that drops fractions.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? Salemoney { get; set; }
        public int? Salenum { get; set; }
        public int? Ticketcount { get; set; }
        public int? Yajin { get; set; }
    }
}
