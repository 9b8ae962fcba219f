-- 业务数据库 (SQLite): 程序的 SQL、实体与服务读写的表和列。日期以 yyyy-MM-dd HH:mm:ss 文本存放 (datetime 列的 COLLATE TSQLDATE
-- 由 SQL Server 替身注册: 只有日期的文本按当天 00:00:00 比较); 金额为 real (不按整数相除)。
-- 与 UserCenter.sql 建在同一个库文件里; 用户中心的表 (BaseUser, BaseRole, BaseModule, BaseOrganize ...) 在那边。

CREATE TABLE IF NOT EXISTS AreaAdmin
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    RoomText varchar(200),
    name varchar(200)
);

CREATE TABLE IF NOT EXISTS BaseStaff
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    RealName varchar(200)
);

CREATE TABLE IF NOT EXISTS BaseStaffNew
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Address varchar(200),
    BaseOrganizeID int,
    DeletionStateCode int,
    Enabled int,
    FaceID int,
    FingerID int,
    FingerTag varchar(200),
    Handtag varchar(200),
    HotelBillID varchar(200),
    HotelYuer real,
    IDNumber varchar(200),
    IDTypeID int,
    Name varchar(200),
    Phone varchar(200),
    Sex int,
    SocialNM varchar(200),
    Socialno varchar(200),
    BCopyInServer int,
    ParentID int,
    SFZCondition varchar(200)
);

CREATE TABLE IF NOT EXISTS CanYinTable
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BatchBZ varchar(200),
    Code varchar(200),
    MainID varchar(200),
    Peoplecount varchar(200),
    State int,
    DeletionStateCode int,
    Room varchar(200),
    SeatCount int,
    SeatFeeKindNo int
);

CREATE TABLE IF NOT EXISTS card
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActivitySessionID varchar(200),
    Allowtimes int,
    AllowTimesType int,
    APPID varchar(200),
    Backmoney real,
    BBaoXian int,
    BillType int,
    Bodate datetime COLLATE TSQLDATE,
    Bookid varchar(200),
    BuildDate datetime COLLATE TSQLDATE,
    Cardno varchar(200),
    CardSerialno int,
    CardStatus int,
    Cipher varchar(200),
    Condition int,
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Enabled int,
    Endtime datetime COLLATE TSQLDATE,
    IDCount int,
    Idnamelist varchar(200),
    Idnolist varchar(200),
    Kind_no int,
    KindName varchar(200),
    Labno varchar(200),
    Lastmoney real,
    Lastmoney2 int,
    Leveldate datetime COLLATE TSQLDATE,
    LevelStatus int,
    LevelUser varchar(200),
    LockTime datetime COLLATE TSQLDATE,
    Logiccardno varchar(200),
    Makedate datetime COLLATE TSQLDATE,
    Makeuser varchar(200),
    MediumType int,
    MerchantInfoID int,
    Name varchar(200),
    Orderno int,
    Orgprice real,
    Paidtype int,
    Premakedate datetime COLLATE TSQLDATE,
    Price real,
    Price2 real,
    Rec_money real,
    Saletimes int,
    Saletype varchar(200),
    Seatid varchar(200),
    SellWithId varchar(200),
    SocialNM varchar(200),
    Socialno varchar(200),
    Starttime datetime COLLATE TSQLDATE,
    StockCode varchar(200),
    Subject varchar(200),
    Supplier varchar(200),
    Usedate datetime COLLATE TSQLDATE,
    VIPMode int,
    VipPicCount int,
    Will_money real,
    Yajin real,
    YouHuiMoney real,
    AutoDownRight int,
    people_id int,
    tPayWayid int,
    userid varchar(200),
    不能重复销售 varchar(200),
    不能销售 varchar(200),
    已退金额 real,
    当前用户不可销售 varchar(200),
    授权 varchar(200),
    月份 varchar(200),
    省份 varchar(200),
    票号 varchar(200),
    请放 varchar(200),
    购票金额 real,
    门票数量 varchar(200)
);

CREATE TABLE IF NOT EXISTS card_BiaoXian
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    cardno varchar(200)
);

CREATE TABLE IF NOT EXISTS CardBind
(
    Id varchar(50) PRIMARY KEY,
    CardNo varchar(200),
    DeletionStateCode int,
    Kindno int,
    MainCardNo varchar(200),
    MainKindno int,
    MainOrderno int,
    OperType int,
    Orderno int,
    SortCode int,
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200)
);

CREATE TABLE IF NOT EXISTS CardPosItem
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AddTimesBack int,
    AllowUseTimes int,
    AllStock int,
    AutoDownRight int,
    BLOnAddTimes int,
    BorrowLog int,
    CanOverTimeCheck int,
    ChargeModel int,
    CountBack int,
    CountBackMoney real,
    CountBackMoneyModel int,
    CountMoneyLog int,
    CountType int,
    CurNum int,
    DCMoney real,
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    FirstHour real,
    FirstMoney real,
    FreeTimeHour real,
    ItemUse int,
    KindNo int,
    LimitNum int,
    MoneyOnTimes int,
    Name varchar(200),
    RentMoney int,
    SecondeMoney real,
    SecondHour real,
    SecondHourLimit real,
    TimeRuleId int,
    UpLimite real,
    UseIdRule int,
    UseModel int,
    UseStock int,
    UseTimeCheck int,
    YJMoney int,
    ItemKey varchar(200),
    ItemValue varchar(200)
);

CREATE TABLE IF NOT EXISTS CardStock
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cardno varchar(200),
    Code varchar(200),
    Kind_no int,
    LevelUserID int,
    MediumType int,
    SaleDate datetime COLLATE TSQLDATE,
    Status int,
    UseMode int
);

CREATE TABLE IF NOT EXISTS CardTypeDiscount
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    Kindno int,
    TicketSaleDiscountID int,
    StaffType varchar(200)
);

CREATE TABLE IF NOT EXISTS CardTypeOnAccount
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AccountID varchar(200),
    AddMoney real,
    DeletionStateCode int,
    kind_no int
);

CREATE TABLE IF NOT EXISTS CardTypePrice
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CardpriceID int,
    DeletionStateCode int,
    Enabled int,
    KindNo int
);

CREATE TABLE IF NOT EXISTS CateringDetail
(
    Id varchar(50) PRIMARY KEY,
    BillState int,
    CancelReason varchar(200),
    Code varchar(200),
    Description varchar(200),
    Discount real,
    DiscountMoney real,
    DiscountMoney2 int,
    Enabled int,
    FreeMoney real,
    MainBill varchar(200),
    Name varchar(200),
    Orderno int,
    OrderTime datetime COLLATE TSQLDATE,
    Price real,
    RecMoney real,
    SaleCount int,
    SaleType int,
    Sate int,
    ShopID varchar(200),
    SortCode int,
    TableID varchar(200),
    Ticketno int,
    WillMoney real,
    FinishTime datetime COLLATE TSQLDATE,
    MainID varchar(200),
    State int,
    CreateUserId varchar(200)
);

CREATE TABLE IF NOT EXISTS CateringDetailBack
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BackOrderno int,
    Discount real,
    MainBill varchar(200),
    Price real,
    SaleCount int,
    TableID varchar(200),
    WillMoney real,
    name varchar(200)
);

CREATE TABLE IF NOT EXISTS CateringMain
(
    Id varchar(50) PRIMARY KEY,
    ActTime datetime COLLATE TSQLDATE,
    ActUser int,
    BrokeMoney int,
    BrokeMsg varchar(200),
    BrokeUser int,
    CancelReason varchar(200),
    CaterType int,
    Code varchar(200),
    CountPeople int,
    Description varchar(200),
    Discount int,
    DiscountMoney real,
    DiscountMoney2 int,
    DiscountUser int,
    FinishTime datetime COLLATE TSQLDATE,
    FreeMoney real,
    FreeUser int,
    Name varchar(200),
    OrderTime datetime COLLATE TSQLDATE,
    OrderUser int,
    Phone varchar(200),
    RecMoney real,
    ShopID varchar(200),
    State int,
    TableCount int,
    WillMoney real
);

