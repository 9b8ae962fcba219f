using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomUseInMain 的实体
    /// </summary>
    public partial class tRoomUseInMainEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomUseInMain";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomUseInMainEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomUseInMainEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 入住状态 (0 入住中, 1 部分退, 2 全退)
        /// </summary>
        public int? State { get; set; }

        /// <summary>
        /// 登记日期
        /// </summary>
        public DateTime? LoginDate { get; set; }
    }
}
