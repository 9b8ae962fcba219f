/*
 * Holds one row of the tActivitySessionSeat table: a single seat of an activity session with its
 * row and column index, price area, place area, card, order and use state. Built empty or from a
 * DataRow through the base class. The class is partial and has no logic of its own.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tActivitySessionSeat 的实体
    /// </summary>
    public partial class tActivitySessionSeatEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tActivitySessionSeat";

        /// <summary>
        /// 新实体
        /// </summary>
        public tActivitySessionSeatEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tActivitySessionSeatEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public string ActivityID { get; set; }
        public string ActivityName { get; set; }
        public string ActivitySessionID { get; set; }
        public string ActivitySessionPID { get; set; }
        public int? Activitytype { get; set; }
        public int? Areasort { get; set; }
        /// <summary>
        /// Areasort and areasort are two separate properties whose names differ only in letter
        /// case, so setting one leaves the other unchanged.
        /// </summary>
        public int? areasort { get; set; }
        public DateTime? Bodate { get; set; }
        public int? BUsed { get; set; }
        public DateTime? BUsedTime { get; set; }
        public string CardNo { get; set; }
        public string Code { get; set; }
        public int? ColumnIndex { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public int? IsUseSeat { get; set; }
        public int? IVersion { get; set; }
        public int? Kind_no { get; set; }
        public string Name { get; set; }
        public string Orderno { get; set; }
        public int? Paidtype { get; set; }
        public string PlaceArea { get; set; }
        public string PlaceAreaID { get; set; }
        public string PlaceID { get; set; }
        public string Pricearea { get; set; }
        public string Priceareaid { get; set; }
        public int? RowIndex { get; set; }
        public int? SeatColor { get; set; }
        /// <summary>
        /// SeatCount is decimal?, unlike the int? counts on the area entity, so it can hold a
        /// fraction.
        /// </summary>
        public decimal? SeatCount { get; set; }
        public string SeatType { get; set; }
        public int? SortCode { get; set; }
        public string SText { get; set; }
        public string StockCode { get; set; }
        /// <summary>
        /// StockCode and stockCode are likewise separate properties that differ only in letter
        /// case.
        /// </summary>
        public string stockCode { get; set; }
    }
}
