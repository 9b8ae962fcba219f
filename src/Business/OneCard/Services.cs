namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 BaseStaffNew 的服务
    /// </summary>
    public partial class BaseStaffNewManager : BaseOneCardService<BaseStaffNewEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public BaseStaffNewManager()
            : base(BaseStaffNewEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CanYinTable 的服务
    /// </summary>
    public partial class CanYinTableManager : BaseOneCardService<CanYinTableEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CanYinTableManager()
            : base(CanYinTableEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CardBind 的服务
    /// </summary>
    public partial class CardBindManager : BaseOneCardService<CardBindEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CardBindManager()
            : base(CardBindEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CardPosItem 的服务
    /// </summary>
    public partial class CardPosItemManager : BaseOneCardService<CardPosItemEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CardPosItemManager()
            : base(CardPosItemEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CardStock 的服务
    /// </summary>
    public partial class CardStockManager : BaseOneCardService<CardStockEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CardStockManager()
            : base(CardStockEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CateringDetail 的服务
    /// </summary>
    public partial class CateringDetailManager : BaseOneCardService<CateringDetailEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CateringDetailManager()
            : base(CateringDetailEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CateringMain 的服务
    /// </summary>
    public partial class CateringMainManager : BaseOneCardService<CateringMainEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CateringMainManager()
            : base(CateringMainEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CateringTableRcord 的服务
    /// </summary>
    public partial class CateringTableRcordManager : BaseOneCardService<CateringTableRcordEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CateringTableRcordManager()
            : base(CateringTableRcordEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 CloudPrintRecord 的服务
    /// </summary>
    public partial class CloudPrintRecordManager : BaseOneCardService<CloudPrintRecordEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CloudPrintRecordManager()
            : base(CloudPrintRecordEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 ItemsUploadTask 的服务
    /// </summary>
    public partial class ItemsUploadTaskManager : BaseOneCardService<ItemsUploadTaskEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ItemsUploadTaskManager()
            : base(ItemsUploadTaskEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 LockerAutoRight 的服务
    /// </summary>
    public partial class LockerAutoRightManager : BaseOneCardService<LockerAutoRightEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public LockerAutoRightManager()
            : base(LockerAutoRightEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 LockersRight 的服务
    /// </summary>
    public partial class LockersRightManager : BaseOneCardService<LockersRightEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public LockersRightManager()
            : base(LockersRightEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 MerchantInfo 的服务
    /// </summary>
    public partial class MerchantInfoManager : BaseOneCardService<MerchantInfoEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public MerchantInfoManager()
            : base(MerchantInfoEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 POSInStockSheet 的服务
    /// </summary>
    public partial class POSInStockSheetManager : BaseOneCardService<POSInStockSheetEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public POSInStockSheetManager()
            : base(POSInStockSheetEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 PosPanDianMain 的服务
    /// </summary>
    public partial class PosPanDianMainManager : BaseOneCardService<PosPanDianMainEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public PosPanDianMainManager()
            : base(PosPanDianMainEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 PurchaseInStockMain 的服务
    /// </summary>
    public partial class PurchaseInStockMainManager : BaseOneCardService<PurchaseInStockMainEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public PurchaseInStockMainManager()
            : base(PurchaseInStockMainEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 RentRecordList 的服务
    /// </summary>
    public partial class RentRecordListManager : BaseOneCardService<RentRecordListEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public RentRecordListManager()
            : base(RentRecordListEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 RentRecord 的服务
    /// </summary>
    public partial class RentRecordManager : BaseOneCardService<RentRecordEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public RentRecordManager()
            : base(RentRecordEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 RoomType 的服务
    /// </summary>
    public partial class RoomTypeManager : BaseOneCardService<RoomTypeEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public RoomTypeManager()
            : base(RoomTypeEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 TicketAddDaysRecord 的服务
    /// </summary>
    public partial class TicketAddDaysRecordManager : BaseOneCardService<TicketAddDaysRecordEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TicketAddDaysRecordManager()
            : base(TicketAddDaysRecordEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 TimeCountPay 的服务
    /// </summary>
    public partial class TimeCountPayManager : BaseOneCardService<TimeCountPayEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TimeCountPayManager()
            : base(TimeCountPayEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 card 的服务
    /// </summary>
    public partial class cardManager : BaseOneCardService<cardEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public cardManager()
            : base(cardEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 sightareadetail 的服务
    /// </summary>
    public partial class sightareadetailManager : BaseOneCardService<sightareadetailEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public sightareadetailManager()
            : base(sightareadetailEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 socialini 的服务
    /// </summary>
    public partial class socialiniManager : BaseOneCardService<socialiniEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public socialiniManager()
            : base(socialiniEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tActivitySessionSeat 的服务
    /// </summary>
    public partial class tActivitySessionSeatManager : BaseOneCardService<tActivitySessionSeatEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tActivitySessionSeatManager()
            : base(tActivitySessionSeatEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tActivitySession 的服务
    /// </summary>
    public partial class tActivitySessionManager : BaseOneCardService<tActivitySessionEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tActivitySessionManager()
            : base(tActivitySessionEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tFaceFingerInfoDownLoad 的服务
    /// </summary>
    public partial class tFaceFingerInfoDownLoadManager : BaseOneCardService<tFaceFingerInfoDownLoadEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tFaceFingerInfoDownLoadManager()
            : base(tFaceFingerInfoDownLoadEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tFaceFingerInfo 的服务
    /// </summary>
    public partial class tFaceFingerInfoManager : BaseOneCardService<tFaceFingerInfoEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tFaceFingerInfoManager()
            : base(tFaceFingerInfoEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tGoodsCatalogue 的服务
    /// </summary>
    public partial class tGoodsCatalogueManager : BaseOneCardService<tGoodsCatalogueEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tGoodsCatalogueManager()
            : base(tGoodsCatalogueEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tMoneyAccount 的服务
    /// </summary>
    public partial class tMoneyAccountManager : BaseOneCardService<tMoneyAccountEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tMoneyAccountManager()
            : base(tMoneyAccountEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tPayInfo 的服务
    /// </summary>
    public partial class tPayInfoManager : BaseOneCardService<tPayInfoEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tPayInfoManager()
            : base(tPayInfoEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tPlaceAdmin 的服务
    /// </summary>
    public partial class tPlaceAdminManager : BaseOneCardService<tPlaceAdminEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tPlaceAdminManager()
            : base(tPlaceAdminEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tPlaceAreaSeat 的服务
    /// </summary>
    public partial class tPlaceAreaSeatManager : BaseOneCardService<tPlaceAreaSeatEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tPlaceAreaSeatManager()
            : base(tPlaceAreaSeatEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tPosDownTask 的服务
    /// </summary>
    public partial class tPosDownTaskManager : BaseOneCardService<tPosDownTaskEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tPosDownTaskManager()
            : base(tPosDownTaskEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tReportInfo 的服务
    /// </summary>
    public partial class tReportInfoManager : BaseOneCardService<tReportInfoEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tReportInfoManager()
            : base(tReportInfoEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tRoom 的服务
    /// </summary>
    public partial class tRoomManager : BaseOneCardService<tRoomEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tRoomManager()
            : base(tRoomEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tRoomUseInBook 的服务
    /// </summary>
    public partial class tRoomUseInBookManager : BaseOneCardService<tRoomUseInBookEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tRoomUseInBookManager()
            : base(tRoomUseInBookEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tRoomUseInDetail 的服务
    /// </summary>
    public partial class tRoomUseInDetailManager : BaseOneCardService<tRoomUseInDetailEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tRoomUseInDetailManager()
            : base(tRoomUseInDetailEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tRoomUseInMain 的服务
    /// </summary>
    public partial class tRoomUseInMainManager : BaseOneCardService<tRoomUseInMainEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tRoomUseInMainManager()
            : base(tRoomUseInMainEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tRoomUsePlan 的服务
    /// </summary>
    public partial class tRoomUsePlanManager : BaseOneCardService<tRoomUsePlanEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tRoomUsePlanManager()
            : base(tRoomUsePlanEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tVIPMemberCard 的服务
    /// </summary>
    public partial class tVIPMemberCardManager : BaseOneCardService<tVIPMemberCardEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tVIPMemberCardManager()
            : base(tVIPMemberCardEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tbticketsaleList 的服务
    /// </summary>
    public partial class tbticketsaleListManager : BaseOneCardService<tbticketsaleListEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tbticketsaleListManager()
            : base(tbticketsaleListEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tbticketsale 的服务
    /// </summary>
    public partial class tbticketsaleManager : BaseOneCardService<tbticketsaleEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tbticketsaleManager()
            : base(tbticketsaleEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tbticketsaledetail 的服务
    /// </summary>
    public partial class tbticketsaledetailManager : BaseOneCardService<tbticketsaledetailEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tbticketsaledetailManager()
            : base(tbticketsaledetailEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tcardsaled 的服务
    /// </summary>
    public partial class tcardsaledManager : BaseOneCardService<tcardsaledEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tcardsaledManager()
            : base(tcardsaledEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tequipdetail 的服务
    /// </summary>
    public partial class tequipdetailManager : BaseOneCardService<tequipdetailEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tequipdetailManager()
            : base(tequipdetailEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tequipini 的服务
    /// </summary>
    public partial class tequipiniManager : BaseOneCardService<tequipiniEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tequipiniManager()
            : base(tequipiniEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 ticketkind 的服务
    /// </summary>
    public partial class ticketkindManager : BaseOneCardService<ticketkindEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ticketkindManager()
            : base(ticketkindEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 ticketkindShopStock 的服务
    /// </summary>
    public partial class ticketkindShopStockManager : BaseOneCardService<ticketkindShopStockEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ticketkindShopStockManager()
            : base(ticketkindShopStockEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 ticketpayway 的服务
    /// </summary>
    public partial class ticketpaywayManager : BaseOneCardService<ticketpaywayEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ticketpaywayManager()
            : base(ticketpaywayEntity.TableName)
        {
        }
    }

    /// <summary>
    /// 表 tpaidformain 的服务
    /// </summary>
    public partial class tpaidformainManager : BaseOneCardService<tpaidformainEntity>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public tpaidformainManager()
            : base(tpaidformainEntity.TableName)
        {
        }
    }
}
