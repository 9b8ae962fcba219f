using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tShopSplitRules 的实体
    /// </summary>
    public partial class tShopSplitRulesEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tShopSplitRules";

        /// <summary>
        /// 新实体
        /// </summary>
        public tShopSplitRulesEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tShopSplitRulesEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
    }
}