CREATE TABLE IF NOT EXISTS CateringTableRcord
(
    Id varchar(50) PRIMARY KEY,
    Code varchar(200),
    CountPeople int,
    Enabled int,
    MainBill varchar(200),
    Name varchar(200),
    ShopID varchar(200),
    TableID varchar(200)
);

CREATE TABLE IF NOT EXISTS CloudPrintRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Description varchar(200),
    Enabled int,
    Equipcode varchar(200),
    Mendian varchar(200),
    Mendian2 varchar(200),
    Printid varchar(200),
    Printmsg varchar(200),
    Printmsg2 varchar(200),
    Printstate int,
    PrintType int,
    Unibz varchar(200)
);

CREATE TABLE IF NOT EXISTS DataUpLoadRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    OperType int
);

CREATE TABLE IF NOT EXISTS GuiGeGroup
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    cardcode varchar(200),
    name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS IDType
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    name varchar(200),
    sellWithId varchar(200)
);

CREATE TABLE IF NOT EXISTS ItemsAdmin
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    ItemKey varchar(200),
    ItemValue varchar(200),
    Itemtype varchar(200),
    TicketSaleDiscountID int,
    code varchar(200)
);

CREATE TABLE IF NOT EXISTS ItemsCardStatus
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ItemCode varchar(200),
    ItemName varchar(200)
);

CREATE TABLE IF NOT EXISTS ItemsCZGoodsPrice
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    ItemName varchar(200),
    ItemValue varchar(200)
);

CREATE TABLE IF NOT EXISTS ItemsGoodtype
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    ItemName varchar(200),
    ItemValue varchar(200)
);

CREATE TABLE IF NOT EXISTS ItemsUploadTask
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    Items varchar(200),
    ItemsKey varchar(200),
    ItemsValue varchar(200)
);

CREATE TABLE IF NOT EXISTS LockerAutoRight
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActTime datetime COLLATE TSQLDATE,
    Cardno varchar(200),
    Enabled int,
    Status int
);

CREATE TABLE IF NOT EXISTS LockersRight
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Status int,
    Tequip_detail_Id varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    Description varchar(200),
    Name varchar(200),
    cardno varchar(200),
    endtime varchar(200)
);

CREATE TABLE IF NOT EXISTS m3_detail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cardno varchar(200),
    CardType int,
    DeletionStateCode int,
    Dt datetime COLLATE TSQLDATE,
    Enabled int,
    M_inuser varchar(200),
    M_outuser varchar(200),
    MediumType int,
    Name varchar(200),
    SuperID int,
    CreateOn datetime COLLATE TSQLDATE
);

CREATE TABLE IF NOT EXISTS Merchant_Ticket
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActivitySessionName varchar(200),
    Parentid int,
    kind_no int,
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS MerchantInfo
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActModel int,
    BFenZhan int,
    CanSaleAllFood int,
    CanSaleAllPos int,
    CanSaleAllTicket int,
    CashLowMoney real,
    CashOnDays int,
    CashOnSelectDays varchar(200),
    CashOnTimes varchar(200),
    CashShopCount varchar(200),
    CashType int,
    CaterPrintID varchar(200),
    CaterPrintID2 varchar(200),
    Code varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    FenZhanRate real,
    Fundprinttimes int,
    IType int,
    MerchanAddr varchar(200),
    MerchanPerson varchar(200),
    MerchanTel varchar(200),
    MoneyAccountId int,
    Name varchar(200),
    OpenForm varchar(200),
    Parentid int,
    Saleprinttimes int
);

CREATE TABLE IF NOT EXISTS MobilePaySplitCount
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name varchar(200)
);

CREATE TABLE IF NOT EXISTS POSInStockSheet
(
    Id varchar(50) PRIMARY KEY,
    CanKuID int,
    Code varchar(200),
    Description varchar(200),
    Enabled int,
    GongYingID int,
    Name varchar(200),
    Operator int,
    CreateOn datetime COLLATE TSQLDATE,
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS POSInStockSheetDetail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Kindno int,
    MainID varchar(200),
    Num int,
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS PosPanDianDetail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    CounAmount int,
    Description varchar(200),
    Kindnm varchar(200),
    Kindno int,
    AuditState int,
    CreateOn datetime COLLATE TSQLDATE,
    MainID varchar(200)
);

CREATE TABLE IF NOT EXISTS PosPanDianMain
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Amount int,
    AuditMsg varchar(200),
    AuditState int,
    AuditUser int,
    BillType int,
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    OperateDT datetime COLLATE TSQLDATE,
    Operator smallint,
    CreateOn datetime COLLATE TSQLDATE
);

CREATE TABLE IF NOT EXISTS PurchaseInStock
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Amount int,
    Amount2 int,
    BuyPrice real,
    CanKuAmount1 int,
    CanKuAmount2 int,
    CanKuID int,
    Description varchar(200),
    GongYingID int,
    Kindno int,
    OperateDT datetime COLLATE TSQLDATE,
    Operator int,
    OperType int,
    Paymoney real,
    QrCode varchar(200),
    ShopAmount1 int,
    ShopAmount2 int,
    ShopID int,
    Unit varchar(200),
    Unit2 int,
    DeletionStateCode int,
    MainID varchar(200)
);

CREATE TABLE IF NOT EXISTS PurchaseInStockMain
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CanKuID int,
    Description varchar(200),
    Enabled int,
    GongYingID int,
    OperateDT datetime COLLATE TSQLDATE,
    Operator int,
    OperType int,
    PayMoney1 real,
    PayMoney2 real,
    ShopID int
);

CREATE TABLE IF NOT EXISTS RentRecord
(
    Id varchar(50) PRIMARY KEY,
    BackDiscountMoney real,
    BackMoney real,
    BeginTime varchar(200),
    ChargeMoney real,
    EndTime varchar(200),
    RentBadMoney real,
    RentMoney real,
    State int,
    UserNM varchar(200),
    UserPhone varchar(200),
    YJMoney real,
    CreateBy varchar(200)
);

CREATE TABLE IF NOT EXISTS RentRecordDetail
(
    Id varchar(50) PRIMARY KEY,
    BackCount int,
    BackDiscountMoney real,
    BackMoney real,
    RentBadMoney real,
    RentMoney real,
    YJMoney real,
    Enabled int,
    Kindno int,
    MainID varchar(200),
    iCount int
);

CREATE TABLE IF NOT EXISTS RentRecordList
(
    Id varchar(50) PRIMARY KEY,
    BackDiscountMoney real,
    BackMoney real,
    BadMsg varchar(200),
    BeginTime varchar(200),
    CardNo varchar(200),
    Code varchar(200),
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    Description varchar(200),
    DetailID varchar(200),
    Enabled int,
    EndTime varchar(200),
    ILongTime int,
    Kindno int,
    Kindno2 int,
    MainID varchar(200),
    ModifiedBy varchar(200),
    ModifiedOn datetime COLLATE TSQLDATE,
    ModifiedUserId varchar(200),
    Name varchar(200),
    Orderno int,
    PostItem int,
    RentBadMoney real,
    RentFeeMsg varchar(200),
    RentMoney real,
    RentMoney2 real,
    State int,
    YJMoney real,
    Lastmoney real,
    MainCardNo varchar(200),
    OperType int,
    Stock real,
    Yajin real,
    合计使用 varchar(200),
    实际收费 varchar(200),
    收费 varchar(200),
    第 varchar(200),
    第0分钟至第 varchar(200)
);

CREATE TABLE IF NOT EXISTS RoomType
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name varchar(200)
);

CREATE TABLE IF NOT EXISTS RoomTypeSpecialPrice
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RoomTypeID varchar(200),
    SelectDate varchar(200),
    GroupNM varchar(200),
    Price real,
    LowPrice real
);

CREATE TABLE IF NOT EXISTS RoomTypeTicketKind
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Kindno int,
    RoomTypeID varchar(200)
);

