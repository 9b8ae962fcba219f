/*
 * Holds one row of the sightarea_detail table, and TableName keeps the underscore that the class
 * name drops. Rows carry a Kind_no, allowance counts, check-ticket times, type codes and rate
 * values.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 sightarea_detail 的实体
    /// </summary>
    public partial class sightareadetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "sightarea_detail";

        /// <summary>
        /// 新实体
        /// </summary>
        public sightareadetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public sightareadetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? Allowtimes { get; set; }
        public int? AllowTimesType { get; set; }
        /// <summary>
        /// The check-ticket begin and end are strings, not DateTime, so a range test on them
        /// compares text unless the values are parsed.
        /// </summary>
        public string CheckTicketTimeBegin { get; set; }
        public string CheckTicketTimeEnd { get; set; }
        public int? CheckTicketType { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? Kind_no { get; set; }
        public string Name { get; set; }
        public int? NInOne { get; set; }
        public int? PassType { get; set; }
        public int? PosItem { get; set; }
        public int? PreCondtion { get; set; }
        /// <summary>
        /// Rebate and Sale_TC are decimal?, so fractional values fit, while the code fields around
        /// them are int?.
        /// </summary>
        public decimal? Rebate { get; set; }
        public decimal? Sale_TC { get; set; }
        public int? UseIdRule { get; set; }
        public int? Usetype { get; set; }
    }
}
