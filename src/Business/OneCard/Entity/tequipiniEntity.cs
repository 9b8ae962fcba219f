/*
 * Row object for the tequip_ini table. This half declares the BaseOneCardEntity base, the
 * constructors and the core columns, and the Devices partial adds the rest, so the two halves
 * together map one row.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tequip_ini 的实体
    /// </summary>
    public partial class tequipiniEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tequip_ini";

        /// <summary>
        /// 新实体
        /// </summary>
        public tequipiniEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tequipiniEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Every property is nullable, so columns stay unset on a new entity until they are
        /// assigned.
        /// </summary>
        public int? Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public int? Equip_type { get; set; }
        public string MACAddr { get; set; }
        public int? PosItem { get; set; }
        public int? SFZReader { get; set; }
    }
}
