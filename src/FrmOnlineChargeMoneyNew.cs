/*
 * Runs a scan-to-pay dialog for a fixed amount: the scanned code typed into edtAuthCode either
 * matches an existing t_PayInfo row, which is checked and then queried, or creates new payment
 * rows that are sent to the payment server. The KeyPress handler validates the code, saves the
 * rows and starts a background thread. That thread calls m_Socket and stores the server's reply in
 * sendmsg. The one-second timer then polls the saved record until PayStatus says paid or failed,
 * or the time limit passes. ispaying links these steps and decides whether Escape or closing the
 * window may cancel: 0 means idle or failed, 1 means a server call has started, and 2 means paid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using System.Threading;
using SocketClient.SyncSocketProtocol;

namespace DotNet.WinForm
{
    /// <summary>
    /// 手机付款窗口
    /// </summary>
    public partial class FrmOnlineChargeMoneyNew : BaseForm
    {
        /// <summary>
        /// Copied into tPayInfoEntity.PayType and ticketpaywayEntity.TPayWayid; values 3 and 4 also
        /// choose which money-account field is used when a new ticketpayway row is built.
        /// </summary>
        public int PayType = 0;

        /// <summary>
        /// Shown as the window title and caption, saved as the record Name, and compared to one
        /// literal to choose whether the scanned code is looked up by transaction_id or by
        /// out_trade_no.
        /// </summary>
        public string PayTypename = string.Empty;

        /// <summary> 支付金额 </summary>
        public decimal Money = 0;
        /// <summary>
        /// 倒计时时间
        /// </summary>
        private int TimeCount = 0;

        /// <summary>
        /// Replaced with a new socket for each Enter press; the background thread started by that
        /// press uses the instance stored here.
        /// </summary>
        private ClientControlSocket m_Socket = null;

        /// <summary>
        /// Holds the reason for a Cancel result (a configuration error, an exception or a user
        /// cancel), set just before DialogResult is assigned.
        /// </summary>
        public string sMsg = "";

        /// <summary>
        /// Set to 1 by the worker threads once a server call starts, to 2 when the payment is
        /// confirmed, and back to 0 on failure, timeout or confirmed cancel; Escape and FormClosing
        /// read it.
        /// </summary>
        private int ispaying = 0;

        /// <summary>
        /// Written by the worker thread and read by the timer; anything other than "SUCCESS" ends
        /// polling as a failure, so it is reset before each attempt.
        /// </summary>
        private string sendmsg = "SUCCESS";

        /// <summary>
        /// Public so the caller can read the payment row after the dialog closes; the timer reloads
        /// it on every tick by Id.
        /// </summary>
        public tPayInfoEntity tPayInfoEntity = null;
        /// <summary>
        /// May be set by the caller before the dialog opens; when it is null, a new row is created
        /// together with the payment row.
        /// </summary>
        public ticketpaywayEntity ticketpaywayEntity = null;

        /// <summary>
        /// Only the check-and-set of bHandleing is done under this lock.
        /// </summary>
        private object Mutext = new object();
        private bool bHandleing = false;

        /// <summary>
        /// Counts timer exceptions over the form's lifetime; nothing shown resets it.
        /// </summary>
        private int ExceptionTime = 0;

        /// <summary>
        /// 手机付款窗口
        /// </summary>
        public FrmOnlineChargeMoneyNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口OnLoad事件
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Network type 1 switches to the secondary server address and TCP port; the worker
                // threads repeat this same choice.
                string ServerIP = this.GetSystemInfo().ServerIP;
                int ServerPort = ConvertUtil.ToInt(this.GetSystemInfo().ServerPort);
                if (this.Equip_GetEquipNettype() == 1)
                {
                    ServerIP = this.GetSystemInfo().ServerIP2;
                    ServerPort = ConvertUtil.ToInt(this.GetSystemInfo().TcpPort2);
                }

                // An empty IP or a port that converts to 0 closes the dialog with Cancel before
                // any payment UI is set up.
                if (ServerIP == "" || ServerPort == 0)
                {
                    sMsg = "未配置服务端IP";
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    return;
                }

                this.Text = PayTypename;

                // With PayTypename "X" and Money 100 the caption becomes "X 金额[ 100 ]元".
                textBoxExtend1.Text = PayTypename + " 金额[ " + Money.ToString() + " ]元";

                edtAuthCode.Focus();
                edtAuthCode.SelectAll();
                edtAuthCode.Enabled = true;

                lhint.Text = "扫码中...";
                textBox1.Text = "";
            }
            catch (Exception Error)
            {
                sMsg = Error.Message;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 回车键支付处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtAuthCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape; it cancels only while a server call is in progress (ispaying 1),
            // the same rule KeyDown applies.
            if (e.KeyChar == (char)27 && ispaying == 1)
            {
                sMsg = "用户取消支付";
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }

            // Only Enter (13) submits; a scanner typically ends its input with Enter, so each scan
            // triggers one submission.
            if (e.KeyChar != 13) return;
            ispaying = 0;

            bool Succeed = false;            
            try
            {
                // Stops a second Enter from starting another submission while one is still being
                // handled; the finally block clears the flag.
                lock (Mutext)
                {
                    if (bHandleing) return;                 
                    bHandleing = true;                    
                }
                m_Socket = new ClientControlSocket();
                sendmsg = "SUCCESS";

                string authcode = edtAuthCode.Text.Trim();
                if (string.IsNullOrEmpty(authcode))
                {
                    ListBoxAdd("支付码不能为空,请扫码", true);                    
                    return;
                }

                // Any result other than exactly "OK" is shown as the failure reason, and the box
                // stays editable.
                string ret = CheckEquipPrintCode();
                if (ret != "OK")
                {
                    ListBoxAdd("支付失败," + ret, true);
                    return;
                }
              
                edtAuthCode.Enabled = false;
                string selsql = "";
                // One literal pay type matches the scanned code against transaction_id; every
                // other type matches it against out_trade_no. Single quotes are doubled so the
                // code stays inside the SQL string literal.
                if(PayTypename == "创识聚合")
                {
                    selsql = @"select  *  from t_PayInfo 
                        where transaction_id='" + authcode.Replace("'", "''") + "'  ";
                }
                else
                {
                    selsql = @"select  *  from t_PayInfo 
                        where out_trade_no='" + authcode.Replace("'", "''") + "'  ";
                }                

                DataTable dt = DBServiceHelper.tPayInfoService.GetDataTableBySql(this.UserInfo,selsql);
                // An existing row is reused only if it has no order number, is not refunded
                // (DeletionStateCode 1), and its PayMoney equals Money exactly. For example, a row
                // paid at 50 is rejected for a charge of 100.
                if (dt != null && dt.Rows.Count > 0)
                {
                    tPayInfoEntity = new tPayInfoEntity(dt.Rows[0]);
                    if(tPayInfoEntity.Orderno != null && tPayInfoEntity.Orderno > 0)
                    {
                        ListBoxAdd("该支付码已使用，不可重复使用,请更换支付码", true);
                        return;
                    }
                    if (tPayInfoEntity.DeletionStateCode == 1)
                    {
                        ListBoxAdd("该支付码已退款，不可使用，请更换支付码", true);
                        return;
                    }
                    if(tPayInfoEntity.PayMoney != Money)
                    {
                        ListBoxAdd("该支付码已支付的金额为["+ tPayInfoEntity.PayMoney + "],不等于此次需支付的金额，请调整支付金额或更换支付码", true);
                        return;
                    }
                    // A ticketpayway supplied by the caller must still be unused and must carry
                    // the same amount as the payment row, or the code is refused.
                    if (ticketpaywayEntity != null && ticketpaywayEntity.Orderno != 0 && ticketpaywayEntity.Orderno != null)
                    {
                        ListBoxAdd("tPayInfo记录未使用，但关联的ticketpayway已标记使用,无法使用此次支付码，请联系开发人员或更换支付码", true);
                        return;
                    }
                    if (ticketpaywayEntity != null && ticketpaywayEntity.Rec_money != tPayInfoEntity.PayMoney)
                    {
                        ListBoxAdd("tPayInfo记录的支付金额不等于关联的ticketpayway记录的支付金额,无法使用此次支付码，请联系开发人员或更换支付码", true);
                        return;
                    }

                    // An already-paid row finishes the dialog with OK at once and loads the linked
                    // ticketpayway by Payid for the caller.
                    if (tPayInfoEntity.PayStatus == 3)//已支付
                    {
                        ticketpaywayEntity = DBServiceHelper.ticketpaywayService.GetEntity(UserInfo, tPayInfoEntity.Payid.ToString());
                        ispaying = 2;
                        Succeed = true;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                    else
                    {
                        // Any other status asks the server about the existing record by its Code,
                        // without paying again; the timer then waits for the status to change.
                        OnlineQuery(tPayInfoEntity.Code);
                        Succeed = true;
                    }
                }
                else
                {
                    // A money account is looked up only when the user has a positive
                    // moneyAccountID; otherwise both rows record account 0.
                    tMoneyAccountEntity moneyAccount = null;
                    if (UserInfo.moneyAccountID > 0)
                    {
                         moneyAccount = DBServiceHelper.tMoneyAccountService.GetEntity(UserInfo, UserInfo.moneyAccountID.ToString());
                    }

                    // One server time is used for PayDate and all the ticketpayway dates, so they
                    // match; the other timestamps each make their own server call.
                    DateTime CurDate = QueryServer.GetServerDateTime2(this.UserInfo);                 

                    //创建支付记录
                    tPayInfoEntity = new tPayInfoEntity();
                    tPayInfoEntity.Name = PayTypename;
                    tPayInfoEntity.Auth_code = authcode;
                    tPayInfoEntity.Cash_fee = ConvertUtil.ToDecimal(Money);
                    tPayInfoEntity.PayMoney = ConvertUtil.ToDecimal(Money);
                    tPayInfoEntity.Total_fee = ConvertUtil.ToDecimal(Money);
                    tPayInfoEntity.Coupon_fee = 0;
                    tPayInfoEntity.CommitDate = Convert.ToDateTime(QueryServer.GetServerDateTime(this.UserInfo));
                    tPayInfoEntity.CreateBy = this.UserInfo.UserName;
                    tPayInfoEntity.CreateOn = Convert.ToDateTime(QueryServer.GetServerDateTime(this.UserInfo));
                    tPayInfoEntity.CreateUserId = this.UserInfo.Id;
                    tPayInfoEntity.DeletionStateCode = 0;
                    tPayInfoEntity.Enabled = 1;
                    tPayInfoEntity.MakeDate = Convert.ToDateTime(QueryServer.GetServerDateTime(this.UserInfo));
                    tPayInfoEntity.Makeuser = this.UserInfo.Id;
                    tPayInfoEntity.MerchantInfoID = this.UserInfo.MerchantID;
                    tPayInfoEntity.Ordertype = 1;
                    tPayInfoEntity.PayType = PayType;
                    // A 32-character GUID without hyphens; this Code is what the worker thread
                    // sends to the server to identify the payment.
                    tPayInfoEntity.Code = Guid.NewGuid().ToString("N");
                    tPayInfoEntity.Out_trade_no = "";
                    // The new record starts at status 0 with order number 0, so later scans see it
                    // as unused until the server side updates it.
                    tPayInfoEntity.PayStatus = 0;
                    tPayInfoEntity.PayStatusDesc = "待提交";
                    tPayInfoEntity.Orderno = 0;
                    tPayInfoEntity.Payid = 0;
                    tPayInfoEntity.Transaction_id = "";
                    tPayInfoEntity.PayDate = CurDate;
                    tPayInfoEntity.Backmoney = 0;
                    tPayInfoEntity.Terminal = this.UserInfo.EquipCode;
                    tPayInfoEntity.Description = BaseSystemInfo.SoftShowTitleName + "购票支付";
                    if (ticketpaywayEntity == null)
                    {
                        //创建ticketpayway记录
                        ticketpaywayEntity = new ticketpaywayEntity();
                        ticketpaywayEntity.Code = Guid.NewGuid().ToString("N");
                        ticketpaywayEntity.Name = PayTypename;
                        ticketpaywayEntity.MerchantInfoID = this.UserInfo.MerchantID;
                        ticketpaywayEntity.Orderno = 0;
                        ticketpaywayEntity.Rec_money = ConvertUtil.ToDecimal(Money);
                        ticketpaywayEntity.JieSuanMoney = ticketpaywayEntity.Rec_money;
                        ticketpaywayEntity.Add_date = CurDate;
                        ticketpaywayEntity.UseDate = CurDate;
                        ticketpaywayEntity.Bodate = CurDate.Date;
                        ticketpaywayEntity.SaleDate = CurDate;
                        ticketpaywayEntity.SaleUser = this.UserInfo.Id;
                        ticketpaywayEntity.SaleIP = MachineMsg.GetAddressIP();
                        ticketpaywayEntity.Userid = this.UserInfo.Id;
                        ticketpaywayEntity.DeletionStateCode = 0;
                        ticketpaywayEntity.Enabled = 1;
                        ticketpaywayEntity.CreateBy = this.UserInfo.UserName;
                        ticketpaywayEntity.CreateOn = CurDate;
                        ticketpaywayEntity.CreateUserId = this.UserInfo.Id;
                        ticketpaywayEntity.Windowsno = "0";
                        ticketpaywayEntity.TPayWayid = PayType;
                        ticketpaywayEntity.OperateOrder = 1;
                        ticketpaywayEntity.PayType = 0;
                        ticketpaywayEntity.TerminalNum = Terminal;
                       
                        // PayType 3 copies WxAcount, and PayType 4 copies ZfbAcount plus
                        // ZfbAppAuthToken; any other PayType leaves the account fields unset even
                        // when an account exists.
                        if (moneyAccount != null && moneyAccount.Id != null)
                        {                            
                            if (PayType == 3)
                            {
                                ticketpaywayEntity.MoneyAccountID = moneyAccount.Id.ToString();
                                ticketpaywayEntity.MoneyAccount = moneyAccount.WxAcount;
                                tPayInfoEntity.MoneyAccountId = moneyAccount.Id;
                                tPayInfoEntity.MoneyAccount = moneyAccount.WxAcount;                               
                            }
                            else if (PayType == 4)
                            {
                                ticketpaywayEntity.MoneyAccountID = moneyAccount.Id.ToString();
                                ticketpaywayEntity.MoneyAccount = moneyAccount.ZfbAcount;
                                tPayInfoEntity.MoneyAccountId = moneyAccount.Id;
                                tPayInfoEntity.MoneyAccount = moneyAccount.ZfbAcount;
                                tPayInfoEntity.AppAuthToken = moneyAccount.ZfbAppAuthToken;
                            }                          
                        }
                        else
                        {
                            tPayInfoEntity.MoneyAccountId = 0;
                            ticketpaywayEntity.MoneyAccountID = "0";
                        }

                        string errorCode = "";
                        string errorMessage = "";
                        // This overload saves the payment row and the new ticketpayway row
                        // together. A failure code returns to the scan box without contacting the
                        // server.
                        string insertids = DBServiceHelper.tPayInfoService.Add(this.UserInfo, this.tPayInfoEntity, this.ticketpaywayEntity, out errorCode, out errorMessage);

                        if (errorCode == StatusCode.OperationFailed.ToString())
                        {
                            ListBoxAdd("保存支付记录失败"+ errorMessage + "，请重新扫描支付二维码", true);
                            return;
                        }
                        tPayInfoEntity.Id = ConvertUtil.ToInt(insertids);
                        // The ticketpayway row is reloaded by Payid so the field holds the stored
                        // row rather than the one built locally.
                        ticketpaywayEntity = DBServiceHelper.ticketpaywayService.GetEntity(UserInfo, tPayInfoEntity.Payid.ToString());

                    }
                    else
                    {
                        //更新tPayInfo表的Payid值
                        tPayInfoEntity.Payid = ticketpaywayEntity.Id;
                        string errorCode = "";
                        string errorMessage = "";
                        // When the caller supplied the ticketpayway, only the payment row is
                        // saved; it is first linked to that row through Payid.
                        string insertids = DBServiceHelper.tPayInfoService.Add(this.UserInfo, this.tPayInfoEntity, out errorCode, out errorMessage);
                        if (errorCode == StatusCode.OperationFailed.ToString())
                        {
                            ListBoxAdd("保存支付记录失败" + errorMessage + "，请重新扫描支付二维码", true);
                            return;
                        }                        
                        tPayInfoEntity.Id = ConvertUtil.ToInt(insertids);
                    }


                    // The server is contacted only after the rows are saved, so the timer can poll
                    // the record by the Id returned here.
                    OnlinePay(tPayInfoEntity.Code);
                    Succeed = true;
                }
            }
            catch (Exception Error)
            {
                // Any exception closes the dialog with Cancel and keeps its message in sMsg.
                sMsg = Error.Message;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
            finally
            {
                // After a server call starts, the box stays disabled so nothing new can be
                // scanned; after a validation failure it is re-enabled for a new scan.
                edtAuthCode.Enabled = !Succeed;

                edtAuthCode.Focus();
                edtAuthCode.SelectAll();
                bHandleing = false;
                // Starts polling from 0 seconds; the timer interval is 1000 ms, so TimeCount
                // counts seconds of waiting.
                if(Succeed == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    TimeCount = 0;
                    lhint.Text = "支付中(" + TimeCount + "秒)";
                    timer1.Enabled = true;                   
                }
            }
        }

        private void OnlineQuery(string PayCode)
        {
            ParameterizedThreadStart ParStart;
            Thread MyThread = null;

            try
            {
                // Passing the method group to ParameterizedThreadStart picks the object overload
                // below, because the delegate takes an object parameter, while the string overload
                // is what callers use.
                ParStart = new ParameterizedThreadStart(OnlineQuery);
                MyThread = new Thread(ParStart);
                // A background thread does not keep the process alive if the dialog's application
                // exits during the server call.
                MyThread.IsBackground = true;
                MyThread.Name = "移动支付线程";
                MyThread.Start(PayCode);
            }
            catch (Exception Error)
            {
                ListBoxAdd(Error.Message, true);
            }
        }

        /// <summary>
        /// 查询线程
        /// </summary>
        /// <param name="data"></param>
        private void OnlineQuery(object data)
        {
            try
            {
                string PayCode = (string)data;
                string ServerIP = this.GetSystemInfo().ServerIP;
                int ServerPort = ConvertUtil.ToInt(this.GetSystemInfo().ServerPort);
                if (this.Equip_GetEquipNettype() == 1)
                {
                    ServerIP = this.GetSystemInfo().ServerIP2;
                    ServerPort = ConvertUtil.ToInt(this.GetSystemInfo().TcpPort2);
                }
                ispaying = 1;
                // Runs on the worker thread; an empty reply is stored as a connection failure, and
                // any other reply is passed to the timer through sendmsg.
                string recvmsg = this.m_Socket.DoWxOrderQuery(ServerIP, ServerPort, PayCode);
                if (recvmsg == "")
                {
                    sendmsg = "连接服务端失败";
                }
                else
                {
                    sendmsg = recvmsg;
                }
            }
            catch (Exception Error)
            {
                ListBoxAdd(Error.Message, true);
            }
        }


        private void OnlinePay(string PayCode)
        {
            ParameterizedThreadStart ParStart;
            Thread MyThread = null;

            try
            {
                // The same overload rule as OnlineQuery: this delegate binds to the object
                // overload that does the actual pay call.
                ParStart = new ParameterizedThreadStart(OnlinePay);
                MyThread = new Thread(ParStart);
                MyThread.IsBackground = true;
                MyThread.Name = "移动支付线程";
                MyThread.Start(PayCode);
            }
            catch (Exception Error)
            {
                ListBoxAdd(Error.Message, true);
            }
        }

        /// <summary>
        /// 支付线程
        /// </summary>
        /// <param name="data"></param>
        private void OnlinePay(object data)
        {
            try
            {
                string PayCode = (string)data;
                string ServerIP = this.GetSystemInfo().ServerIP;
                int ServerPort = ConvertUtil.ToInt(this.GetSystemInfo().ServerPort);
                if (this.Equip_GetEquipNettype() == 1)
                {
                    ServerIP = this.GetSystemInfo().ServerIP2;
                    ServerPort = ConvertUtil.ToInt(this.GetSystemInfo().TcpPort2);
                }
                ispaying = 1;
                // Unlike the query path, this call starts a new payment for the record's Code; the
                // reply reaches the timer through sendmsg in the same way.
                string recvmsg = this.m_Socket.DoWxMicroPay(ServerIP, ServerPort, PayCode);
                if (recvmsg == "")
                {
                    sendmsg = "连接服务端失败";
                }
                else
                {
                    sendmsg = recvmsg;
                }
            }
            catch (Exception Error)
            {
                ListBoxAdd(Error.Message, true);
            }
        }

        /// <summary>
        /// 窗口激活事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOnlineChargeMoneyNew_Activated(object sender, EventArgs e)
        {
            edtAuthCode.Focus();
            edtAuthCode.SelectAll();
        }

        private void FrmOnlineChargeMoneyNew_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint, so the scan box takes focus back whenever the window is
            // redrawn.
            edtAuthCode.Focus();
            edtAuthCode.SelectAll();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            bool Succeed = false;
            try
            {
                // The timer is stopped at the start of each tick and restarted only when waiting
                // continues, so a slow database read never overlaps the next tick.
                timer1.Enabled = false;
                ++TimeCount;
                // For example, with MobilePayMaxTime at 60, the 61st tick reports a timeout and
                // leaves the timer stopped.
                if (TimeCount > SystemInfoEntity.MobilePayMaxTime)
                {
                    Succeed = true;
                    ispaying = 0;
                    ListBoxAdd("等待支付完成时间超时,请重新扫描支付二维码", true);
                    textBox1.Text = "等待支付完成时间超时,请重新扫描支付二维码";                   
                    lhint.Text = "支付失败";
                    return;
                }
                else
                {
                    // Until the worker thread stores a reply, sendmsg stays "SUCCESS", so polling
                    // goes on while the server call is still running.
                    if (sendmsg != "SUCCESS")
                    {
                        Succeed = true;
                        ispaying = 0;
                        ListBoxAdd("请求支付服务失败,请与管理员联系", true);
                        textBox1.Text = "请求支付服务失败,返回信息:" + sendmsg;                        
                        lhint.Text = "支付失败";
                        return;
                    }
                    else
                    {
                        // The label keeps whichever wording it already has and only the seconds
                        // count changes.
                        if (lhint.Text.IndexOf("查询中") >= 0)
                        {
                            lhint.Text = "查询中(" + TimeCount + "秒)";
                        }
                        else
                        {
                            lhint.Text = "支付中(" + TimeCount + "秒)";
                        }
                        Application.DoEvents();
                        // The record is reread by Id on each tick; its PayStatus is how a
                        // server-side result becomes visible here.
                        tPayInfoEntity = DBServiceHelper.tPayInfoService.GetEntity(UserInfo, tPayInfoEntity.Id.ToString());

                        // Status 3 closes with OK. Succeed stays false here, so the finally block
                        // leaves the box disabled and the cursor unchanged.
                        if (tPayInfoEntity.PayStatus == 3)
                        {
                            ticketpaywayEntity = DBServiceHelper.ticketpaywayService.GetEntity(UserInfo, tPayInfoEntity.Payid.ToString());
                            ispaying = 2;
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            return;
                        }
                        else if (tPayInfoEntity.PayStatus == 4 || tPayInfoEntity.PayStatus == 5)
                        {
                            Succeed = true;
                            ispaying = 0;
                            ListBoxAdd("支付失败["+tPayInfoEntity.PayStatusDesc+"],请重新扫描支付二维码", true);
                            textBox1.Text = tPayInfoEntity.PayStatusDesc;
                            lhint.Text = "支付失败";
                            return;
                        }
                        else
                        {
                            textBox1.Text = tPayInfoEntity.PayStatusDesc;
                            Application.DoEvents();
                            timer1.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception Error)
            {
                sMsg = Error.Message;
                ListBoxAdd("支付出现异常["+sMsg+"]", true);
                // Exceptions do not end polling until the sixth one (count above 5), which closes
                // the dialog with Cancel; earlier ones restart the timer.
                ExceptionTime++;
                if(ExceptionTime > 5)
                {
                    ispaying = 0;
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    timer1.Enabled = true;
                }
                return;
            }
            finally
            {
                // In this handler Succeed means the wait has ended without payment, so the box is
                // re-enabled and the cursor reset for a new scan.
                edtAuthCode.Enabled = Succeed;
                edtAuthCode.Focus();
                edtAuthCode.SelectAll();
                if (Succeed) this.Cursor = Cursors.Default;
            }
        }

        private void FrmOnlineChargeMoneyNew_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels only while a server call is in progress; at other times KeyPress or
            // closing the window handles it.
            if (e.KeyCode == Keys.Escape&&ispaying==1)
            {
                sMsg = "用户取消支付";
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void FrmOnlineChargeMoneyNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a server call is in progress, closing needs confirmation that the customer has
            // not paid, and declining keeps the window open.
            if (ispaying == 1)
            {
                if (FrmShowMessage.Show("正在支付处理中,请确认游客未支付后,再点确定退出?", ShowMessageButton.OKCancel) == DialogResult.OK)
                {
                    ispaying = 0;
                    sMsg = "用户确定取消支付";
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    e.Cancel = true;
                }
            }   
            else
            {
                // State 2 (paid) is left alone here, so an OK result set by the timer survives the
                // close.
                if(ispaying == 0)
                {
                    sMsg = "用户未发起支付";
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
        }
    }
}
