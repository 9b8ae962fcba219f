/*
 * Represents one tPlaceAreaSeat row as a row and column index plus string links and labels. It can
 * be created empty or from a DataRow through the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tPlaceAreaSeat 的实体
    /// </summary>
    public partial class tPlaceAreaSeatEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tPlaceAreaSeat";

        /// <summary>
        /// 新实体
        /// </summary>
        public tPlaceAreaSeatEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tPlaceAreaSeatEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id and PlaceAreaID are strings here, while tPlaceAreaEntity uses an int Id, so comparing
        /// PlaceAreaID against that Id needs a conversion between the two forms.
        /// </summary>
        public string Id { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// ColumnIndex and RowIndex are nullable, so a seat without them holds null rather than 0.
        /// Callers must check HasValue before using them as indices.
        /// </summary>
        public int? ColumnIndex { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public string PlaceAreaID { get; set; }
        public string PlaceID { get; set; }
        public string Pricearea { get; set; }
        public int? RowIndex { get; set; }
        public int? SeatColor { get; set; }
        public string SeatType { get; set; }
        public string SText { get; set; }
    }
}
