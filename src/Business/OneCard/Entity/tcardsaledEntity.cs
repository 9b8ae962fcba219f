/*
 * Row object for the t_card_saled table, created empty or filled from a DataRow through the base
 * class, with TableName naming the table for the data services that read and write it.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 t_card_saled 的实体
    /// </summary>
    public partial class tcardsaledEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "t_card_saled";

        /// <summary>
        /// 新实体
        /// </summary>
        public tcardsaledEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tcardsaledEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Every property is nullable, so a new entity leaves all columns unset until they are
        /// assigned or loaded.
        /// </summary>
        public int? Id { get; set; }
        public int? Allowtimes { get; set; }
        public int? AllowTimesType { get; set; }
        public string Cardno { get; set; }
        public int? CheckTicketType { get; set; }
        public int? Condition { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public DateTime? Endtime { get; set; }
        public int? Equip_group { get; set; }
        public int? Kind_no { get; set; }
        public string Logiccardno { get; set; }
        public string Makeuser { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// OneCardHelper.InsertAll writes the order number into this column by name whenever it is
        /// given a non-empty orderNo.
        /// </summary>
        public int? Orderno { get; set; }
        public int? PassType { get; set; }
        public int? Price { get; set; }
        public int? Rectype { get; set; }
        public int? Sale_TC { get; set; }
        public DateTime? SaleDate { get; set; }
        public int? Sightarea_ZuHeID { get; set; }
        public DateTime? Starttime { get; set; }
    }
}
