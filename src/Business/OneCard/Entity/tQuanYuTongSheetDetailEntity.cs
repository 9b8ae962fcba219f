/*
 * Stores one tQuanYuTongSheetDetail row as settable properties, created empty or from a DataRow
 * passed to the base. Identity fields and a ticket code, name and price sit side by side, with no
 * checks on any of them.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tQuanYuTongSheetDetail 的实体
    /// </summary>
    public partial class tQuanYuTongSheetDetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tQuanYuTongSheetDetail";

        /// <summary>
        /// 新实体
        /// </summary>
        public tQuanYuTongSheetDetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tQuanYuTongSheetDetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// GetTicket is a nullable int, so it can be null, zero or any other value. Code that tests
        /// it should handle null separately.
        /// </summary>
        public int? GetTicket { get; set; }
        public string IDNM { get; set; }
        public string IDNumber { get; set; }
        public string IDType { get; set; }
        public string Sex { get; set; }
        public string TicketCode { get; set; }
        public string TicketNM { get; set; }
        /// <summary>
        /// TicketPrice is decimal, so an amount such as 35.50 keeps its fraction exactly.
        /// </summary>
        public decimal? TicketPrice { get; set; }
    }
}
