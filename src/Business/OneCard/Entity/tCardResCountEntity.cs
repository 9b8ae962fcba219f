/*
 * Holds one row of the t_Card_ResCount table. Per card and item, it records allowances in times
 * and money, a daily count, the last use time and a validity range. Built empty or from a DataRow
 * through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 t_Card_ResCount 的实体
    /// </summary>
    public partial class tCardResCountEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "t_Card_ResCount";

        /// <summary>
        /// 新实体
        /// </summary>
        public tCardResCountEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tCardResCountEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public decimal? AllowMoney1 { get; set; }
        public decimal? AllowMoney2 { get; set; }
        public int? AllowTimes1 { get; set; }
        public int? AllowTimes2 { get; set; }
        public int? AllowTimesNinOne { get; set; }
        public string Cardno { get; set; }
        public int? CardPosItemID { get; set; }
        public int? CardStatus { get; set; }
        public int? DayConsumeTimes { get; set; }
        public int? KindNo { get; set; }
        public DateTime? LastConsumeTime { get; set; }
        public string Orderno { get; set; }
        public int? T_AccountID { get; set; }
        /// <summary>
        /// The validity range is the only pair of columns here that tCardResCountHisEntity lacks,
        /// so a copy into that entity cannot carry it.
        /// </summary>
        public DateTime? ValidDateTimeBegin { get; set; }
        public DateTime? ValidDateTimeEnd { get; set; }
        public string Voucher { get; set; }
    }
}
