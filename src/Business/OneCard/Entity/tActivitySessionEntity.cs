/*
 * Holds one row of the tActivitySession table: an activity session with its ids and names, its
 * place, its show, sale and check time windows, and seat counters. Built empty or from a DataRow
 * through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tActivitySession 的实体
    /// </summary>
    public partial class tActivitySessionEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tActivitySession";

        /// <summary>
        /// 新实体
        /// </summary>
        public tActivitySessionEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tActivitySessionEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public string ActivityID { get; set; }
        public string ActivityName { get; set; }
        public DateTime? Bodate { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The counts are int? and kept apart from one another; no total is derived from them in
        /// this class.
        /// </summary>
        public int? Noseatnum { get; set; }
        public int? NoseatofflinesaleCount { get; set; }
        public int? NoseatsaleCount { get; set; }
        public string Pid { get; set; }
        public string PlaceID { get; set; }
        /// <summary>
        /// Each window is a pair of DateTime? begin and end values. Either end may be null, and
        /// nothing here checks that the begin comes before the end.
        /// </summary>
        public DateTime? ShowBeginTime { get; set; }
        public DateTime? ShowOverTime { get; set; }
        public DateTime? TicketCheckBeginTime { get; set; }
        public DateTime? TicketCheckEndTime { get; set; }
        public DateTime? TicketSaleBeginTime { get; set; }
        public DateTime? TicketSaleEndTime { get; set; }
        public int? YuliuCount { get; set; }
        public int? YuliuOnlinesaleCount { get; set; }
        public int? YuliusaleCount { get; set; }
    }
}
