/*
 * Runs the sign-in window in three modes: scanning a QR code, confirming a push sent to a phone,
 * or typing a name and password. On load, InitControl shows either the user-info panel for a
 * remembered app user or the QR panel. For the QR panel, BarCodeLogOn starts a background task
 * that fetches a UUID, shows the code on the UI thread and then runs Poll once a second until
 * HandleLogonResopnse sees "logged" and InitLoggedControl calls LogOn. The password path runs
 * ConfirmLogOn, then CheckInput, CheckOnInternet and CheckAllowLogOnCount, then LogOn. The fields
 * tokenSource, isPushLogon, hasScanned, isCancel and LogOnCount carry state between these paths,
 * and each mode switch cancels the running poll before starting a new one. LogOn writes the
 * outcome into BaseSystemInfo globals, saves the config and hands control to the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Common;
using DotNet.WinForm.CommonModule.LogOn;
using DotNet.WinForm.CommonModule.Utilities;
using System.IO;
using DRARELOR.GatewayAgent;
using System.Text;
using DRARELOR.GatewayAgent.Logon;
using System.Diagnostics;
using System.Web;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Drawing;
using DRARELOR.Platform.API.Server.Basic.Response;

namespace DotNet.WinForm
{
    /// <summary>
    /// 登录
    /// </summary>
    public partial class FrmLogOn : BaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLogOn()
        {
            this.ShowDialogOnly = true;
            InitializeComponent();
        }
        /// <summary>
        /// 设置窗体标题
        /// </summary>
        public override void SetHelp()
        {
            // InitControl sets HelpButton back to false when it runs, so the result depends on
            // which of the two runs last.
            this.HelpButton = true;

            // Replaces the designer's fixed version text with a leading "V" followed by
            // BaseSystemInfo.Version.
            this.lblVersion.Text = "V" + DotNet.Utilities.BaseSystemInfo.Version;
        }

        /// <summary>
        /// 移动登录界面
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// SC_MOVE + HTCAPTION gives 0xF012, a move command that Windows treats as dragging the
        /// window by its caption.
        /// </summary>
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// ReleaseCapture frees the mouse from the control that was clicked, so the system move
        /// loop started by SendMessage can take it over.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Counts failed password logons for CheckAllowLogOnCount. It is raised on a Locked status
        /// and on generic failures, left unchanged on NoSafe, and reset to 0 after a successful
        /// logon.
        /// </summary>
        private int LogOnCount = 0;
        /// <summary>
        /// Set true by btnLogonByApp_Click and cleared by lblLogonBarCode_LinkClicked. When true,
        /// InitScannedControl takes the name and avatar from the stored BarCodeUser instead of from
        /// the poll response.
        /// </summary>
        private bool isPushLogon = false;
        /// <summary>
        /// Ensures the "scanned" screen is built only once per QR session, even though Poll keeps
        /// returning the scanned status every second. It is reset when the session restarts.
        /// </summary>
        private bool hasScanned = false;
        /// <summary>
        /// Set when the phone reports "canceled" and cleared on the next "scanned". While it is
        /// true, InitLogonByBarCode shows a fresh QR code instead of the remembered user's panel.
        /// </summary>
        private bool isCancel = false;
        /// <summary>
        /// Cancellation source of the background poll currently running. Every starter replaces it,
        /// and the callers that switch mode cancel the old one first so an earlier Poll loop ends.
        /// </summary>
        private CancellationTokenSource tokenSource = null;

        /// <summary>
        /// 拖动窗体
        /// </summary>
        private void MoveForm(object sender, MouseEventArgs e)
        {
            // Only a left-button press starts a drag; other buttons are ignored.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // The system move loop runs inside this synchronous call, so the form follows the
                // mouse until the button is released.
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        /// <summary>
        /// 窗体加载时控制的状态
        /// </summary>
        public override void SetControlState()
        {
            // A user who is already logged on means the form is being used for re-logon, so the
            // window title changes to the re-logon message.
            if (BaseSystemInfo.UserIsLogOn)
            {
                this.Text = AppMessage.MSGReLogOn;
            }
            // Escape now triggers btnExit, which both has DialogResult.Cancel and runs
            // btnExit_Click.
            this.CancelButton = this.btnExit;
        }

        /// <summary>
        /// 登录窗体在加载时的处理
        /// </summary>
        public override void FormOnLoad()
        {
            // This is also called again from lblNetwork_Click after the network settings change,
            // so InitControl must cope with running more than once on the same form.
            InitControl();
        }

        #region 扫码登录
        /// <summary>
        /// Each call creates a new source, and callers cancel the previous one. The token passed to
        /// StartNew only stops a task that has not started yet; after that, Poll checks the token
        /// itself.
        /// </summary>
        private void BarCodeLogOn()
        {
            tokenSource = new CancellationTokenSource();
            CancellationToken token = tokenSource.Token;
            Task.Factory.StartNew(() =>
            {
                // If GetUUID leaves UUID empty, the task ends with no code shown and no polling.
                BarCodeLogon.Instance.GetUUID();
                if (!string.IsNullOrEmpty(BarCodeLogon.Instance.UUID))
                {
                    // The image is fetched and assigned on the UI thread. A null image also skips
                    // polling, so the QR panel stays blank.
                    var image = GenerateBarCodePicture();
                    if (image != null)
                    {
                        Poll(token);
                    }
                }
            }, token);
        }

        /// <summary>
        /// 手机通知扫码登录
        /// </summary>
        private void PushLogOn()
        {
            // Precondition: BarCodeLogon.Instance.BarCodeUser must be set. This holds because
            // btnLogonByApp is only visible when InitControl or InitLogonByBarCode found a
            // remembered user.
            tokenSource = new CancellationTokenSource();
            CancellationToken token = tokenSource.Token;
            Task.Factory.StartNew(() =>
            {
                BarCodeLogon.Instance.GetUUID();
                if (!string.IsNullOrEmpty(BarCodeLogon.Instance.UUID))
                {
                    // Instead of drawing a code, the server is asked to notify the remembered
                    // user's phone through their OpenId. The same Poll loop then waits for
                    // confirmation.
                    BarCodeLogon.Instance.LogonByApp(BarCodeLogon.Instance.BarCodeUser.OpenId);
                    Poll(token);
                }
            }, token);
        }

        /// <summary>
        /// The avatar is fetched on a pool thread so a slow download does not freeze the form.
        /// ShowHeadPicture marshals the result back.
        /// </summary>
        private void InitHeadPicture(string avatar)
        {
            Task.Factory.StartNew(() =>
            {
                ShowHeadPicture(avatar);
            });
        }

        /// <summary>
        /// Loops until cancelled or until HandleLogonResopnse returns true. Example trace:
        /// "scanned" returns false and the loop continues; "logged" returns true and the loop
        /// exits. A null response just waits for the next pass.
        /// </summary>
        private void Poll(CancellationToken token)
        {
            while (true)
            {
                BarCodeLogonResponse logonResponse = BarCodeLogon.Instance.GetLogonResponse();
                // The token is checked after the possibly slow fetch. A response that arrives
                // after a mode switch is therefore dropped and never applied to the newer screen.
                if (token.IsCancellationRequested) return;
                if (logonResponse != null)
                {
                    bool result = false;
                    if (this.InvokeRequired)
                    {
                        // BeginInvoke followed at once by EndInvoke blocks the worker until the UI
                        // thread has run the handler, so the captured result is ready to read
                        // afterwards.
                        IAsyncResult ar = base.BeginInvoke(new EventHandler((c, e) =>
                        {
                            result = HandleLogonResopnse(logonResponse);
                        }));
                        base.EndInvoke(ar);
                    }
                    else
                    {
                        result = HandleLogonResopnse(logonResponse);
                    }
                    if (result)
                        return;
                }

                // Sets a one-second interval between server queries.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 扫码登录返回值处理
        /// </summary>
        /// <param name="logonResponse"></param>
        /// <returns></returns>
        private bool HandleLogonResopnse(BarCodeLogonResponse logonResponse)
        {
            // Only the first "scanned" reply builds the confirm screen. Later identical replies
            // fall through to the error check and return false.
            if (logonResponse.Status == "scanned" && !hasScanned)
            {
                isCancel = false;
                InitScannedControl(logonResponse);
                hasScanned = true;
            }
            else if (logonResponse.Status == "logged")
            {
                // "logged" is the only status that ends polling, by returning true.
                InitLoggedControl();
                return true;
            }
            else if (logonResponse.Status == "canceled")
            {
                isCancel = true;
                // Called with null arguments to restart a fresh QR session. It cancels the token
                // this Poll holds, so the old loop exits at its next check.
                lblLogonBarCode_LinkClicked(null, null);
            }

            // Checked independently of Status, so an expired code starts a new session even when a
            // status branch above also ran.
            if (logonResponse.Error == "invalid_qrcode")
            {
                lblLogonBarCode_LinkClicked(null, null);
            }
            return false;
        }

        /// <summary>
        /// 初始化打印插件
        /// </summary>
        private void InitPrintControl()
        {
            // Looks up running processes by this fixed name. If none is found, FrmPrintControl is
            // shown modally and blocks until closed.
            Process[] myProcesses = Process.GetProcessesByName("CLodopPrint32");//获取指定的进程名 
            if (myProcesses.Length == 0)
            {
                FrmPrintControl frmPrintControl = new FrmPrintControl();
                frmPrintControl.ShowDialog();
            }
        }

        /// <summary>
        /// 生成扫描登录二维码
        /// </summary>
        /// <returns></returns>
        private Image GenerateBarCodePicture()
        {
            // The fetch runs inside the UI-thread delegate as well as the assignment. The image is
            // returned so BarCodeLogOn can skip polling when it is null.
            Image img = null;
            if (this.InvokeRequired)
            {
                IAsyncResult ar = base.BeginInvoke(new EventHandler((c, e) =>
                {
                    img = BarCodeLogon.Instance.GetBarCodeImage();
                    picBarCode.Image = img;
                }));
                base.EndInvoke(ar);
            }
            else
            {
                img = BarCodeLogon.Instance.GetBarCodeImage();
                picBarCode.Image = img;
            }
            return img;
        }

        /// <summary>
        /// 初始化已扫描等待确认界面
        /// </summary>
        /// <param name="response"></param>
        private void InitScannedControl(BarCodeLogonResponse response)
        {
            // The three panels share one slot, so only the user-info panel is left visible.
            pnlBarCode.Visible = false;
            pnlPassword.Visible = false;
            pnlUserInfo.Visible = true;
            // Clears any earlier user's avatar while the new one loads in the background.
            picHeadPicture.Image = null;
            // The designer puts pnlUserInfo at (5,66). Every mode switch moves the active panel to
            // (2,105) instead.
            pnlUserInfo.Left = 2;
            pnlUserInfo.Top = 105;

            lblMessage.Text = "请在中通宝盒确认";
            var userInfo = BarCodeLogon.Instance.BarCodeUser;
            // In push mode the stored BarCodeUser supplies the display (nothing is shown if it is
            // null). In scan mode the response's own avatar, nickname, node and department are
            // used. The second line is formatted "node·department".
            if (isPushLogon)
            {
                if (userInfo != null)
                    ShowUserInfo(userInfo.Avatar, userInfo.RealName, string.Format("{0}·{1}", userInfo.NodeName, userInfo.Department));
            }
            else
            {
                ShowUserInfo(response.Avatar, response.NickName, string.Format("{0}·{1}", response.NodeName, response.DeptName));
            }
            // Hides the push button while the phone confirmation is pending.
            btnLogonByApp.Visible = false;
        }

        /// <summary>
        /// The labels are set on the calling thread, which must be the UI thread. Only the avatar
        /// download moves to a pool thread.
        /// </summary>
        private void ShowUserInfo(string avatar, string realName, string depart)
        {
            lblUserInfo.Text = realName;
            lblDepartmentInfo.Text = depart;
            Task.Factory.StartNew(() =>
            {
                ShowHeadPicture(avatar);
            });
        }

        private void ShowHeadPicture(string avatar)
        {
            // The download runs on the calling background thread. Only the drawing is marshalled
            // to the UI thread below.
            var headPicture = BarCodeLogon.Instance.GetHeadPicture(avatar);
            if (this.InvokeRequired)
            {
                // new[] { headPicture } becomes the params object[] that BeginInvoke expects.
                // EndInvoke waits for GenerateHeadPicture to finish.
                IAsyncResult ar = base.BeginInvoke(new DelegateHeadPicture(GenerateHeadPicture), new[] { headPicture });
                base.EndInvoke(ar);
            }
            else
            {
                GenerateHeadPicture(headPicture);
            }
        }

        /// <summary>
        /// Signature that matches GenerateHeadPicture, so it can be passed to BeginInvoke.
        /// </summary>
        public delegate void DelegateHeadPicture(Image img);
        /// <summary>
        /// 生成圆形头像
        /// </summary>
        /// <param name="img"></param>
        private void GenerateHeadPicture(Image img)
        {
            var path = new GraphicsPath();
            // For the 80x80 designer box, the ellipse over the client rectangle is a circle, which
            // clips the picture to a round avatar.
            path.AddEllipse(picHeadPicture.ClientRectangle);
            Region r = new System.Drawing.Region(path);
            picHeadPicture.Region = r;
            // The clip is applied even when the download returned null. In that case the current
            // image is kept, which InitScannedControl may already have cleared.
            if (img != null) picHeadPicture.Image = img;
        }

        /// <summary>
        /// Runs on the UI thread, because Poll marshals HandleLogonResopnse there.
        /// </summary>
        private void InitLoggedControl()
        {
            lblMessage.Text = "欢迎回来";
            lblLogonBarCode.Visible = false;
            // Waits 500 ms. CheckOnInternet() then runs with its default of false, so it
            // configures the online service before LogOn is called with the barcode type.
            Thread.Sleep(500);
            this.CheckOnInternet();
            this.LogOn(LogonTypeEnum.Barcode);
        }
        #endregion

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitControl()
        {
            // Turns off the help button that SetHelp enabled.
            HelpButton = false;
            string path = BaseSystemInfo.StartupPath + "\\DataBase\\DRARELOR.UserCenter.db";
            // Offline logon is only offered when the local SQLite file exists, because the offline
            // branch of CheckOnInternet points every connection at that file.
            this.chkOffLine.Visible = File.Exists(path);
            // Fills the user name box and the offline checkbox from saved settings before the mode
            // is chosen.
            this.GetLogOnInfo();
            picSwitchUserName.Visible = true;
            picSwitchBarCode.Visible = false;
            pnlPassword.Visible = false;

            var barCodeUser = BarCodeLogon.Instance.BarCodeUser;

            // A remembered app user with an OpenId gets the user-info panel with the push button,
            // and no poll is started. Any other case gets a fresh QR code and a new poll.
            if (barCodeUser != null && !string.IsNullOrEmpty(barCodeUser.OpenId))
            {
                pnlBarCode.Visible = false;
                pnlUserInfo.Visible = true;
                // Shows every child again, because InitScannedControl and InitLoggedControl hide
                // btnLogonByApp and lblLogonBarCode, and this method reruns after network
                // configuration.
                foreach (Control c in pnlUserInfo.Controls)
                {
                    c.Visible = true;
                }
                pnlUserInfo.Top = 105;
                pnlUserInfo.Left = 2;
                lblMessage.Text = "检测到您是中通宝盒登录用户";
                lblUserInfo.Text = barCodeUser.RealName;
                lblDepartmentInfo.Text = string.Format("{0}·{1}", barCodeUser.NodeName, barCodeUser.Department);
                InitHeadPicture(barCodeUser.Avatar);
            }
            else
            {
                pnlBarCode.Visible = true;
                pnlBarCode.Left = 2;
                pnlBarCode.Top = 105;
                pnlUserInfo.Visible = false;
                lblMessage.Text = "扫码登录，防止盗号";
                // Stops a poll left over from an earlier run before BarCodeLogOn replaces
                // tokenSource.
                if (tokenSource != null) tokenSource.Cancel();
                BarCodeLogOn();
            }
        }

        /// <summary>
        /// 扫码登录的处理
        /// </summary>
        private void InitLogonByBarCode()
        {
            // Any running scan or push poll is cancelled first, whichever branch follows.
            if (tokenSource != null) tokenSource.Cancel();
            picSwitchUserName.Visible = true;
            picSwitchBarCode.Visible = false;
            pnlPassword.Visible = false;
            // Shows the remembered user's panel only if the phone has not just cancelled. After a
            // cancel, it falls back to a QR code.
            if (BarCodeLogon.Instance.BarCodeUser != null && !isCancel)
            {
                pnlBarCode.Visible = false;
                pnlPassword.Visible = false;
                pnlUserInfo.Visible = true;
                btnLogonByApp.Visible = true;
                // Re-enables the push button that btnLogonByApp_Click disabled.
                btnLogonByApp.Enabled = true;
                pnlUserInfo.Left = 2;
                pnlUserInfo.Top = 105;
                lblMessage.Text = "检测到您是中通宝盒登录用户";
                var userInfo = BarCodeLogon.Instance.BarCodeUser;
                lblUserInfo.Text = userInfo.RealName;
                lblDepartmentInfo.Text = string.Format("{0}·{1}", userInfo.NodeName, userInfo.Department);
                InitHeadPicture(BarCodeLogon.Instance.BarCodeUser.Avatar);
            }
            else
            {
                pnlUserInfo.Visible = false;
                pnlBarCode.Visible = true;
                pnlBarCode.Left = 2;
                pnlBarCode.Top = 105;
                lblMessage.Text = "扫码登录，防止盗号";
                BarCodeLogOn();
            }
        }

        /// <summary>
        /// 密码登录的处理
        /// </summary>
        private void InitLogonByPassword()
        {
            // Swaps the two corner icons so only the one that returns to scanning is visible.
            picSwitchUserName.Visible = false;
            picSwitchBarCode.Visible = true;
            lblMessage.Text = "";
            pnlPassword.Visible = true;
            pnlBarCode.Visible = false;
            pnlUserInfo.Visible = false;
            // Focus goes to the first empty field, and to the logon button when both are filled,
            // so a single Enter can continue the flow.
            if (string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                this.ActiveControl = txtUserName;
                txtUserName.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                this.ActiveControl = txtPassword;
                txtPassword.Focus();
            }
            else
            {
                this.ActiveControl = btnLogon;
                btnLogon.Focus();
            }
            // Stops any scan or push poll. No new one is started while the password panel is
            // shown.
            if (tokenSource != null) tokenSource.Cancel();
        }

        /// <summary>
        /// picSwitchBarCode and picSwitchUserName sit in the same corner, and only one is visible
        /// at a time.
        /// </summary>
        private void picSwitchBarCode_Click(object sender, EventArgs e)
        {
            InitLogonByBarCode();
        }

        private void picSwitchUserName_Click(object sender, EventArgs e)
        {
            InitLogonByPassword();
        }

        /// <summary>
        /// 切换到密码登录控件初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLogonPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InitLogonByPassword();
        }

        /// <summary>
        /// 切换到扫码登录控件初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLogonBarCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Performs a full restart of the QR session. It is also called with null arguments
            // from HandleLogonResopnse on cancel or an invalid code.
            picSwitchUserName.Visible = true;
            picSwitchBarCode.Visible = false;
            pnlPassword.Visible = false;
            pnlUserInfo.Visible = false;
            pnlBarCode.Visible = true;
            pnlBarCode.Left = 2;
            pnlBarCode.Top = 105;
            lblMessage.Text = "扫码登录，防止盗号";
            // Clears the old code so it cannot be scanned while the new one loads.
            picBarCode.Image = null;
            isPushLogon = false;
            if (tokenSource != null) tokenSource.Cancel();
            BarCodeLogOn();
            // hasScanned is reset so the next "scanned" reply builds the confirm screen again.
            hasScanned = false;
        }

        /// <summary>
        /// 手机通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogonByApp_Click(object sender, EventArgs e)
        {
            // Disabled so repeated clicks cannot send several pushes. InitLogonByBarCode
            // re-enables it.
            btnLogonByApp.Enabled = false;
            isPushLogon = true;
            PushLogOn();
        }

        /// <summary>
        /// 下载安装中通宝盒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAppDownload_Click(object sender, EventArgs e)
        {
            // The icon and lblAppDownload both open the same help page.
            this.OpenSecurityUrl();
        }

        private void OpenSecurityUrl()
        {
            // Fixed address of the app help page, opened through
            // BaseInterfaceLogic.OpenBrowserUrl.
            string url = "https://sec.example/deploy/app/help.html";
            BaseInterfaceLogic.OpenBrowserUrl(url);
        }

        /// <summary>
        /// 下载安装中通宝盒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblAppDownload_Click(object sender, EventArgs e)
        {
            this.OpenSecurityUrl();
        }

        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            // The prompt label sits over the text box at the same location. It is shown only while
            // the box is empty.
            if (string.IsNullOrEmpty(this.txtUserName.Text)) this.lblPromptUserName.Visible = true;
            else this.lblPromptUserName.Visible = false;
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // Same placeholder rule for the password box.
            if (string.IsNullOrEmpty(this.txtPassword.Text)) this.lblPromptPassword.Visible = true;
            else this.lblPromptPassword.Visible = false;
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character except '.' or backspace hides the prompt, since the box is about to
            // hold text.
            if (e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
            {
                this.lblPromptPassword.Visible = false;
            }
            // Enter ('\r') in the password box submits, taking the same path as the logon button.
            if (e.KeyChar == '\r')
            {
                this.ConfirmLogOn();
            }
        }

        private void lblNetwork_Click(object sender, EventArgs e)
        {
            FrmConfig frmConfig = new FrmConfig();
            // After OK, FormOnLoad reruns InitControl, which re-reads settings and restarts the QR
            // session against the new configuration.
            if (frmConfig.ShowDialog(this) == DialogResult.OK)
            {
                FormOnLoad();
            }
        }

        private void picNewwork_Click(object sender, EventArgs e)
        {
            // The icon forwards to the same dialog as the link.
            lblNetwork_Click(sender, e);
        }

        /// <summary>
        /// 登录确认
        /// </summary>
        private void ConfirmLogOn()
        {
            try
            {
                // The logon button is disabled for the whole attempt and re-enabled in finally,
                // even if an exception is thrown, unless the lockout has disabled the password.
                this.btnLogon.Enabled = false;
                // Each check is a gate, and a false result ends the attempt with no logon call.
                if (this.CheckInput())
                {
                    // Configures online or offline data access from the checkbox. In the shown
                    // code it always returns true.
                    if (this.CheckOnInternet(chkOffLine.Checked))
                    {
                        // The failure limit is only enforced for a first logon, not for re-logon.
                        if (!BaseSystemInfo.UserIsLogOn)
                        {
                            // The return still runs finally. Because CheckAllowLogOnCount disabled
                            // txtPassword, the button stays disabled.
                            if (!this.CheckAllowLogOnCount()) return;
                        }
                        this.LogOn(LogonTypeEnum.Password);
                    }
                }
            }
            finally
            {
                this.btnLogon.Enabled = this.txtPassword.Enabled;
            }
        }

        /// <summary>
        /// 登录系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogon_Click(object sender, EventArgs e)
        {
            this.ConfirmLogOn();
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Before anyone has logged on, exiting ends the whole application. During re-logon it
            // only closes this form and leaves the main form running.
            if (!BaseSystemInfo.UserIsLogOn) Application.Exit();
            else this.Close();
        }
        /// <summary>
        /// 指定记住密码时自动登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLogOn_Load(object sender, EventArgs e)
        {
            // Auto logon only applies to a first logon and only when the setting is on. It uses
            // whatever the fields hold at load time.
            if (!BaseSystemInfo.UserIsLogOn && BaseSystemInfo.AutoLogOn)
            {
                this.ConfirmLogOn();
                // The form closes only if the attempt succeeded. Otherwise it stays open for
                // manual entry.
                if (BaseSystemInfo.UserIsLogOn)
                {
                    this.Close();
                }
            }
        }

        private void lblFindUserName_Click(object sender, EventArgs e)
        {
            // Opens the recover-user-name page in the browser.
            string url = "https://security.example/Account/GetNickName";
            BaseInterfaceLogic.OpenBrowserUrl(url);
        }
        private void lblFindPassword_Click(object sender, EventArgs e)
        {
            // Opens the forgotten-password page in the browser.
            string url = "https://security.example/Password/Forget";
            BaseInterfaceLogic.OpenBrowserUrl(url);
        }

        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the password box: '.' and backspace leave the prompt as it is.
            if (e.KeyChar != '.' && e.KeyChar != (char)Keys.Back) this.lblPromptUserName.Visible = false;
        }

        /// <summary>
        /// 检测更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                Process proTools = new Process();
                // Looks for the updater next to the executable and starts it only if the file
                // exists. When it is missing nothing happens.
                proTools.StartInfo.FileName = Application.StartupPath + "\\DRARELOR.JalsaZoLoadometer.Update.exe";
                if (File.Exists(Application.StartupPath + "\\DRARELOR.JalsaZoLoadometer.Update.exe"))
                {
                    proTools.Start();
                }
            }
            catch (Exception ex)
            {
                // Start failures are written to the log and never shown to the user.
                LogUtil.WriteException(ex);
            }
        }

        private void picUpgrade_Click(object sender, EventArgs e)
        {
            lblUpgrade_Click(sender, e);
        }

        private void lblDownload_Click(object sender, EventArgs e)
        {
            string url = "http://t.example/L";
            // Process.Start with an address leaves opening it to the shell's default handler.
            Process.Start(url);
        }

        private void picDownload_Click(object sender, EventArgs e)
        {
            lblDownload_Click(sender, e);
        }
        /// <summary>
        /// 增加回车键切换焦点的功能
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter is turned into Tab only when the active control's parent has the same Name as
            // txtUserName. Otherwise the key reaches base handling unchanged.
            if (keyData == Keys.Return && this.ActiveControl.Parent.Name == this.txtUserName.Name)
            {
                keyData = Keys.Tab;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 消除可用性时的声音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the user name box with an empty password moves focus to the password.
            // SuppressKeyPress stops the key from going further, which avoids the system beep.
            // With a password present, Enter passes through.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(txtPassword.Text))
                {
                    txtPassword.Focus();
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// 输入提示的替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUserName_Enter(object sender, EventArgs e)
        {
            // Hides the prompt on entry so it does not cover the caret.
            this.lblPromptUserName.Visible = false;
        }
        /// <summary>
        /// 输入提示的替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUserName_Leave(object sender, EventArgs e)
        {
            // Restores the prompt on leaving only if nothing was typed.
            if (string.IsNullOrEmpty(txtUserName.Text)) this.lblPromptUserName.Visible = true;
        }

        /// <summary>
        /// 输入提示的替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPassword.Text)) this.lblPromptPassword.Visible = true;
        }

        /// <summary>
        /// 输入提示的替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_Enter(object sender, EventArgs e)
        {
            this.lblPromptPassword.Visible = false;
        }

        private void lblPromptUserName_Click(object sender, EventArgs e)
        {
            // The prompt label covers the box, so a click on it is passed on by hiding it and
            // focusing the box underneath.
            lblPromptUserName.Visible = false;
            txtUserName.Focus();
        }

        private void lblPromptPassword_Click(object sender, EventArgs e)
        {
            lblPromptPassword.Visible = false;
            txtPassword.Focus();
        }

        /// <summary>
        /// Paint handler wired in InitializeComponent; it draws nothing.
        /// </summary>
        private void FrmLogOn_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns>true or false</returns>
        public override bool CheckInput()
        {
            bool result = false;

            // The BaseForm check used by ConfirmLogOn is fully delegated to the nickname rules.
            result = this.CheckInputByNickName();

            return result;
        }

        /// <summary>
        /// 登录记录信息
        /// </summary>
        private void GetLogOnInfo()
        {
            // If no company is stored, a stored user name is treated as a nickname. Example:
            // company "" and user name "abc" becomes nickname "abc" and user name "".
            if (string.IsNullOrWhiteSpace(BaseSystemInfo.CurrentCompany))
            {
                if (!string.IsNullOrWhiteSpace(BaseSystemInfo.CurrentUserName))
                {
                    BaseSystemInfo.CurrentNickName = BaseSystemInfo.CurrentUserName;
                    BaseSystemInfo.CurrentUserName = string.Empty;
                }
            }
            List<HistoryUser> historyUserList = new List<HistoryUser>();
            if (BaseSystemInfo.HistoryUsers != null && BaseSystemInfo.HistoryUsers.Length > 0)
            {
                for (int i = 0; i < BaseSystemInfo.HistoryUsers.Length; i++)
                {
                    string historyUserString = BaseSystemInfo.HistoryUsers[i];
                    // Entries are "nick|user|password". An entry that does not split into exactly
                    // three parts is skipped: "a|b|" gives three parts (the last empty) and is
                    // kept, while "a|b" is dropped.
                    string[] userInfo = historyUserString.Split(new string[] { "|" }, StringSplitOptions.None);
                    if (userInfo.Length == 3)
                    {
                        HistoryUser historyUser = new HistoryUser(userInfo[0], userInfo[1], userInfo[2]);
                        historyUserList.Add(historyUser);
                    }
                }
            }
            else
            {
                // With no history, the current nickname, if set, becomes the only entry.
                if (!string.IsNullOrEmpty(BaseSystemInfo.CurrentNickName))
                {
                    historyUserList.Add(new HistoryUser(BaseSystemInfo.CurrentNickName, BaseSystemInfo.CurrentUserName, BaseSystemInfo.CurrentPassword));
                }
            }
            this.txtUserName.Text = BaseSystemInfo.CurrentNickName;
            // The offline box starts checked when the last saved state was not online.
            this.chkOffLine.Checked = !BaseSystemInfo.OnInternet;
        }

        /// <summary>
        /// 检测网络
        /// </summary>
        /// <returns></returns>
        private bool CheckOnInternet(bool isOffline = false)
        {
            // Offline points the service, the user-center database, the login-log database and
            // DbHelper at the same local SQLite file. Online switches to the WCF client. The
            // method returns true in both cases.
            if (isOffline)
            {
                //离线
                BaseSystemInfo.Service = "DotNet.Business";
                string connection = "Data Source={StartupPath}/DataBase/DRARELOR.UserCenter.db;Pooling=true;FailIfMissing=false;Password=YOUR_DB_PASSWORD";
                // Puts the application's startup folder into the file path.
                connection = connection.Replace("{StartupPath}", Application.StartupPath);

                //工作终端数据库
                BaseSystemInfo.ServerDbType = Utilities.CurrentDbType.SQLite;
                // 用户中心数据库
                BaseSystemInfo.UserCenterDbType = Utilities.CurrentDbType.SQLite;
                BaseSystemInfo.UserCenterDbConnection = connection;
                // 登录日志数据库
                BaseSystemInfo.LoginLogDbType = Utilities.CurrentDbType.SQLite;
                BaseSystemInfo.LoginLogDbConnection = connection;
                //数据库
                DbHelper.ConnectionString = connection;
            }
            else
            {
                //在线
                BaseSystemInfo.ServerDbType = Utilities.CurrentDbType.External;
                BaseSystemInfo.Service = "DotNet.WCFClient";
                // ServerDbType was just set to External, so on every online call this branch runs
                // and SelectedColumn is uppercased again.
                if (BaseSystemInfo.ServerDbType == Utilities.CurrentDbType.External
                    || BaseSystemInfo.ServerDbType == Utilities.CurrentDbType.Oracle)
                {
                    BaseBusinessLogic.SelectedColumn = BaseBusinessLogic.SelectedColumn.ToUpper();
                }
            }
            // OnInternet follows the checkbox, not the isOffline argument, so the barcode path's
            // CheckOnInternet() still records offline if the box is checked.
            BaseSystemInfo.OnInternet = !chkOffLine.Checked;

            return true;
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns>true or false</returns>
        public bool CheckInputByNickName()
        {
            //检查账户
            if (txtUserName.Text.Length == 0)
            {
                // An empty name shows the "required" message and puts focus back in the box.
                LoadingUtil.ShowInformationMessage(AppMessage.Format(AppMessage.MSG0007, AppMessage.MSG9954), AppMessage.MSG0000);
                txtUserName.Focus();
                return false;
            }
            else if (txtUserName.Text.Equals("shareduser01", StringComparison.CurrentCultureIgnoreCase))
            {
                // This shared account name is rejected, compared case-insensitively under the
                // current culture, before any server call.
                LoadingUtil.ShowInformationMessage("用户 shareduser01 登录系统时需要输入唯一用户名。", AppMessage.MSG0000);
                return false;
            }

            //检查密码
            if (BaseSystemInfo.CheckPasswordStrength)
            {
                // An empty password is only rejected when password strength checking is on.
                // Otherwise an empty password is sent on.
                if (txtPassword.Text.Length == 0)
                {
                    LoadingUtil.ShowInformationMessage(AppMessage.Format(AppMessage.MSG0007, AppMessage.MSG9964), AppMessage.MSG0000);
                    txtPassword.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 检查允许连续登录的次数
        /// </summary>
        private bool CheckAllowLogOnCount()
        {
            // Example: with a limit of 3, three counted failures make LogOnCount 3, and the fourth
            // attempt is blocked here. No method in this form re-enables the inputs afterwards.
            if (LogOnCount >= BaseSystemInfo.PasswordErrorLockLimit)
            {
                txtPassword.Text = string.Empty;
                txtUserName.Enabled = false;
                txtPassword.Enabled = false;
                btnLogon.Enabled = false;
                if (BaseSystemInfo.CheckPasswordStrength)
                {
                    // With strength checking on and a lock cycle of 0, inputs are locked without
                    // any message.
                    if (BaseSystemInfo.PasswordErrorLockCycle > 0)
                    {
                        LoadingUtil.ShowStopMessage(AppMessage.Format(AppMessage.MSG0400, BaseSystemInfo.PasswordErrorLockCycle.ToString()), AppMessage.MSG0000);
                    }
                }
                else
                {
                    LoadingUtil.ShowStopMessage(AppMessage.Format(AppMessage.MSG0211, BaseSystemInfo.PasswordErrorLockLimit.ToString()), AppMessage.MSG0000);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存登录信息
        /// </summary>
        private void SaveLogOnInfo(BaseUserInfo userInfo)
        {
            //用户名
            BaseSystemInfo.OnInternet = !chkOffLine.Checked;
            // The global user name, nickname and company are taken from the server's user record.
            BaseSystemInfo.CurrentUserName = userInfo.UserName;
            BaseSystemInfo.CurrentNickName = userInfo.NickName;
            BaseSystemInfo.CurrentCompany = userInfo.CompanyName;

            // 记录本次登录名

            DotNet.Utilities.HistoryUser historyUser = new DotNet.Utilities.HistoryUser(userInfo.NickName, userInfo.UserName, BaseSystemInfo.CurrentPassword);
            // Writes one history entry, replacing earlier ones, as "nick|nick|" with an empty
            // third part. Example: nickname "zhang" gives "zhang|zhang|".
            string historyUserString = string.Format("{0}|{1}|{2}", userInfo.NickName, userInfo.NickName, string.Empty);
            BaseSystemInfo.HistoryUsers = new string[] { historyUserString };
            //清除用户登录名
            BaseSystemInfo.CurrentCompany = string.Empty;
            BaseSystemInfo.CurrentUserName = string.Empty;

            // The box shows the nickname, which is the value CheckInputByNickName validates.
            txtUserName.Text = userInfo.NickName;

            // Company and user name are blanked just before this save, so the stored config holds
            // neither. They are restored for the running session right after.
            UserConfigHelper.SaveConfig();

            //记录本次登录名
            BaseSystemInfo.CurrentUserName = userInfo.UserName;
            BaseSystemInfo.CurrentNickName = userInfo.NickName;
            BaseSystemInfo.CurrentCompany = userInfo.CompanyName;

            // Online logons also store the user, with the typed password, in the local SQLite file
            // that offline mode uses, but only if that file exists. The user-center and login-log
            // settings stay on SQLite after this returns.
            if (BaseSystemInfo.OnInternet)
            {
                //本地用户存储一份
                var userPath = BaseSystemInfo.StartupPath + "\\DataBase\\DRARELOR.UserCenter.db";
                if (File.Exists(userPath))
                {
                    var connection = "Data Source={StartupPath}/DataBase/DRARELOR.UserCenter.db;Pooling=true;FailIfMissing=false;Password=YOUR_DB_PASSWORD";
                    connection = connection.Replace("{StartupPath}", Application.StartupPath);
                    BaseSystemInfo.UserCenterDbType = Utilities.CurrentDbType.SQLite;
                    BaseSystemInfo.UserCenterDbConnection = connection;
                    BaseSystemInfo.LoginLogDbType = Utilities.CurrentDbType.SQLite;
                    BaseSystemInfo.LoginLogDbConnection = connection;
                    using (var dbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterDbConnection))
                    {
                        BaseUserManager baseUserManager = new BaseUserManager(userInfo);
                        baseUserManager.SetObject(userInfo, txtPassword.Text);
                    }
                }
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        private bool LogOn(LogonTypeEnum logontype)
        {
            // Returns true only from the OK branch below. Every failure path returns false, and
            // finally restores the cursor.
            bool result = false;
            Cursor cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            string logonResult = string.Empty;

            string logonMessage = "服务异常、请检查网络是否畅通、请联系系统管理员、紧急情况拨打电话010-5555 0100。";
            // On re-logon with a different nickname, sync state is cleared so the new user's data
            // is synchronized again.
            if (BaseSystemInfo.UserIsLogOn)
            {
                if (!string.IsNullOrEmpty(txtUserName.Text))
                {
                    //换了账号登录
                    if (BaseSystemInfo.UserInfo != null && txtUserName.Text != BaseSystemInfo.UserInfo.NickName)
                    {
                        //重置同步时间
                        BaseSystemInfo.SynchronizedTime = null;
                        BaseSystemInfo.Synchronized = false;
                    }
                }
            }
            try
            {
                //检测系统时间
                if (BaseSystemInfo.OnInternet)
                {
                    // Online logons first set the local clock from the server's time. An empty or
                    // unparsable reply stops the logon with a message to change servers.
                    var response = new DRARELOR.GatewayAgent.GatewayAgent().GetServerTime();
                    var dateString = response.ResultValue;
                    if (!string.IsNullOrEmpty(dateString) && ValidateUtil.IsDateTime(dateString))
                    {
                        var serverTime = DateTime.Parse(dateString);
                        MachineInfo.SetDateTimeFormat();
                        MachineInfo.SetLocalTime(serverTime);
                    }
                    else
                    {
                        logonMessage = "无法连接到服务器，请在登录页面‘网络配置’里更换服务器重新登录。";
                        LoadingUtil.ShowInformationMessage(logonMessage, AppMessage.MSG0000);
                        return false;
                    }
                }

                UserLogOnResult result1 = null;

                // The typed name is written into the current global UserInfo before any request is
                // made.
                BaseSystemInfo.UserInfo.UserName = txtUserName.Text;

                if (BaseSystemInfo.OnInternet)
                {
                    try
                    {
                        // Name and password are trimmed before the SSO token request. On failure,
                        // the result carries only a message with "(SSO)" appended and no
                        // StatusCode, so it falls into the generic failure branch below and counts
                        // as a failed attempt.
                        ApiResult result2 = LogonCommon.Instance.AccessTokenRequest(txtUserName.Text?.Trim(), txtPassword.Text?.Trim(), logontype);
                        if (result2.IsSuccess)
                        {
                            result1 = LogonCommon.Instance.GetUserInfo();
                            if (result1?.UserInfo != null) result1.UserInfo = ServiceUtil.CreateSignature(result1.UserInfo);
                        }
                        else result1 = new UserLogOnResult() { StatusMessage = result2.Message + "(SSO)" };
                    }
                    catch (Exception ep)
                    {
                        // Exceptions are logged remotely and turned into a message. result1 stays
                        // null, so only the message display below runs.
                        new LogAgent().CollectLog(ep.ToString());
                        logonMessage = string.Format("登录失败，{0}(SSO)", ep.Message);
                    }
                }
                else
                {
                    // Offline logon uses the local service with a new GUID and the current
                    // UserInfo's OpenId.
                    string guid = System.Guid.NewGuid().ToString("N");
                    DotNetService businessService = new DotNetService();
                    //传入openId
                    result1 = businessService.LogOnService.LogOnByNickName(guid, UserInfo, txtUserName.Text, txtPassword.Text, UserInfo.OpenId, true);

                    // The channel is closed only when the service is a WCF communication object.
                    // Errors from collecting the offline logon log are ignored.
                    if (businessService.LogOnService is ICommunicationObject)
                    {
                        (businessService.LogOnService as ICommunicationObject).Close();
                    }
                    try
                    {
                        new SiteOperationLogAgent().CollectOffLineLogonLog();
                    }
                    catch { }
                }

                if (result1 != null)
                {
                    // Success requires StatusCode to equal the text of Status.OK. An OK result
                    // without a user Id skips all checks but still reaches the DialogResult below.
                    if (!string.IsNullOrEmpty(result1.StatusCode) && result1.StatusCode == Status.OK.ToString())
                    {
                        if (result1.UserInfo != null && !string.IsNullOrEmpty(result1.UserInfo.Id))
                        {
                            //校验是否有篡改
                            if (!ServiceUtil.VerifySignature(result1.UserInfo) && BaseSystemInfo.OnInternet)
                            {
                                LoadingUtil.ShowInformationMessage("当前用户数据被篡改、拒绝登录、拒绝任何操作、紧急情况拨打电话010-5555 0100。", AppMessage.MSG0000);
                                Application.Exit();
                                return false;
                            }
                            else
                            {
                                result1.UserInfo.Signature = ServiceUtil.CreateSignature(result1.UserInfo).Signature;
                            }

                            BaseSystemInfo.UserInfo = result1.UserInfo;
                            // SetUserStore adds this machine's merchant and equipment code to the
                            // record that has just become global.
                            this.SetUserStore(result1.UserInfo);

                            // Code, CompanyId and CompanyCode are all required. Missing any one of
                            // them exits the application.
                            if (string.IsNullOrEmpty(result1.UserInfo.Code))
                            {
                                LoadingUtil.ShowInformationMessage("当前用户的编号Code不能为空，无法登录系统，请联系系统管理员、QQ:10000001、紧急情况拨打电话010-5555 0100。", AppMessage.MSG0000);
                                Application.Exit();
                                return false;
                            }
                            if (string.IsNullOrEmpty(result1.UserInfo.CompanyId))
                            {
                                LoadingUtil.ShowInformationMessage("当前用户的所属公司CompanyId不能为空，无法登录系统，请联系系统管理员、QQ:10000001、紧急情况拨打电话010-5555 0100。", AppMessage.MSG0000);
                                Application.Exit();
                                return false;
                            }
                            if (string.IsNullOrEmpty(result1.UserInfo.CompanyCode))
                            {
                                LoadingUtil.ShowInformationMessage("当前用户的所属公司CompanyCode不能为空，无法登录系统，请联系系统管理员、QQ:10000001、紧急情况拨打电话010-5555 0100。", AppMessage.MSG0000);
                                Application.Exit();
                                return false;
                            }
                            if (BaseSystemInfo.UserIsLogOn)
                            {
                                // During re-logon the main form is told to reload. A SkinForm
                                // owner is replaced by its RealOwner before the IBaseMainForm
                                // check.
                                if (this.Parent == null)
                                {
                                    var form = this.Owner;
                                    if (form is SkinForm) form = this.RealOwner;
                                    if (form is IBaseMainForm)
                                    {
                                        ((IBaseMainForm)form).ReLogOn();
                                    }
                                }
                            }

                            if (BaseSystemInfo.OnInternet)
                            {
                                if (!string.IsNullOrEmpty(result1.UserInfo.CompanyId))
                                {
                                    // Convert.ToInt64 throws on a non-numeric CompanyId, and the
                                    // outer catch passes that to ProcessException.
                                    var response = new OrganizeAgent().OrganizeQueryById(Convert.ToInt64(result1.UserInfo.CompanyId));
                                    if (response.Status && response.ResultData != null)
                                    {
                                        if (!string.IsNullOrEmpty(response.ResultData.Province))
                                        {
                                            UserConfigHelper.SetValue("Province", response.ResultData.Province, true);
                                        }
                                        //网点停用时提示
                                        if (response.ResultData.Enabled.HasValue && !response.ResultData.Enabled.Value)
                                        {
                                            // A disabled organization only triggers a warning. The
                                            // logon still completes.
                                            LoadingUtil.ShowInformationMessage("当前网点被停用为了防止引起更多没必要的麻烦、请抓紧联系总部 010-5555 0100开通网点。", AppMessage.MSG0000);
                                        }
                                    }
                                }
                            }

                            //登录成功
                            BaseSystemInfo.UserIsLogOn = true;
                            // UserIsLogOn is set before SaveLogOnInfo, so the saved state belongs
                            // to a logged-on session.
                            BaseSystemInfo.UserLogOnTime = DateTime.Now;

                            SaveLogOnInfo(result1.UserInfo);

                            if (!BaseSystemInfo.OnInternet)
                            {
                                // Offline logons count as already synchronized.
                                BaseSystemInfo.Synchronized = true;
                            }

                            // Only a top-level form hands over: the main form is initialized,
                            // maximized and shown, and this form is hidden.
                            if (this.Parent == null)
                            {
                                var mainForm = this.Owner;
                                if (mainForm is SkinForm) mainForm = this.RealOwner;
                                if (mainForm is IBaseMainForm)
                                {
                                    //初始化首页面的内容
                                    ((IBaseMainForm)mainForm).InitForm();
                                    mainForm.WindowState = FormWindowState.Maximized;
                                    mainForm.Show();
                                }
                                this.Hide();

                                if (result1 != null && !string.IsNullOrEmpty(result1.Message))
                                    BaseSystemInfo.Notice = result1.Message;
                            }
                            // A successful logon clears the failure count.
                            LogOnCount = 0;
                        }

                        // On a modal form, setting DialogResult closes the dialog with OK.
                        this.DialogResult = DialogResult.OK;
                        return true;
                    }
                    else if (!string.IsNullOrEmpty(result1.StatusCode) && result1.StatusCode == Status.NoSafe.ToString())
                    {
                        // NoSafe opens the reset page with the typed nickname inserted as is. It
                        // then falls through to the message display without counting a failure.
                        string url = "https://security.example/Account/ResetMACAddress?NickName={NickName}";
                        url = url.Replace("{NickName}", txtUserName.Text);
                        BaseInterfaceLogic.OpenBrowserUrl(url);
                        logonResult = result1.StatusCode;
                        logonMessage = result1.StatusMessage;
                    }
                    else if (!string.IsNullOrEmpty(result1.StatusCode) && result1.StatusCode == Status.Locked.ToString())
                    {
                        // Locked counts as a failure, shows its own message and returns at once,
                        // skipping the generic display.
                        LogOnCount++;
                        logonMessage = "用户被锁定、请十分钟后再登录；若还有问题、解除锁定拨打电话 010-5555 0100。";
                        LoadingUtil.ShowInformationMessage(logonMessage, AppMessage.MSG0000);
                        txtPassword.Focus();
                        txtPassword.SelectAll();
                        return false;
                    }
                    else
                    {
                        LogOnCount++;
                        logonResult = result1.StatusCode;
                        logonMessage = result1.StatusMessage;
                    }
                }
                if (!result)
                {
                    // The parse expects the marker at the start of the message followed by one
                    // separator character, with the address ending at the first ';'. Example:
                    // "redirect_to: X;rest" gives "X". CPU id and MAC address are then appended,
                    // URL-encoded, and the address is shown in FrmSecurity.
                    if (logonMessage.Contains("redirect_to:"))
                    {
                        var navurl = logonMessage.Substring(13);
                        navurl = navurl.Substring(0, navurl.IndexOf(';'));
                        navurl += string.Format("?cpuid={0}&mac={1}", HttpUtility.UrlEncode(Utility.GetCpuID()), HttpUtility.UrlEncode(Utility.GetMacByWMI()));
                        var browser = new FrmSecurity();
                        browser.Navigate(navurl);
                        browser.ShowDialog();
                    }
                    else
                    {
                        // Other failures get a help suffix and a message box, and the password is
                        // selected for retyping.
                        logonMessage += " 若有问题请联系系统管理员、紧急情况拨打电话010-5555 0100。";
                        MessageBox.Show(logonMessage, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPassword.Focus();
                        txtPassword.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unexpected errors go to BaseForm's handler, and the method then returns false.
                this.ProcessException(ex);
            }
            finally
            {
                this.Cursor = cursor;
            }
            return false;
        }

        /// <summary>
        /// 本机在设备管理里登记的设备 (按计算机名) 定出登录用户的门店与机号; 没有登记时没有门店
        /// </summary>
        private void SetUserStore(BaseUserInfo userInfo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@CompterNM", MachineInfo.GetComputerName());
            // Looks the device up by computer name, ignores deleted rows and uses the lowest Id.
            // It runs against businessDbHelper in both online and offline modes.
            System.Data.DataTable device = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select MerchantInfoID, Code from tequip_ini where CompterNM = @CompterNM and isnull(DeletionStateCode, 0) = 0 order by Id", parameters);
            // If no row is found, MerchantID is 0 and EquipCode is null.
            userInfo.MerchantID = device.Rows.Count == 0 ? 0 : ConvertUtil.ToInt(device.Rows[0]["MerchantInfoID"]);
            userInfo.EquipCode = device.Rows.Count == 0 ? null : device.Rows[0]["Code"].ToString();
        }

        private void chkOffLine_CheckedChanged(object sender, EventArgs e)
        {
            // Offline hides both corner icons, so the scan modes cannot be reached. Unchecking
            // shows both icons at once.
            picSwitchBarCode.Visible = !chkOffLine.Checked;
            picSwitchUserName.Visible = !chkOffLine.Checked;
        }

        private void picOnlineHelp_Click(object sender, EventArgs e)
        {
            OpenJiXin();
        }

        private void lblOnlineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenJiXin();
        }

        private void OpenJiXin(string loginName = "")
        {
            try
            {
                // loginName defaults to empty and is inserted into the JSON text as is. The
                // trailing {"}"} interpolation emits the closing brace, which would otherwise need
                // escaping.
                string jsonParam = $"{{\"CmdName\":\"OpenTalkFormByID\", \"LoginName\":\"{loginName}\",\"Receiver\":\"T_1390\",\"TimeStamp\":\"1\"{"}"}";
                byte[] bytes = Encoding.UTF8.GetBytes(jsonParam);
                // The UTF-8 bytes are Base64-encoded after a custom scheme prefix. Navigating the
                // hidden browser control hands the address to whatever handles that scheme.
                string url = "JiXinIM://" + Convert.ToBase64String(bytes);
                wbJiXin.Navigate(url);
            }
            catch (Exception) { }
        }
    }
}
