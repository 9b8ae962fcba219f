/*
 * Holds one MerchantInfo row as nullable typed properties, made empty or from a DataRow through
 * the base constructor. It mixes flags, print counts, cash settlement settings and contact
 * details, and none of them is validated or derived here.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 MerchantInfo 的实体
    /// </summary>
    public partial class MerchantInfoEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "MerchantInfo";

        /// <summary>
        /// 新实体
        /// </summary>
        public MerchantInfoEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public MerchantInfoEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? ActModel { get; set; }
        public int? BFenZhan { get; set; }
        public int? CanSaleAllFood { get; set; }
        public int? CanSaleAllPos { get; set; }
        public int? CanSaleAllTicket { get; set; }
        /// <summary>
        /// CashLowMoney is decimal?, while the count-like CashOnDays is int?.
        /// </summary>
        public decimal? CashLowMoney { get; set; }
        public int? CashOnDays { get; set; }
        /// <summary>
        /// CashOnSelectDays, CashOnTimes and CashShopCount are strings, so any numbers or lists
        /// they carry must be parsed by callers, and a parse can fail on empty text.
        /// </summary>
        public string CashOnSelectDays { get; set; }
        public string CashOnTimes { get; set; }
        public string CashShopCount { get; set; }
        public int? CashType { get; set; }
        /// <summary>
        /// CaterPrintID and CaterPrintID2 are independent strings; nothing here checks them against
        /// CloudPrintRecordEntity.Printid.
        /// </summary>
        public string CaterPrintID { get; set; }
        public string CaterPrintID2 { get; set; }
        public string Code { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// FenZhanRate is decimal?, so a fractional rate such as 0.05 is kept exactly rather than
        /// rounded as a double would be.
        /// </summary>
        public decimal? FenZhanRate { get; set; }
        public int? Fundprinttimes { get; set; }
        public int? IType { get; set; }
        public string MerchanAddr { get; set; }
        public string MerchanPerson { get; set; }
        public string MerchanTel { get; set; }
        public int? MoneyAccountId { get; set; }
        public string Name { get; set; }
        public string OpenForm { get; set; }
        /// <summary>
        /// Parentid has the same int? type as Id, so the two can be compared without conversion.
        /// </summary>
        public int? Parentid { get; set; }
        public int? Saleprinttimes { get; set; }
    }
}
