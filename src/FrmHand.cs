/*
 * Runs one palm-vein registration or deletion for idCode through the shared reader in
 * BaseSystemInfo.meLuxHandReader. Load subscribes ReceiveThreadMsg to that reader, and timer1's
 * single tick clicks BtnCashRec, which sends the command and then polls handok while still pumping
 * window messages. ReceiveThreadMsg parses each reply, sets handok and posts status text through
 * barDLGT. The wait ends when handok reaches 2 (success, DialogResult OK), reaches 3 (failure or
 * cancel), or the poll count runs out. FormClosed then sends a stop command and removes the
 * handler.
 */
using DevComponents.DotNetBar;
using DotNet.Business;
using DotNet.Utilities;

using System;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.CardRW;

namespace DotNet.WinForm
{
    public partial class FrmHand : BaseForm
    {
        public FrmHand()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Signature of DisposeTipInfo, so reply handling can queue status text to the form through
        /// BeginInvoke.
        /// </summary>
        public delegate void addLogDelegate(string msg);
        /// <summary>
        /// Assigned in FrmHand_Load; every BeginInvoke in ReceiveThreadMsg passes this delegate, so
        /// the text ends up in textBox1.
        /// </summary>
        public addLogDelegate barDLGT;
        /// <summary>
        /// Sent to the reader as the registration or deletion ID, and compared with the ASCII ID
        /// that the device returns in 8004/0002 replies.
        /// </summary>
        public string idCode = "";//标识号
        public string FingerType = "";//指静脉型号
        public int edittype = 0;//维护类型 0 登记 1 删除
        /// <summary>
        /// Progress flag shared by the reply handler and the click handler's wait loop: 0 is reset
        /// before sending, 1 means registration started, 2 is a finished outcome (OK), and 3 means
        /// stopped, failed or cancelled. The loops wait only while it is below 2.
        /// </summary>
        int handok = 0;//掌脉指令返回标识
        #region 状态提示
        private void DisposeTipInfo(string log)
        {
            this.textBox1.Text = log;
        }
        #endregion
        #region 掌脉返回信息处理
        /// <summary>
        /// Handles every reader message. Text changes go through BeginInvoke, which runs
        /// DisposeTipInfo on the thread that owns the form, while handok is written directly so the
        /// polling loop sees it.
        /// </summary>
        public void ReceiveThreadMsg(object sender, MsgArgs msg)
        {
            // Connection events only show the message type followed by the remote endpoint of the
            // socket.
            if (msg.msgType == msgType.LIST || msg.msgType == msgType.ON)
            {
                //连接提示信息
                this.BeginInvoke(barDLGT, msg.msgType.ToString()
                    + msg.UserToken.ConnectSocket.RemoteEndPoint);

            }
            else if (msg.msgType == msgType.MSG)
            {
                //解析反馈信息
                if (msg.Data != null)
                {
                    // sharr collects the whole frame as hex for the log; sllei holds bytes 4 and
                    // 5, the reply code, e.g. Data[4]=0x80 and Data[5]=0x04 give "8004".
                    string sharr = "";
                    string sllei = "";
                    for (int i = 0; i < msg.Data.Length; i++)
                    {
                        sharr = sharr + msg.Data[i].ToString("X2");
                        if (i == 5 || i == 4)
                        {
                            sllei = sllei + msg.Data[i].ToString("X2");
                        }
                    }
                    this.ListBoxAdd("收到掌脉指令:" + sharr,false);
                    if(sllei== "FFFF")
                    {
                        //设备状态反馈指令

                    }
                    else if (sllei == "8007")
                    {
                        //设备停止注册指令
                        this.BeginInvoke(barDLGT, "设备已停止注册");
                        handok = 3;

                    }
                    else if (sllei == "8004")
                    {
                        //启动注册指令返回
                        //解析返回参数
                        byte[] bydata = new byte[2];
                        bydata[0] = msg.Data[2];
                        bydata[1] = msg.Data[3];
                        // The frame length is taken from bytes 2 and 3. It must be over 6 and no
                        // longer than the received data, or the reply is ignored, e.g. a length of
                        // 9 with 9 or more bytes received gives a 3-byte payload from Data[6] to
                        // Data[8].
                        int inlen = DotNet.Utilities.BaseSystemInfo.meLuxHandReader.ByteArrayToInt(bydata);
                        if (inlen <= 6 || inlen > msg.Data.Length)
                        {
                            return;
                        }
                        byte[] bydata1 = new byte[inlen - 6];//去除掉固定返回前6位
                        for (int i = 0; i < inlen - 6; i++)
                        {
                            bydata1[i] = msg.Data[i + 6];
                        }
                        // The first payload byte is a status: 0x00 means registration started, and
                        // 0x01 means the palm already has a registered ID, which follows as ASCII.
                        if (bydata1[0] == 0x00)
                        {
                            this.BeginInvoke(barDLGT, "请把手张开,放到采集设备上来回摆动,完成注册");
                            handok = 1;
                        }
                        else if (bydata1[0] == 0x01)
                        {
                            // Decodes the bytes after the status byte; a one-byte payload gives an
                            // empty ID.
                            string id = System.Text.Encoding.ASCII.GetString(bydata1, 1, bydata1.Length - 1);
                            //当前注册ID与已注册ID一致时退出
                            if (this.idCode.Equals(id))
                            {
                                this.BeginInvoke(barDLGT, "手掌已注册,不要再次注册");
                                // The one-second pause delays handok = 2, so the waiting loop
                                // keeps pumping and the queued tip is painted before OK closes the
                                // form.
                                System.Threading.Thread.Sleep(1000);
                                handok = 2;
                            }
                            else
                            {
                                handok = 3;
                                this.BeginInvoke(barDLGT, "启动注册失败,手掌已注册,id:" + id);
                            }
                        }
                        else
                        {
                            handok = 3;
                            this.BeginInvoke(barDLGT, "启动注册失败");
                        }
                    }
                    else if (sllei == "0002")
                    {
                        //查询注册情况指令返回
                        //解析返回参数
                        byte[] bydata = new byte[2];
                        bydata[0] = msg.Data[2];
                        bydata[1] = msg.Data[3];
                        int inlen = DotNet.Utilities.BaseSystemInfo.meLuxHandReader.ByteArrayToInt(bydata);
                        if (inlen <= 6 || inlen > msg.Data.Length)
                        {
                            return;
                        }
                        byte[] bydata1 = new byte[inlen - 6];//去除掉固定返回前6位
                        for (int i = 0; i < inlen - 6; i++)
                        {
                            bydata1[i] = msg.Data[i + 6];
                        }
                        // Status of a registration query: 0x02 done, 0x01 and 0x00 still in
                        // progress (handok unchanged, so the loop keeps waiting), 0xFF failed,
                        // 0xFE already registered with a trailing ASCII ID, and 0xFC timed out.
                        if (bydata1[0] == 0x02)
                        {
                            handok = 2;
                            this.BeginInvoke(barDLGT, "注册成功");
                            this.ListBoxAdd(this.idCode + "手掌注册成功",true);

                        }
                        else if (bydata1[0] == 0x01)
                        {
                            //等待
                            this.BeginInvoke(barDLGT, "注册中,请继续刷掌");
                        }
                        else if (bydata1[0] == 0x00)
                        {
                            //检测到手
                            this.BeginInvoke(barDLGT, "注册中,请继续刷掌");
                        }
                        else if (bydata1[0] == 0xFF)
                        {
                            handok = 3;
                            this.BeginInvoke(barDLGT, "注册失败,请重新注册");
                        }
                        else if (bydata1[0] == 0xFE)
                        {
                            // Same ID check as the 8004 reply: a match with idCode counts as
                            // success (2), and any other ID is a failure (3).
                            string id = System.Text.Encoding.ASCII.GetString(bydata1, 1, bydata1.Length - 1);
                            //当前注册ID与已注册ID一致时退出
                            if (this.idCode.Equals(id))
                            {
                                handok = 2;
                                this.BeginInvoke(barDLGT, "手掌已注册,不要再次注册");
                                this.ListBoxAdd(this.idCode + "手掌已注册,不要再次注册", true);
                            }
                            else
                            {
                                handok = 3;
                                this.BeginInvoke(barDLGT, "启动注册失败,手掌已注册,id:" + id);
                            }

                        }
                        else if (bydata1[0] == 0xFC)
                        {
                            this.BeginInvoke(barDLGT, "注册超时,请重新注册");
                            handok = 3;
                        }

                    }
                    else if (sllei == "800A" && msg.Data.Length > 6)
                    {
                        //返回删除注册信息
                        if (msg.Data[6] == 0x00 || msg.Data[6] == 0xff)
                        {
                            handok = 2;
                            this.BeginInvoke(barDLGT, "手掌删除成功");
                            this.ListBoxAdd(this.idCode + "手掌删除成功", true);

                        }
                        else
                        {
                            handok = 3;
                            this.BeginInvoke(barDLGT, "手掌删除失败");
                            this.ListBoxAdd(this.idCode + "手掌删除失败", true);

                        }
                    }
                }
            }

        }
        #endregion
        #region 启动注册

