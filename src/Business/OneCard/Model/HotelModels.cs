using System.Collections.Generic;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 酒店预订 (收款下单 JobType 3 / RoomOperType 1 的 OtherData): 预订主单、缴费记录、租金清单、
    /// 各房型预订行, 以及随预订一起执行的语句
    /// </summary>
    public class HotelBook
    {
        /// <summary>
        /// 预订主单
        /// </summary>
        public tRoomUseInBookEntity tRoomUseInBookEntity { get; set; }

        /// <summary>
        /// 缴费记录
        /// </summary>
        public List<tRoomUseInPayBillEntity> 缴费记录 { get; set; } = new List<tRoomUseInPayBillEntity>();

        /// <summary>
        /// 租金清单 (每间每晚一行)
        /// </summary>
        public List<tRoomUseInDetailEntity> tRoomUseInDetailEntityLst { get; set; } = new List<tRoomUseInDetailEntity>();

        /// <summary>
        /// 各房型的预订行
        /// </summary>
        public List<tRoomUseInBookLstEntity> tRoomUseInBookLstEntityLst { get; set; } = new List<tRoomUseInBookLstEntity>();

        /// <summary>
        /// 随预订执行的语句
        /// </summary>
        public List<string> 批量更新 { get; set; } = new List<string>();
    }

    /// <summary>
    /// 酒店入住 (收款下单 JobType 3 / RoomOperType 0 的 OtherData): 开房账户与预存、入住主表、缴费记录、
    /// 登记人员、入住计划、房卡、清单明细、房间日历, 以及随入住一起执行的语句
    /// </summary>
    public class HotelLogin
    {
        /// <summary>
        /// 开房账户
        /// </summary>
        public BaseStaffNewEntity 开房账户 { get; set; }

        /// <summary>
        /// 预存金额
        /// </summary>
        public decimal 预存金额 { get; set; }

        /// <summary>
        /// 入住主表
        /// </summary>
        public tRoomUseInMainEntity 入住主表 { get; set; }

        /// <summary>
        /// 缴费记录
        /// </summary>
        public List<tRoomUseInPayBillEntity> 缴费记录 { get; set; } = new List<tRoomUseInPayBillEntity>();

        /// <summary>
        /// 入住登记人员
        /// </summary>
        public List<tRoomLoginPeopleEntity> 入住登记人员 { get; set; } = new List<tRoomLoginPeopleEntity>();

        /// <summary>
        /// 入住计划
        /// </summary>
        public List<tRoomUsePlanEntity> 入住计划 { get; set; } = new List<tRoomUsePlanEntity>();

        /// <summary>
        /// 房卡发行
        /// </summary>
        public List<tRoomLoginCardEntity> 房卡发行 { get; set; } = new List<tRoomLoginCardEntity>();

        /// <summary>
        /// 清单明细
        /// </summary>
        public List<tRoomUseInDetailEntity> 清单明细 { get; set; } = new List<tRoomUseInDetailEntity>();

        /// <summary>
        /// 房间日历
        /// </summary>
        public List<tRoomUseInDateEntity> 房间日历 { get; set; } = new List<tRoomUseInDateEntity>();

        /// <summary>
        /// 随入住执行的语句
        /// </summary>
        public List<string> 批量更新 { get; set; } = new List<string>();
    }
}