CREATE TABLE IF NOT EXISTS SaleCardType
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    code varchar(200),
    name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS sightarea_detail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Allowtimes int,
    AllowTimesType int,
    CheckTicketTimeBegin varchar(200),
    CheckTicketTimeEnd varchar(200),
    CheckTicketType int,
    DeletionStateCode int,
    Enabled int,
    Kind_no int,
    Name varchar(200),
    NInOne int,
    PassType int,
    PosItem int,
    PreCondtion int,
    Rebate real,
    Sale_TC real,
    UseIdRule int,
    Usetype int,
    次数共用 varchar(200)
);

CREATE TABLE IF NOT EXISTS sightarea_main
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name varchar(200),
    DeletionStateCode int,
    CodeType varchar(200)
);

CREATE TABLE IF NOT EXISTS social_ini
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    Enabled int,
    Ihour int,
    MaxAccount real,
    Name varchar(200),
    Res_totalMoney real,
    Super_no varchar(200),
    UpLoaded int,
    DeletionStateCode int,
    clienttype varchar(200),
    yajin real,
    py varchar(200),
    SortCode int
);

CREATE TABLE IF NOT EXISTS socialAddMoney
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS SystemInfo
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CheckTicketEndTime varchar(200),
    HotelBuildTime varchar(200),
    HotelBuildType int,
    MobilePayMaxTime int,
    OnetTicketInAllLimit int,
    PrintIDType int,
    Code varchar(50),
    AreaNM varchar(200),
    ServerIP varchar(50),
    ServerPort varchar(20),
    CZCOM varchar(20),
    ServerIP2 varchar(50),
    HttpPort2 varchar(20),
    TcpPort2 varchar(20),
    ICCardBackStock int,
    OrderPreGet int,
    PayMultiType int,
    QuanYuTong int,
    Refundanlysale int,
    SeatSize int,
    SeatTextSize int,
    SeatUnUseColor bigint,
    SeatUseColor bigint
);

CREATE TABLE IF NOT EXISTS t_Account
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS t_Allcard
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cardno varchar(200),
    Orderno int
);

CREATE TABLE IF NOT EXISTS t_Card_ResCount
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AllowMoney1 real,
    AllowMoney2 real,
    AllowTimes1 int,
    AllowTimes2 int,
    AllowTimesNinOne int,
    Cardno varchar(200),
    CardPosItemID int,
    CardStatus int,
    DayConsumeTimes int,
    KindNo int,
    LastConsumeTime datetime COLLATE TSQLDATE,
    Orderno varchar(200),
    T_AccountID int,
    ValidDateTimeBegin datetime COLLATE TSQLDATE,
    ValidDateTimeEnd datetime COLLATE TSQLDATE,
    Voucher varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    OperateID varchar(200),
    PreCondtion int
);

CREATE TABLE IF NOT EXISTS t_Card_ResCount_His
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AllowMoney1 real,
    AllowMoney2 real,
    AllowTimes1 int,
    AllowTimes2 int,
    AllowTimesNinOne int,
    Cardno varchar(200),
    CardPosItemID int,
    CardStatus int,
    DayConsumeTimes int,
    KindNo int,
    LastConsumeTime datetime COLLATE TSQLDATE,
    Orderno varchar(200),
    T_AccountID int,
    Voucher varchar(200)
);

CREATE TABLE IF NOT EXISTS t_card_saled
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Allowtimes int,
    AllowTimesType int,
    Cardno varchar(200),
    CheckTicketType int,
    Condition int,
    DeletionStateCode int,
    Enabled int,
    Endtime datetime COLLATE TSQLDATE,
    Equip_group int,
    Kind_no int,
    Logiccardno varchar(200),
    Makeuser varchar(200),
    Name varchar(200),
    Orderno int,
    PassType int,
    Price int,
    Rectype int,
    Sale_TC int,
    SaleDate datetime COLLATE TSQLDATE,
    Sightarea_ZuHeID int,
    Starttime datetime COLLATE TSQLDATE,
    PosItem int
);

CREATE TABLE IF NOT EXISTS t_CardFTInPosItem
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cardno varchar(200),
    CardPostItem int,
    CardPrice real,
    FTMoney real,
    InType int,
    KindNo int,
    Name varchar(200),
    OperateID int,
    Orderno int,
    Rate real
);

CREATE TABLE IF NOT EXISTS t_CardNoAndPeople
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BeginDate datetime COLLATE TSQLDATE,
    BSFZ int,
    Cardno varchar(200),
    DeletionStateCode int,
    DisCount real,
    Enabled int,
    EndDate datetime COLLATE TSQLDATE,
    IDNumber varchar(200),
    Kind_No int,
    Name varchar(200),
    Paidtype int,
    PeopleID int,
    Rec_Money real,
    SocialNM varchar(200),
    Socialno varchar(200),
    TicketSaleDiscountID int,
    WillMoney real,
    YouHuiMoney int,
    CreateOn datetime COLLATE TSQLDATE,
    Orderno int,
    月份 varchar(200),
    省份 varchar(200),
    购票金额 real,
    门票数量 varchar(200)
);

CREATE TABLE IF NOT EXISTS t_cardprice
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Description varchar(200),
    Name varchar(200),
    dealmoney real,
    givemoney int,
    paymoney real
);

CREATE TABLE IF NOT EXISTS t_IDArea_Data
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    city varchar(200),
    idcode varchar(200)
);

CREATE TABLE IF NOT EXISTS t_IDArea_Province
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    idcode varchar(200),
    province varchar(200)
);

CREATE TABLE IF NOT EXISTS t_LockerOpenRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DoorID varchar(200),
    Enabled int,
    LockerID varchar(200),
    OpenTime datetime COLLATE TSQLDATE,
    OpenUserID varchar(200)
);

CREATE TABLE IF NOT EXISTS t_MoneyINCardPlan
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name varchar(200),
    deletionStatecode int
);

CREATE TABLE IF NOT EXISTS t_MoneyInChargeMain
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS t_NeedAuditBill
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cardno varchar(200),
    Orderno int
);

CREATE TABLE IF NOT EXISTS t_PayInfo
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AppAuthToken varchar(200),
    Auth_code varchar(200),
    Backmoney int,
    Cash_fee real,
    Code varchar(200),
    CommitDate datetime COLLATE TSQLDATE,
    Coupon_fee int,
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    MakeDate datetime COLLATE TSQLDATE,
    Makeuser varchar(200),
    MerchantInfoID int,
    MoneyAccount varchar(200),
    MoneyAccountId int,
    Name varchar(200),
    Orderno int,
    Ordertype int,
    Ori_out_trade_no varchar(200),
    Out_trade_no varchar(200),
    PayDate datetime COLLATE TSQLDATE,
    Payid int,
    PayMoney real,
    PayStatus int,
    PayStatusDesc varchar(200),
    PayType int,
    TbackticketMainID int,
    Terminal varchar(200),
    Total_fee real,
    Transaction_id varchar(200),
    VipPhone varchar(200),
    tPayWayid int,
    usedate datetime COLLATE TSQLDATE,
    查询失败 varchar(200)
);

CREATE TABLE IF NOT EXISTS t_PayWay
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DYSK varchar(200),
    Name varchar(200),
    Code varchar(50),
    DYTT int,
    DYDH int,
    YZDH int,
    Enabled int,
    SortCode int,
    DeletionStateCode int,
    Description varchar(200)
);

CREATE TABLE IF NOT EXISTS t_POSDownTaskJinDu
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name varchar(200)
);

CREATE TABLE IF NOT EXISTS t_POSDownTaskType
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name varchar(200)
);

CREATE TABLE IF NOT EXISTS t_ZLYouHuiPlan
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tActivity
(
    Id varchar(50) PRIMARY KEY,
    Name varchar(200),
    ActivityType int,
    DeletionStateCode int,
    Enabled int,
    isForever int,
    bdate datetime COLLATE TSQLDATE,
    edate datetime COLLATE TSQLDATE
);

