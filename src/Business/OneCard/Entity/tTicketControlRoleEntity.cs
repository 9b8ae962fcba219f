/*
 * Holds one tTicketControlRole row, which pairs an int KindNo with a string RoleID, plus the
 * Enabled and DeletionStateCode flags. It is built empty or from a DataRow via the base.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tTicketControlRole 的实体
    /// </summary>
    public partial class tTicketControlRoleEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tTicketControlRole";

        /// <summary>
        /// 新实体
        /// </summary>
        public tTicketControlRoleEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tTicketControlRoleEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// DeletionStateCode and Enabled are nullable ints, so a row can carry null in either.
        /// Filters that test them must decide how to treat null.
        /// </summary>
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? KindNo { get; set; }
        public string RoleID { get; set; }
    }
}
