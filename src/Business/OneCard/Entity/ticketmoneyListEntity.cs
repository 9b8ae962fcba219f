/*
 * Row object for the ticketmoneyList table, with one nullable property per column. The
 * sale-check-return report joins these rows to card rows on Cardno and counts the rows whose
 * Rectype is 1 and whose Passdt lies inside the requested range as entries.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 ticketmoneyList 的实体
    /// </summary>
    public partial class ticketmoneyListEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "ticketmoneyList";

        /// <summary>
        /// 新实体
        /// </summary>
        public ticketmoneyListEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public ticketmoneyListEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// The money columns mix int? (AllGivemoney, AllPaymoney, BackMoney, Givemoney,
        /// LastPayMoney) with decimal? (BeforeMoney, LastMoney, Paymoney, Rec_money, Willmoney), so
        /// arithmetic across the two groups needs a conversion.
        /// </summary>
        public int? Id { get; set; }
        public int? AllGivemoney { get; set; }
        public int? Allowtimes { get; set; }
        public int? AllPaymoney { get; set; }
        public int? BackMoney { get; set; }
        public int? BackTimes { get; set; }
        public decimal? BeforeMoney { get; set; }
        /// <summary>
        /// Cardno is the join key against card.cardno when the report counts entries.
        /// </summary>
        public string Cardno { get; set; }
        public int? CardSerialno { get; set; }
        public string CheckIP { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Ecuno { get; set; }
        public int? Enabled { get; set; }
        public int? Givemoney { get; set; }
        public string Idnamelist { get; set; }
        public string Idnolist { get; set; }
        public int? InOut { get; set; }
        public int? ISend { get; set; }
        public int? IsWrite { get; set; }
        public int? Kind_no { get; set; }
        public int? LastGiveMoney { get; set; }
        public decimal? LastMoney { get; set; }
        public int? LastPayMoney { get; set; }
        public string Logiccardno { get; set; }
        public string Mcno { get; set; }
        public int? MerchantInfoID { get; set; }
        public string Name { get; set; }
        public int? OperateID { get; set; }
        public int? OperateOrder { get; set; }
        public int? Orderno { get; set; }
        /// <summary>
        /// Passdt is compared inclusively against the Passdt1 and Passdt2 filter values in that
        /// report. For example, a row at the exact Passdt2 value is still counted.
        /// </summary>
        public DateTime? Passdt { get; set; }
        public decimal? Paymoney { get; set; }
        public int? PayType { get; set; }
        public int? People_id { get; set; }
        public int? PosItem { get; set; }
        public int? PosItemType { get; set; }
        public int? Posttimes { get; set; }
        public int? Rebate { get; set; }
        public decimal? Rec_money { get; set; }
        /// <summary>
        /// Only rows with Rectype 1 are counted as entries by the report; rows with any other value
        /// never reach its count.
        /// </summary>
        public int? Rectype { get; set; }
        public int? RefundGivemoney { get; set; }
        public int? RefundPaymoney { get; set; }
        public int? Status { get; set; }
        public string TActivitySessionId { get; set; }
        public string TerminalNum { get; set; }
        public int? TerminalSerialno { get; set; }
        public int? UpLoaded { get; set; }
        public decimal? Willmoney { get; set; }
    }
}
