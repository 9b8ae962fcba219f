/*
 * Represents one tb_ticketsale_detail row with counts, a Jiesuanprice amount and a
 * Tb_ticketsale_id string. It is filled from a DataRow through the base or set directly.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tb_ticketsale_detail 的实体
    /// </summary>
    public partial class tbticketsaledetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tb_ticketsale_detail";

        /// <summary>
        /// 新实体
        /// </summary>
        public tbticketsaledetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tbticketsaledetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Cscode { get; set; }
        /// <summary>
        /// CurrentNum and Salenum are independent nullable ints. No relation between them is
        /// enforced, and neither changes unless it is assigned.
        /// </summary>
        public int? CurrentNum { get; set; }
        /// <summary>
        /// Jiesuanprice is decimal, so fractional amounts such as 12.30 are kept exactly.
        /// </summary>
        public decimal? Jiesuanprice { get; set; }
        public string Operateid { get; set; }
        public int? Salenum { get; set; }
        public string Tb_ticketsale_id { get; set; }
    }
}
