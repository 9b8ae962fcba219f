/*
 * Row object for the tequip_detail table, created empty or filled from a DataRow through the base
 * class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tequip_detail 的实体
    /// </summary>
    public partial class tequipdetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tequip_detail";

        /// <summary>
        /// 新实体
        /// </summary>
        public tequipdetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tequipdetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Only Id and Status are numeric. The other columns are carried as strings, and every one
        /// of them is null on a new entity.
        /// </summary>
        public int? Id { get; set; }
        public string BControlDevno { get; set; }
        public string Cardno { get; set; }
        public string Code { get; set; }
        public string ParentId { get; set; }
        public int? Status { get; set; }
    }
}
