namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 手持机售取票 (ticket_kind.OnlySFZSale)
    /// </summary>
    public enum TicketSFZSale
    {
        /// <summary>
        /// 非手持
        /// </summary>
        非手持 = 0,

        /// <summary>
        /// 手持售票
        /// </summary>
        手持售票 = 1,

        /// <summary>
        /// 手持取票
        /// </summary>
        手持取票 = 2,

        /// <summary>
        /// 手持售取票
        /// </summary>
        手持售取票 = 3
    }

    /// <summary>
    /// 库存方式 (ticket_kind.StockType)
    /// </summary>
    public enum Tickstock
    {
        /// <summary>
        /// 无库存
        /// </summary>
        无库存 = 0,

        /// <summary>
        /// 每日补票
        /// </summary>
        每日补票 = 1,

        /// <summary>
        /// 库存补票
        /// </summary>
        库存补票 = 2,

        /// <summary>
        /// 检票通过后补票
        /// </summary>
        检票通过后补票 = 3
    }

    /// <summary>
    /// 退票回款方式 (ticket_kind.BackTicketMoneyWay)
    /// </summary>
    public enum 回款类别
    {
        /// <summary>
        /// 按售票金额比例
        /// </summary>
        售票金额 = 0,

        /// <summary>
        /// 退剩余余额
        /// </summary>
        剩余余额 = 1,

        /// <summary>
        /// 按计时方案 (BackTicketMoneyValue 为方案ID)
        /// </summary>
        计时方案 = 2
    }

    /// <summary>
    /// 卡的销售方式 (ticket_kind.VIPMode)
    /// </summary>
    public enum CardSaleMode
    {
        /// <summary>
        /// 动态密码账户卡 (储值消费卡)
        /// </summary>
        动态密码账户卡 = 9
    }

    /// <summary>
    /// 检票方式 (sightarea_detail.CheckTicketType)
    /// </summary>
    public enum CheckMode
    {
        /// <summary>
        /// 仅验证票
        /// </summary>
        OneCard = 0,

        /// <summary>
        /// 验证票后采集身份证
        /// </summary>
        SFZ = 1,

        /// <summary>
        /// 验证票后采集指纹
        /// </summary>
        FingerPrint = 2,

        /// <summary>
        /// 验证票后采集人脸
        /// </summary>
        FingerFace = 3,

        /// <summary>
        /// 验证票后人证比对
        /// </summary>
        FingerSFZ = 31,

        /// <summary>
        /// 验证票后采集掌静脉
        /// </summary>
        ThenInVein = 4
    }

    /// <summary>
    /// 上传任务的资料状态 (BaseForm.CreateUploadTask 的 deleted)
    /// </summary>
    public enum FileEntityType
    {
        /// <summary>
        /// 票类 (已删除)
        /// </summary>
        Card = 1
    }

    /// <summary>
    /// 编辑界面的状态 (SetStatus): 0 浏览, 1 增加, 2 编辑, 3 复制增加
    /// </summary>
    public static class ControlStatus
    {
        /// <summary>
        /// 浏览
        /// </summary>
        public const int Browse = 0;

        /// <summary>
        /// 增加
        /// </summary>
        public const int Append = 1;

        /// <summary>
        /// 编辑
        /// </summary>
        public const int Update = 2;
    }
}
