/*
 * Submits one payment record's code to the payment service on a background thread, then polls the
 * record once a second until it reaches a final status. FormOnLoad validates the record, chooses
 * the server address, starts the thread and enables timer1. The thread's only output is sendmsg,
 * which timer1_Tick reads on the UI thread. Each tick turns the timer off while it works and back
 * on only when waiting should continue, so ticks never overlap. Status 3 closes the form with
 * DialogResult.OK. Failure paths go through Fail, which records sMsg and stops polling.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using SocketClient.SyncSocketProtocol;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmOnlinePay
    /// 提交一笔待提交的移动支付记录(t_PayInfo, iType 1 为退款)给支付服务, 等它的结果:
    /// PayStatus 3 成功时 DialogResult.OK, 4/5 失败或超时时 Cancel.
    /// </summary>
    public class FrmOnlinePay : BaseForm
    {
        /// <summary>
        /// 1 退款
        /// </summary>
        public int iType = 1;

        /// <summary>
        /// 要提交的支付记录
        /// </summary>
        public tPayInfoEntity tPayInfoEntity = null;

        /// <summary>
        /// 失败的原因
        /// </summary>
        public string sMsg = string.Empty;

        private Label lblInfo;
        private Label lblHint;
        private Button btnCancel;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Counts ticks. At a 1000 ms interval this is roughly seconds, shown in the hint text and
        /// used for the timeout.
        /// </summary>
        private int timeCount = 0;
        /// <summary>
        /// Stays empty until the worker thread answers. The thread always writes a non-empty reply,
        /// a connection-failure text, or an exception message.
        /// </summary>
        private string sendmsg = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOnlinePay()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.lblHint = new Label();
            this.btnCancel = new Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            this.lblInfo.Font = new Font("宋体", 12F);
            this.lblInfo.Location = new Point(12, 15);
            this.lblInfo.Size = new Size(380, 50);
            this.lblHint.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblHint.Location = new Point(12, 70);
            this.lblHint.Size = new Size(380, 30);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 110);
            this.btnCancel.Size = new Size(95, 30);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(404, 152);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "移动支付退款";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 提交并开始等结果
        /// </summary>
        public override void FormOnLoad()
        {
            if (this.tPayInfoEntity == null)
            {
                this.sMsg = "没有支付记录";
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            this.lblInfo.Text = (this.iType == 1 ? "退款" : "支付") + "[" + this.tPayInfoEntity.Name + "] 金额 " + ConvertUtil.ToDecimal(this.tPayInfoEntity.PayMoney).ToString("0.00");
            // A record that is already paid closes with OK without contacting the server.
            if (this.tPayInfoEntity.PayStatus == 3)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            string code = this.tPayInfoEntity.Code;
            string serverIP = this.GetSystemInfo().ServerIP;
            int serverPort = ConvertUtil.ToInt(this.GetSystemInfo().ServerPort);
            // Network type 1 switches to the second server address, and its port comes from
            // TcpPort2 rather than ServerPort.
            if (this.Equip_GetEquipNettype() == 1)
            {
                serverIP = this.GetSystemInfo().ServerIP2;
                serverPort = ConvertUtil.ToInt(this.GetSystemInfo().TcpPort2);
            }
            // The socket call blocks, so it runs off the UI thread. Its result is handed back only
            // through sendmsg.
            Thread thread = new Thread(() =>
            {
                try
                {
                    string recvmsg = new ClientControlSocket().DoWxMicroPay(serverIP, serverPort, code);
                    this.sendmsg = string.IsNullOrEmpty(recvmsg) ? "连接服务端失败" : recvmsg;
                }
                catch (Exception ex)
                {
                    this.sendmsg = ex.Message;
                }
            });
            // As a background thread it does not keep the process alive if the form and
            // application close first.
            thread.IsBackground = true;
            thread.Start();
            this.lblHint.Text = "提交中";
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// 每秒查一次支付记录的状态
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so a slow database read cannot let another tick start. Every path
            // that keeps waiting re-enables it explicitly.
            this.timer1.Enabled = false;
            this.timeCount++;
            try
            {
                // One limit covers submission and processing together. The 61st tick, about 61
                // seconds, fails with a timeout.
                if (this.timeCount > 60)
                {
                    this.Fail("等待结果超时");
                    return;
                }
                if (this.sendmsg == string.Empty)
                {
                    this.lblHint.Text = "提交中(" + this.timeCount + "秒)";
                    this.timer1.Enabled = true;
                    return;
                }
                // Only the exact reply "SUCCESS" moves on to polling the record's status.
                if (this.sendmsg != "SUCCESS")
                {
                    this.Fail("请求支付服务失败:" + this.sendmsg);
                    return;
                }
                // Reloads the record by Id each tick and replaces the field, so callers see the
                // latest status.
                this.tPayInfoEntity = DBServiceHelper.tPayInfoService.GetEntity(this.UserInfo, this.tPayInfoEntity.Id.ToString());
                if (this.tPayInfoEntity.PayStatus == 3)
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                // Statuses 4 and 5 are final failures, and their description becomes the reason.
                // Any other status keeps polling.
                if (this.tPayInfoEntity.PayStatus == 4 || this.tPayInfoEntity.PayStatus == 5)
                {
                    this.Fail(this.tPayInfoEntity.PayStatusDesc);
                    return;
                }
                this.lblHint.Text = "处理中(" + this.timeCount + "秒)";
                this.timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception also ends polling, because the timer is left disabled.
                this.Fail(ex.Message);
            }
        }

        /// <summary>
        /// Stores the reason in sMsg, marks the hint as failed and logs a message prefixed by
        /// iType. It never re-enables the timer, so waiting stops here.
        /// </summary>
        private void Fail(string message)
        {
            this.sMsg = message;
            this.lblHint.Text = "失败";
            this.ListBoxAdd((this.iType == 1 ? "退款失败[" : "支付失败[") + message + "]", true);
        }
    }
}
