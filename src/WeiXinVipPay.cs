/*
 * Runs the WeiXin member wallet operations: checking a pending payment, paying or topping up,
 * reading the balance and checking a member card code. Each method loads the server address from
 * SystemInfo, switching to ServerIP2 and TcpPort2 when this computer's tequip_ini row has nettype
 * 1, and then makes one ClientControlSocket request. WeiXinPayAction first stores a t_PayInfo
 * record with its pay-way row locally and only then asks the server to move the money.
 * WeiXinCheckPay later asks the server again and rereads t_PayInfo to decide whether such a
 * payment finished. Every method returns a bool with an out message and turns exceptions into
 * fixed texts.
 */
using DevExpress.XtraPrinting.Native.WebClientUIControl;
using DotNet.Business;
using DotNet.Business.AFC;
using DotNet.Business.OneCard;
using DotNet.Model;
using DotNet.Model.Usercard;
using DotNet.Utilities;
using DotNet.WinForm.webPOSTClient;
using SocketClient.SyncSocketProtocol;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    class WeiXinVipPay
    {
        /// <summary>
        /// Doubles each single quote so the value stays one literal inside the single-quoted SQL
        /// text; null stays null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the nettype of this computer's non-deleted tequip_ini row. It returns 0 when no
        /// row exists or anything throws, which keeps the first server address in use.
        /// </summary>
        public static int Equip_GetEquipNettype()
        {
            int ret = 0;
            //判断是否内外网机
            try
            {
                string sql = "select  nettype  from  tequip_ini where  CompterNM='" + SqlSafe(MachineInfo.GetComputerName()) + "'  and isnull(DeletionStateCode,0)=0";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return Convert.ToInt32(dt.Rows[0]["nettype"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return ret;
        }

        /// <summary>
        /// 微信会员钱包查询支付
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="AuthCode"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool WeiXinCheckPay(BaseUserInfo UserInfo, string AuthCode, out string tPayinfoID, out string Msg)
        {
            // tPayinfoID gets a t_PayInfo id only when a finished payment is found.
            tPayinfoID = "";
            try
            {
                bool flag = false;
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                // At least two SystemInfo rows are required even though only row 0 is read, so a
                // single-row table is reported as lost configuration.
                if (socketinfo == null || socketinfo.Rows.Count < 2)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    Log.Info(Msg);
                    return false;
                }

                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (WeiXinVipPay.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }
                var wakeUpServiceClient = new ClientControlSocket();
                // Looks for a payment with this code that has PayStatus 2 or 3, is enabled and not
                // deleted, and is not yet tied to an order (orderno 0 or null). Without such a row
                // the server is never asked and the result is 支付失败.
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select PayMoney,orderno from t_PayInfo where  code='" + SqlSafe(AuthCode) + "' and  ISNULL(PayStatus,0) in (2,3) and ISNULL(Enabled,0)=1 and ISNULL(DeletionStateCode,0)=0 and ISNULL(orderno,0)=0");
                if (dt != null && dt.Rows.Count > 0)
                {
                    flag = true;
                }

                if (flag)
                {
                    // The server check runs first; its reply is kept only as a possible failure
                    // message, and the decision rests on the rows read afterwards.
                    string message = wakeUpServiceClient.DoChkWeiXinVIPPay(serverip, serverip1, AuthCode);
                    dt = null;
                    // Only PayStatus 3 rows count after the check. The first one must still have
                    // orderno 0 to succeed; a row already linked to an order returns false with
                    // the server's reply.
                    dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select PayMoney,orderno,id from t_PayInfo where  code='" + SqlSafe(AuthCode) + "' and PayStatus=3");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["orderno"].ToString() == "0")
                        {
                            tPayinfoID = dt.Rows[0]["id"].ToString();
                            Msg = "支付成功";
                            return true;
                        }
                        else
                        {
                            Msg = message;
                            return false;
                        }
                    }

                }
                // Reached when no candidate row existed or no PayStatus 3 row appeared after the
                // check.
                Msg = "支付失败";
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions give a fixed text, not the exception details.
                Msg = "检查支付异常";
                return false;
            }
        }

        /// <summary>
        /// 微信会员钱包支付, 
        /// 微信会员钱包扣支付金额，消费处理
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="Money"></param>
        /// <param name="paytype">
        /// 1充值
        /// 2支付
        /// </param>
        /// <param name="AuthCode"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool WeiXinPayAction(BaseUserInfo UserInfo, decimal Money, int paytype, string AuthCode, out string tPayinfoID, out string Msg)
        {
            string Code = "";
            string Phone = "";
            string YZCode = "";
            string authcode = AuthCode;
            // The scanned code is split by position: the first 11 characters are the phone, the
            // next 6 the verification code, and the rest the payment code. A 20-character input
            // leaves 3 characters for Code; exactly 17 gives an empty Code, and anything shorter
            // fails at once without touching the database.
            if (authcode.Length < 17)
            {
                tPayinfoID = "";
                Msg = (paytype == 1 ? "充值" : "支付") + "失败";
                return false;
            }
            Phone = authcode.Substring(0, 11);
            YZCode = authcode.Substring(11, 6);
            Code = authcode.Substring(17, authcode.Length - 17);
            // The overload does all the database and server work with the split parts.
            return WeiXinPayAction(UserInfo,Money,paytype, Code,Phone,YZCode,out tPayinfoID,out Msg);

        }
        /// <summary>
        /// Records the payment locally before contacting the server: the socket call runs only
        /// after tPayInfoService.Add reports success, and a failed insert returns its message
        /// without any server request.
        /// </summary>
        public static bool WeiXinPayAction(BaseUserInfo UserInfo, decimal Money, int paytype, string Code,string Phone,string YZCode, out string tPayinfoID, out string Msg)
        {
            tPayinfoID = "";
            try
            {
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from  SystemInfo");
                // Needs at least two SystemInfo rows, although only row 0 supplies the address and
                // port.
                if (socketinfo == null || socketinfo.Rows.Count < 2)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    Log.Info(Msg);
                    return false;
                }

                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (WeiXinVipPay.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }
                var wakeUpServiceClient = new ClientControlSocket();
                try
                {
                    // PayDate and all pay-way dates share this single server time, while
                    // CommitDate, CreateOn and MakeDate each call GetServerDateTime separately.
                    DateTime currDt = QueryServer.GetServerDateTime2(UserInfo);
                    DotNet.Business.OneCard.tPayInfoEntity tPayInfoEntity = new DotNet.Business.OneCard.tPayInfoEntity();
                    tPayInfoEntity.Name = "微信会员钱包";
                    tPayInfoEntity.Auth_code = YZCode;
                    tPayInfoEntity.Cash_fee = ConvertUtil.ToDecimal(Money);
                    tPayInfoEntity.PayMoney = ConvertUtil.ToDecimal(Money);
                    tPayInfoEntity.Total_fee = ConvertUtil.ToDecimal(Money);
                    tPayInfoEntity.Coupon_fee = 0;
                    tPayInfoEntity.CommitDate = Convert.ToDateTime(QueryServer.GetServerDateTime(UserInfo));
                    tPayInfoEntity.CreateBy = UserInfo.UserName;       // 操作员
                    tPayInfoEntity.CreateOn = Convert.ToDateTime(QueryServer.GetServerDateTime(UserInfo));            // 创建时间
                    tPayInfoEntity.CreateUserId = UserInfo.Id;        // 操作点
                    tPayInfoEntity.DeletionStateCode = 0;
                    tPayInfoEntity.Enabled = 1;
                    tPayInfoEntity.MakeDate = Convert.ToDateTime(QueryServer.GetServerDateTime(UserInfo));
                    tPayInfoEntity.Makeuser = UserInfo.Id;
                    tPayInfoEntity.Ordertype = 1;
                    tPayInfoEntity.PayType = 4;
                    tPayInfoEntity.Code = Code;
                    tPayInfoEntity.Out_trade_no = "";
                    // The record starts as PayStatus 0 (待提交) with Orderno 0; WeiXinCheckPay later
                    // accepts only status 2 or 3 with orderno 0, and finally status 3.
                    tPayInfoEntity.PayStatus = 0;
                    tPayInfoEntity.PayStatusDesc = "待提交";
                    tPayInfoEntity.Orderno = 0;
                    tPayInfoEntity.Payid = 0;
                    tPayInfoEntity.Transaction_id = "";
                    tPayInfoEntity.PayDate = currDt;
                    tPayInfoEntity.Description = "微信会员钱包支付";
                    tPayInfoEntity.VipPhone = Phone;
                    tPayInfoEntity.MerchantInfoID = UserInfo.MerchantID;

                    DotNet.Business.OneCard.ticketpaywayEntity ticketpaywayEntity = new DotNet.Business.OneCard.ticketpaywayEntity();
                    // A new GUID gives each pay-way row its own code.
                    ticketpaywayEntity.Code = Guid.NewGuid().ToString();
                    // The name depends on paytype: 1 appends 退款, and any other value appends 支付.
                    ticketpaywayEntity.Name = "微信会员钱包"+(paytype==1 ? "退款" : "支付");
                    ticketpaywayEntity.Orderno = 0;
                    ticketpaywayEntity.Rec_money = ConvertUtil.ToDecimal(Money);        // 交易金额
                    ticketpaywayEntity.Add_date = currDt;        // 操作时间
                    ticketpaywayEntity.Bodate = currDt.Date;           // 清算日期
                    ticketpaywayEntity.MerchantInfoID = UserInfo.MerchantID;
                    ticketpaywayEntity.SaleIP = MachineMsg.GetAddressIP();           // IP
                    ticketpaywayEntity.Userid = UserInfo.Id;           // 操作员
                    ticketpaywayEntity.DeletionStateCode = 0;   // 删除标识
                    ticketpaywayEntity.Enabled = 1;     // 设备有效性
                    ticketpaywayEntity.CreateBy = UserInfo.UserName;       // 创建人
                    ticketpaywayEntity.CreateOn = currDt;       // 创建时间
                    ticketpaywayEntity.CreateUserId = UserInfo.Id;        // 创建设备

                    ticketpaywayEntity.Windowsno = "0"; // 窗口号
                    ticketpaywayEntity.TPayWayid = 10;     // 支付方式ID
                    ticketpaywayEntity.OperateOrder = 1;    // 进出点标识
                    ticketpaywayEntity.MerchantInfoID = UserInfo.MerchantID;
                    string iRet = "";
                    string oRet = "";
                    // Add stores both entities and returns the new payment id. iRet must equal the
                    // text of StatusCode.Successful, otherwise oRet becomes the message;
                    // tPayinfoID keeps whatever Add returned even on that failure.
                    tPayinfoID = DotNet.Business.OneCard.DBServiceHelper.tPayInfoService.Add(UserInfo, tPayInfoEntity, ticketpaywayEntity,out iRet,out oRet);
                    if (iRet != StatusCode.Successful.ToString())
                    {
                        Msg = oRet;                        
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Errors while building or storing the record end here with the exception
                    // message, before the server is called.
                    Msg = ex.Message.ToString();                  
                    return false;
                }
 
                string retflag=string.Empty;
                // The amount is sent as Money.ToString(), which formats the decimal with the
                // current culture.
                retflag = wakeUpServiceClient.DoWeiXinVIPPay(serverip, serverip1, Phone, Code, YZCode, Money.ToString(), paytype);
                // SUCCESS and ERROR map to fixed texts, and any other reply is shown as-is. In all
                // three cases tPayinfoID still holds the stored record's id.
                if (retflag == "SUCCESS")
                {
                    Msg = (paytype==1 ? "充值" : "支付")+"成功";
                    return true;
                }
                else if (retflag == "ERROR")
                {
                    Msg = (paytype == 1 ? "充值" : "支付") + "失败";                
                    return false;
                }
                else
                {
                    Msg = retflag;                   
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers the configuration read and the server call, and shows
                // only a fixed text.
                Msg = (paytype == 1 ? "充值" : "支付") + "异常";                
                return false;
            }
        }


        /// <summary>
        /// 微信会员钱包余额查询
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="AuthCode"></param>
        /// <param name="Yuer"></param>
        /// <param name="NewAuthCode"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool WeiXinYuerAction(BaseUserInfo UserInfo, string AuthCode, out string Yuer, out string NewAuthCode, out string Msg)
        {
            NewAuthCode = "";
            Yuer = "";
            Msg = "";
            try
            {
                string phone = "";
                string pass = "";
                // The phone is the first 11 characters and the password the next 6, and anything
                // after that is ignored. A code shorter than 17 characters makes Substring throw,
                // which the catch reports as 查询余额异常.
                phone = AuthCode.Substring(0, 11);
                pass = AuthCode.Substring(11, 6);
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from  SystemInfo");
                if (socketinfo == null || socketinfo.Rows.Count < 2)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    Log.Info(Msg);
                    return false;
                }

                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (WeiXinVipPay.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }
                var wakeUpServiceClient = new ClientControlSocket();
                // Yuer and NewAuthCode start empty and are filled only through the ref arguments
                // of this call.
                string message = wakeUpServiceClient.DoWeiXinVIPYuer(serverip, serverip1, phone, pass,ref Yuer,ref NewAuthCode);
               
                // SUCCESS and ERROR get fixed texts; any other reply is passed back unchanged.
                if (message == "SUCCESS")
                {
                    Msg = "查询余额成功";
                    return true;
                }
                else if (message == "ERROR")
                {
                    Msg = "查询余额失败";
                    return false;
                }
                else
                {
                    Msg = message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Msg = "查询余额异常";
                return false;
            }
        }
        /// <summary>
        /// 验证微信会员卡查询二维码
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="Cardno"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool WXVIPCardCheck(BaseUserInfo UserInfo, string Cardno,  out string Msg)
        {
            // Msg stays empty on success.
            Msg = "";
            try
            {
 
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                if (socketinfo == null || socketinfo.Rows.Count < 2)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    Log.Info(Msg);
                    return false;
                }

                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (WeiXinVipPay.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }
                var ClientSocket = new ClientControlSocket();
                // Sends the card number to the server. SUCCESS is the only passing reply, ERROR
                // gets a fixed text, and anything else is returned as the message.
                string message = ClientSocket.DoWeiXinVIPCardCheck(serverip, serverip1, Cardno);
                if (message == "SUCCESS")
                {                   
                    return true;
                }
                else if (message == "ERROR")
                {
                    Msg = "获取该微信会员卡二维码信息失败";
                    return false;
                }
                else
                {
                    Msg = message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions give a fixed text, not the exception details.
                Msg = "微信会员卡查询异常";                
                return false;
            }
        }
    }
}