CREATE TABLE IF NOT EXISTS tActivitySession
(
    Id varchar(50) PRIMARY KEY,
    ActivityID varchar(200),
    ActivityName varchar(200),
    Bodate datetime COLLATE TSQLDATE,
    Name varchar(200),
    Noseatnum int,
    NoseatofflinesaleCount int,
    NoseatsaleCount int,
    Pid varchar(200),
    PlaceID varchar(200),
    ShowBeginTime datetime COLLATE TSQLDATE,
    ShowOverTime datetime COLLATE TSQLDATE,
    TicketCheckBeginTime datetime COLLATE TSQLDATE,
    TicketCheckEndTime datetime COLLATE TSQLDATE,
    TicketSaleBeginTime datetime COLLATE TSQLDATE,
    TicketSaleEndTime datetime COLLATE TSQLDATE,
    YuliuCount int,
    YuliuOnlinesaleCount int,
    YuliusaleCount int,
    ValidCount int,
    offlinesaleCount int,
    saleCount int,
    ActivityType int,
    DeletionStateCode int,
    Enabled int,
    totalCount int
);

CREATE TABLE IF NOT EXISTS tActivitySessionArea
(
    Id varchar(50) PRIMARY KEY,
    ActivityID varchar(200),
    AllSeatCount int,
    BuildColumn int,
    BuildRow int,
    Code varchar(200),
    DeletionStateCode int,
    EmptyColumn varchar(200),
    EmptyRow varchar(200),
    Enabled int,
    IsUseSeat int,
    Name varchar(200),
    NoseatCount int,
    PlaceID varchar(200),
    Priceareaid varchar(200),
    SeatColumnsCount int,
    Seatpriceareaid varchar(200),
    SeatRowsCount int,
    SortCode int,
    TActivitySessionId varchar(200),
    TextType int,
    ValidSeatCount int,
    pricearea varchar(200)
);

CREATE TABLE IF NOT EXISTS tActivitySessionLock
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActivityID varchar(200),
    Activitytype int,
    Bodate datetime COLLATE TSQLDATE,
    Code varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Enabled int,
    IsUseSeat int,
    LockCount int,
    OfflineUse int,
    OrderID varchar(200),
    Orderno varchar(200),
    PlaceAreaID varchar(200),
    PlaceID varchar(200),
    SeatId varchar(200),
    TerminalNum varchar(200)
);

CREATE TABLE IF NOT EXISTS tActivitySessionSeat
(
    Id varchar(50) PRIMARY KEY,
    ActivityID varchar(200),
    ActivityName varchar(200),
    ActivitySessionID varchar(200),
    ActivitySessionPID varchar(200),
    Activitytype int,
    Areasort int,
    Bodate datetime COLLATE TSQLDATE,
    BUsed int,
    BUsedTime datetime COLLATE TSQLDATE,
    CardNo varchar(200),
    Code varchar(200),
    ColumnIndex int,
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    IsUseSeat int,
    IVersion int,
    Kind_no int,
    Name varchar(200),
    Orderno varchar(200),
    Paidtype int,
    PlaceArea varchar(200),
    PlaceAreaID varchar(200),
    PlaceID varchar(200),
    Pricearea varchar(200),
    Priceareaid varchar(200),
    RowIndex int,
    SeatColor int,
    SeatCount real,
    SeatType varchar(200),
    SortCode int,
    SText varchar(200),
    StockCode varchar(200)
);

CREATE TABLE IF NOT EXISTS tActivitySessionSeatAll
(
    Id varchar(50) PRIMARY KEY,
    ActivityID varchar(200),
    ActivityName varchar(200),
    ActivitySessionID varchar(200),
    ActivitySessionPID varchar(200),
    Activitytype int,
    Areasort int,
    Bodate datetime COLLATE TSQLDATE,
    BUsed int,
    BUsedTime datetime COLLATE TSQLDATE,
    CardNo varchar(200),
    Code varchar(200),
    ColumnIndex int,
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    IsUseSeat int,
    IVersion int,
    Kind_no int,
    Name varchar(200),
    Orderno varchar(200),
    Paidtype int,
    PlaceArea varchar(200),
    PlaceAreaID varchar(200),
    PlaceID varchar(200),
    Pricearea varchar(200),
    Priceareaid varchar(200),
    RowIndex int,
    SeatColor int,
    SeatCount real,
    SeatType varchar(200),
    SortCode int,
    SText varchar(200),
    StockCode varchar(200)
);

CREATE TABLE IF NOT EXISTS tActivitySessionTicket
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActivityID varchar(200),
    DeletionStateCode int,
    Enabled int,
    tActivitySessionID varchar(200),
    priceareaid varchar(200),
    pricearea varchar(200),
    kind_no int
);

CREATE TABLE IF NOT EXISTS tActivitySessionTicketInUse
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActivityID varchar(200),
    AreaID varchar(200),
    Bodate datetime COLLATE TSQLDATE,
    DeletionStateCode int,
    Enabled int,
    IsSeat int,
    Kindno varchar(200),
    SeatType varchar(200),
    TActivitySessionID varchar(200),
    yajin real
);

CREATE TABLE IF NOT EXISTS tb_ticketsale
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Bdate datetime COLLATE TSQLDATE,
    Bodate datetime COLLATE TSQLDATE,
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    Edate datetime COLLATE TSQLDATE,
    GetTicketTime datetime COLLATE TSQLDATE,
    Ifpay int,
    Ifpay2 int,
    LineRefundLock int,
    Mobileno varchar(200),
    OrderCode varchar(200),
    Orderno int,
    Ordertype int,
    Pdate datetime COLLATE TSQLDATE,
    Personname varchar(200),
    Socialname varchar(200),
    Socialno varchar(200),
    State int,
    Tb_ticketsale_id varchar(200),
    Totalnum int,
    idno varchar(200),
    personID varchar(200),
    查询失败 varchar(200),
    saleno varchar(200)
);

CREATE TABLE IF NOT EXISTS tb_ticketsale_detail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cscode varchar(200),
    CurrentNum int,
    Jiesuanprice real,
    Operateid varchar(200),
    Salenum int,
    Tb_ticketsale_id varchar(200),
    goodsName varchar(200),
    ActivitySessionName varchar(200)
);

CREATE TABLE IF NOT EXISTS tb_ticketsale_List
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Checkdate datetime COLLATE TSQLDATE,
    CheckId varchar(200),
    Code varchar(200),
    Enabled int,
    Kind_no int,
    Orderno int,
    Rstate int,
    SellWithId varchar(200),
    Tb_ticketsale_id varchar(200),
    Ticketprice real,
    Ticketrealprice real,
    ActivitySessionName varchar(200),
    Name varchar(200),
    Salenum int,
    Ticketno int,
    bdate datetime COLLATE TSQLDATE,
    idno varchar(200),
    edate datetime COLLATE TSQLDATE,
    idname varchar(200),
    ptype int
);

CREATE TABLE IF NOT EXISTS tbackticket
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ActivitySessionID varchar(200),
    AuthorizeID varchar(200),
    BackBL real,
    BackFixM real,
    Backmoney real,
    BackTicketStatus varchar(200),
    Bodate datetime COLLATE TSQLDATE,
    Bookid varchar(200),
    Cardno varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    Idnamelist varchar(200),
    Idnolist varchar(200),
    Kind_no int,
    KindName varchar(200),
    Logiccardno varchar(200),
    Makedate datetime COLLATE TSQLDATE,
    Makeuser varchar(200),
    MerchantInfoID int,
    ModifiedOn datetime COLLATE TSQLDATE,
    Orderno int,
    Paidtype int,
    Passdt datetime COLLATE TSQLDATE,
    Price real,
    Price2 real,
    SaleDate datetime COLLATE TSQLDATE,
    SalePCIP varchar(200),
    SalePCName varchar(200),
    Saletimes real,
    Saletype varchar(200),
    SaleUser varchar(200),
    Seatid varchar(200),
    SellWithId varchar(200),
    SocialNM varchar(200),
    Socialno varchar(200),
    StockCode varchar(200),
    Subject varchar(200),
    Supplier varchar(200),
    TerminalNum varchar(200),
    UseDate datetime COLLATE TSQLDATE,
    VIPMode int,
    CreateUserId varchar(200),
    IDNumber varchar(200),
    OperateID varchar(200),
    People varchar(200)
);

