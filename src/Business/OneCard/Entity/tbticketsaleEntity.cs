/*
 * Carries one tb_ticketsale row as nullable or string properties, created empty or from a DataRow
 * through the base. The class name drops the underscore in the table name, so TableName is the
 * value to use when naming the table.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tb_ticketsale 的实体
    /// </summary>
    public partial class tbticketsaleEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tb_ticketsale";

        /// <summary>
        /// 新实体
        /// </summary>
        public tbticketsaleEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tbticketsaleEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// Bdate, Bodate, Edate and Pdate are separate DateTime? values, and no ordering among them
        /// is checked.
        /// </summary>
        public DateTime? Bdate { get; set; }
        public DateTime? Bodate { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public DateTime? Edate { get; set; }
        public DateTime? GetTicketTime { get; set; }
        /// <summary>
        /// Ifpay and Ifpay2 are separate nullable ints, and nothing keeps them in step. Each may be
        /// null, zero or another value.
        /// </summary>
        public int? Ifpay { get; set; }
        public int? Ifpay2 { get; set; }
        public int? LineRefundLock { get; set; }
        public string Mobileno { get; set; }
        public string OrderCode { get; set; }
        public int? Orderno { get; set; }
        public int? Ordertype { get; set; }
        public DateTime? Pdate { get; set; }
        public string Personname { get; set; }
        public string Socialname { get; set; }
        public string Socialno { get; set; }
        public int? State { get; set; }
        /// <summary>
        /// Tb_ticketsale_id is a string, unlike the int Id. It has the same name and type in
        /// tbticketsaleListEntity and tbticketsaledetailEntity, so those rows match it by text
        /// comparison.
        /// </summary>
        public string Tb_ticketsale_id { get; set; }
        public int? Totalnum { get; set; }
    }
}
