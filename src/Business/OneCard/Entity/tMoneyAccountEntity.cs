using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tMoneyAccount 的实体
    /// </summary>
    public partial class tMoneyAccountEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tMoneyAccount";

        /// <summary>
        /// 新实体
        /// </summary>
        public tMoneyAccountEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tMoneyAccountEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string WxAcount { get; set; }
        public string ZfbAcount { get; set; }
        public string ZfbAppAuthToken { get; set; }
    }
}
