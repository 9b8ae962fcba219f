/*
 * Holds one tb_ticketsale_List row: a ticket line with a kind, prices, check fields and a
 * Tb_ticketsale_id string. It is built empty or from a DataRow via the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tb_ticketsale_List 的实体
    /// </summary>
    public partial class tbticketsaleListEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tb_ticketsale_List";

        /// <summary>
        /// 新实体
        /// </summary>
        public tbticketsaleListEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tbticketsaleListEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public DateTime? Checkdate { get; set; }
        public string CheckId { get; set; }
        public string Code { get; set; }
        public int? Enabled { get; set; }
        public int? Kind_no { get; set; }
        public int? Orderno { get; set; }
        /// <summary>
        /// Rstate and Enabled are nullable ints with no range check, so any integer or null is
        /// accepted.
        /// </summary>
        public int? Rstate { get; set; }
        public string SellWithId { get; set; }
        public string Tb_ticketsale_id { get; set; }
        /// <summary>
        /// Ticketprice and Ticketrealprice are independent decimals, and the class computes no
        /// difference between them. A change to one leaves the other as it was.
        /// </summary>
        public decimal? Ticketprice { get; set; }
        public decimal? Ticketrealprice { get; set; }
    }
}
