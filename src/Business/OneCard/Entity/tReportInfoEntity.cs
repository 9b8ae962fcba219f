/*
 * Carries one tReportInfo row, which includes a binary FReport payload, the text fields FSQL and
 * FDetailSql, and version and printer settings. It is built empty or from a DataRow handed to the
 * base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tReportInfo 的实体
    /// </summary>
    public partial class tReportInfoEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tReportInfo";

        /// <summary>
        /// 新实体
        /// </summary>
        public tReportInfoEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tReportInfoEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? AutoPrint { get; set; }
        public string Code { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public string FDetailSql { get; set; }
        /// <summary>
        /// FReport is a byte array, which is a reference type, so it is null on a new entity. An
        /// array assigned here is held by reference, so later changes to that array show through
        /// this property.
        /// </summary>
        public byte[] FReport { get; set; }
        public string FSQL { get; set; }
        public int? FSys { get; set; }
        public string FType { get; set; }
        /// <summary>
        /// IVersion and Updatetime are only stored; nothing in this class changes them when other
        /// fields change.
        /// </summary>
        public int? IVersion { get; set; }
        public string Name { get; set; }
        public string ParentCode { get; set; }
        public string PrinterNM { get; set; }
        public DateTime? Updatetime { get; set; }
    }
}