CREATE TABLE IF NOT EXISTS tBillType
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    Name varchar(200),
    Enabled int,
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tDebtPerson
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Enabled int,
    name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tequip_detail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BControlDevno varchar(200),
    Cardno varchar(200),
    Code varchar(200),
    ParentId varchar(200),
    Status int,
    DeletionStateCode int,
    Enabled int,
    Goodtype varchar(200),
    Name varchar(200)
);

CREATE TABLE IF NOT EXISTS tequip_ini
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    Description varchar(200),
    Enabled int,
    Equip_type int,
    MACAddr varchar(200),
    PosItem int,
    SFZReader int,
    CarNumber varchar(200),
    CompterNM varchar(200),
    DeletionStateCode int,
    Name varchar(200),
    nettype varchar(200),
    LockerType varchar(200),
    MerchantInfoID int,
    IPaddr varchar(200)
);

CREATE TABLE IF NOT EXISTS tFaceFingerInfo
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name varchar(200),
    TaxCode varchar(200)
);

CREATE TABLE IF NOT EXISTS tFaceFingerInfoDownLoad
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    Taxcode varchar(200),
    UpdateTime datetime COLLATE TSQLDATE,
    EquipID int,
    Name varchar(200),
    IDNumber varchar(200)
);

CREATE TABLE IF NOT EXISTS tGoodsCatalogue
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    Name varchar(200),
    ParentID int,
    SortCode int,
    SType varchar(200)
);

CREATE TABLE IF NOT EXISTS ticket_kind
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AutoCheck varchar(200),
    AutoDownRight int,
    BackTicketMoneyValue real,
    BackTicketMoneyWay int,
    BbaoXian int,
    BindFace int,
    BindFingerMsg int,
    BindHandMsg int,
    BindICCard int,
    BindIDNumber int,
    BMobileFace int,
    BuPiaoPrice real,
    CanBackTime varchar(200),
    Charstart varchar(200),
    Checkfeture int,
    Checkiccard int,
    Checkqrcode int,
    Checksfz int,
    Code int,
    CZYouHuiValue real,
    DeletionStateCode int,
    Description varchar(200),
    DuiHuanValibleCard int,
    Enabled int,
    FeaturesType varchar(200),
    FiveDayLowPrice real,
    FiveDayPrice real,
    FourthDayLowPrice real,
    FourthDayPrice real,
    GroupValibleCard int,
    IndexValue varchar(200),
    IsCheck int,
    IsFeatures int,
    IsPost int,
    Isprint int,
    IsSaleOne int,
    IsSaleOneAll int,
    MoneyDayLowPrice real,
    MoneyDayPrice real,
    Name varchar(200),
    NeedParentID int,
    NoPrint int,
    OnlineVipCardCode varchar(200),
    OnlySFZSale int,
    PictureID int,
    PostArea_no varchar(200),
    Qrcode varchar(200),
    Report_ID varchar(200),
    Report_ID2 varchar(200),
    SaleMachineGetCard int,
    SaleMachineSaleCard int,
    Saleover int,
    SaleTicketType int,
    Saletype int,
    SankeValibleCard int,
    Shoprefundover int,
    SixDayLowPrice real,
    SixDayPrice real,
    SortCode int,
    Stock real,
    StockType int,
    SunDayLowPrice real,
    SunDayPrice real,
    Supplier varchar(200),
    ThirstDayLowPrice real,
    ThirstDayPrice real,
    ThuesDayLowPrice real,
    ThuesDayPrice real,
    TicketDays int,
    TicketDaysType int,
    TicketGroup int,
    TicketPrice real,
    Unit varchar(200),
    UsualLowPrice real,
    UsualPrice real,
    ValidDateBegin datetime COLLATE TSQLDATE,
    ValidDateEnd datetime COLLATE TSQLDATE,
    ValidDateType int,
    VIPMode int,
    VIPValidays int,
    VoiceText varchar(200),
    Yajin real,
    ZjInputType int,
    ZjMaxNum int,
    ZjNum int,
    ZLYouHui int,
    DYSK varchar(200),
    DYTT varchar(200),
    ItemCode varchar(200),
    ItemName varchar(200),
    OperateID varchar(200),
    PrinterNM varchar(200),
    ShopID int,
    VipPicCount int,
    tReportInfo varchar(200),
    取票失败 varchar(200),
    合计使用 varchar(200),
    合计票数 varchar(200),
    合计金额 real,
    售票单位 varchar(200),
    售票员 varchar(200),
    售票数 varchar(200),
    售票渠道 varchar(200),
    售票金额 real,
    实际收费 varchar(200),
    授权更改退租时间成功 varchar(200),
    收款方式 varchar(200),
    收费 varchar(200),
    无法生成售票单信息 varchar(200),
    日期 varchar(200),
    票价 real,
    票类 varchar(200),
    第 varchar(200),
    第0分钟至第 varchar(200),
    结算金额 real,
    请检查 varchar(200),
    退票数 varchar(200),
    退票金额 real,
    StaffCard varchar(200)
);

CREATE TABLE IF NOT EXISTS ticket_kind_Shop
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    Goodstype int,
    Isunsale int,
    Kindno int,
    ShopID int,
    BuPiaoPrice real,
    IsUseSeat int,
    SalePrice real,
    SeatCount real,
    bdate datetime COLLATE TSQLDATE,
    edate datetime COLLATE TSQLDATE,
    idname varchar(200),
    idno varchar(200),
    pricearea varchar(200),
    余 varchar(200),
    操作失败 varchar(200)
);

CREATE TABLE IF NOT EXISTS ticket_kind_Shop_Stock
(
    Id varchar(50) PRIMARY KEY,
    Code varchar(200),
    DeletionStateCode int,
    Enabled int,
    Goodstype int,
    KindNM varchar(200),
    Kindno int,
    LimitDate varchar(200),
    SalePrice real,
    SaleType int,
    ShopID int,
    StockAlert int,
    StockCountAll int,
    StockCountBad int,
    StockCountValid int,
    UsePrice int
);

CREATE TABLE IF NOT EXISTS ticket_kindspe
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    Kind_no int,
    Name varchar(200),
    SellWithId int,
    CanInput varchar(200),
    SFZCondition varchar(200),
    canReadsfz varchar(200)
);

CREATE TABLE IF NOT EXISTS TicketAddDaysRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AddDaysReason varchar(200),
    CardNO varchar(200),
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    Enabled int,
    Kind_no int,
    NewBegin datetime COLLATE TSQLDATE,
    NewEnd datetime COLLATE TSQLDATE,
    OldBegin datetime COLLATE TSQLDATE,
    OldEnd datetime COLLATE TSQLDATE
);

CREATE TABLE IF NOT EXISTS TicketBuPiao
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cardno varchar(200),
    ChargeMoney real,
    Kind_No int,
    OldCardno varchar(200),
    Orderno int
);

CREATE TABLE IF NOT EXISTS ticketmoneyList
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AllGivemoney int,
    Allowtimes int,
    AllPaymoney int,
    BackMoney int,
    BackTimes int,
    BeforeMoney real,
    Cardno varchar(200),
    CardSerialno int,
    CheckIP varchar(200),
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    Ecuno int,
    Enabled int,
    Givemoney int,
    Idnamelist varchar(200),
    Idnolist varchar(200),
    InOut int,
    ISend int,
    IsWrite int,
    Kind_no int,
    LastGiveMoney int,
    LastMoney real,
    LastPayMoney int,
    Logiccardno varchar(200),
    Mcno varchar(200),
    MerchantInfoID int,
    Name varchar(200),
    OperateID int,
    OperateOrder int,
    Orderno int,
    Passdt datetime COLLATE TSQLDATE,
    Paymoney real,
    PayType int,
    People_id int,
    PosItem int,
    PosItemType int,
    Posttimes int,
    Rebate int,
    Rec_money real,
    Rectype int,
    RefundGivemoney int,
    RefundPaymoney int,
    Status int,
    TActivitySessionId varchar(200),
    TerminalNum varchar(200),
    TerminalSerialno int,
    UpLoaded int,
    Willmoney real,
    入园人数 varchar(200),
    售票数量 varchar(200),
    售票金额 real,
    年份 varchar(200),
    票号 varchar(200),
    退票数量 varchar(200),
    退票金额 real
);

