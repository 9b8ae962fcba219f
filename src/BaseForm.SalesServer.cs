/*
 * Sends a printed seat ticket to the ticket-checking service as JSON over HTTP. It picks the
 * primary or the second server address according to the equipment's network type, and logs the
 * reply without showing it to the operator.
 */
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    /// 基础窗体: 经票务服务售票用的成员
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 把打印出的座位票送检票系统 (服务端 /api/Ticket/SendCheck), 应答记日志
        /// </summary>
        /// <param name="ticket">打印出的门票</param>
        public void SendCheck(PrintCardNoMsg ticket)
        {
            string serverIp = this.GetSystemInfo().ServerIP;
            int serverPort = ConvertUtil.ToInt(this.GetSystemInfo().CZCOM);
            // Net type 1 switches both the address and the port to the second server settings
            // (ServerIP2 and HttpPort2).
            if (this.Equip_GetEquipNettype() == 1)
            {
                serverIp = this.GetSystemInfo().ServerIP2;
                serverPort = ConvertUtil.ToInt(this.GetSystemInfo().HttpPort2);
            }
            // A missing address, or a port setting that converts to 0, skips the send and logs the
            // failure instead of posting.
            if (string.IsNullOrEmpty(serverIp) || serverPort == 0)
            {
                this.ListBoxAdd("送检票失败,未配置服务端IP", false);
                return;
            }
            // Only the ticket's serialized fields are sent. The reply text is logged as it comes
            // back, whatever it says.
            string result = HttpService.PostJson(JsonConvert.SerializeObject(ticket), "http://" + serverIp + ":" + serverPort + "/api/Ticket/SendCheck");
            this.ListBoxAdd("送检票[" + ticket.Cardno + "]返回:" + result, false);
        }
    }
}
