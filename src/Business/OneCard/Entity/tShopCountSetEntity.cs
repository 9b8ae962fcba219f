/*
 * Stores one tShopCountSet row, with a string Id, a decimal CashRate, kind fields and names. It is
 * filled from a DataRow through the base or set directly.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tShopCountSet 的实体
    /// </summary>
    public partial class tShopCountSetEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tShopCountSet";

        /// <summary>
        /// 新实体
        /// </summary>
        public tShopCountSetEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tShopCountSetEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        /// <summary>
        /// CashRate has no range check, so any decimal, including a negative one, is accepted as
        /// given.
        /// </summary>
        public decimal? CashRate { get; set; }
        public string CountID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// C# names are case-sensitive, so KindNO and KIndType here are different identifiers from
        /// Kindno in other entities.
        /// </summary>
        public int? KindNO { get; set; }
        public int? KIndType { get; set; }
        public string Name { get; set; }
    }
}
