-- 用户中心: 用户、角色、用户角色、组织机构、模块(菜单及权限项)、操作权限、数据权限范围、区域、选项明细
-- 与业务表同在一个 SQLite 文件里; 业务语句直接读 BaseUser、BaseRole、BaseModule
-- 密码存为 SHA256(Salt + 密码); 脚本不设任何密码, 管理员的密码由程序首次启动时设置

CREATE TABLE BaseOrganize (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ParentId INTEGER,
    Code TEXT,
    FullName TEXT,
    CategoryCode TEXT,
    IsInnerOrganize INTEGER DEFAULT 1,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    SortCode INTEGER,
    Description TEXT,
    CreateOn TEXT,
    CreateUserId TEXT
);

CREATE TABLE BaseUser (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    UserName TEXT,
    RealName TEXT,
    NickName TEXT COLLATE NOCASE,
    CompanyId INTEGER,
    OpenId TEXT,
    UserPassword TEXT,
    Salt TEXT,
    FailedPasswordAttemptCount INTEGER DEFAULT 0,
    LockEndDate TEXT,
    LastVisit TEXT,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    SortCode INTEGER,
    Description TEXT,
    CreateOn TEXT,
    CreateUserId TEXT
);
CREATE INDEX IX_BaseUser_NickName ON BaseUser (NickName);

CREATE TABLE BaseRole (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    RealName TEXT,
    CategoryCode TEXT,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    SortCode INTEGER,
    Description TEXT,
    CreateOn TEXT,
    CreateUserId TEXT
);

CREATE TABLE BaseUserRole (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId INTEGER,
    RoleId INTEGER,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    CreateOn TEXT,
    CreateUserId TEXT
);

CREATE TABLE BaseModule (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ParentId INTEGER,
    Code TEXT,
    FullName TEXT,
    NavigateUrl TEXT,
    IsPublic INTEGER DEFAULT 0,
    Expand INTEGER DEFAULT 0,
    AllowEdit INTEGER DEFAULT 1,
    AllowDelete INTEGER DEFAULT 1,
    LoginOpen INTEGER DEFAULT 0,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    SortCode INTEGER,
    Description TEXT,
    CreateOn TEXT,
    CreateUserId TEXT
);

-- 操作权限: 角色(ResourceCategory = 'BaseRole')或用户('BaseUser')拥有的模块
CREATE TABLE BasePermission (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ResourceCategory TEXT,
    ResourceId INTEGER,
    PermissionId INTEGER,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    CreateOn TEXT,
    CreateUserId TEXT
);

-- 数据权限范围: 角色对某权限(模块)能管的角色、用户、组织机构、区域, 及组织机构范围(TargetCategory = 'PermissionOrganizeScope')
CREATE TABLE BasePermissionScope (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ResourceCategory TEXT,
    ResourceId TEXT,
    TargetCategory TEXT,
    TargetId TEXT,
    PermissionId TEXT,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    CreateOn TEXT,
    CreateUserId TEXT
);

-- 区域: 没有上级的是省, 其下依次为市、区县、街道
CREATE TABLE BaseArea (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ParentId INTEGER,
    Code TEXT,
    FullName TEXT,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    SortCode INTEGER
);

-- 大头笔: 目的地(AreaId)下一级各区域(RouteAreaId)的分拣标记
CREATE TABLE BaseAreaRouteMark (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AreaId INTEGER,
    RouteAreaId INTEGER,
    Mark TEXT,
    Description TEXT,
    DeletionStateCode INTEGER DEFAULT 0,
    CreateOn TEXT,
    CreateUserId TEXT
);

-- 选项明细: 按选项编号(ItemsCode, 如 Duty、DeviceType)分组
CREATE TABLE BaseItemDetails (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ItemsCode TEXT,
    ItemCode TEXT,
    ItemName TEXT,
    ItemValue TEXT,
    Enabled INTEGER DEFAULT 1,
    DeletionStateCode INTEGER DEFAULT 0,
    SortCode INTEGER
);

