/*
 * Holds one CardPosItem row, a wide record of counts, flags and amounts, as nullable typed
 * properties made empty or from a DataRow through the base constructor. No property checks or
 * derives from another, so any rule linking them, such as a limit against a current count, has to
 * be kept by the calling code.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CardPosItem 的实体
    /// </summary>
    public partial class CardPosItemEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CardPosItem";

        /// <summary>
        /// 新实体
        /// </summary>
        public CardPosItemEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CardPosItemEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? AddTimesBack { get; set; }
        public int? AllowUseTimes { get; set; }
        public int? AllStock { get; set; }
        public int? AutoDownRight { get; set; }
        public int? BLOnAddTimes { get; set; }
        public int? BorrowLog { get; set; }
        public int? CanOverTimeCheck { get; set; }
        public int? ChargeModel { get; set; }
        public int? CountBack { get; set; }
        /// <summary>
        /// CountBackMoney is decimal?, while CountBack and CountBackMoneyModel are int?, so only
        /// the amount keeps fractions.
        /// </summary>
        public decimal? CountBackMoney { get; set; }
        public int? CountBackMoneyModel { get; set; }
        public int? CountMoneyLog { get; set; }
        public int? CountType { get; set; }
        public int? CurNum { get; set; }
        /// <summary>
        /// DCMoney, FirstMoney, SecondeMoney, CountBackMoney and UpLimite are all decimal?, so
        /// money values in this entity keep fractions unless they go into the int? columns
        /// RentMoney or YJMoney.
        /// </summary>
        public decimal? DCMoney { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// FirstHour, SecondHour, SecondHourLimit and FreeTimeHour are decimal?, so hour values can
        /// be fractional, such as 1.5.
        /// </summary>
        public decimal? FirstHour { get; set; }
        public decimal? FirstMoney { get; set; }
        public decimal? FreeTimeHour { get; set; }
        public int? ItemUse { get; set; }
        public int? KindNo { get; set; }
        public int? LimitNum { get; set; }
        public int? MoneyOnTimes { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// RentMoney is int?, unlike the decimal? RentMoney of RentRecordDetailEntity; copying
        /// 12.5m into it needs an explicit cast and stores 12.
        /// </summary>
        public int? RentMoney { get; set; }
        public decimal? SecondeMoney { get; set; }
        public decimal? SecondHour { get; set; }
        public decimal? SecondHourLimit { get; set; }
        public int? TimeRuleId { get; set; }
        public decimal? UpLimite { get; set; }
        public int? UseIdRule { get; set; }
        public int? UseModel { get; set; }
        public int? UseStock { get; set; }
        public int? UseTimeCheck { get; set; }
        /// <summary>
        /// YJMoney is int? here but decimal? on RentRecordDetailEntity, so the same cast truncates
        /// any fraction.
        /// </summary>
        public int? YJMoney { get; set; }
    }
}
