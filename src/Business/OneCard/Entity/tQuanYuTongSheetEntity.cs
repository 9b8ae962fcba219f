/*
 * Represents one tQuanYuTongSheet row, with an Id, an AuditStatus and three string fields, filled
 * from a DataRow through the base or set directly.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tQuanYuTongSheet 的实体
    /// </summary>
    public partial class tQuanYuTongSheetEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tQuanYuTongSheet";

        /// <summary>
        /// 新实体
        /// </summary>
        public tQuanYuTongSheetEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tQuanYuTongSheetEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? AuditStatus { get; set; }
        public string GroupCode { get; set; }
        public string SheetCode { get; set; }
        /// <summary>
        /// UseDate is a string rather than a DateTime, so no date format is enforced. Comparisons
        /// on it are text comparisons unless callers parse it first.
        /// </summary>
        public string UseDate { get; set; }
    }
}
