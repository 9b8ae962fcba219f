/*
 * Holds one row of the t_CardFTInPosItem table, giving a card number with its price, FTMoney, rate
 * and item codes. TableName keeps the underscore that the class name drops.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 t_CardFTInPosItem 的实体
    /// </summary>
    public partial class tCardFTInPosItemEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "t_CardFTInPosItem";

        /// <summary>
        /// 新实体
        /// </summary>
        public tCardFTInPosItemEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tCardFTInPosItemEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Cardno { get; set; }
        public int? CardPostItem { get; set; }
        public decimal? CardPrice { get; set; }
        public decimal? FTMoney { get; set; }
        public int? InType { get; set; }
        public int? KindNo { get; set; }
        public string Name { get; set; }
        public int? OperateID { get; set; }
        public int? Orderno { get; set; }
        /// <summary>
        /// Rate, CardPrice and FTMoney are separate decimal? values; none is computed from the
        /// others here, so any product of price and rate is left to callers.
        /// </summary>
        public decimal? Rate { get; set; }
    }
}
