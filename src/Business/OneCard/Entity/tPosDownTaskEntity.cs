/*
 * Holds one tPosDownTask row as nullable and string properties, built empty or from a DataRow via
 * the base constructor. Counters and flags are plain settable values, and the class does no
 * counting or state change of its own.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tPosDownTask 的实体
    /// </summary>
    public partial class tPosDownTaskEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tPosDownTask";

        /// <summary>
        /// 新实体
        /// </summary>
        public tPosDownTaskEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tPosDownTaskEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Cardno { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DownType { get; set; }
        public string Equipid { get; set; }
        /// <summary>
        /// IsDown and Trytimes have no range check, so any int, including a negative one, or null
        /// is accepted on set.
        /// </summary>
        public int? IsDown { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// TequipdetailID is an int while Equipid is a string, and this class does not link the
        /// two.
        /// </summary>
        public int? TequipdetailID { get; set; }
        public int? Trytimes { get; set; }
    }
}