        /// <summary>
        /// Sends the command for edittype and blocks in a DoEvents loop until handok leaves the 0/1
        /// range or the poll limit is hit. The UI stays responsive, so the Close button can set
        /// handok to 3 mid-wait.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            try
            {
                this.FingerType = "已录掌脉";//设置切换参数
                this.Cursor = Cursors.WaitCursor;
                // Disabled during the wait because DoEvents would otherwise let a second click
                // start a nested send and wait.
                this.BtnCashRec.Enabled = false;
                try
                {
                    //注册
                    handok = 0;//重置等待信息
                    int i = 0;
                    if (this.edittype == 0)
                    {
                        this.ListBoxAdd("发送注册掌脉指令:" + this.idCode, false);
                        string ret = DotNet.Utilities.BaseSystemInfo.meLuxHandReader.SendBeginReg(this.idCode);
                        // Success is recognised only by these exact return strings from
                        // SendBeginReg; any other string is shown as the error tip.
                        if (ret == "注册指令成功")
                        {
                            this.DisposeTipInfo("请把手张开,放到采集设备上来回摆动,完成注册");
                            //等待
                            while (handok < 2)
                            {
                                // Each pass sleeps 100 ms, so a limit of 600 gives roughly a
                                // minute of waiting for the device.
                                if (i > 600)
                                {
                                    break;
                                }
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(100);
                                i = i + 1;
                            }
                            if (handok == 2)
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }

                            // Reached after a count-out break, so a stop command ends the pending
                            // registration on the device.
                            if (i >= 600)
                            {
                                DotNet.Utilities.BaseSystemInfo.meLuxHandReader.SendStop();//发送停止指令
                                this.DisposeTipInfo("注册超时");
                            }
                        }
                        else
                        {
                            this.DisposeTipInfo(ret);
                        }
                    }
                    else
                    {
                        this.ListBoxAdd("删除注册掌脉指令:" + this.idCode, false);
                        //删除
                        string ret = DotNet.Utilities.BaseSystemInfo.meLuxHandReader.SendDeleteReg(this.idCode);
                        if (ret == "删除指令发送成功")
                        {
                            this.DisposeTipInfo("删除处理中...");
                            //等待
                            while (handok < 2)
                            {
                                // A limit of 50 polls gives deletion roughly five seconds.
                                if (i > 50)
                                {
                                    break;
                                }
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(100);
                                i = i + 1;
                            }
                            if (handok == 2)
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            if (i >= 50)
                            {
                                this.DisposeTipInfo("删除掌脉超时");
                            }
                        }
                        else
                        {
                            this.DisposeTipInfo(ret);
                        }
                    }
                }
                catch (Exception e1)
                {
                    this.ListBoxAdd("操作掌脉异常:" + e1.Message, true);
                    Application.DoEvents();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    // Runs on every path, including exceptions, so the button and cursor never
                    // stay in the waiting state.
                    this.BtnCashRec.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                //异常处理
                ProcessException(ex);
            }
        }
        #endregion
    
