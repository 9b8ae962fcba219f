using System;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 采购申请单: 制单时间 (申请单列表按它查)
    /// </summary>
    public partial class POSInStockSheetEntity
    {
        /// <summary>
        /// 创建时间 (制单时间)
        /// </summary>
        public DateTime? CreateOn { get; set; }
    }
}
