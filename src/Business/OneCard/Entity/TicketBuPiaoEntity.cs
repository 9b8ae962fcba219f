/*
 * Holds one row of the TicketBuPiao table, linking a Cardno to an OldCardno with a ChargeMoney,
 * Kind_No and Orderno. Built empty or from a DataRow through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 TicketBuPiao 的实体
    /// </summary>
    public partial class TicketBuPiaoEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "TicketBuPiao";

        /// <summary>
        /// 新实体
        /// </summary>
        public TicketBuPiaoEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public TicketBuPiaoEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Cardno { get; set; }
        public decimal? ChargeMoney { get; set; }
        public int? Kind_No { get; set; }
        /// <summary>
        /// A second card number held beside Cardno. Both are strings, so each value keeps every
        /// character as stored, including leading zeros.
        /// </summary>
        public string OldCardno { get; set; }
        public int? Orderno { get; set; }
    }
}
