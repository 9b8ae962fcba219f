using System.Collections.Generic;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 门票退租押金不足须补收款 (收款下单 JobType 4 / RoomOperType 3 的 OtherData): 要更新的租赁物品与票
    /// </summary>
    public class Rent_Back2
    {
        /// <summary>
        /// 要更新的租赁物品 (已还, 费用已算好)
        /// </summary>
        public List<RentRecordListEntity> RentRecordListEntityLstUpdate { get; set; }

        /// <summary>
        /// 租赁的票
        /// </summary>
        public cardEntity cardEntity { get; set; }
    }

    /// <summary>
    /// 一张票缴的押金 (收款下单 JobType 4 / RoomOperType 4 的 OtherData 为其列表); 租赁充值 (RoomOperType 2) 同样记入余额
    /// </summary>
    public class Rent_YaJinBill
    {
        /// <summary>
        /// 缴押金的票
        /// </summary>
        public cardEntity 票号 { get; set; }

        /// <summary>
        /// 押金票与票的绑定
        /// </summary>
        public CardBindEntity CardBindEntity { get; set; }

        /// <summary>
        /// 押金金额
        /// </summary>
        public decimal 押金金额 { get; set; }
    }
}
