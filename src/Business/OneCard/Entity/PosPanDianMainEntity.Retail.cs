using System;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 报损单: 盘点时间 (报损单列表按它查)
    /// </summary>
    public partial class PosPanDianMainEntity
    {
        /// <summary>
        /// 创建时间 (盘点时间)
        /// </summary>
        public DateTime? CreateOn { get; set; }
    }
}
