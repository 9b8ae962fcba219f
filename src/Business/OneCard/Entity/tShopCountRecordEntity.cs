using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tShopCountRecord 的实体
    /// </summary>
    public partial class tShopCountRecordEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tShopCountRecord";

        /// <summary>
        /// 新实体
        /// </summary>
        public tShopCountRecordEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tShopCountRecordEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
    }
}
