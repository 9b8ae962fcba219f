/*
 * Holds one CloudPrintRecord row as nullable typed properties, made empty or from a DataRow
 * through the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 CloudPrintRecord 的实体
    /// </summary>
    public partial class CloudPrintRecordEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "CloudPrintRecord";

        /// <summary>
        /// 新实体
        /// </summary>
        public CloudPrintRecordEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public CloudPrintRecordEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public string Equipcode { get; set; }
        /// <summary>
        /// Mendian and Mendian2 are independent strings; setting one never fills the other.
        /// </summary>
        public string Mendian { get; set; }
        public string Mendian2 { get; set; }
        public string Printid { get; set; }
        /// <summary>
        /// Printmsg and Printmsg2 are separate strings with no length check here, so any limit
        /// comes from the table itself.
        /// </summary>
        public string Printmsg { get; set; }
        public string Printmsg2 { get; set; }
        /// <summary>
        /// Printstate and PrintType are nullable ints, so an unset state is null rather than 0.
        /// </summary>
        public int? Printstate { get; set; }
        public int? PrintType { get; set; }
        public string Unibz { get; set; }
    }
}
