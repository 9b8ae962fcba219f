/*
 * Holds one row of the LockerAutoRight table in nullable properties. An instance is either built
 * empty or filled from a DataRow through BaseOneCardEntity.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 LockerAutoRight 的实体
    /// </summary>
    public partial class LockerAutoRightEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "LockerAutoRight";

        /// <summary>
        /// 新实体
        /// </summary>
        public LockerAutoRightEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public LockerAutoRightEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// ActTime is nullable, so an entity made with the empty constructor leaves it null rather
        /// than DateTime.MinValue. Callers should test HasValue before reading it.
        /// </summary>
        public DateTime? ActTime { get; set; }
        public string Cardno { get; set; }
        public int? Enabled { get; set; }
        public int? Status { get; set; }
    }
}
