/*
 * Holds one row of the tActivitySessionArea table. It ties an area to an activity, a session and a
 * place by string ids, and records its seat grid size and seat counts. Built empty or from a
 * DataRow through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tActivitySessionArea 的实体
    /// </summary>
    public partial class tActivitySessionAreaEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tActivitySessionArea";

        /// <summary>
        /// 新实体
        /// </summary>
        public tActivitySessionAreaEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tActivitySessionAreaEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public string ActivityID { get; set; }
        /// <summary>
        /// AllSeatCount, NoseatCount and ValidSeatCount are stored separately, and nothing in this
        /// class keeps them consistent with one another.
        /// </summary>
        public int? AllSeatCount { get; set; }
        public int? BuildColumn { get; set; }
        public int? BuildRow { get; set; }
        public string Code { get; set; }
        public int? DeletionStateCode { get; set; }
        /// <summary>
        /// EmptyRow and EmptyColumn are strings while the row and column counts are int?, so the
        /// empty positions are kept as text rather than as numbers.
        /// </summary>
        public string EmptyColumn { get; set; }
        public string EmptyRow { get; set; }
        public int? Enabled { get; set; }
        public int? IsUseSeat { get; set; }
        public string Name { get; set; }
        public int? NoseatCount { get; set; }
        public string PlaceID { get; set; }
        public string Priceareaid { get; set; }
        public int? SeatColumnsCount { get; set; }
        public string Seatpriceareaid { get; set; }
        public int? SeatRowsCount { get; set; }
        public int? SortCode { get; set; }
        public string TActivitySessionId { get; set; }
        public int? TextType { get; set; }
        public int? ValidSeatCount { get; set; }
    }
}