CREATE TABLE IF NOT EXISTS ticketpayway
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Add_date datetime COLLATE TSQLDATE,
    BackMoney int,
    BillType int,
    Bodate datetime COLLATE TSQLDATE,
    Code varchar(200),
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    IsSuccess varchar(200),
    JieSuanMoney real,
    MerchantInfoID int,
    ModifiedBy varchar(200),
    ModifiedOn varchar(200),
    ModifiedUserId varchar(200),
    MoneyAccount varchar(200),
    MoneyAccountID varchar(200),
    Name varchar(200),
    OperateOrder int,
    Orderno int,
    Paidtype int,
    PayType int,
    Rec_money real,
    SaleDate datetime COLLATE TSQLDATE,
    SaleIP varchar(200),
    SaleUser varchar(200),
    SocialNM varchar(200),
    Socialno varchar(200),
    SortCode varchar(200),
    Tb_ticketsale_id varchar(200),
    TbackticketMainID varchar(200),
    TerminalNum varchar(200),
    TPayWayid int,
    UseDate datetime COLLATE TSQLDATE,
    Userid varchar(200),
    Windowsno varchar(200),
    BeginTime varchar(200),
    MainCardNo varchar(200),
    OperType int,
    state int,
    不能取票 varchar(200),
    售票单位 varchar(200),
    售票渠道 varchar(200),
    收款方式 varchar(200),
    日期 varchar(200),
    票类 varchar(200),
    结算金额 real
);

CREATE TABLE IF NOT EXISTS TicketSaleDiscount
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CanInput varchar(200),
    CodeCondition varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    MaxAge varchar(200),
    MinAge varchar(200),
    RateCondition varchar(200),
    SFZCheck varchar(200),
    StaffType varchar(200),
    name varchar(200),
    rate real,
    SFZCondition varchar(200),
    canReadsfz int
);

CREATE TABLE IF NOT EXISTS TicketZLYHRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    CardNO varchar(200)
);

CREATE TABLE IF NOT EXISTS TimeCountPay
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CountType int,
    DCMoney real,
    Enabled int,
    FirstHour int,
    FirstMinute real,
    FirstMoney real,
    FreeTimeHour int,
    FreeTimeMinute real,
    SecondeMoney real,
    SecondHour int,
    SecondHourLimit real,
    SecondMinute real,
    UpLimite real,
    CanInput varchar(200),
    Description varchar(200),
    SFZCondition varchar(200),
    canReadsfz varchar(200),
    name varchar(200),
    加载失败 varchar(200),
    请联系开发员 varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tMobileBillDetail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CardPriceID int,
    Code varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    Guigeid varchar(200),
    Guigenm varchar(200),
    Kind_nm varchar(200),
    Kind_no int,
    MainKindno int,
    Oneout int,
    Price real,
    Salemoney real,
    Salenum int,
    Ticketcount int,
    Yajin int,
    mainid varchar(200)
);

CREATE TABLE IF NOT EXISTS tMobileBillMain
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BatchBZ varchar(200),
    BillType int,
    Buyer varchar(200),
    BuyerPhone varchar(200),
    Code varchar(200),
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    JobType int,
    MerchantID int,
    ModifiedBy varchar(200),
    ModifiedOn datetime COLLATE TSQLDATE,
    ModifiedUserId varchar(200),
    Name varchar(200),
    OperateID varchar(200),
    Orderno int,
    OtherData varchar(200),
    Paidtype int,
    PayCode varchar(200),
    Payid int,
    Payid2 int,
    Paymoney real,
    Paymoney2 real,
    SocialNM varchar(200),
    SocialNO varchar(200),
    SVCardno varchar(200),
    TableID varchar(200),
    Terminal varchar(200),
    TicketCount int,
    Totalnum int
);

CREATE TABLE IF NOT EXISTS tMoneyAccount
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    WxAcount varchar(200),
    ZfbAcount varchar(200),
    ZfbAppAuthToken varchar(200),
    name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tpaidfor_main
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Addtotalmoney real,
    BillType int,
    Bookno varchar(200),
    Code varchar(200),
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Dt datetime COLLATE TSQLDATE,
    Enabled int,
    GetTicketTime datetime COLLATE TSQLDATE,
    Givetotalmoney real,
    JobType int,
    MerchantInfoID int,
    ModifiedOn datetime COLLATE TSQLDATE,
    Name varchar(200),
    Out_trade_no varchar(200),
    Paidtype int,
    PayDetail varchar(200),
    People varchar(200),
    Phone varchar(200),
    PreOrderNo int,
    SaleCount int,
    SaleNO varchar(200),
    SalePCIP varchar(200),
    SocialNM varchar(200),
    Socialno varchar(200),
    TerminalNum varchar(200),
    TicketCount int,
    Totalmoney real,
    Totalmoney2 real,
    Userid varchar(200),
    Windowsno varchar(200),
    Activitytype int,
    DYSK varchar(200),
    Description varchar(200),
    bodate datetime COLLATE TSQLDATE,
    ftype varchar(200),
    kind_no int,
    orderID varchar(200),
    sortcode int,
    产品 varchar(200),
    分类 varchar(200),
    合计数量 varchar(200),
    合计金额 real,
    收款方式 varchar(200),
    票价 real,
    退货数 varchar(200),
    退货金额 real,
    销售单位 varchar(200),
    销售员 varchar(200),
    销售数 varchar(200),
    销售渠道 varchar(200),
    销售站点 varchar(200),
    销售金额 real
);

CREATE TABLE IF NOT EXISTS tPlaceAdmin
(
    Id varchar(50) PRIMARY KEY,
    Name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tPlaceArea
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AllSeatCount int,
    BuildColumn int,
    BuildRow int,
    Code varchar(200),
    DeletionStateCode int,
    EmptyColumn varchar(200),
    EmptyRow varchar(200),
    Enabled int,
    IsUseSeat int,
    Name varchar(200),
    NoseatCount int,
    PlaceID varchar(200),
    SeatColumnsCount int,
    SeatRowsCount int,
    TextType int,
    ValidSeatCount int
);

CREATE TABLE IF NOT EXISTS tPlaceAreaSeat
(
    Id varchar(50) PRIMARY KEY,
    Code varchar(200),
    ColumnIndex int,
    DeletionStateCode int,
    Enabled int,
    PlaceID varchar(200),
    Pricearea varchar(200),
    RowIndex int,
    SeatColor int,
    SeatType varchar(200),
    SText varchar(200),
    PlaceAreaID varchar(200)
);

CREATE TABLE IF NOT EXISTS tPlaceSeatType
(
    Id varchar(50) PRIMARY KEY,
    Enabled int,
    IColor int,
    IsUseSeat int,
    Name varchar(200),
    PlaceID varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tPlaceSeatTypeTicket
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Kind_no varchar(200),
    SeatTypeID varchar(200),
    DeletionStateCode int,
    PlaceID varchar(200)
);

CREATE TABLE IF NOT EXISTS tPosDownTask
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Cardno varchar(200),
    CreateBy varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DownType int,
    Equipid varchar(200),
    IsDown int,
    Name varchar(200),
    TequipdetailID int,
    Trytimes int
);

CREATE TABLE IF NOT EXISTS tQuanYuTongSheet
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AuditStatus int,
    GroupCode varchar(200),
    SheetCode varchar(200),
    UseDate varchar(200)
);

