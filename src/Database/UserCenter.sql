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
