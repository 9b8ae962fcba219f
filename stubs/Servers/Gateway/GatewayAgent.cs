// Stand-in for the maker's remote API gateway client (DRARELOR.GatewayAgent): server time, logs, organize query.
// There is no gateway on this machine: the agents answer "not reachable"; logs sent to the gateway are kept in a local file.
using System;
using System.IO;
using DRARELOR.Platform.API.Server.Basic.Response;

namespace DRARELOR.GatewayAgent
{
    /// <summary>
    /// 网关
    /// </summary>
    public class GatewayAgent
    {
        /// <summary>
        /// 取得服务器时间(ResultValue); 连不上时为空
        /// </summary>
        public GatewayResponse<string> GetServerTime()
        {
            return GatewayResponse<string>.NotReachable();
        }
    }

    /// <summary>
    /// 日志上报
    /// </summary>
    public class LogAgent
    {
        /// <summary>
        /// 上报一条日志: 网关连不上, 记在本机 Log/GatewayLog.txt
        /// </summary>
        /// <param name="log">日志</param>
        public void CollectLog(string log)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(path);
            File.AppendAllText(Path.Combine(path, "GatewayLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + log + Environment.NewLine);
        }
    }

    /// <summary>
    /// 网点操作日志
    /// </summary>
    public class SiteOperationLogAgent
    {
        /// <summary>
        /// 上报脱机登录日志; 网关连不上时不上报
        /// </summary>
        /// <returns>是否上报了</returns>
        public bool CollectOffLineLogonLog()
        {
            return false;
        }
    }

    /// <summary>
    /// 网点(组织机构)查询
    /// </summary>
    public class OrganizeAgent
    {
        /// <summary>
        /// 按主键查询网点
        /// </summary>
        public GatewayResponse<OrganizeResponse> OrganizeQueryById(long id)
        {
            return GatewayResponse<OrganizeResponse>.NotReachable();
        }
    }
}
