/*
 * Maps one row of the t_PayInfo table onto nullable and string properties, created empty or from a
 * DataRow passed to the base constructor. The table name keeps an underscore that the class name
 * drops, so TableName is the value to use when naming the table. Amounts here come in two numeric
 * types, and no amount is computed from another.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 t_PayInfo 的实体
    /// </summary>
    public partial class tPayInfoEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "t_PayInfo";

        /// <summary>
        /// 新实体
        /// </summary>
        public tPayInfoEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tPayInfoEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string AppAuthToken { get; set; }
        public string Auth_code { get; set; }
        /// <summary>
        /// Backmoney and Coupon_fee are int, so they hold whole numbers only, while PayMoney,
        /// Cash_fee and Total_fee are decimal. Moving a decimal into them needs an explicit cast
        /// that drops the fraction, e.g. 12.50 becomes 12.
        /// </summary>
        public int? Backmoney { get; set; }
        public decimal? Cash_fee { get; set; }
        public string Code { get; set; }
        public DateTime? CommitDate { get; set; }
        public int? Coupon_fee { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public DateTime? MakeDate { get; set; }
        public string Makeuser { get; set; }
        public int? MerchantInfoID { get; set; }
        public string MoneyAccount { get; set; }
        public int? MoneyAccountId { get; set; }
        public string Name { get; set; }
        public int? Orderno { get; set; }
        public int? Ordertype { get; set; }
        /// <summary>
        /// Ori_out_trade_no and Out_trade_no are separate strings; the class does not link or check
        /// one against the other.
        /// </summary>
        public string Ori_out_trade_no { get; set; }
        public string Out_trade_no { get; set; }
        public DateTime? PayDate { get; set; }
        public int? Payid { get; set; }
        public decimal? PayMoney { get; set; }
        /// <summary>
        /// PayStatus and PayStatusDesc are set separately, so the class does not keep the text in
        /// agreement with the number. Setting one leaves the other unchanged.
        /// </summary>
        public int? PayStatus { get; set; }
        public string PayStatusDesc { get; set; }
        public int? PayType { get; set; }
        public int? TbackticketMainID { get; set; }
        public string Terminal { get; set; }
        public decimal? Total_fee { get; set; }
        public string Transaction_id { get; set; }
        public string VipPhone { get; set; }
    }
}
