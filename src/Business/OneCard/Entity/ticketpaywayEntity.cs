/*
 * Row object for the ticketpayway table, one row per receipt or refund. OneCardHelper.SavePayways
 * stamps Orderno on each row and fills the missing dates before saving it. The report queries
 * select rows by BillType, Orderno, Rec_money, Add_date and UseDate, and sum JieSuanMoney.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 ticketpayway 的实体
    /// </summary>
    public partial class ticketpaywayEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "ticketpayway";

        /// <summary>
        /// 新实体
        /// </summary>
        public ticketpaywayEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public ticketpaywayEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// Add_date is the time the payment reports filter and group on. StampPayway sets it to the
        /// current time when it is null.
        /// </summary>
        public DateTime? Add_date { get; set; }
        public int? BackMoney { get; set; }
        /// <summary>
        /// The payment reports count rows with BillType 0 as receipts and rows with BillType 1 as
        /// refunds.
        /// </summary>
        public int? BillType { get; set; }
        /// <summary>
        /// Bodate gets only the date part of the current time when it is missing.
        /// </summary>
        public DateTime? Bodate { get; set; }
        public string Code { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public string IsSuccess { get; set; }
        /// <summary>
        /// JieSuanMoney is the amount the payment reports sum into 销售金额, 退货金额 and 合计金额.
        /// </summary>
        public decimal? JieSuanMoney { get; set; }
        public int? MerchantInfoID { get; set; }
        public string ModifiedBy { get; set; }
        public string ModifiedOn { get; set; }
        public string ModifiedUserId { get; set; }
        public string MoneyAccount { get; set; }
        public string MoneyAccountID { get; set; }
        public string Name { get; set; }
        public int? OperateOrder { get; set; }
        /// <summary>
        /// Orderno must be above zero for a row to appear in any payment report; a null value is
        /// treated as 0.
        /// </summary>
        public int? Orderno { get; set; }
        public int? Paidtype { get; set; }
        public int? PayType { get; set; }
        /// <summary>
        /// Rows whose Rec_money equals zero are left out of the payment reports.
        /// </summary>
        public decimal? Rec_money { get; set; }
        public DateTime? SaleDate { get; set; }
        public string SaleIP { get; set; }
        public string SaleUser { get; set; }
        public string SocialNM { get; set; }
        public string Socialno { get; set; }
        public string SortCode { get; set; }
        public string Tb_ticketsale_id { get; set; }
        public string TbackticketMainID { get; set; }
        public string TerminalNum { get; set; }
        /// <summary>
        /// TPayWayid is joined to t_PayWay.id to show the payment method name, and it is the
        /// grouping key of the 收款方式 dimension.
        /// </summary>
        public int? TPayWayid { get; set; }
        /// <summary>
        /// UseDate is filled with the current time when it is null. With datetype usetime, receipt
        /// reports filter on it instead of on Add_date.
        /// </summary>
        public DateTime? UseDate { get; set; }
        /// <summary>
        /// Userid is the column that the CreateUserId filter applies to for payment rows.
        /// </summary>
        public string Userid { get; set; }
        public string Windowsno { get; set; }
    }
}
