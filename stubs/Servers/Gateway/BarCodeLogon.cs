// Stand-in for the maker's gateway logon client (DRARELOR.GatewayAgent.Logon): QR-code logon, push logon to the phone app,
// and the single sign-on token. There is no gateway on this machine: no QR code is issued (UUID stays empty), no phone user is
// remembered, and token requests answer "not reachable".
using System.Drawing;
using DRARELOR.Platform.API.Server.Basic.Response;

namespace DRARELOR.GatewayAgent.Logon
{
    /// <summary>
    /// 扫码登录
    /// </summary>
    public class BarCodeLogon
    {
        /// <summary>
        /// 共用的实例
        /// </summary>
        public static BarCodeLogon Instance { get; } = new BarCodeLogon();

        /// <summary>
        /// 本次二维码的标识; 网关连不上时为空
        /// </summary>
        public string UUID { get; private set; }

        /// <summary>
        /// 上次用手机登录过的用户; 没有时为 null
        /// </summary>
        public BarCodeUser BarCodeUser { get; private set; }

        /// <summary>
        /// 向网关申请二维码标识
        /// </summary>
        public void GetUUID()
        {
            this.UUID = null;
        }

        /// <summary>
        /// 二维码图片; 没有标识时为 null
        /// </summary>
        public Image GetBarCodeImage()
        {
            return null;
        }

        /// <summary>
        /// 查询扫码结果; 没有结果时为 null
        /// </summary>
        public BarCodeLogonResponse GetLogonResponse()
        {
            return null;
        }

        /// <summary>
        /// 推送登录确认到手机
        /// </summary>
        public void LogonByApp(string openId)
        {
        }

        /// <summary>
        /// 头像图片; 取不到时为 null
        /// </summary>
        public Image GetHeadPicture(string avatar)
        {
            return null;
        }
    }

    /// <summary>
    /// 用手机登录过的用户
    /// </summary>
    public class BarCodeUser
    {
        /// <summary>
        /// 单点登录标识
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 头像地址
        /// </summary>
        public string Avatar { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 网点
        /// </summary>
        public string NodeName { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; }
    }

    /// <summary>
    /// 扫码结果
    /// </summary>
    public class BarCodeLogonResponse
    {
        /// <summary>
        /// 状态: scanned, logged, canceled
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 错误(如 invalid_qrcode)
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// 头像地址
        /// </summary>
        public string Avatar { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 网点
        /// </summary>
        public string NodeName { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string DeptName { get; set; }
    }

    /// <summary>
    /// 单点登录
    /// </summary>
    public class LogonAgent
    {
        /// <summary>
        /// 申请访问令牌(ResultValue)
        /// </summary>
        /// <param name="grantType">方式: password 或 barcode</param>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="uuid">扫码登录的二维码标识</param>
        public GatewayResponse<string> AccessToken(string grantType, string userName, string password, string uuid)
        {
            return GatewayResponse<string>.NotReachable();
        }

        /// <summary>
        /// 用访问令牌取得用户
        /// </summary>
        public GatewayResponse<LogonUserResponse> GetUserInfo(string accessToken)
        {
            return GatewayResponse<LogonUserResponse>.NotReachable();
        }
    }
}