        #region 关闭掌脉采集
        /// <summary>
        /// The reader outlives the form, so removing the handler keeps later device messages from
        /// calling BeginInvoke on a closed form. Errors while stopping are swallowed so closing
        /// always completes.
        /// </summary>
        private void FrmHand_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DotNet.Utilities.BaseSystemInfo.meLuxHandReader.SendStop();//发送停止指令
                DotNet.Utilities.BaseSystemInfo.meLuxHandReader.OnReceivedMsg -= ReceiveThreadMsg;
            }
            catch
            {
            }
        }
        #endregion
        private void buttonExtend1_Click(object sender, EventArgs e)
        {

            // A wait loop still running in BtnCashRec_Click sees 3 on its next pass and exits.
            this.handok = 3;//设置退出信息
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;//退出

        }

        private void FrmHand_Load(object sender, EventArgs e)
        {

            // With no reader object there is nothing to subscribe to, so the form cancels before
            // touching it.
            if (DotNet.Utilities.BaseSystemInfo.meLuxHandReader == null)
            {
                this.ListBoxAdd("未连接掌脉设备",true);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;//退出
                return;
            }
            if (DotNet.Utilities.BaseSystemInfo.meLuxHandReader.GetConnectUserTokenList.Count <= 0)
            {
                //无连接
                this.ListBoxAdd("掌脉设备未连接到电脑", true);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;//退出
            }
            // The subscription is made here and removed only in FrmHand_FormClosed.
            DotNet.Utilities.BaseSystemInfo.meLuxHandReader.OnReceivedMsg += ReceiveThreadMsg;
            barDLGT = new addLogDelegate(DisposeTipInfo);
            this.label1.Text += this.idCode;
            if (this.edittype == 0)
            {
                this.BtnCashRec.Text = "注册掌脉";
                this.textBox1.Text = "请把手张开,放到采集设备上来回摆动,完成注册";
            }
            else
            {
                this.textBox1.Text = "删除处理中...";
                this.BtnCashRec.Text = "删除掌脉";
            }
            // The Windows Forms timer ticks on the UI thread after Load returns, so the command is
            // sent once the form is showing.
            this.timer1.Enabled = true;

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the operation starts only once, even though PerformClick blocks in
            // the wait loop.
            this.timer1.Enabled = false;
            this.BtnCashRec.PerformClick();
        }
    }
}
