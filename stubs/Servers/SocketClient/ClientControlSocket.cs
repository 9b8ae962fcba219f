// Stand-in for the socket client library of the order/pay server (SocketClient.SyncSocketProtocol,
// ClientControlSocket). Each call sends one JSON line {"cmd":..., "args":{...}} to the server at
// the address the program passes (SystemInfo.ServerIP:ServerPort) and reads one JSON line back.
// The server is stubs/Servers/LocalServer. No connection: the calls answer "" (or retflag "").
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SocketClient.SyncSocketProtocol
{
    /// <summary>
    /// 订单/支付服务端的同步 socket 客户端
    /// </summary>
    public class ClientControlSocket
    {
        /// <summary>
        /// 查询线上订单（按凭证或证件号）
        /// </summary>
        public void DoGetOrderInfo(string ip, int port, string orderno, string personid, string voucher, ref string retflag, ref string message)
        {
            this.DoGetOrderInfo(ip, port, orderno, personid, voucher, string.Empty, ref retflag, ref message);
        }

        /// <summary>
        /// 查询线上订单（按凭证、证件号或订单 ID）
        /// </summary>
        public void DoGetOrderInfo(string ip, int port, string orderno, string personid, string voucher, string tbid, ref string retflag, ref string message)
        {
            JObject reply = this.Call(ip, port, "DoGetOrderInfo", new JObject { ["orderno"] = orderno, ["personid"] = personid, ["voucher"] = voucher, ["tbid"] = tbid });
            retflag = reply == null ? string.Empty : (string)reply["ret"];
            message = reply == null ? "连接服务端失败" : (string)reply["message"];
        }

        /// <summary>
        /// 查询预存余额；失败返回 ERROR
        /// </summary>
        public string DoGetSocialBalance(string ip, int port, string socialno)
        {
            return this.Ret(ip, port, "DoGetSocialBalance", new JObject { ["socialno"] = socialno });
        }

        /// <summary>
        /// 订单信息验证（核销数量）
        /// </summary>
        public string DoOrderCheckDS(string ip, int port, string tb_ticketsale_id, string tb_ticketsale_detail_id, string salenum)
        {
            return this.Ret(ip, port, "DoOrderCheckDS", new JObject { ["tbid"] = tb_ticketsale_id, ["detailid"] = tb_ticketsale_detail_id, ["salenum"] = salenum });
        }

        /// <summary>
        /// 扣预存余额；成功返回 SUCCESS
        /// </summary>
        public string DoUsingSocialBalance(string ip, int port, string orderCode, string socialno, string money, string remark)
        {
            return this.Ret(ip, port, "DoUsingSocialBalance", new JObject { ["orderCode"] = orderCode, ["socialno"] = socialno, ["money"] = money, ["remark"] = remark });
        }

        /// <summary>
        /// 按计费记录扣预存余额；成功返回 SUCCESS
        /// </summary>
        public string DoUsingSocialBalance(string ip, int port, string id)
        {
            return this.Ret(ip, port, "DoUsingSocialBalance", new JObject { ["orderCode"] = id });
        }

        /// <summary>
        /// 提交付款码支付（t_PayInfo.Code）；受理返回 SUCCESS
        /// </summary>
        public string DoWxMicroPay(string ip, int port, string payCode)
        {
            return this.Ret(ip, port, "DoWxMicroPay", new JObject { ["code"] = payCode });
        }

        /// <summary>
        /// 查询支付结果（t_PayInfo.Code）；受理返回 SUCCESS
        /// </summary>
        public string DoWxOrderQuery(string ip, int port, string payCode)
        {
            return this.Ret(ip, port, "DoWxOrderQuery", new JObject { ["code"] = payCode });
        }

        /// <summary>
        /// 查询微信会员钱包支付结果
        /// </summary>
        public string DoChkWeiXinVIPPay(string ip, int port, string authCode)
        {
            return this.Ret(ip, port, "DoChkWeiXinVIPPay", new JObject { ["code"] = authCode });
        }

        /// <summary>
        /// 微信会员钱包充值(1)/支付(2)；成功返回 SUCCESS
        /// </summary>
        public string DoWeiXinVIPPay(string ip, int port, string phone, string code, string yzCode, string money, int paytype)
        {
            return this.Ret(ip, port, "DoWeiXinVIPPay", new JObject { ["phone"] = phone, ["code"] = code, ["yzcode"] = yzCode, ["money"] = money, ["paytype"] = paytype });
        }

        /// <summary>
        /// 查询微信会员钱包余额；成功返回 SUCCESS
        /// </summary>
        public string DoWeiXinVIPYuer(string ip, int port, string phone, string pass, ref string yuer, ref string newAuthCode)
        {
            JObject reply = this.Call(ip, port, "DoWeiXinVIPYuer", new JObject { ["phone"] = phone, ["pass"] = pass });
            if (reply == null)
            {
                return "ERROR";
            }
            yuer = (string)reply["yuer"] ?? yuer;
            newAuthCode = (string)reply["authcode"] ?? newAuthCode;
            return (string)reply["ret"];
        }

        /// <summary>
        /// 验证微信会员卡二维码；成功返回 SUCCESS
        /// </summary>
        public string DoWeiXinVIPCardCheck(string ip, int port, string cardno)
        {
            return this.Ret(ip, port, "DoWeiXinVIPCardCheck", new JObject { ["cardno"] = cardno });
        }

        private string Ret(string ip, int port, string cmd, JObject args)
        {
            JObject reply = this.Call(ip, port, cmd, args);
            return reply == null ? string.Empty : (string)reply["ret"];
        }

        private JObject Call(string ip, int port, string cmd, JObject args)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.ReceiveTimeout = 30000;
                    client.SendTimeout = 30000;
                    client.Connect(ip, port);
                    using (NetworkStream stream = client.GetStream())
                    using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        writer.WriteLine(new JObject { ["cmd"] = cmd, ["args"] = args }.ToString(Formatting.None));
                        writer.Flush();
                        string line = reader.ReadLine();
                        return string.IsNullOrEmpty(line) ? null : JObject.Parse(line);
                    }
                }
            }
            catch (SocketException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
