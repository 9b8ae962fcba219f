/*
 * Carries one tPlaceArea row as nullable and string properties, filled through the base DataRow
 * constructor or set by hand. The counts and grid sizes are independent values, and the class
 * computes none of them from the others.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tPlaceArea 的实体
    /// </summary>
    public partial class tPlaceAreaEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tPlaceArea";

        /// <summary>
        /// 新实体
        /// </summary>
        public tPlaceAreaEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tPlaceAreaEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// AllSeatCount, NoseatCount and ValidSeatCount are stored separately, so no sum between
        /// them is enforced. Code that edits one must update the others itself.
        /// </summary>
        public int? AllSeatCount { get; set; }
        public int? BuildColumn { get; set; }
        public int? BuildRow { get; set; }
        public string Code { get; set; }
        public int? DeletionStateCode { get; set; }
        /// <summary>
        /// EmptyColumn and EmptyRow are strings while BuildColumn and BuildRow are ints. This class
        /// does no parsing or checking between them.
        /// </summary>
        public string EmptyColumn { get; set; }
        public string EmptyRow { get; set; }
        public int? Enabled { get; set; }
        public int? IsUseSeat { get; set; }
        public string Name { get; set; }
        public int? NoseatCount { get; set; }
        public string PlaceID { get; set; }
        public int? SeatColumnsCount { get; set; }
        public int? SeatRowsCount { get; set; }
        public int? TextType { get; set; }
        public int? ValidSeatCount { get; set; }
    }
}
