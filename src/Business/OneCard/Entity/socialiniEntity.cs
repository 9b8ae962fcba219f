/*
 * Holds one row of the social_ini table with a Code, Name, Super_no, an hour count and two money
 * limits. Built empty or from a DataRow through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 social_ini 的实体
    /// </summary>
    public partial class socialiniEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "social_ini";

        /// <summary>
        /// 新实体
        /// </summary>
        public socialiniEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public socialiniEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Code { get; set; }
        public int? Enabled { get; set; }
        public int? Ihour { get; set; }
        /// <summary>
        /// MaxAccount and Res_totalMoney are decimal?, while Ihour is int?, so the hour count holds
        /// whole numbers only.
        /// </summary>
        public decimal? MaxAccount { get; set; }
        public string Name { get; set; }
        public decimal? Res_totalMoney { get; set; }
        public string Super_no { get; set; }
        public int? UpLoaded { get; set; }
    }
}
