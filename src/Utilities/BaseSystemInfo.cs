using System;
using System.Windows.Forms;

namespace DotNet.Utilities
{
    /// <summary>
    /// 系统运行时信息及本机配置
    /// 配置项由 UserConfigHelper 从程序目录下的 Config/UserConfig.xml 读取及保存。
    /// </summary>
    public class BaseSystemInfo
    {
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string StartupPath = Application.StartupPath;

        /// <summary>
        /// 软件版本
        /// </summary>
        public static string Version = "1.0";

        /// <summary>
        /// 软件显示标题
        /// </summary>
        public static string SoftShowTitleName = "景区一卡通";

        /// <summary>
        /// 当前登录的用户
        /// </summary>
        public static BaseUserInfo UserInfo = new BaseUserInfo();

        /// <summary>
        /// 用户是否已登录
        /// </summary>
        public static bool UserIsLogOn = false;

        /// <summary>
        /// 登录时间
        /// </summary>
        public static DateTime? UserLogOnTime = null;

        /// <summary>
        /// 是否在线登录(否则用本机用户中心脱机登录)
        /// </summary>
        public static bool OnInternet = false;

        /// <summary>
        /// 自动登录
        /// </summary>
        public static bool AutoLogOn = false;

        /// <summary>
        /// 服务提供者(DotNet.Business 本地, DotNet.WCFClient 远程)
        /// </summary>
        public static string Service = "DotNet.Business";

        /// <summary>
        /// 登录后的通知
        /// </summary>
        public static string Notice = string.Empty;

        /// <summary>
        /// 数据是否已同步
        /// </summary>
        public static bool Synchronized = false;

        /// <summary>
        /// 上次同步时间
        /// </summary>
        public static DateTime? SynchronizedTime = null;

        #region 登录信息
        /// <summary>
        /// 当前用户名
        /// </summary>
        public static string CurrentUserName = string.Empty;

        /// <summary>
        /// 当前昵称
        /// </summary>
        public static string CurrentNickName = string.Empty;

        /// <summary>
        /// 当前密码
        /// </summary>
        public static string CurrentPassword = string.Empty;

        /// <summary>
        /// 当前公司
        /// </summary>
        public static string CurrentCompany = string.Empty;

        /// <summary>
        /// 登录过的用户(昵称|用户名|密码)
        /// </summary>
        public static string[] HistoryUsers = new string[0];

        /// <summary>
        /// 登录时是否检查密码
        /// </summary>
        public static bool CheckPasswordStrength = true;

        /// <summary>
        /// 密码连续错误几次后锁定
        /// </summary>
        public static int PasswordErrorLockLimit = 5;

        /// <summary>
        /// 锁定周期(分钟)
        /// </summary>
        public static int PasswordErrorLockCycle = 10;
        #endregion

        #region 数据库
        /// <summary>
        /// 工作终端数据库类型
        /// </summary>
        public static CurrentDbType ServerDbType = CurrentDbType.SQLite;

        /// <summary>
        /// 业务数据库类型
        /// </summary>
        public static CurrentDbType BusinessDbType = CurrentDbType.SQLite;

        /// <summary>
        /// 业务数据库连接(用户中心与业务表同在一个 SQLite 文件里)
        /// </summary>
        public static string BusinessDbConnection = DefaultDbConnection();

        /// <summary>
        /// 用户中心数据库类型
        /// </summary>
        public static CurrentDbType UserCenterDbType = CurrentDbType.SQLite;

        /// <summary>
        /// 用户中心数据库连接
        /// </summary>
        public static string UserCenterDbConnection = DefaultDbConnection();

        /// <summary>
        /// 登录日志数据库类型
        /// </summary>
        public static CurrentDbType LoginLogDbType = CurrentDbType.SQLite;

        /// <summary>
        /// 登录日志数据库连接
        /// </summary>
        public static string LoginLogDbConnection = DefaultDbConnection();

        /// <summary>
        /// 本机数据库文件
        /// </summary>
        public static string DefaultDbFile()
        {
            return System.IO.Path.Combine(StartupPath, "DataBase", "DRARELOR.UserCenter.db");
        }

        /// <summary>
        /// 本机数据库连接
        /// </summary>
        public static string DefaultDbConnection()
        {
            return "Data Source=" + DefaultDbFile() + ";Pooling=true;FailIfMissing=false";
        }
        #endregion

        #region 业务
        /// <summary>
        /// 散客的客户编号
        /// </summary>
        public static string SK = "SK";

        /// <summary>
        /// 散客的名称
        /// </summary>
        public static string SKName = "散客";

        /// <summary>
        /// 合作伙伴(景区)编号
        /// </summary>
        public static string partnerCode = string.Empty;

        /// <summary>
        /// IC 卡读卡器编号
        /// </summary>
        public static int ICCardReaderId = 0;

        /// <summary>
        /// 掌脉读头的服务(启动后才有)
        /// </summary>
        public static DotNet.Business.CardRW.MeLuxHandReader meLuxHandReader = null;

        /// <summary>
        /// 掌脉读头服务在本机的端口(0 不启动)
        /// </summary>
        public static int HandReaderPort = 9003;

        /// <summary>
        /// 订单打印模板 (默认为初始数据里的销售小票模板)
        /// </summary>
        public static string OrderPrint = "1002";

        /// <summary>
        /// 退单打印模板 (默认为初始数据里的退票小票模板)
        /// </summary>
        public static string OrderBackPrint = "1005";

        /// <summary>
        /// 支付证书路径(相对程序目录)
        /// </summary>
        public static string SSLCERT_PATH = string.Empty;

        /// <summary>
        /// 支付证书密码
        /// </summary>
        public static string SSLCERT_PASSWORD = string.Empty;
        #endregion
    }
}
