/*
 * Finds ticket sale orders in the local business database and, when needed, on a socket server,
 * and passes balance, order-check and payment requests to that server. Each server call first
 * reads row 0 of SystemInfo for an address and port. It switches to ServerIP2 and TcpPort2 when
 * this computer's tequip_ini row has nettype 1, and stops when the address is empty or the port is
 * zero. QueryOrderSale is the lookup entry point: it queries tb_ticketsale locally, and if nothing
 * matches and online lookup is allowed, it calls GetOrderSale to sync orders and re-reads them by
 * the returned ids. Results come back as a status string, or as a bool with an out message, rather
 * than as exceptions.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Frames;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using SocketClient.SyncSocketProtocol;
using System.Drawing.Imaging;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using System.Runtime.Serialization.Formatters;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Web;
using QRCoder;

namespace DotNet.WinForm
{
    /// <summary>
    /// 售票
    /// </summary>
    class DSOrder
    {
        /// <summary>
        /// Doubles every single quote so the value stays one literal when spliced between single
        /// quotes in the SQL text, e.g. a'b becomes a''b; null stays null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询订单
        /// </summary>
        /// <param name="voucher"></param>
        /// <param name="cb"></param>
        public static string QueryOrderSale(BaseUserInfo UserInfo, string personid, string voucher, string tbid, ComboBox cb, bool QueryOnline)
        {
            // Ends as either "SUCCESS" or a message for the caller; the combo box is rebound only
            // on the SUCCESS paths.
            string Msg = "";
            try
            {

                string voucherid = string.Empty;
                string vMobileno = string.Empty;
                string vOrdeno = string.Empty;
                // The base filter keeps rows with ifpay=1 and a state of 2 or more; convert style
                // 120 turns pdate into yyyy-mm-dd hh:mi:ss text for the combo box display.
                string sql = @"select  convert(varchar(200),a.pdate,120) as pdate,a.tb_ticketsale_id from  tb_ticketsale a 
                                where ifpay=1 and state >=2 ";
                if (!string.IsNullOrEmpty(voucher))
                {
                    // The voucher's shape picks exactly one filter, tested in this order: longer
                    // than 8 characters with a DZP prefix (any case) is a ticket-list code; longer
                    // than 8 with an ORD prefix is a sale number with the prefix cut off; exactly
                    // 11 characters is a mobile number; anything else is taken whole as a sale
                    // number. ORD12345678 gives vOrdeno 12345678, and an 11-character DZP value is
                    // still a code because the prefix tests come first. Short strings never reach
                    // Substring because && stops early.
                    if (voucher.Length > 8 && voucher.Substring(0, 3).ToUpper() == "DZP")
                    {
                        voucherid = voucher;
                    }
                    else if (voucher.Length > 8 && voucher.Substring(0, 3).ToUpper() == "ORD")
                    {
                        vOrdeno = voucher.Substring(3, voucher.Length - 3);
                    }
                    else if (voucher.Length == 11)
                    {
                        vMobileno = voucher;
                    }
                    else
                    {
                        vOrdeno = voucher;
                    }
                }
                if (!string.IsNullOrEmpty(personid))
                {
                    // Matches either the order's own personID or any list row whose idno equals it
                    // and whose bdate..edate range contains the database's current time.
                    sql += " and (personID='" + SqlSafe(personid) + "' or  tb_ticketsale_id in (select tb_ticketsale_id from tb_ticketsale_List where idno='" + SqlSafe(personid) + "'and bdate <= getdate() and edate>=getdate()))";
                }

                if (!string.IsNullOrEmpty(vOrdeno))
                {
                    sql += " and saleno='" + SqlSafe(vOrdeno) + "'";
                }

                if (!string.IsNullOrEmpty(vMobileno))
                {
                    sql += " and mobileno='" + SqlSafe(vMobileno) + "'";
                }

                // All filters are joined with AND, so passing both tbid and a voucher returns only
                // orders that match both.
                if (!string.IsNullOrEmpty(tbid))
                {
                    sql += " and tb_ticketsale_id='" + SqlSafe(tbid) + "'";
                }

                if (!string.IsNullOrEmpty(voucherid))
                {
                    // Ticket codes are looked up on tb_ticketsale_List rows and mapped back to
                    // their order ids.
                    sql += " and tb_ticketsale_id in (select tb_ticketsale_id from tb_ticketsale_List where Code='" + SqlSafe(voucherid) + "')";
                }
                // A null or empty result falls through to the not-found message below.
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Shows pdate as the item text and makes tb_ticketsale_id the SelectedValue.
                    cb.DataSource = dt;
                    cb.DisplayMember = "pdate";
                    cb.ValueMember = "tb_ticketsale_id";
                    Msg = "SUCCESS";
                    return Msg;
                }
                Msg = "查询没有订单信息";
                // Online lookup runs only after the local query finds nothing; Msg keeps the
                // not-found text unless this branch replaces it.
                if (QueryOnline)
                {
                    //如果线上订单则同步到本地
                    if (DSOrder.GetOrderSale(UserInfo, personid, voucher, tbid, out Msg))
                    {
                        // On success GetOrderSale leaves the synced order ids in Msg, separated by
                        // ';'. They become a quoted IN list, e.g. a;b becomes ('a','b'), and an
                        // empty entry such as one left by a trailing semicolon becomes ''.
                        string ids = "(";
                        string[] arrIds = Msg.Split(';');
                        foreach (var v in arrIds)
                        {
                            ids += "'" + SqlSafe(v) + "',";
                        }
                        ids = ids.TrimEnd(',') + ")";
                        // This re-read filters only on the id list, without the ifpay and state
                        // conditions of the first query.
                        sql = "select  convert(varchar(200),a.pdate,120) as pdate,a.tb_ticketsale_id from  tb_ticketsale a where a.tb_ticketsale_id in " + ids;
                        dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            Msg = "获取订单号[" + ids + "]信息为空";
                        }
                        else
                        {
                            cb.DataSource = dt;
                            cb.DisplayMember = "pdate";
                            cb.ValueMember = "tb_ticketsale_id";
                       
                            Msg = "SUCCESS";
                        }
                   
                    }
                    else
                    {
                        // Keeps the server's message when GetOrderSale gave one, otherwise a
                        // generic failure text.
                        Msg = Msg == "" ? "查询订单失败" : Msg;
                    }
                }
                return Msg;
            }
            catch (Exception ex)
            {
                // Any exception, whether from the database, the socket or binding, is returned as
                // its full text instead of propagating.
                Msg = ex.ToString();
            }
            return Msg;
        }

        /// <summary>
        /// Reads nettype for this computer's name from a non-deleted tequip_ini row; the value 1
        /// makes the server methods use ServerIP2 and TcpPort2. It returns 0 when no row exists and
        /// also when the query or the integer conversion throws, so any failure falls back to the
        /// first address.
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
                    // If several rows share the computer name, only the first one returned counts.
                    return Convert.ToInt32(dt.Rows[0]["nettype"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return ret;
        }
        /// <summary>
        /// 检查订单状态
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="tb_ticketsale_id"></param>
        /// <returns></returns>
        public static bool ConfirmOrderState(BaseUserInfo UserInfo, string personid, string voucher, string tb_ticketsale_id, out string Msg)
        {
            // Msg stays empty only on the true path.
            Msg = "";
            try
            {
                ClientControlSocket socketcontrol = new ClientControlSocket();
                // Rows[0] is read without a row-count check; an empty SystemInfo throws and lands
                // in the catch, which reports 获取订单失败.
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                // nettype 1 replaces both the address and the port; an empty ServerIP2 then fails
                // the check below.
                if (DSOrder.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }
                string retflag = "";
                string message = "";
                // Asks the server for the order through the overload without tbid. retflag and
                // message are not read afterwards: the result depends only on the state column
                // read next from the local database.
                socketcontrol.DoGetOrderInfo(serverip, serverip1, "", personid, voucher, ref retflag, ref message);
                socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, " select state  from tb_ticketsale where tb_ticketsale_id='" + SqlSafe(tb_ticketsale_id) + @"'");
                if (socketinfo != null && socketinfo.Rows.Count > 0)
                {
                    string state = socketinfo.Rows[0]["state"].ToString();
                    // Only state 1 returns true; states 2, 3 and 0 each get their own message, and
                    // any other value gets 不是可取票状态.
                    if (state == "1")
                    {
                        return true;
                    }
                    else
                    {
                        Msg = state == "2" ? "正在取票" : (state == "3" ? "已经使用" : (state == "0" ? "已经退票" : "不是可取票状态"));
                        return false;
                    }
                }
                else
                {
                    // No local row for the id also ends as a failure.
                    Msg = "获取订单失败";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // An exception here yields a fixed message, not the exception text.
                Msg = "获取订单失败";
                return false;
            }
        }

        /// <summary>
        /// Has the server look up orders by person, voucher and sale id. On SUCCESS the server's
        /// message, which QueryOrderSale splits on ';' into order ids, is returned in Msg.
        /// </summary>
        public static bool GetOrderSale(BaseUserInfo UserInfo, string personid, string voucher, string tbid,out string Msg) {
            Msg = "";
            try {
                ClientControlSocket socketcontrol = new ClientControlSocket();
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (DSOrder.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                // An empty address or a port of zero ends the call before the server is contacted.
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }

                string retflag = "";
                string message = "";
                socketcontrol.DoGetOrderInfo(serverip, serverip1, "", personid, voucher,tbid, ref retflag, ref message);
                // Msg carries the server message on both paths; only retflag decides the bool.
                if (retflag != "SUCCESS")
                {
                    Msg = message;
                    return false;
                }
                else {
                    Msg = message;
                    return true;
                }
             
            } catch (Exception ex) {
                Msg = ex.ToString();                
                return false;
            }
        
        }


        /// <summary>
        /// 查询预存余额
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="socialno"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool DoGetSocialBalance(BaseUserInfo UserInfo, string socialno, out string Msg) {
            Msg = "";
            try
            {
                ClientControlSocket socketcontrol = new ClientControlSocket();
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (DSOrder.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";             
                }
                // The server's reply is the balance text itself.
                string ret = socketcontrol.DoGetSocialBalance(serverip, serverip1, socialno);
                // Only the literal reply ERROR means failure; any other reply, even an empty one,
                // is returned in Msg with true.
                if (ret == "ERROR")
                {
                    Msg = "获取余额失败";
                    return false;
                }
                else {
                    Msg = ret;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Msg = ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// 订单信息验证和发送短信
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="tb_ticketsale_id"></param>
        /// <param name="tb_ticketsale_detail_id"></param>
        /// <param name="Salenum"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool DoOrderCheckDS(BaseUserInfo UserInfo, string tb_ticketsale_id, string tb_ticketsale_detail_id, string Salenum, out string Msg)
        {
            Msg = "";
            try
            {
                ClientControlSocket socketcontrol = new ClientControlSocket();
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (DSOrder.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }
                // Sends the order id, the detail id and the sale count to the server.
                string ret = socketcontrol.DoOrderCheckDS(serverip, serverip1, tb_ticketsale_id, tb_ticketsale_detail_id, Salenum);
                // Any reply other than SUCCESS gives a fixed message, and the server's own text is
                // not passed on.
                if (ret != "SUCCESS")
                {
                    Msg = "订单验证失败";
                    return false;
                }

                
                // Msg stays empty on success.
                return true;
            }
            catch (Exception ex)
            {
                Msg = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// 支付通知
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="orderCode"></param>
        /// <param name="Socialno"></param>
        /// <param name="Rec_money"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool DoUsingSocialBalance(BaseUserInfo UserInfo, string orderCode, string Socialno, string Rec_money, out string Msg)
        {
            Msg = "";
            try
            {
                ClientControlSocket socketcontrol = new ClientControlSocket();
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (DSOrder.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                }
                // Sends the order code, the social number, the amount as text and a fixed
                // description naming an offline ticket sale.
                string ret = socketcontrol.DoUsingSocialBalance(serverip, serverip1,orderCode,Socialno, Rec_money, "线下购票,售票单 ");
                // Only SUCCESS counts; every other reply becomes the fixed 冲预存失败 message.
                if (ret != "SUCCESS")
                {
                    Msg = "冲预存失败";
                    return false;
                }
                else {
                   
                    return true;
                }
            }
            catch (Exception ex)
            {
                Msg = ex.ToString();
                return false;
            }
        }
        /// <summary>
        ///  计费新方法，比原有方法减少扣费步骤
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <param name="ID"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool DoUsingSocialBalance(BaseUserInfo UserInfo, string ID, out string Msg)
        {
            try
            {
                // Msg is assigned inside the try and again in the catch, so every path sets the
                // out parameter.
                Msg = "";
                ClientControlSocket socketcontrol = new ClientControlSocket();
                DataTable socketinfo = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  * from  SystemInfo");
                string serverip = socketinfo.Rows[0]["ServerIP"].ToString();
                int serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["ServerPort"].ToString());
                if (DSOrder.Equip_GetEquipNettype() == 1)
                {
                    serverip = socketinfo.Rows[0]["ServerIP2"].ToString();
                    serverip1 = ConvertUtil.ToInt(socketinfo.Rows[0]["TcpPort2"].ToString());
                }
                if (serverip == "" || serverip1 == 0)
                {
                    Msg = "链接服务端配置丢失,查询失败";
                    return false;
                }
                // Only the ID is sent here, and the server's SUCCESS reply is the sole success
                // signal.
                string ret = socketcontrol.DoUsingSocialBalance(serverip, serverip1, ID);
                if (ret != "SUCCESS")
                {
                    Msg = "冲预存失败";
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Msg = ex.ToString();
                return false;
            }
        }
    }
}
