/*
 * Holds one row of the m3_detail table. The class name drops the underscore, so TableName is the
 * only place the actual table name appears. Rows carry a card number, the M_inuser and M_outuser
 * names, a Dt time and a SuperID.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 m3_detail 的实体
    /// </summary>
    public partial class m3detailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "m3_detail";

        /// <summary>
        /// 新实体
        /// </summary>
        public m3detailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public m3detailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Cardno { get; set; }
        public int? CardType { get; set; }
        public int? DeletionStateCode { get; set; }
        /// <summary>
        /// Dt and CreateOn are separate DateTime? columns and may hold different times for the same
        /// row.
        /// </summary>
        public DateTime? Dt { get; set; }
        public int? Enabled { get; set; }
        public string M_inuser { get; set; }
        public string M_outuser { get; set; }
        public int? MediumType { get; set; }
        public string Name { get; set; }
        public int? SuperID { get; set; }
        public DateTime? CreateOn { get; set; }
    }
}
