/*
 * Logs a user on by nickname from a login window and then hands control back to the main form that
 * owns it. The constructor shows version numbers and an optional company picture. The load
 * handlers check for a newer server version, start the data-exchange, bluetooth and voice
 * listeners, sync the clock and decide whether the config button is shown. logOn_Click checks the
 * inputs and calls LogOn. LogOn reloads the config chosen by the nickname, gathers MAC, IP and
 * host name, and may first authenticate against the security center when the IsUseGeTui setting is
 * enabled. It then logs on through LogOnService, and pending messages keep the user on this form.
 * All results are shared through the static BaseSystemInfo, and exit or close ends the whole
 * process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using DotNet.Utilities;
using System.ServiceModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Configuration;
using System.Collections.Specialized;
using Newtonsoft.Json;
using ZTO.Platform.API.Server.ZhongTian.Request;
using ZTO.Platform.API.Server.ZhongTian.Response;
using DotNet.WinForm.CommonModule.Agent.ZhongTian;

namespace DotNet.WinForm
{
    /// <summary>
    /// 登录界面
    /// </summary>
    public partial class FrmLogOnByNickName : BaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLogOnByNickName()
        {
            InitializeComponent();
            string fileName1 = "DotNet.WinForm.WaitingLogonService.WaitingLogonService.exe";
            // Loads the assembly by its display name; its assembly version is appended to the
            // title after the application name.
            Assembly assemblyService = Assembly.Load(fileName1);
            string versionService = assemblyService.GetName().Version.ToString();
            this.Text += " - " + MachineConfig.AppName + " 版本 " + versionService;

            string fileName2 = "DotNet.WinForm.WaitingLogonService.WaitingLogonService.exe";
            Assembly assemblyWinForm = Assembly.Load(fileName2);
            string versionWinForm = assemblyWinForm.GetName().Version.ToString();
            groupFooter.Text = String.Format("客户端版本:{0}", versionWinForm);
            // Pressing Esc clicks btnExit, so it ends the whole process and does not just close
            // this window.
            this.CancelButton = this.btnExit;
            // Only a first value: FrmLogOnByNickName_Load later sets Visible from the result of
            // VerifyConfigSetting.
            btnConfigSetting.Visible = true;
            // A missing picture is skipped through File.Exists; an unreadable or corrupt image
            // throws in FromFile and is swallowed, so the form still opens without it.
            try
            {
                if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppConfig.ConfigICONName)))
                {
                    groupCompany.PictureImage = System.Drawing.Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppConfig.ConfigICONName));
                }
            }
            catch (Exception)
            {

            }
        }

        #region public bool LogOn(bool refreshCache) 登录系统
        /// <summary>
        /// 登录系统
        /// </summary>
        /// <param name="refreshCache">刷新缓存</param>
        /// <returns>是否登录成功</returns>
        public bool LogOn(bool refreshCache)
        {
            // Stays false; it is returned only by the early exit of the security-center branch.
            bool result = false;
            // The config file name follows the typed nickname, so each nickname loads its own
            // settings before anything else reads them.
            AppConfig.ConfigFileName = nicknameCode.Text;
            AppConfig.LoadConfig();
            MachineConfig.LoadConfig();

            errorProvider.SetError(nicknameCode, String.Empty);

            string login_password = txtPassword.Text;
            errorProvider.SetError(txtPassword, String.Empty);

            // The button stays disabled while this synchronous call runs; every path that returns
            // false turns it back on, and the success path at the end leaves it disabled.
            btnLogOn.Enabled = false;
            // Saved so the failure paths can restore the pointer after the wait cursor.
            Cursor cursor = this.Cursor;

            // The enlarged password font marks the busy state; each failure path sets it back to
            // 12 pt regular.
            txtPassword.Font = new Font("宋体", 18, FontStyle.Bold); //指定采用的字体类型、字号和造形
            this.Cursor = Cursors.WaitCursor;            //把光标变成“等待”

            //获取MAC码
            MachineInfo mi = new MachineInfo();
            string macAddress = mi.GetMacAddress();
            macAddress = macAddress.Replace("?", "---"); //修改Linux 机器上取到的Mac地址与Windows 不一样的问题

            //ip 地址
            BaseSystemInfo.IPAddress = NetworkUtil.GetNICAddress();//网卡地址、MachineInfo无法获取正确的地址

            //主机名称
            BaseSystemInfo.ComputerName = Environment.MachineName;
            // When no MAC address is held yet, the current one is used, so both MAC arguments to
            // the logon service are then equal.
            string holdMacAddress = BaseSystemInfo.HoldMacAddress;
            if (macAddress == "-======-") //没有获取到Mac地址时
            {
                if (this.Text == PlatformControlName.FrmLogOnSelectDomailControlName)
                {
                    macAddress = BaseSystemInfo.IPAddress;
                }
                else
                {
                    macAddress = BaseSystemInfo.ComputerName;
                }

            }

            if (holdMacAddress.Length == 0)
            {
                holdMacAddress = macAddress;
            }

            bool isLogOn = false;
            // The security-center branch runs only when the setting equals "true" in any letter
            // case; null or empty goes straight to the nickname logon below.
            string isUseGeTui = GetConfigSetting("IsUseGeTui");

           if (isUseGeTui != null && isUseGeTui.Length!=0&&isUseGeTui.ToUpper()=="TRUE")
            {
                //调用中台登录
                BaseSystemInfo.UserCenterHost = AppConfig.GetValue("UserCenterHost");
                string userName = nicknameCode.Text.Trim();
                string passWord = login_password.Trim();
                string clientId = AppConfig.GetValue("CLIENT_ID");
                // Requests an access token with the trimmed name and password; the user profile is
                // fetched only after this succeeds.
                var response = CommonModule.Utilities.SecurityCenterClient.Instance.AccessTokenRequest(userName, passWord);
                if (response.IsSuccess)
                {
                    var userRespone = CommonModule.Utilities.SecurityCenterClient.Instance.GetUserInfo();
                    // The signature is built from the UserInfo held before this logon, because
                    // UserInfo is replaced a few lines below.
                    string signature = Business.ServiceUtil.CreateSignature(BaseSystemInfo.UserInfo);
                    btnCompanyCode.Text = response.Message;

                    if (userRespone.IsSuccess)
                    {

                        // Needs this form's owner to have an owner that implements IBaseMainForm;
                        // the cast sits outside any try here, so a missing owner or wrong type
                        // throws out of LogOn.
                        IBaseMainForm mainForm = (IBaseMainForm)this.Owner.Owner;
                        isLogOn = true;
                        
                        // Form fields for the user center call; UploadValues sends them as a
                        // URL-encoded POST.
                        NameValueCollection postValues = new NameValueCollection();
                        postValues.Add("password", txtPassword.Text);
                        postValues.Add("videoCompanyId", "1");
                        postValues.Add("userName", nicknameCode.Text);
                        postValues.Add("autoLogin", "false");
                        postValues.Add("sourceSystem", "HRAttend");

                        WebClient client = new WebClient();
                        client.Encoding = Encoding.UTF8;
                        string md5 = Guid.NewGuid().ToString();

                        byte[] result1 = client.UploadValues(BaseSystemInfo.UserCenterHost + "/SecurityCentre/user/UserHrVideoSwipeCardLogin ", postValues);
                        string responseData = Encoding.UTF8.GetString(result1);//解码
                        // Logs on with the user code from the security center, then overwrites
                        // token, ids, names, company and signature with the values just fetched.
                        BaseSystemInfo.UserInfo = DotNetService.LogOnService.LogOnByNickName(userRespone.Data.UserCode,BaseSystemInfo.UserInfo, holdMacAddress, macAddress, macAddress, chkSessionIgnore.Checked);
                        BaseSystemInfo.UserInfo.NewToken = response.Data.access_token;
                        BaseSystemInfo.UserInfo.NewUserID = userRespone.Data.Id.ToString();
                        BaseSystemInfo.UserInfo.UserName = userRespone.Data.FullName;
                        BaseSystemInfo.UserInfo.ClientID = clientId;
                        BaseSystemInfo.UserInfo.Signature = signature;
                        BaseSystemInfo.UserInfo.HoldMacAddress = holdMacAddress;

                        BaseSystemInfo.UserInfo.Code = userRespone.Data.UserCode;
                        BaseSystemInfo.UserInfo.CompanyId = userRespone.Data.CompanyId.ToString();
                        BaseSystemInfo.UserInfo.CompanyCode = userRespone.Data.Company;
                        // After this succeeds, isLogOn is true and control does not return; it
                        // goes on into the password logon below, which runs LogOnByNickName and
                        // ReLogOn again.
                        mainForm.ReLogOn();
                    }
                }

                LoadingUtil.CloseForm();

                // Security-center logon failed: restore the UI and return false without trying the
                // password logon.
                if (isLogOn == false)
                {
                    txtPassword.Font = new Font("宋体", 12, FontStyle.Regular); //指定采用的字体类型、字号和造形
                    this.Cursor = cursor;
                    this.btnLogOn.Text = DotNet.WinForm.Resources.MyResource.MessageLogOnText;
                    btnLogOn.Refresh();
                    this.btnLogOn.Enabled = true;
                    return result;
                }
            }
            try
            {
                // This cast is inside the try, so here a broken owner chain is caught and recorded
                // as a failed logon.
                IBaseMainForm mainForm = (IBaseMainForm)this.Owner.Owner;

                // A rejected logon is expected to surface as an exception, which the catch turns
                // into a UI reset and a failed-logon log.
                BaseSystemInfo.UserInfo = DotNetService.LogOnService.LogOnByNickName(BaseSystemInfo.UserInfo, nicknameCode.Text, login_password, holdMacAddress, macAddress, macAddress, chkSessionIgnore.Checked);

                // Records the MAC address together with the output of NetworkUtil.EncryptMAC for
                // it.
                logBase.LogMACAddress(macAddress, NetworkUtil.EncryptMAC(macAddress));
                this.Cursor = cursor;

                // Any pending message keeps the user on this form: the method returns false and
                // ReLogOn is not called, even though the service logon succeeded.
                List<ZtMessageItem> list = this.LoadMessage();
                if (list.Count > 0)
                {
                    // With fewer than 10 messages, the first seven each get a button and later
                    // ones fall to the default case; for example, 3 messages show btnzt1 to
                    // btnzt3.
                    if (list.Count < 10)
                    { 
                        for (int i = 0; i < list.Count; i++)
                        {

                            switch (i + 1)
                            {
                                case 1:
                                    btnzt1.Visible = true;
                                    btnzt1.ToolTip = list[i].MessageContent;
                                    break;
                                case 2:
                                    btnzt2.Visible = true;
                                    btnzt2.ToolTip = list[i].MessageContent;
                                    break;
                                case 3:
                                    btnzt3.Visible = true;
                                    btnzt3.ToolTip = list[i].MessageContent;
                                    break;
                                case 4:
                                    btnzt4.Visible = true;
                                    btnzt4.ToolTip = list[i].MessageContent;
                                    break;
                                case 5:
                                    btnzt5.Visible = true;
                                    btnzt5.ToolTip = list[i].MessageContent;
                                    break;
                                case 6:
                                    btnzt6.Visible = true;
                                    btnzt6.ToolTip = list[i].MessageContent;
                                    break;
                                case 7:
                                    btnzt7.Visible = true;
                                    btnzt7.ToolTip = list[i].MessageContent;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Count is at least 10 here, so indexes 0 to 6 exist and all seven buttons
                        // show the first seven messages.
                        btnzt1.Visible = true;
                        btnzt2.Visible = true;
                        btnzt3.Visible = true;
                        btnzt4.Visible = true;
                        btnzt5.Visible = true;
                        btnzt6.Visible = true;
                        btnzt7.Visible = true;

                        btnzt1.ToolTip = list[0].MessageContent;
                        btnzt2.ToolTip = list[1].MessageContent;
                        btnzt3.ToolTip = list[2].MessageContent;
                        btnzt4.ToolTip = list[3].MessageContent;
                        btnzt5.ToolTip = list[4].MessageContent;
                        btnzt6.ToolTip = list[5].MessageContent;
                        btnzt7.ToolTip = list[6].MessageContent;
                    }
                    btnLogOn.Text = DotNet.WinForm.Resources.MyResource.MessageLogOnText;
                    btnLogOn.Refresh();
                    btnLogOn.Enabled = true;
                    LoadingUtil.CloseForm();
                    txtPassword.Font = new Font("宋体", 12, FontStyle.Regular); //指定采用的字体类型、字号和造形
                    return false;
                }
                // Reached only after a logon with no pending messages; the main form takes over
                // from here.
                mainForm.ReLogOn();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the logon is treated as a failed attempt: the UI is restored
                // first, then the failure is logged.
                this.Cursor = cursor;
                btnLogOn.Text = DotNet.WinForm.Resources.MyResource.MessageLogOnText;
                btnLogOn.Refresh();
                btnLogOn.Enabled = true;
                LoadingUtil.CloseForm();

                txtPassword.Font = new Font("宋体", 12, FontStyle.Regular); //指定采用的字体类型、字号和造形
                // 记录登录日志
                var failCount = 0;
                // The stored count is used only when it is not blank and not the text "null"; for
                // example, "3" gives 3. Text that is not a number, or is outside the Int16 range,
                // throws here, outside this catch.
                if (BaseSystemInfo.UserInfo.FailedPasswordAttemptCount != null && BaseSystemInfo.UserInfo.FailedPasswordAttemptCount.Trim() != "" && BaseSystemInfo.UserInfo.FailedPasswordAttemptCount.Trim() != "null")
                {
                    failCount = Convert.ToInt16(BaseSystemInfo.UserInfo.FailedPasswordAttemptCount);
                }
                // Logs the failed attempt under the typed nickname with the parsed failure count.
                DotNetService.LogOnService.AddLogOnLog(nicknameCode.Text, Resources.MyResource.TipAddLogOnLog, "", failCount);
            }
            return false;
        }
        #endregion

        #region private void FrmLogOn_Load(object sender, EventArgs e) 加载事件
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void FrmLogOn_Load(object sender, EventArgs e)
        {
            // Any failure here (missing VersionFromFile setting, unreachable server, bad version
            // text) is swallowed, and startup goes on as if no update were needed.
            try
            {
                System.Version versionFromFile = new System.Version(ConfigurationManager.AppSettings["VersionFromFile"]);


                System.Version versionFromServer = new System.Version(DotNetService.LogOnService.GetApplicationInfo().ApplicationVersion);

                if (versionFromFile < versionFromServer) //小于新版本
                {
                        // Cancel quits; any other answer hides ulcNewTask and returns, skipping
                        // all the startup steps below.
                        if (LoadingUtil.ShowQuestionMessage(Resources.MyResource.UpdateMessageBody) == System.Windows.Forms.DialogResult.Cancel)
                        {
                            
                            // Application.Exit only posts the shutdown, so the return is needed to
                            // stop the rest of this handler from running.
                            System.Windows.Forms.Application.Exit();
                            return;
                        }

                        ulcNewTask.HiddenForm();
                        return;
                }

            }
            catch
            {
            }

            // 设置界面元素的显示和隐藏。。。
            #region 界面元素初始化
            UIDefault();
            #endregion
            //初始化集中数据交换
            try
            {
                // A failure to start data exchange is ignored, so it does not block the listeners
                // started after it.
                DataConvertUtils.DataExchangeTaskInitialize();
            }
            catch { }
            //启动蓝牙监听
            BlueToothCallAPI.Start();

            //启动语音处理监听服务
            VoiceCardCallAPI voiceCardCallAPI = new VoiceCardCallAPI();
            // The save file name is set before the voice listener starts.
            voiceCardCallAPI.SetFileSaveName();
            voiceCardCallAPI.VoiceCardComFormStart();

                //增加时间同步的操作

                var date = Business.UtilitiesString.SyncTime();
                // The time string is fetched first, but the local clock is set only when the
                // connection state reads as available and the string parses as a date.
                if (NetworkUtil.ConnectionState().Equals("可用"))
                {
                    Utilities.MachineInfo.SetDateTimeFormat();
                    if (DotNet.Utilities.ValidateUtil.IsDateTime(date))
                        Utilities.MachineInfo.SetLocalTime(DateTime.Parse(date));
                }
                // This loop makes one attempt at the log write and message load; a failure ends it
                // so the UI thread is not blocked while the service is unreachable.
                while (true)
                {
                    try
                    {
                        // WriteLog runs before LoadMessage; the messages loaded here are thrown
                        // away, since only LogOn shows them.
                        DotNetService.ZtMessageService.WriteLog();
                        LoadMessage();
                        break;
                    }
                    catch(Exception ex)
                    {
                        break;
                    }
                }
        }
        #endregion

        /// <summary>
        /// Asks for the first page of up to 10 pending messages for BaseSystemInfo.UserID; a UserID
        /// that is not numeric makes Convert.ToInt64 throw.
        /// </summary>
        public List<ZtMessageItem> LoadMessage()
        {
            //请求参数：ZtMessageWaitedToListRequest
            ZtMessageWaitedToListRequest request = new ZtMessageWaitedToListRequest();
            request.PageIndex = 1;
            request.PageSize = 10;
            request.UserID = Convert.ToInt64(BaseSystemInfo.UserID);

            //响应返回：List<ZtMessageItem>
            MessageAgent agentObj = new MessageAgent();
            return agentObj.WatedToList(request);
        }

        #region private void btnExit_Click(object sender, EventArgs e) 退出事件
        /// <summary>
        /// 退出事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Resets the open button's foreground color before shutting down.
            ulc.btnOpen.btnOpenColor = Defalutforegroundcolor.Foreground;
            LoadingUtil.CloseForm();
            btnExit.Enabled = false;
            // Closes every client held by GeTuiUtil, from last to first, before the process ends.
            if (GeTuiUtil.Clients != null)
            {
                for (int i = GeTuiUtil.Clients.Count - 1; i > -1; i--)
                {
                    GeTuiUtil.Clients[i].Close();
                }
            }
            // Environment.Exit ends the process at once, including the bluetooth and voice
            // listener threads started at load.
            System.Windows.Forms.Application.Exit();
            Environment.Exit(0);
        }
        #endregion

        #region private void logOn_Click(object sender, EventArgs e) 登录事件
        /// <summary>
        /// 登录事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void logOn_Click(object sender, EventArgs e)
        {
            // Text that is only whitespace counts as empty; focus moves to the field at fault, and
            // LogOn runs only when both fields have text.
            if (String.IsNullOrWhiteSpace(nicknameCode.Text))
            {
                MessageBoxForm.Show(Resources.MyResource.ErrorLogOnUserNameEmptyMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.nicknameCode.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(txtPassword.Text))
            {
                MessageBoxForm.Show(Resources.MyResource.ErrorLogOnPasswordEmptyMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtPassword.Focus();
                return;

            }
            LogOn(false);
        }
        #endregion

        #region private void FrmLogOn_FormClosing(object sender, FormClosingEventArgs e) 窗体关闭事件
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void FrmLogOn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same teardown as btnExit_Click, so closing this window ends the process however the
            // close was started.
            if (GeTuiUtil.Clients != null)
            {
                for (int i = GeTuiUtil.Clients.Count - 1; i > -1; i--)
                {
                    GeTuiUtil.Clients[i].Close();
                }
            }
            LoadingUtil.CloseForm();
            btnExit.Enabled = false;
            System.Windows.Forms.Application.Exit();
            Environment.Exit(0);
        }
        #endregion

        /// <summary>
        /// 删除空目录和0k文件 （防止某次压缩文件丢失导致一直更新）
        /// </summary>
        /// <param name="srcPath"></param>
        public void DelectDir(string srcPath)
        {
            // Any exception, such as a locked file or missing path, silently stops the rest of the
            // walk.
            try
            {
                //先来遍历文件夹里的文件
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                // srcPath itself is never deleted; only its empty subfolders and zero-length files
                // are removed.
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //返回目录中所有文件和子目录
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)            //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        FileSystemInfo[] f = subdir.GetFileSystemInfos();
                        // Emptiness is checked before the recursion, so a folder whose only
                        // contents are empty files loses those files but stays until a later call.
                        if (f.Length < 1)
                        {
                            //删除空文件夹
                            System.IO.Directory.Delete(i.FullName);
                        }
                        else
                        {
                            //递归处理子文件夹
                            DelectDir(i.FullName);
                        }
                    }
                    else
                    {
                        if (new FileInfo(i.FullName).Length == 0)
                        {
                            
                            System.IO.File.Delete(i.FullName);
                        }
                    }
                }


            }
            catch (Exception e)
            {
            }
        }

        private void btnConfigSetting_Click(object sender, EventArgs e)
        {
            // Opens the client config editor as a modal dialog.
            FrmSetConfig setConfig = new FrmSetConfig();
            setConfig.ShowDialog();
        }

        /// <summary>
        /// Reloads both configs as soon as the nickname field is validated, so later reads use that
        /// nickname's settings.
        /// </summary>
        private void nicknameCode_Validated(object sender, EventArgs e)
        {
            AppConfig.ConfigFileName = nicknameCode.Text;
            AppConfig.LoadConfig();
            MachineConfig.LoadConfig();

        }

        private void FrmLogOnByNickName_Load(object sender, EventArgs e)
        {
            btnConfigSetting.Visible = VerifyConfigSetting();
        }
        /// <summary>
        /// 验证访问客户端安装列的权限
        /// </summary>
        /// <returns></returns>
        private bool VerifyConfigSetting()
        {
            // The config button is enabled only when a user config file exists.
            if (DotNet.Utilities.UserConfigHelper.Exists())
            {
                btnConfigSetting.Enabled = true;
            }
            else
            {
                btnConfigSetting.Enabled = false;//校验配置文件是否存在，不存在则禁用客户端配置修改按钮
            }
            try
            {
                // Used only as a check: when the owner chain is missing or has the wrong type, the
                // cast throws and the method returns false, hiding the config button.
                IBaseMainForm mainForm = (IBaseMainForm)this.Owner.Owner;
                // The auto-logon checkbox decides which service check is called; its result only
                // toggles btnCreatePackCode.
                if (this.chkAutoLogOn.Checked)
                {
                    if (DotNetService.LogOnService.VerifyConfigSetting(chkSessionIgnore.Checked))
                    {
                        btnCreatePackCode.Visible = true;
                    }
                    else
                    {
                        btnCreatePackCode.Visible = false;
                    }
                }
                else
                {
                    if (DotNetService.LogOnService.VerifyConfigSettingNoParameter())
                    {
                        btnCreatePackCode.Visible = true;
                    }
                    else
                    {
                        btnCreatePackCode.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            // True whenever no exception happened, whatever the service checks returned.
            return true;
        }
    }
}
