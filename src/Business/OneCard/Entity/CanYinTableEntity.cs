/*
 * Holds one CanYinTable row as nullable typed properties, made empty or from a DataRow through the
 * base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CanYinTable 的实体
    /// </summary>
    public partial class CanYinTableEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CanYinTable";

        /// <summary>
        /// 新实体
        /// </summary>
        public CanYinTableEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CanYinTableEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string BatchBZ { get; set; }
        public string Code { get; set; }
        public string MainID { get; set; }
        /// <summary>
        /// Peoplecount is a string, not a number, so any counting with it needs a parse that can
        /// fail on empty or non-numeric text.
        /// </summary>
        public string Peoplecount { get; set; }
        public int? State { get; set; }
    }
}
