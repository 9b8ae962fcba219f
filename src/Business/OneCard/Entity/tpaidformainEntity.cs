/*
 * Row object for the tpaidfor_main table. This is the row that card, tbackticket and ticketpayway
 * rows reach in the reports through orderno = Id.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tpaidfor_main 的实体
    /// </summary>
    public partial class tpaidformainEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tpaidfor_main";

        /// <summary>
        /// 新实体
        /// </summary>
        public tpaidformainEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tpaidformainEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is matched by card.orderno, tbackticket.orderno and ticketpayway.orderno in the
        /// report joins.
        /// </summary>
        public int? Id { get; set; }
        public decimal? Addtotalmoney { get; set; }
        public int? BillType { get; set; }
        public string Bookno { get; set; }
        public string Code { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public DateTime? Dt { get; set; }
        public int? Enabled { get; set; }
        public DateTime? GetTicketTime { get; set; }
        public decimal? Givetotalmoney { get; set; }
        public int? JobType { get; set; }
        public int? MerchantInfoID { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Out_trade_no is shown as 商户支付订单号 in the payment detail report and as 商户交易单号 in the
        /// sale-check-return report, where it is taken with max() per order.
        /// </summary>
        public string Out_trade_no { get; set; }
        public int? Paidtype { get; set; }
        public string PayDetail { get; set; }
        public string People { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// PreOrderNo is shown as 预订单号 in the sale, return and payment detail reports.
        /// </summary>
        public int? PreOrderNo { get; set; }
        public int? SaleCount { get; set; }
        public string SaleNO { get; set; }
        public string SalePCIP { get; set; }
        public string SocialNM { get; set; }
        public string Socialno { get; set; }
        public string TerminalNum { get; set; }
        public int? TicketCount { get; set; }
        /// <summary>
        /// Totalmoney, Totalmoney2, Addtotalmoney and Givetotalmoney are decimal?, while SaleCount
        /// and TicketCount are int?.
        /// </summary>
        public decimal? Totalmoney { get; set; }
        public decimal? Totalmoney2 { get; set; }
        public string Userid { get; set; }
        public string Windowsno { get; set; }
    }
}