CREATE TABLE IF NOT EXISTS tQuanYuTongSheetDetail
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    GetTicket int,
    IDNM varchar(200),
    IDNumber varchar(200),
    IDType varchar(200),
    Sex varchar(200),
    TicketCode varchar(200),
    TicketNM varchar(200),
    TicketPrice real
);

CREATE TABLE IF NOT EXISTS tReportInfo
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AutoPrint int,
    Code varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    CreateUserId varchar(200),
    DeletionStateCode int,
    Enabled int,
    FDetailSql varchar(200),
    FReport blob,
    FSQL varchar(200),
    FSys int,
    FType varchar(200),
    IVersion int,
    Name varchar(200),
    ParentCode int,
    PrinterNM varchar(200),
    Updatetime datetime COLLATE TSQLDATE,
    介质押金 varchar(200),
    保险价格 real,
    保险金额 real,
    加密票号 varchar(200),
    包含人次 varchar(200),
    区域 varchar(200),
    发行卡余额 varchar(200),
    售票员 varchar(200),
    售票员id varchar(200),
    售票时间 varchar(200),
    场次开始时间 varchar(200),
    场次开始检票时间 varchar(200),
    场次截止时间 varchar(200),
    场次截止检票时间 varchar(200),
    场次时段 varchar(200),
    场次时段类型 varchar(200),
    实收金额 real,
    座位 varchar(200),
    打印日期 varchar(200),
    打印时间 varchar(200),
    是否含保险 varchar(200),
    有效期始 varchar(200),
    有效期至 varchar(200),
    游玩日期 varchar(200),
    游玩项目 varchar(200),
    票ID varchar(200),
    票价 real,
    票号 varchar(200),
    票类 varchar(200),
    联系人 varchar(200),
    证件号码 varchar(200),
    证件姓名 varchar(200),
    销售单位 varchar(200),
    销售单号 varchar(200)
);

CREATE TABLE IF NOT EXISTS tReportPrinter
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CompterNM varchar(200),
    PrinterNM varchar(200),
    tReportInfo varchar(200),
    Enabled int,
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tRoom
(
    Id varchar(50) PRIMARY KEY,
    RoomArea varchar(200),
    RoomTypeID varchar(200),
    SText varchar(200),
    DeletionStateCode int,
    State int
);

CREATE TABLE IF NOT EXISTS tRoomLoginCard
(
    Id varchar(50) PRIMARY KEY,
    CardMakeDate datetime COLLATE TSQLDATE,
    Cardno varchar(200),
    CardState varchar(200),
    MerchantID varchar(200),
    RoomArea varchar(200),
    RoomID varchar(200),
    RoomText varchar(200),
    RoomTypeID varchar(200),
    TRoomUseInMain varchar(200)
);

CREATE TABLE IF NOT EXISTS tRoomLoginPeople
(
    Id varchar(50) PRIMARY KEY,
    MerchantID varchar(200),
    Phone varchar(200),
    RoomArea varchar(200),
    RoomID varchar(200),
    RoomText varchar(200),
    RoomTypeID varchar(200),
    StaffID varchar(200),
    TRoomUseInMain varchar(200),
    UserID varchar(200),
    UserName varchar(200)
);

CREATE TABLE IF NOT EXISTS tRoomTypeUseInDate
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UseCount int,
    UseCount1 varchar(200),
    UseCount2 varchar(200),
    MerchantID varchar(200),
    RoomTypeID varchar(200),
    UseDate datetime COLLATE TSQLDATE
);

CREATE TABLE IF NOT EXISTS tRoomUseApplyRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Enabled int,
    OperateID varchar(200)
);

CREATE TABLE IF NOT EXISTS tRoomUseInBook
(
    Id varchar(50) PRIMARY KEY,
    BackMoney int,
    BillType int,
    BookCount int,
    BookMoney real,
    CanCelCount int,
    CheckCount int,
    CheckMoney int,
    Code varchar(200),
    Des varchar(200),
    IDNumber varchar(200),
    LoginDate datetime COLLATE TSQLDATE,
    MerchantID varchar(200),
    OperateID varchar(200),
    Orderno int,
    OweMoney real,
    PayMoney real,
    PayState int,
    Saleno varchar(200),
    Socialname varchar(200),
    Socialno varchar(200),
    State int,
    UserNM varchar(200),
    UserPhone varchar(200)
);

CREATE TABLE IF NOT EXISTS tRoomUseInBookLst
(
    Id varchar(50) PRIMARY KEY,
    BeginUseDate varchar(200),
    BookCount int,
    Code varchar(200),
    EndUseDate varchar(200),
    OrderID varchar(200),
    RoomTypeID varchar(200),
    State int
);

CREATE TABLE IF NOT EXISTS tRoomUseInDate
(
    Id varchar(50) PRIMARY KEY,
    BeginLenDate datetime COLLATE TSQLDATE,
    BillOrderno varchar(200),
    BLeave int,
    BOverdue int,
    BOwnMoeny int,
    EndDate varchar(200),
    Kindno int,
    LockTerminal varchar(200),
    OwnMoeny int,
    RoomPlanID varchar(200),
    RoomText varchar(200),
    State int,
    UseDate varchar(200),
    UserName varchar(200),
    DYSK varchar(200),
    Enabled int,
    MerchantID varchar(200),
    OperateID varchar(200),
    RoomID varchar(200),
    RoomTypeID varchar(200),
    UseCount int,
    UseCount1 varchar(200),
    UseCount2 varchar(200)
);

CREATE TABLE IF NOT EXISTS tRoomUseInDetail
(
    Id varchar(50) PRIMARY KEY,
    AllMoney real,
    BillDate varchar(200),
    BillDateTime datetime COLLATE TSQLDATE,
    BillType int,
    Code varchar(200),
    DefaultPrice real,
    DeletionStateCode int,
    Description varchar(200),
    Enabled int,
    ICount int,
    Kindno varchar(200),
    LowPrice real,
    MerchantID varchar(200),
    OldBillID varchar(200),
    OrderID varchar(200),
    Orderno varchar(200),
    PayBillID varchar(200),
    PayState int,
    Price real,
    PriceType varchar(200),
    RoomArea varchar(200),
    RoomID varchar(200),
    RoomText varchar(200),
    RoomTypeID varchar(200),
    TRoomUseInMain varchar(200),
    State int
);

CREATE TABLE IF NOT EXISTS tRoomUseInMain
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    CreateBy varchar(200),
    Description varchar(200),
    Enabled int,
    LoginDate datetime COLLATE TSQLDATE,
    Orderno int,
    State int,
    UserNM varchar(200)
);

CREATE TABLE IF NOT EXISTS tRoomUseInPayBill
(
    Id varchar(50) PRIMARY KEY,
    AllMoney real,
    BillDateTime datetime COLLATE TSQLDATE,
    BillType int,
    Description varchar(200),
    MerchantID varchar(200),
    Orderno varchar(200),
    RoomArea varchar(200),
    RoomID varchar(200),
    RoomText varchar(200),
    RoomTypeID varchar(200),
    TMobileBillMainID varchar(200),
    TRoomUseInMain varchar(200)
);

CREATE TABLE IF NOT EXISTS tRoomUsePlan
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BeginLenDate varchar(200),
    Code varchar(200),
    Des varchar(200),
    EndLenDate varchar(200),
    InDateTime varchar(200),
    Kindno varchar(200),
    MerchantID varchar(200),
    RoomArea varchar(200),
    RoomID varchar(200),
    RoomText varchar(200),
    RoomTypeID varchar(200),
    State int,
    BeginDate datetime COLLATE TSQLDATE,
    EndDate datetime COLLATE TSQLDATE,
    Price real,
    tRoomUseInMain varchar(200)
);

CREATE TABLE IF NOT EXISTS tSaleType
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code varchar(200),
    Name varchar(200),
    enabled int,
    DeletionStateCode int,
    SortCode int
);

CREATE TABLE IF NOT EXISTS tShopCount
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name varchar(200),
    DeletionStateCode int
);

