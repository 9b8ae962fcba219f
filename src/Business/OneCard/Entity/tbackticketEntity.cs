/*
 * Holds one tbackticket row with a wide set of sale, refund, holder and terminal fields, all as
 * settable nullable or string properties. It is built empty or from a DataRow handed to the base
 * constructor. No field is derived from another: refund amounts, prices and dates are stored
 * exactly as assigned.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tbackticket 的实体
    /// </summary>
    public partial class tbackticketEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tbackticket";

        /// <summary>
        /// 新实体
        /// </summary>
        public tbackticketEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tbackticketEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string ActivitySessionID { get; set; }
        public string AuthorizeID { get; set; }
        /// <summary>
        /// BackBL, BackFixM and Backmoney are separate decimals, and this class applies no formula
        /// between them. Setting BackBL does not change Backmoney.
        /// </summary>
        public decimal? BackBL { get; set; }
        public decimal? BackFixM { get; set; }
        public decimal? Backmoney { get; set; }
        public string BackTicketStatus { get; set; }
        public DateTime? Bodate { get; set; }
        public string Bookid { get; set; }
        public string Cardno { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// Idnamelist and Idnolist are single strings, and the class does not split or check them.
        /// </summary>
        public string Idnamelist { get; set; }
        public string Idnolist { get; set; }
        public int? Kind_no { get; set; }
        public string KindName { get; set; }
        public string Logiccardno { get; set; }
        public DateTime? Makedate { get; set; }
        public string Makeuser { get; set; }
        public int? MerchantInfoID { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string OperateID { get; set; }
        /// <summary>
        /// Orderno and Kind_no are ints here, the same types as in tbticketsaleEntity and
        /// tbticketsaleListEntity, so those rows match without conversion.
        /// </summary>
        public int? Orderno { get; set; }
        public int? Paidtype { get; set; }
        public DateTime? Passdt { get; set; }
        /// <summary>
        /// Price and Price2 are independent decimals; setting one leaves the other unchanged.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? Price2 { get; set; }
        public DateTime? SaleDate { get; set; }
        public string SalePCIP { get; set; }
        public string SalePCName { get; set; }
        /// <summary>
        /// Saletimes is decimal, not int, so it can hold a fractional value such as 1.5.
        /// </summary>
        public decimal? Saletimes { get; set; }
        public string Saletype { get; set; }
        public string SaleUser { get; set; }
        public string Seatid { get; set; }
        public string SellWithId { get; set; }
        public string SocialNM { get; set; }
        public string Socialno { get; set; }
        public string StockCode { get; set; }
        public string Subject { get; set; }
        public string Supplier { get; set; }
        public string TerminalNum { get; set; }
        public DateTime? UseDate { get; set; }
        public int? VIPMode { get; set; }
    }
}