-- 最少的初始数据: 本公司, 系统管理员角色, 管理员用户(密码由程序首次启动时设置)
INSERT INTO BaseOrganize (Id, Code, FullName, CategoryCode, IsInnerOrganize, SortCode) VALUES (1, '001', '本公司', 'Company', 1, 1);
INSERT INTO BaseRole (Id, Code, RealName, CategoryCode, SortCode, Description) VALUES (1, 'Administrators', '系统管理员', 'SystemRole', 1, '拥有全部权限');
INSERT INTO BaseUser (Id, Code, UserName, RealName, NickName, CompanyId, SortCode) VALUES (1, 'Administrator', 'Administrator', '系统管理员', 'Administrator', 1, 1);
INSERT INTO BaseUserRole (UserId, RoleId) VALUES (1, 1);

-- 菜单模块: 程序里没有别的界面打开的每个界面一行 (NavigateUrl 是界面的类名)
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'Sales', '售票', '', 1, 0, 1);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'Products', '票类与座位', '', 1, 0, 2);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (3, 'Devices', '储物柜与设备', '', 1, 0, 3);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Rentals', '租赁', '', 1, 0, 4);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (5, 'Hotel', '酒店', '', 1, 0, 5);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (6, 'Catering', '餐饮', '', 1, 0, 6);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (7, 'Stock', '零售库存', '', 1, 0, 7);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'Reports', '报表', '', 1, 0, 8);
INSERT INTO BaseModule (Id, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (9, 'System', '系统', '', 1, 0, 9);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_YuZhi', '预制散客售票', 'FrmSaleTicket_YuZhi', 1, 0, 1);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_TimeLim_Print', '分时售票', 'FrmSaleTicket_TimeLim_Print', 1, 0, 2);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_AutoSeat_Print', '选座售票', 'FrmSaleTicket_AutoSeat_Print', 1, 0, 3);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_Pos_Print', '商品零售', 'FrmSaleTicket_Pos_Print', 1, 0, 4);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_SVCard_Print', '储值卡售卡', 'FrmSaleTicket_SVCard_Print', 1, 0, 5);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_Member_Print', '长期会员卡售票', 'FrmSaleTicket_Member_Print', 1, 0, 6);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_YearCard_Print', '卡现场售票', 'FrmSaleTicket_YearCard_Print', 1, 0, 7);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmSaleTicket_DuiHuan_Print', '订单取票', 'FrmSaleTicket_DuiHuan_Print', 1, 0, 8);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmBackTicket', '门票退票', 'FrmBackTicket', 1, 0, 9);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmOnlineCancelOrderBuildOfflineMsg', '线上退单补录', 'FrmOnlineCancelOrderBuildOfflineMsg', 1, 0, 10);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmTicketBuPiao', '门票补票', 'FrmTicketBuPiao', 1, 0, 11);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmTicketAddDays', '门票改期', 'FrmTicketAddDays', 1, 0, 12);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmTicketInStock', '领票管理', 'FrmTicketInStock', 1, 0, 13);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'FrmBindOtherMsg', '门票绑定管理', 'FrmBindOtherMsg', 1, 0, 14);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (1, 'Frm交班小票打印', '交班小票打印', 'Frm交班小票打印', 1, 0, 16);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'FrmCardTypeSelect', '票类管理', 'FrmCardTypeSelect', 1, 0, 17);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'Frm票类编辑', '票类编辑', 'Frm票类编辑', 1, 0, 18);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'Frm分账账户配置', '分账账户配置', 'Frm分账账户配置', 1, 0, 19);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'Frm分账账户配置单个', '分账账户配置单个', 'Frm分账账户配置单个', 1, 0, 20);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'Frm门店编辑', '门店编辑', 'Frm门店编辑', 1, 0, 21);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'FrmPlaceArea', '场地区域座位', 'FrmPlaceArea', 1, 0, 22);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'FrmSeatArea', '区域座位设计', 'FrmSeatArea', 1, 0, 23);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'FrmPlanSeatDesign', '场次座位管理', 'FrmPlanSeatDesign', 1, 0, 24);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (2, 'FrmPlanSeatAreaNew', '新建场次区域', 'FrmPlanSeatAreaNew', 1, 0, 25);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (3, 'FrmLockerRent', '储物柜租用', 'FrmLockerRent', 1, 0, 27);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (3, 'FrmLockerOpenRecord', '储物柜开箱记录', 'FrmLockerOpenRecord', 1, 0, 28);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (3, 'FrmTrackUserRent', '储物柜租用记录', 'FrmTrackUserRent', 1, 0, 29);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (3, 'FrmEquipmentAdmin', '设备管理', 'FrmEquipmentAdmin', 1, 0, 30);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Frm门票租赁', '门票租赁', 'Frm门票租赁', 1, 0, 31);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Frm门票退租退款', '门票退租退款', 'Frm门票退租退款', 1, 0, 32);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Frm退租', '退租', 'Frm退租', 1, 0, 33);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Frm租赁充值', '租赁充值', 'Frm租赁充值', 1, 0, 34);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Frm门票租赁记录', '门票租赁记录', 'Frm门票租赁记录', 1, 0, 35);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Frm预订单缴押金', '预订单缴押金', 'Frm预订单缴押金', 1, 0, 36);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (4, 'Frm检票租赁项目', '检票租赁项目', 'Frm检票租赁项目', 1, 0, 37);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (5, 'Frm预订房间', '预订房间', 'Frm预订房间', 1, 0, 38);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (5, 'Frm预订入住', '预订入住', 'Frm预订入住', 1, 0, 39);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (5, 'Frm房间入住申请', '房间入住申请', 'Frm房间入住申请', 1, 0, 40);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (5, 'Frm退租金', '退租金', 'Frm退租金', 1, 0, 41);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (5, 'Frm房间消费报损', '房间消费报损', 'Frm房间消费报损', 1, 0, 42);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (5, 'Frm房间消费报损选择', '房间消费报损选择', 'Frm房间消费报损选择', 1, 0, 43);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (6, 'Frm点餐开单', '点餐开单', 'Frm点餐开单', 1, 0, 44);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (6, 'Frm点餐点菜', '点餐点菜', 'Frm点餐点菜', 1, 0, 45);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (6, 'Frm点餐选桌', '点餐选桌', 'Frm点餐选桌', 1, 0, 46);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (6, 'Frm点餐选桌_POS', '点餐选桌(POS)', 'Frm点餐选桌_POS', 1, 0, 47);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (6, 'Form1', '收银台', 'Form1', 1, 0, 48);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (7, 'Frm商品报损', '商品报损', 'Frm商品报损', 1, 0, 49);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (7, 'Frm新增调拨', '新增调拨', 'Frm新增调拨', 1, 0, 50);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (7, 'Frm采购入库编辑', '采购入库', 'Frm采购入库编辑', 1, 0, 51);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (7, 'Frm采购申请单', '采购申请单', 'Frm采购申请单', 1, 0, 51);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (7, 'Frm零售商品导入', '零售商品导入', 'Frm零售商品导入', 1, 0, 52);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRptSaleCard', '销售报表', 'FrmRptSaleCard', 1, 0, 53);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRptSaleCard2', '销售汇总报表', 'FrmRptSaleCard2', 1, 0, 54);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRptSaleCard3', '门店销售汇总报表', 'FrmRptSaleCard3', 1, 0, 55);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRptSaleCardold', '销售报表(旧版)', 'FrmRptSaleCardold', 1, 0, 56);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRptUseSaleCard', '检票报表', 'FrmRptUseSaleCard', 1, 0, 57);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRptUseTimeData', '时段报表', 'FrmRptUseTimeData', 1, 0, 58);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRpt_AreaData', '游客地区报表', 'FrmRpt_AreaData', 1, 0, 59);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRpt_ChongZhi', '充值报表', 'FrmRpt_ChongZhi', 1, 0, 60);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (8, 'FrmRptSeasonData', '同期对比报表', 'FrmRptSeasonData', 1, 0, 61);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (9, 'FrmSystemInfo', '系统配置', 'FrmSystemInfo', 1, 0, 62);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (9, 'FrmRolePermissionScope', '角色数据权限', 'FrmRolePermissionScope', 1, 0, 63);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (9, 'FrmImportModule', '导入菜单模块', 'FrmImportModule', 1, 0, 64);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (9, 'FrmImportOrganize', '导入组织机构', 'FrmImportOrganize', 1, 0, 65);
INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, Enabled, DeletionStateCode, SortCode) VALUES (9, 'FrmMobileTemplate', '短信模板', 'FrmMobileTemplate', 1, 0, 66);