CREATE TABLE IF NOT EXISTS tShopCountRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tShopCountSet
(
    Id varchar(50) PRIMARY KEY,
    CashRate real,
    CountID varchar(200),
    Description varchar(200),
    KindNO int,
    KIndType int,
    Name varchar(200)
);

CREATE TABLE IF NOT EXISTS tShopSplitRules
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS tTicketControlRole
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DeletionStateCode int,
    Enabled int,
    KindNo int,
    RoleID varchar(200)
);

CREATE TABLE IF NOT EXISTS tVIPMemberCard
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Account varchar(200),
    AllGivemoney int,
    AllPaymoney int,
    Balancemoney int,
    Bankcardno varchar(200),
    Bdate datetime COLLATE TSQLDATE,
    Cardno varchar(200),
    CreateOn datetime COLLATE TSQLDATE,
    Cunum int,
    DeletionStateCode int,
    Edate datetime COLLATE TSQLDATE,
    Enabled int,
    Givemoney int,
    Idname varchar(200),
    Idno varchar(200),
    Isyuanzhu int,
    Kind_no int,
    LastOrderno varchar(200),
    Mcid varchar(200),
    Paymoney real,
    Pdate datetime COLLATE TSQLDATE,
    State int,
    Ticketid varchar(200),
    Ticketname varchar(200),
    Uploaded int,
    Vcname varchar(200),
    Vctype int,
    Vn int,
    Yajin varchar(200),
    FaceID int,
    不需要再次采集 varchar(200),
    会员卡 varchar(200),
    使用人员姓名 varchar(200),
    使用人员证件号码 varchar(200),
    使用人员证件地址 varchar(200),
    办卡手机号码 varchar(200),
    办卡证件号码 varchar(200),
    打印门票 varchar(200),
    请关闭后重试 varchar(200),
    请勿关闭系统 varchar(200),
    销售单号为 varchar(200)
);

CREATE TABLE IF NOT EXISTS WXSaleRecord
(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    cardname varchar(200),
    cardcode varchar(200)
);

-- 视图

-- 票类 (下拉框与卡类型用): stype = '1' 为绑定 IC 卡的票类
CREATE VIEW IF NOT EXISTS v_ticket_kind AS
SELECT Id AS id, Name AS name, CASE WHEN ifnull(BindICCard, 0) <> 0 THEN '1' ELSE '0' END AS stype
FROM ticket_kind
WHERE ifnull(DeletionStateCode, 0) = 0;

-- 场次各区域 (座位类型) 的可售位置数与已售数
CREATE VIEW IF NOT EXISTS v_ActivitySessionStock AS
SELECT ActivitySessionID, SeatType, max(Pricearea) AS pricearea,
       sum(ifnull(SeatCount, 1)) AS SeatCount,
       sum(CASE WHEN ifnull(Orderno, '') <> '' OR ifnull(CardNo, '') <> '' THEN ifnull(SeatCount, 1) ELSE 0 END) AS SeatSale,
       CASE WHEN max(ifnull(IsUseSeat, 0)) = 1 THEN '有座' ELSE '无座' END AS IsUseSeat
FROM tActivitySessionSeat
WHERE ifnull(DeletionStateCode, 0) = 0 AND Enabled = 1
GROUP BY ActivitySessionID, SeatType;

-- 初始数据: 系统参数 (服务器指向本机) 与收款方式

INSERT INTO SystemInfo (Id, Code, ServerIP, ServerPort, CZCOM, ServerIP2, HttpPort2, TcpPort2)
VALUES (1, '', '127.0.0.1', '9001', '9002', '127.0.0.1', '9002', '9001');

-- DYSK 售票收款, DYTT 团体, DYDH 兑换/补票, YZDH 餐饮结账 可用
INSERT INTO t_PayWay (Id, Code, Name, DYSK, DYTT, DYDH, YZDH, Enabled, SortCode, DeletionStateCode) VALUES
(1, '01', '现金', 1, 1, 1, 1, 1, 1, 0),
(2, '02', '微信', 1, 1, 1, 1, 1, 2, 0),
(3, '03', '支付宝', 1, 1, 1, 1, 1, 3, 0),
(4, '04', '银行卡', 1, 1, 1, 1, 1, 4, 0),
(5, '05', '消费卡抵扣', 1, 0, 0, 0, 1, 5, 0),
(6, '06', '租赁押金支付', 0, 0, 0, 0, 1, 6, 0);

-- 租赁押金与租赁充值以票类出票 (押金票类 Code 为 -105); 酒店入住以票类 -104 收款
INSERT INTO ticket_kind (Code, Name, TicketPrice, Stock, DeletionStateCode, Enabled) VALUES
(-105, '租赁押金', 0, 0, 0, 1),
(NULL, '租赁充值', 0, 0, 0, 1),
(-104, '酒店入住', 0, 0, 0, 1);

-- 座位设计的默认大小与颜色 (系统配置里可改)
UPDATE SystemInfo SET SeatSize = 40, SeatTextSize = 9, SeatUseColor = 4294244348, SeatUnUseColor = 4288696877 WHERE Id = 1;

-- 打印模板: 代码打印时按编号或类别 (FType) 找的各个模板, 内容为空 (按查询出的各列打印)
-- FType 0 门票 (票类编辑选用; ParentCode 1/2 为门店的餐饮订单/厨打模板), 1 销售单, 2 退票单 (本机配置 OrderPrint/OrderBackPrint),
-- 3 充值加购, 4 结算退卡, 6 零售, 7 零售退款, 9 餐饮结算, 10 餐饮厨打, 13 租赁 (餐饮交班 3001/3002 与腕带 3003 由其界面的模板菜单建立)
INSERT INTO tReportInfo (Code, Name, FType, ParentCode, FSys, IVersion, AutoPrint, PrinterNM, Enabled, DeletionStateCode) VALUES
('1001', '门票', '0', 0, 0, 0, 0, '', 1, 0),
('1002', '销售小票', '1', 0, 0, 0, 0, '', 1, 0),
('1003', '充值加购小票', '3', 0, 0, 0, 0, '', 1, 0),
('1004', '结算退卡小票', '4', 0, 0, 0, 0, '', 1, 0),
('1005', '退票小票', '2', 0, 0, 0, 0, '', 1, 0),
('1006', '零售小票', '6', 0, 0, 0, 0, '', 1, 0),
('1007', '零售退款小票', '7', 0, 0, 0, 0, '', 1, 0),
('1009', '餐饮结算小票', '9', 0, 0, 0, 0, '', 1, 0),
('1010', '餐饮厨打小票', '10', 0, 0, 0, 0, '', 1, 0),
('1011', '餐饮订单小票', '0', 1, 0, 0, 0, '', 1, 0),
('1012', '餐饮厨房小票', '0', 2, 0, 0, 0, '', 1, 0),
('1013', '租赁小票', '13', 0, 0, 0, 0, '', 1, 0);

-- 产品目录的大类: 每种产品类型一个 (Code 为产品类型, 系统自带不可删除)
INSERT INTO tGoodsCatalogue (Id, Code, Name, SType, ParentID, SortCode, Description, Enabled, DeletionStateCode) VALUES
(1, '0', '普通门票', '门票', 0, 1, '系统自带', 1, 0),
(2, '1', '会员卡', '会员卡', 0, 2, '系统自带', 1, 0),
(3, '2', '零售商品', 'POS商品', 0, 3, '系统自带', 1, 0),
(4, '3', '租赁产品', '租赁物品', 0, 4, '系统自带', 1, 0),
(5, '4', '餐饮菜品', '餐饮菜品', 0, 5, '系统自带', 1, 0),
(6, '5', '保险', '保险', 0, 6, '系统自带', 1, 0),
(7, '6', '兑换券', '兑换券', 0, 7, '系统自带', 1, 0),
(8, '7', '酒店房间', '酒店房间', 0, 8, '系统自带', 1, 0),
(9, '8', '收款码', '收款码', 0, 9, '系统自带', 1, 0),
(10, '9', '储值消费卡', '储值消费卡', 0, 10, '系统自带', 1, 0);
