using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 socialAddMoney 的实体
    /// </summary>
    public partial class socialAddMoneyEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "socialAddMoney";

        /// <summary>
        /// 新实体
        /// </summary>
        public socialAddMoneyEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public socialAddMoneyEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
    }
}
