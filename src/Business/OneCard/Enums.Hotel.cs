namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 客房清单明细的类型 (tRoomUseInDetail.BillType: 0 租金, 1 消费, 2 报损, 3 退租)
    /// </summary>
    public enum YHTypeEnum
    {
        /// <summary>
        /// 房间物品报损扣款
        /// </summary>
        扣损 = 2
    }

    /// <summary>
    /// 客房清单明细的付款状态
    /// </summary>
    public enum PayStateEnum
    {
        /// <summary>
        /// 已转入房账 (由入住账户结算)
        /// </summary>
        已转账 = 1
    }

    /// <summary>
    /// 记录的有效状态 (Enabled)
    /// </summary>
    public enum StateEnum
    {
        /// <summary>
        /// 正常 (有效)
        /// </summary>
        正常 = 1
    }
}
