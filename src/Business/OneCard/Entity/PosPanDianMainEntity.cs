/*
 * Holds one PosPanDianMain row as nullable typed properties, made empty or from a DataRow through
 * the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 PosPanDianMain 的实体
    /// </summary>
    public partial class PosPanDianMainEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "PosPanDianMain";

        /// <summary>
        /// 新实体
        /// </summary>
        public PosPanDianMainEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public PosPanDianMainEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? Amount { get; set; }
        public string AuditMsg { get; set; }
        /// <summary>
        /// AuditState, AuditUser and AuditMsg are independent; nothing here requires AuditUser to
        /// be set when AuditState changes.
        /// </summary>
        public int? AuditState { get; set; }
        public int? AuditUser { get; set; }
        public int? BillType { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public DateTime? OperateDT { get; set; }
        /// <summary>
        /// Operator is short? here but int? on the purchase entities. Copying one of those values
        /// needs an explicit cast, and in an unchecked context 40000 becomes -25536.
        /// </summary>
        public short? Operator { get; set; }
    }
}
