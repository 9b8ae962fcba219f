// Stand-in for the maker's remote API gateway (DRARELOR gateway): its response types.
// There is no gateway on this machine: every agent in this folder answers "not reachable" (Status false, no data),
// so the logon form refuses online logon as its own code does and offline logon runs against the local user centre.
namespace DRARELOR.Platform.API.Server.Basic.Response
{
    /// <summary>
    /// 网关的应答
    /// </summary>
    public class GatewayResponse<T>
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 文字结果(如服务器时间)
        /// </summary>
        public string ResultValue { get; set; }

        /// <summary>
        /// 数据结果
        /// </summary>
        public T ResultData { get; set; }

        /// <summary>
        /// 网关连不上时的应答
        /// </summary>
        public static GatewayResponse<T> NotReachable()
        {
            return new GatewayResponse<T>() { Status = false, Message = "无法连接到网关服务" };
        }
    }

    /// <summary>
    /// 网点(组织机构)
    /// </summary>
    public class OrganizeResponse
    {
        /// <summary>
        /// 所在省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? Enabled { get; set; }
    }

    /// <summary>
    /// 单点登录后取得的用户
    /// </summary>
    public class LogonUserResponse
    {
        /// <summary>
        /// 用户主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 所属公司主键
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 所属公司编号
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 所属公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 单点登录标识
        /// </summary>
        public string OpenId { get; set; }
    }
}
