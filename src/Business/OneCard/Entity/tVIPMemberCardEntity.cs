/*
 * Represents one tVIPMemberCard row: card and holder fields, date bounds, running totals and
 * state. It is built empty or from a DataRow passed to the base constructor. The balance and
 * totals are plain stored values, and the class never updates one when another changes.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tVIPMemberCard 的实体
    /// </summary>
    public partial class tVIPMemberCardEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tVIPMemberCard";

        /// <summary>
        /// 新实体
        /// </summary>
        public tVIPMemberCardEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tVIPMemberCardEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// AllGivemoney, AllPaymoney, Balancemoney and Givemoney are int and hold whole numbers
        /// only, while Paymoney is decimal. Moving 50.75 from Paymoney into Balancemoney needs an
        /// explicit cast, which yields 50.
        /// </summary>
        public int? AllGivemoney { get; set; }
        public int? AllPaymoney { get; set; }
        public int? Balancemoney { get; set; }
        public string Bankcardno { get; set; }
        /// <summary>
        /// Bdate and Edate are separate DateTime? values. Nothing here checks that Bdate precedes
        /// Edate or that either one is set.
        /// </summary>
        public DateTime? Bdate { get; set; }
        public string Cardno { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? Cunum { get; set; }
        public int? DeletionStateCode { get; set; }
        public DateTime? Edate { get; set; }
        public int? Enabled { get; set; }
        public int? Givemoney { get; set; }
        public string Idname { get; set; }
        public string Idno { get; set; }
        public int? Isyuanzhu { get; set; }
        public int? Kind_no { get; set; }
        public string LastOrderno { get; set; }
        public string Mcid { get; set; }
        public decimal? Paymoney { get; set; }
        public DateTime? Pdate { get; set; }
        public int? State { get; set; }
        public string Ticketid { get; set; }
        public string Ticketname { get; set; }
        public int? Uploaded { get; set; }
        public string Vcname { get; set; }
        public int? Vctype { get; set; }
        public int? Vn { get; set; }
        /// <summary>
        /// Yajin is a string, not a number, so any arithmetic on it needs parsing first.
        /// </summary>
        public string Yajin { get; set; }
    }
}
