namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 票的状态 (card.CardStatus)
    /// </summary>
    public enum cCardStatus
    {
        /// <summary>
        /// 正常 (已售, 可使用)
        /// </summary>
        Stock = 0,

        /// <summary>
        /// 已挂失
        /// </summary>
        Loss = 1,

        /// <summary>
        /// 已退票
        /// </summary>
        TmpBackTicketLock = 2,

        /// <summary>
        /// 退票锁定 (退票办理中)
        /// </summary>
        TmpBackTicket = 3,

        /// <summary>
        /// 已作废
        /// </summary>
        Invalid = 4
    }

    /// <summary>
    /// 票类的退票收费方式 (ticket_kind.BackTicketMoneyWay)
    /// </summary>
    public enum cBackTicketMoneyWay
    {
        /// <summary>
        /// 默认 (全额)
        /// </summary>
        Default = 0,

        /// <summary>
        /// 手工输入
        /// </summary>
        Hand = 1,

        /// <summary>
        /// 按时间收费
        /// </summary>
        Time = 2
    }

    /// <summary>
    /// 票类编辑里按票类类型 (VIPMode, 即类型下拉框的序号) 显示的页面
    /// </summary>
    public enum CardTypeKind
    {
        /// <summary>
        /// 普通景区卡 (类型下拉框的"普通门票")
        /// </summary>
        普通景区卡 = 0,

        /// <summary>
        /// 学生卡 (类型下拉框的"会员卡")
        /// </summary>
        学生卡 = 1,

        /// <summary>
        /// 聚合支付 (类型下拉框的"零售商品")
        /// </summary>
        聚合支付 = 2,

        /// <summary>
        /// 微信公众号 (类型下拉框的"租赁产品")
        /// </summary>
        微信公众号 = 3,

        /// <summary>
        /// 入园码 (类型下拉框的"餐饮菜品")
        /// </summary>
        入园码 = 4,

        /// <summary>
        /// 临时票 (类型下拉框的"保险")
        /// </summary>
        临时票 = 5,

        /// <summary>
        /// 优待证 (类型下拉框的"兑换券")
        /// </summary>
        优待证 = 6,

        /// <summary>
        /// 银联二维码 (类型下拉框的"收款码")
        /// </summary>
        银联二维码 = 8,

        /// <summary>
        /// 储值卡 (类型下拉框的"储值消费卡")
        /// </summary>
        储值卡 = 9
    }

    /// <summary>
    /// 餐饮小票的打印类型
    /// </summary>
    public enum PrintType
    {
        /// <summary>
        /// 结算小票
        /// </summary>
        结算 = 0,

        /// <summary>
        /// 厨打小票
        /// </summary>
        厨打 = 1
    }
}
