/*
 * Holds one row of the TimeCountPay table: a CountType, first and second stages given as hour,
 * minute and money values, a free-time span, and limits. Built empty or from a DataRow through the
 * base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 TimeCountPay 的实体
    /// </summary>
    public partial class TimeCountPayEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "TimeCountPay";

        /// <summary>
        /// 新实体
        /// </summary>
        public TimeCountPayEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public TimeCountPayEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? CountType { get; set; }
        public decimal? DCMoney { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// Hours are int? while the matching minutes are decimal?, so a minute value may carry a
        /// fraction such as 1.5 that an hour value cannot.
        /// </summary>
        public int? FirstHour { get; set; }
        public decimal? FirstMinute { get; set; }
        public decimal? FirstMoney { get; set; }
        public int? FreeTimeHour { get; set; }
        public decimal? FreeTimeMinute { get; set; }
        public decimal? SecondeMoney { get; set; }
        public int? SecondHour { get; set; }
        public decimal? SecondHourLimit { get; set; }
        public decimal? SecondMinute { get; set; }
        public decimal? UpLimite { get; set; }
    }
}
