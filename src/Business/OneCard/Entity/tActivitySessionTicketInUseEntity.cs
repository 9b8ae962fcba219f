/*
 * Holds one row of the tActivitySessionTicketInUse table, linking an activity, a session and an
 * area by string ids to a Kindno and seat type. Built empty or from a DataRow through the base
 * class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tActivitySessionTicketInUse 的实体
    /// </summary>
    public partial class tActivitySessionTicketInUseEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tActivitySessionTicketInUse";

        /// <summary>
        /// 新实体
        /// </summary>
        public tActivitySessionTicketInUseEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tActivitySessionTicketInUseEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string ActivityID { get; set; }
        public string AreaID { get; set; }
        public DateTime? Bodate { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? IsSeat { get; set; }
        /// <summary>
        /// Kindno is a string here, while Kind_no and KindNo are int? on other entities, so joining
        /// on them needs a conversion.
        /// </summary>
        public string Kindno { get; set; }
        public string SeatType { get; set; }
        public string TActivitySessionID { get; set; }
    }
}
