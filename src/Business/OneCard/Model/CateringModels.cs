using System.Collections.Generic;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 堂食餐饮
    /// 餐饮结账(收款下单 JobType 5)随单带的数据: 结账后的餐饮单与本次结账的明细
    /// </summary>
    public class 堂食餐饮
    {
        /// <summary>
        /// 餐饮单 (State 2 已结账)
        /// </summary>
        public CateringMainEntity CateringMainEntity { get; set; }

        /// <summary>
        /// 本次结账的明细
        /// </summary>
        public List<CateringDetailEntity> CateringDetailEntityLst { get; set; } = new List<CateringDetailEntity>();
    }
}
