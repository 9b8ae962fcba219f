/*
 * Signs a user on through the gateway in two calls on the shared Instance. AccessTokenRequest gets
 * an access token for password or scan logon and keeps it in the accessToken field. GetUserInfo
 * then sends that token and copies the returned user into a BaseUserInfo. The stored token is the
 * only state the two calls share, so GetUserInfo depends on the result of the last
 * AccessTokenRequest.
 */
using DotNet.Business;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using DRARELOR.GatewayAgent.Logon;
using DRARELOR.Platform.API.Server.Basic.Response;

namespace DotNet.WinForm.CommonModule.LogOn
{
    /// <summary>
    /// LogonCommon
    /// 单点登录(SSO): 向网关申请访问令牌, 再用令牌取得登录用户
    /// </summary>
    public class LogonCommon
    {
        /// <summary>
        /// 共用的实例
        /// </summary>
        public static LogonCommon Instance { get; } = new LogonCommon();

        /// <summary>
        /// 本次登录的访问令牌
        /// </summary>
        private string accessToken;

        /// <summary>
        /// 申请访问令牌: 密码登录用用户名和密码, 扫码登录用已确认的二维码标识
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="logonType">登录方式</param>
        public ApiResult AccessTokenRequest(string userName, string password, LogonTypeEnum logonType)
        {
            // Any logon type other than Barcode is sent with the password grant type.
            string grantType = logonType == LogonTypeEnum.Barcode ? "barcode" : "password";
            // Every request sends the user name, the password and the BarCodeLogon UUID, whichever
            // logon type is chosen.
            GatewayResponse<string> response = new LogonAgent().AccessToken(grantType, userName, password, BarCodeLogon.Instance.UUID);
            ApiResult result = new ApiResult();
            // A successful status with an empty token still counts as a failure.
            result.IsSuccess = response.Status && !string.IsNullOrEmpty(response.ResultValue);
            result.Message = response.Message;
            // A failed request clears the token, so a later GetUserInfo sends null rather than a
            // token from an earlier logon.
            this.accessToken = result.IsSuccess ? response.ResultValue : null;
            return result;
        }

        /// <summary>
        /// 用访问令牌取得登录用户
        /// </summary>
        public UserLogOnResult GetUserInfo()
        {
            GatewayResponse<LogonUserResponse> response = new LogonAgent().GetUserInfo(this.accessToken);
            UserLogOnResult result = new UserLogOnResult();
            result.StatusMessage = response.Message;
            // Without user data, StatusCode keeps its default and only the gateway message is
            // returned; callers test StatusCode against Status.OK.
            if (response.Status && response.ResultData != null)
            {
                LogonUserResponse user = response.ResultData;
                BaseUserInfo userInfo = new BaseUserInfo();
                userInfo.Id = user.Id;
                userInfo.Code = user.Code;
                userInfo.UserName = user.UserName;
                userInfo.RealName = user.RealName;
                userInfo.NickName = user.NickName;
                userInfo.CompanyId = user.CompanyId;
                userInfo.CompanyCode = user.CompanyCode;
                userInfo.CompanyName = user.CompanyName;
                userInfo.OpenId = user.OpenId;
                result.UserInfo = userInfo;
                result.StatusCode = Status.OK.ToString();
            }
            return result;
        }
    }
}
