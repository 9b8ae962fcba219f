using System;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 一卡通业务层的入口: 业务数据库与各表的服务
    /// </summary>
    public static partial class DBServiceHelper
    {
        /// <summary>
        /// 保存成功的消息
        /// </summary>
        public const string MessageSaved = "保存成功";

        /// <summary>
        /// 记录不存在的消息
        /// </summary>
        public const string MessageNotFound = "记录不存在或已被修改";

        private static IDbHelper helper;
        private static string helperConnection;
        private static int transactionDepth;

        /// <summary>
        /// 业务数据库 (T-SQL 经 SQL Server 替身执行); 连接设置变了时 (例如测试换了库文件) 换一个新的
        /// </summary>
        public static IDbHelper businessDbHelper
        {
            get
            {
                string connection = BaseSystemInfo.BusinessDbConnection;
                if (helper == null || (transactionDepth == 0 && helperConnection != connection))
                {
                    if (helper != null)
                    {
                        helper.Dispose();
                    }
                    helper = DbHelperFactory.GetHelper(CurrentDbType.SqlServer, connection);
                    helperConnection = connection;
                }
                return helper;
            }
        }

        /// <summary>
        /// 在一个事务里做一件事; 已在事务里时并入外层事务; 出错时回滚并抛出
        /// </summary>
        public static void Transaction(Action work)
        {
            IDbHelper dbHelper = businessDbHelper;
            bool own = transactionDepth == 0;
            if (own)
            {
                dbHelper.BeginTransaction();
            }
            transactionDepth++;
            try
            {
                work();
                transactionDepth--;
                if (own)
                {
                    dbHelper.CommitTransaction();
                }
            }
            catch
            {
                transactionDepth--;
                if (own)
                {
                    dbHelper.RollbackTransaction();
                }
                throw;
            }
        }

        /// <summary>
        /// 在一个事务里做一件事, 出错时回滚, 返回是否成功与出错消息
        /// </summary>
        public static bool Run(Action work, out string message)
        {
            try
            {
                Transaction(work);
                message = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                message = ex is BusinessException ? ex.Message : "保存失败: " + ex.Message;
                if (!(ex is BusinessException))
                {
                    LogUtil.WriteException(ex);
                }
                return false;
            }
        }

        /// <summary>
        /// BaseStaffNew 的服务
        /// </summary>
        public static BaseStaffNewManager BaseStaffNewService { get; } = new BaseStaffNewManager();

        /// <summary>
        /// CanYinTable 的服务
        /// </summary>
        public static CanYinTableManager CanYinTableService { get; } = new CanYinTableManager();

        /// <summary>
        /// CardBind 的服务
        /// </summary>
        public static CardBindManager CardBindService { get; } = new CardBindManager();

        /// <summary>
        /// CardPosItem 的服务
        /// </summary>
        public static CardPosItemManager CardPosItemService { get; } = new CardPosItemManager();

        /// <summary>
        /// CardStock 的服务
        /// </summary>
        public static CardStockManager CardStockService { get; } = new CardStockManager();

        /// <summary>
        /// CateringDetail 的服务
        /// </summary>
        public static CateringDetailManager CateringDetailService { get; } = new CateringDetailManager();

        /// <summary>
        /// CateringMain 的服务
        /// </summary>
        public static CateringMainManager CateringMainService { get; } = new CateringMainManager();

        /// <summary>
        /// CateringTableRcord 的服务
        /// </summary>
        public static CateringTableRcordManager CateringTableRcordService { get; } = new CateringTableRcordManager();

        /// <summary>
        /// CloudPrintRecord 的服务
        /// </summary>
        public static CloudPrintRecordManager CloudPrintRecordService { get; } = new CloudPrintRecordManager();

        /// <summary>
        /// ItemsUploadTask 的服务
        /// </summary>
        public static ItemsUploadTaskManager ItemsUploadTaskService { get; } = new ItemsUploadTaskManager();

        /// <summary>
        /// LockerAutoRight 的服务
        /// </summary>
        public static LockerAutoRightManager LockerAutoRightService { get; } = new LockerAutoRightManager();

        /// <summary>
        /// LockersRight 的服务
        /// </summary>
        public static LockersRightManager LockersRightService { get; } = new LockersRightManager();

        /// <summary>
        /// MerchantInfo 的服务
        /// </summary>
        public static MerchantInfoManager MerchantInfoService { get; } = new MerchantInfoManager();

        /// <summary>
        /// POSInStockSheet 的服务
        /// </summary>
        public static POSInStockSheetManager POSInStockSheetService { get; } = new POSInStockSheetManager();

        /// <summary>
        /// PosPanDianMain 的服务
        /// </summary>
        public static PosPanDianMainManager PosPanDianMainService { get; } = new PosPanDianMainManager();

        /// <summary>
        /// PurchaseInStockMain 的服务
        /// </summary>
        public static PurchaseInStockMainManager PurchaseInStockMainService { get; } = new PurchaseInStockMainManager();

        /// <summary>
        /// RentRecordList 的服务
        /// </summary>
        public static RentRecordListManager RentRecordListService { get; } = new RentRecordListManager();

        /// <summary>
        /// RentRecord 的服务
        /// </summary>
        public static RentRecordManager RentRecordService { get; } = new RentRecordManager();

        /// <summary>
        /// RoomType 的服务
        /// </summary>
        public static RoomTypeManager RoomTypeService { get; } = new RoomTypeManager();

        /// <summary>
        /// TicketAddDaysRecord 的服务
        /// </summary>
        public static TicketAddDaysRecordManager TicketAddDaysRecordService { get; } = new TicketAddDaysRecordManager();

        /// <summary>
        /// TimeCountPay 的服务
        /// </summary>
        public static TimeCountPayManager TimeCountPayService { get; } = new TimeCountPayManager();

        /// <summary>
        /// card 的服务
        /// </summary>
        public static cardManager cardService { get; } = new cardManager();

        /// <summary>
        /// sightareadetail 的服务
        /// </summary>
        public static sightareadetailManager sightareadetailService { get; } = new sightareadetailManager();

        /// <summary>
        /// socialini 的服务
        /// </summary>
        public static socialiniManager socialiniService { get; } = new socialiniManager();

        /// <summary>
        /// tActivitySessionSeat 的服务
        /// </summary>
        public static tActivitySessionSeatManager tActivitySessionSeatService { get; } = new tActivitySessionSeatManager();

        /// <summary>
        /// tActivitySession 的服务
        /// </summary>
        public static tActivitySessionManager tActivitySessionService { get; } = new tActivitySessionManager();

        /// <summary>
        /// tFaceFingerInfoDownLoad 的服务
        /// </summary>
        public static tFaceFingerInfoDownLoadManager tFaceFingerInfoDownLoadService { get; } = new tFaceFingerInfoDownLoadManager();

        /// <summary>
        /// tFaceFingerInfo 的服务
        /// </summary>
        public static tFaceFingerInfoManager tFaceFingerInfoService { get; } = new tFaceFingerInfoManager();

        /// <summary>
        /// tGoodsCatalogue 的服务
        /// </summary>
        public static tGoodsCatalogueManager tGoodsCatalogueService { get; } = new tGoodsCatalogueManager();

        /// <summary>
        /// tMoneyAccount 的服务
        /// </summary>
        public static tMoneyAccountManager tMoneyAccountService { get; } = new tMoneyAccountManager();

        /// <summary>
        /// tPayInfo 的服务
        /// </summary>
        public static tPayInfoManager tPayInfoService { get; } = new tPayInfoManager();

        /// <summary>
        /// tPlaceAdmin 的服务
        /// </summary>
        public static tPlaceAdminManager tPlaceAdminService { get; } = new tPlaceAdminManager();

        /// <summary>
        /// tPlaceAreaSeat 的服务
        /// </summary>
        public static tPlaceAreaSeatManager tPlaceAreaSeatService { get; } = new tPlaceAreaSeatManager();

        /// <summary>
        /// tPosDownTask 的服务
        /// </summary>
        public static tPosDownTaskManager tPosDownTaskService { get; } = new tPosDownTaskManager();

        /// <summary>
        /// tReportInfo 的服务
        /// </summary>
        public static tReportInfoManager tReportInfoService { get; } = new tReportInfoManager();

        /// <summary>
        /// tRoom 的服务
        /// </summary>
        public static tRoomManager tRoomService { get; } = new tRoomManager();

        /// <summary>
        /// tRoomUseInBook 的服务
        /// </summary>
        public static tRoomUseInBookManager tRoomUseInBookService { get; } = new tRoomUseInBookManager();

        /// <summary>
        /// tRoomUseInDetail 的服务
        /// </summary>
        public static tRoomUseInDetailManager tRoomUseInDetailService { get; } = new tRoomUseInDetailManager();

        /// <summary>
        /// tRoomUseInMain 的服务
        /// </summary>
        public static tRoomUseInMainManager tRoomUseInMainService { get; } = new tRoomUseInMainManager();

        /// <summary>
        /// tRoomUsePlan 的服务
        /// </summary>
        public static tRoomUsePlanManager tRoomUsePlanService { get; } = new tRoomUsePlanManager();

        /// <summary>
        /// tVIPMemberCard 的服务
        /// </summary>
        public static tVIPMemberCardManager tVIPMemberCardService { get; } = new tVIPMemberCardManager();

        /// <summary>
        /// tbticketsaleList 的服务
        /// </summary>
        public static tbticketsaleListManager tbticketsaleListService { get; } = new tbticketsaleListManager();

        /// <summary>
        /// tbticketsale 的服务
        /// </summary>
        public static tbticketsaleManager tbticketsaleService { get; } = new tbticketsaleManager();

        /// <summary>
        /// tbticketsaledetail 的服务
        /// </summary>
        public static tbticketsaledetailManager tbticketsaledetailService { get; } = new tbticketsaledetailManager();

        /// <summary>
        /// tcardsaled 的服务
        /// </summary>
        public static tcardsaledManager tcardsaledService { get; } = new tcardsaledManager();

        /// <summary>
        /// tequipdetail 的服务
        /// </summary>
        public static tequipdetailManager tequipdetailService { get; } = new tequipdetailManager();

        /// <summary>
        /// tequipini 的服务
        /// </summary>
        public static tequipiniManager tequipiniService { get; } = new tequipiniManager();

        /// <summary>
        /// ticketkind 的服务
        /// </summary>
        public static ticketkindManager ticketkindService { get; } = new ticketkindManager();

        /// <summary>
        /// ticketkindShopStock 的服务
        /// </summary>
        public static ticketkindShopStockManager ticketkindShopStockService { get; } = new ticketkindShopStockManager();

        /// <summary>
        /// ticketpayway 的服务
        /// </summary>
        public static ticketpaywayManager ticketpaywayService { get; } = new ticketpaywayManager();

        /// <summary>
        /// tpaidformain 的服务
        /// </summary>
        public static tpaidformainManager tpaidformainService { get; } = new tpaidformainManager();
    }
}
