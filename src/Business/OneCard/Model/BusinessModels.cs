using System.Collections.Generic;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 一个场次及要占用的库存: 场次、占用数量、占用记录、座位
    /// </summary>
    public class tActivitySessionAll
    {
        /// <summary>
        /// 场次
        /// </summary>
        public tActivitySessionEntity tActivitySession { get; set; }

        /// <summary>
        /// 要占用的数量
        /// </summary>
        public int lockcount { get; set; }

        /// <summary>
        /// 占用记录
        /// </summary>
        public List<tActivitySessionLockEntity> locklist { get; set; }

        /// <summary>
        /// 占用的座位
        /// </summary>
        public List<tActivitySessionSeatEntity> seatlist { get; set; }
    }

    /// <summary>
    /// 取票时选的场次: 票类与张数
    /// </summary>
    public class 取票选座
    {
        /// <summary>
        /// 场次ID
        /// </summary>
        public string 选座场次ID { get; set; }

        /// <summary>
        /// 票类ID
        /// </summary>
        public string 票类ID { get; set; }

        /// <summary>
        /// 取票张数
        /// </summary>
        public int 取票数量 { get; set; }
    }

    /// <summary>
    /// 取票时场次的售出数
    /// </summary>
    public class TActivitySessionSaleCount
    {
    }

    /// <summary>
    /// 退票时分账账户的变更
    /// </summary>
    public class 分账账户变更
    {
    }

    /// <summary>
    /// 零售商品导入的一行: 商品 (票类)、门店商品、门店库存
    /// </summary>
    public class 零售商品导入
    {
        /// <summary>
        /// 商品
        /// </summary>
        public ticketkindEntity ticketkindEntity { get; set; }

        /// <summary>
        /// 门店商品
        /// </summary>
        public ticketkindShopEntity ticketkindShopEntity { get; set; }

        /// <summary>
        /// 门店库存
        /// </summary>
        public ticketkindShopStockEntity ticketkindShopStockEntity { get; set; }
    }

    /// <summary>
    /// 一笔退款: 金额、退款的收款记录、待提交的线上退款
    /// </summary>
    public class Rent_BackMoneyPayway
    {
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal 退款金额 { get; set; }

        /// <summary>
        /// 退款的收款记录 (负数)
        /// </summary>
        public ticketpaywayEntity ticketpaywayEntity { get; set; }

        /// <summary>
        /// 线上退款请求 (可空)
        /// </summary>
        public tPayInfoEntity tPayInfoEntity { get; set; }
    }

    /// <summary>
    /// 租赁单整单退还
    /// </summary>
    public class Rent_Back
    {
        /// <summary>
        /// 租赁主单
        /// </summary>
        public RentRecordEntity RentRecordEntity { get; set; }

        /// <summary>
        /// 租赁详细
        /// </summary>
        public List<RentRecordDetailEntity> RentRecordDetailEntityLst { get; set; }

        /// <summary>
        /// 要更新的租赁明细
        /// </summary>
        public List<RentRecordListEntity> RentRecordListEntityLstUpdate { get; set; }

        /// <summary>
        /// 退款方式
        /// </summary>
        public List<Rent_BackMoneyPayway> 退款方式 { get; set; } = new List<Rent_BackMoneyPayway>();
    }

    /// <summary>
    /// 一张票的押金退款
    /// </summary>
    public class Rent_YaJinDetail
    {
        /// <summary>
        /// 押金票号
        /// </summary>
        public cardEntity 押金票号 { get; set; }

        /// <summary>
        /// 退款票号记录
        /// </summary>
        public tbackticketEntity 退款票号 { get; set; }

        /// <summary>
        /// 退款单
        /// </summary>
        public tpaidformainEntity tpaidformainEntity { get; set; }

        /// <summary>
        /// 退款方式
        /// </summary>
        public List<Rent_BackMoneyPayway> 退款方式 { get; set; } = new List<Rent_BackMoneyPayway>();
    }

    /// <summary>
    /// 退押金: 各票的退款、余额流水、随后执行的语句
    /// </summary>
    public class Rent_YaJin
    {
        /// <summary>
        /// 押金票号明细
        /// </summary>
        public List<Rent_YaJinDetail> 押金票号明细 { get; set; } = new List<Rent_YaJinDetail>();

        /// <summary>
        /// 余额流水
        /// </summary>
        public List<ticketmoneyListEntity> ticketmoneyListEntityLst { get; set; } = new List<ticketmoneyListEntity>();

        /// <summary>
        /// 随后执行的语句
        /// </summary>
        public List<string> 更新Sql { get; set; } = new List<string>();
    }

    /// <summary>
    /// 酒店退房租的一笔: 退款单、收款、房卡票、退票、缴费单、冲销清单与原清单
    /// </summary>
    public class Hotel_BackMoneyPayway
    {
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal? 退款金额 { get; set; }

        /// <summary>
        /// 退款单
        /// </summary>
        public tpaidformainEntity tpaidformainEntity { get; set; }

        /// <summary>
        /// 退款的收款记录 (可空)
        /// </summary>
        public ticketpaywayEntity ticketpaywayEntity { get; set; }

        /// <summary>
        /// 退的票
        /// </summary>
        public cardEntity cardEntity { get; set; }

        /// <summary>
        /// 退票记录
        /// </summary>
        public tbackticketEntity tbackticketEntity { get; set; }

        /// <summary>
        /// 缴费单
        /// </summary>
        public tRoomUseInPayBillEntity tRoomUseInPayBillEntity { get; set; }

        /// <summary>
        /// 冲销的清单明细
        /// </summary>
        public tRoomUseInDetailEntity tRoomUseInDetailEntity { get; set; }

        /// <summary>
        /// 要更新的原清单明细
        /// </summary>
        public tRoomUseInDetailEntity tRoomUseInDetailEntityUpdate { get; set; }
    }
}
