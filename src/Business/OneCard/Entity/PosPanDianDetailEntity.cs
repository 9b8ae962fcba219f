/*
 * Holds one PosPanDianDetail row as nullable typed properties, made empty or from a DataRow
 * through the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 PosPanDianDetail 的实体
    /// </summary>
    public partial class PosPanDianDetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "PosPanDianDetail";

        /// <summary>
        /// 新实体
        /// </summary>
        public PosPanDianDetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public PosPanDianDetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Code { get; set; }
        public int? CounAmount { get; set; }
        public string Description { get; set; }
        public string Kindnm { get; set; }
        public int? Kindno { get; set; }
        /// <summary>
        /// MainID is a string, while PosPanDianMainEntity.Id is int?, so any match between them
        /// needs a conversion that can fail on non-numeric text.
        /// </summary>
        public string MainID { get; set; }
    }
}
