/*
 * Holds one row of the tPlaceSeatType table. An instance is built empty or filled from a DataRow
 * through BaseOneCardEntity, with the value columns kept nullable.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tPlaceSeatType 的实体
    /// </summary>
    public partial class tPlaceSeatTypeEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tPlaceSeatType";

        /// <summary>
        /// 新实体
        /// </summary>
        public tPlaceSeatTypeEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tPlaceSeatTypeEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is a string key, unlike the int? keys of CardTypePriceEntity and
        /// LockerAutoRightEntity, so a missing key is null or empty rather than zero.
        /// </summary>
        public string Id { get; set; }
        public int? Enabled { get; set; }
        public int? IColor { get; set; }
        public int? IsUseSeat { get; set; }
        public string Name { get; set; }
    }
}
