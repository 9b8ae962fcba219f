/*
 * Holds one row of the TicketAddDaysRecord table: a card number, a reason, the old and new begin
 * and end DateTime pairs, and creation fields. Built empty or from a DataRow through the base
 * class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 TicketAddDaysRecord 的实体
    /// </summary>
    public partial class TicketAddDaysRecordEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "TicketAddDaysRecord";

        /// <summary>
        /// 新实体
        /// </summary>
        public TicketAddDaysRecordEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public TicketAddDaysRecordEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string AddDaysReason { get; set; }
        public string CardNO { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? Enabled { get; set; }
        public int? Kind_no { get; set; }
        /// <summary>
        /// NewBegin and NewEnd sit beside OldBegin and OldEnd, so both ranges of one change are
        /// kept in the same row. Each is nullable and may be null on its own.
        /// </summary>
        public DateTime? NewBegin { get; set; }
        public DateTime? NewEnd { get; set; }
        public DateTime? OldBegin { get; set; }
        public DateTime? OldEnd { get; set; }
    }
}
