/*
 * Runs the staff-number login window. It restores the saved user name and password, checks the
 * input and the network, and sends a hashed login request. On success it fills the shared
 * ClientInfo state, then hands over to an offline-download form or a summary message and closes.
 * ClientInfo is read on load and written on login or Save, so the values shown next time are the
 * ones this form stored. A separate upgrade path either clears the H5 cache on a worker thread
 * through ClearH5Cache, GetFilesDir and UpdateTips, or downloads an update package through
 * DownLoadZip and ReStarUpdate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using Newtonsoft.Json;
using DRARELOR.Platform.API;
using DRARELOR.IntegratedPlatform.API.ApiEntity;
using DRARELOR.IntegratedPlatform.API.Helpers;
using System.IO.Compression;
using System.Text.RegularExpressions;

namespace DotNet.WinForm
{
    /// <summary>
    /// 登录窗体(输入工号登录)
    /// </summary>
    public partial class FrmLogOnByNickName : BaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLogOnByNickName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In the H5 build the version picture is hidden and the link is relabelled "重载地址".
        /// Otherwise the picture shows only when the "h5" app setting is exactly "0", so a missing
        /// setting hides it. Init then fills in the saved credentials.
        /// </summary>
        private void FrmLogon_Load(object sender, EventArgs e)
        {
            bool isH5Version = Common.isH5Version;
            if (isH5Version)
            {
                picVersion.Visible = false;
                linkLabelUpdateVersion.Text = "重载地址";
            }
            else
            {
                string h5Attribute = AppConfig.GetAppConfig("h5");
                picVersion.Visible = h5Attribute == "0";
            }
            Init();
        }
        /// <summary>
        /// 更换菜单首页
        /// </summary>
        private void ChangeFrmFirst(string managementClassification)
        {
            // Walks the menu settings and stops at the first entry whose key or FrmName equals the
            // given classification. For an entry with FrmId 3 the lookup key is "FrmFirst3".
            foreach (KeyValuePair<string, MenuSetting> menuSettingKeyValuePair in ClientInfo.ZhsMenuSettings)
            {
                if (managementClassification == menuSettingKeyValuePair.Key ||
                    managementClassification == menuSettingKeyValuePair.Value.FrmName)
                {
                    UserMenuModel userMenu = UserMenuBll.CheckMenuModel("FrmFirst" + menuSettingKeyValuePair.Value.FrmId);
                    break;
                }
            }
        }
        /// <summary>
        /// 改变界面状态(显示或隐藏)
        /// </summary>
        private void ChangeEditStatus()
        {
            // Only the SHH client type changes the layout: the checkbox and both buttons move to
            // fixed tops and the register link is hidden. Other types keep the designer layout.
            if (Common.ClientType == ClientType.SHH)
            {
                checkEdit1.Top = 112;
                btnLogOn.Top = 128;
                btnQuickLogOn.Top = 128;
                linkLabelRegister.Visible = false;
            }
        }

        /// <summary>
        /// Moving the window re-runs Init. The user name and password boxes are reset to the saved
        /// ClientInfo values whenever those values are non-empty, and the checkbox is reset to the
        /// saved flag.
        /// </summary>
        private void FrmLogon_LocationChanged(object sender, EventArgs e)
        {
            Init();
        }
        /// <summary>
        /// 实现窗体左右移动
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Paired with ReleaseCapture by the mouse-down and double-click handlers so the borderless
        /// window can be dragged.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // 记住上次保存的登录模式

            if (!string.IsNullOrEmpty(ClientInfo.LogOnType))
            {
                xtraTabControl1.SelectedTabPage = (ClientInfo.LogOnType == "xtraTabPageFastLogOn") ? xtraTabPage1 : xtraTabPage1;
            }
            else
            {
                // With no saved log-on type, the current tab's name is recorded in ClientInfo;
                // Save later overwrites it the same way.
                ClientInfo.LogOnType = xtraTabControl1.SelectedTabPage.Name;
            }

            // 记住用户密码
            if (!string.IsNullOrEmpty(ClientInfo.UserName))
            {
                // Empty or null saved values leave the boxes untouched, so on a first run the
                // designer defaults stay.
                gridLookUpEditUser.EditValue = ClientInfo.UserName;
            }
            if (!string.IsNullOrEmpty(ClientInfo.Password))
            {
                txtPassword.Text = ClientInfo.Password;
            }

            // SavePassword is kept as text. Convert.ToBoolean turns null into false and
            // "True"/"False" in any case into the flag; any other text throws FormatException
            // here.
            checkEdit1.Checked = Convert.ToBoolean(ClientInfo.SavePassword);
        }

        MessageInfo _messageInfo;
        /// <summary>
        /// 登录
        /// </summary>
        private void btnLogOn_Click(object sender, EventArgs e)
        {
            // The link label text is cleared at the start of every attempt, before any check can
            // return.
            this.linkLabelCBL.Text = "";

            string endPoint = "LogOnItemApi";

            // In no-service mode only the empty-field check runs, after which the form closes
            // without contacting a server.
            if (Common.isNoService)
            {
                if (string.IsNullOrEmpty(gridLookUpEditUser.Text.Trim()) || string.IsNullOrEmpty(txtPassword.Text.Trim()))
                {
                    MessageBoxForm.Show("用户名和密码不能为空");
                    ControlHelper.TextEditSetFocus(gridLookUpEditUser);
                    return;
                }

                #region 离线模式

                this.Close();
                return;
            }

            // Both fields are trimmed before the check, so whitespace-only input counts as empty
            // and focus goes back to the user box.
            if (string.IsNullOrEmpty(gridLookUpEditUser.Text.Trim()) || string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                MessageBoxForm.Show("用户名和密码不能为空");
                ControlHelper.TextEditSetFocus(gridLookUpEditUser);
                return;
            }

            string operateType = null;
            string operateTime = null;
            string operateUser = null;
            string operateIP = null;
            DataTable dt = null;
            try
            {
                // The network check comes first inside the try, so an offline machine is told to
                // reconnect and no login request or log entry is made.
                if (!Common.IsOnline())
                {
                    MessageBoxForm.Show("请检查网络连接是否正常，网络异常时无法进行登录！");
                    return;
                }

                // When IsOpenRemoteLogin is 1, the trimmed credentials are copied into
                // FrmRemoteLogOn, which is shown modally over this form. This handler does nothing
                // more afterwards.
                if (ConfigHelper.GetConfigInt("IsOpenRemoteLogin") == 1)
                {
                    FrmRemoteLogOn remoteLogOn = new FrmRemoteLogOn();
                    remoteLogOn.edtUserName.Text = this.gridLookUpEditUser.Text.Trim();
                    remoteLogOn.edtPassword.Text = this.txtPassword.Text.Trim();
                    remoteLogOn.ShowDialog(this);
                    return;
                }

                #region 接口登录

                DataRow dataRow;
                // The shared engine is cleared before the attempt, so ClientInfo.zhsEngine stays
                // null unless the success path below assigns it.
                ClientInfo.zhsEngine = null;
                const string appID = "YOUR_APP_ID";
                const string appName = "快递运单系统-直营后台";

                string userName = gridLookUpEditUser.Text.Trim();
                // The value sent is never the typed password. It is the SHA256 helper applied to
                // the trimmed user name followed by the trimmed password: user "AB" with password
                // "123" hashes "AB123", so the same password gives a different hash for another
                // user.
                string passwrod = EncryptHelper.SHA256(gridLookUpEditUser.Text.Trim() + txtPassword.Text.Trim());
                // ServerTime, LogonTime and LocalTime are all local DateTime.Now readings taken
                // while the request is built. MarkType carries the same client type that
                // ChangeEditStatus tests.
                LogOnRequest request = new LogOnRequest()
                {
                    UserName = userName,
                    Password = passwrod,
                    ClientID = appID,
                    Brower = appName,
                    IsOffline = false,
                    IP = Common.IP(),
                    UserAgent = "-",
                    ServerTime = DateTime.Now,
                    LogonTime = DateTime.Now,
                    LocalTime = DateTime.Now,
                    MarkType = Common.ClientType
                };

                IZhsEngine engine = new ZhsEngine(false);
                // A null Results on the response is what the code below treats as a wrong account
                // or password.
                LogOnResponse response = engine.LogOn(request);
                var responseResults = response.Results;
                operateTime = DateTime.Now.ToString();
                operateUser = gridLookUpEditUser.Text.Trim();
                operateIP = Common.IP();
                // The query returns earlier "Login" entries for this user, time and IP. More than
                // five rows skips the success path and ends at the warning further down.
                // operateTime comes from DateTime.Now.ToString(), so its format follows the
                // current culture.
                dt = OperationLog.GetOperationLogInfo("Login", operateUser, operateTime, operateIP);
                if (dt.Rows.Count <= 5)
                {
                    operateType = "LoginOK";
                    // Content is read through ?., so a null Results is still logged, with null as
                    // the detail.
                    OperationLog.LogOprationInfo(operateType, operateUser, operateTime, operateIP, responseResults?.Content);

                    if (responseResults != null)
                    {
                        // On success this engine instance becomes the shared one. The app ID,
                        // session, token and server time from the response are copied into
                        // ClientInfo for the rest of the application.
                        ClientInfo.zhsEngine = engine;
                        ClientInfo.AppID = response.AppID;
                        ClientInfo.appName = appName;
                        ClientInfo.Session = response.Session;
                        ClientInfo.AppToken = response.AppToken;
                        ClientInfo.ServerTime = response.ServerTime;

                        ClientInfo.SavePassword = checkEdit1.Checked.ToString();

                        // The first row of the result table supplies the user fields, and an empty
                        // table throws here and lands in the catch below. UserId falls back to -1
                        // through ToInt, while Convert.ToInt32 throws on a DBNull EmployeeId.
                        dataRow = responseResults.Content.Rows[0];
                        ClientInfo.UserId = dataRow["UserId"].ToInt(-1);
                        ClientInfo.EmployeeId = Convert.ToInt32(dataRow["EmployeeId"]);
                        ClientInfo.EmployeeNumber = Convert.ToString(dataRow["EmployeeNumber"]);
                        ClientInfo.UserName = Convert.ToString(dataRow["UserName"]);

                        // The typed password is stored only when the checkbox is ticked. Otherwise
                        // the saved password is cleared, so Init leaves the box empty next time.
                        if (Convert.ToBoolean(ClientInfo.SavePassword))
                        {
                            ClientInfo.Password = txtPassword.Text.Trim();
                        }
                        else
                        {
                            ClientInfo.Password = string.Empty;
                        }

                        OfflineTransferBll offlineAPI = new OfflineTransferBll();
                        // Asks for a pending offline-download task for this employee number,
                        // passing 3000. The login is diverted only when the state is true, the
                        // code equals Success and the list is non-null with a first item.
                        ResponseBody<List<ScheduleTask>> nendoJob = offlineAPI.GetNendoJob(ClientInfo.EmployeeNumber, 3000);
                        if (nendoJob.ResultState)
                        {
                            if (nendoJob.ResultCode == EnumNoeToCode.Success.ToString() && nendoJob.Results != null)
                            {
                                // Only the first task is used. After it is logged and its name
                                // shown, this form hides, a maximised
                                // FrmOfflineDataDownloadProgress takes over with that task, and
                                // this form closes, so the cache and summary steps below are
                                // skipped.
                                ScheduleTask scheduleTask = nendoJob.Results.FirstOrDefault();
                                if (scheduleTask != null)
                                {
                                    OperationLog.LogOprationInfo("EnterNextLogin", ClientInfo.UserName, operateTime, operateIP,
                                        JsonConvert.SerializeObject(scheduleTask));
                                    LogWriter.WriteLog("按日期，按组织，按快递公司的下载任务",
                                        "按日期，按组织，按快递公司,获取离线数据的下载任务,管理分类员工账号:" + ClientInfo.UserName + "//" +
                                        "登录时间: " + operateTime + " " + "请求参数:" + JsonConvert.SerializeObject("任务id:" + scheduleTask.TaskID + "任务名称" + scheduleTask.TaskName));

                                    MessageBox.Show(scheduleTask.TaskName, "请求任务", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    operateType = "EnterMainForm";

                                    OperationLog.LogOprationInfo(operateType, operateUser, operateTime, operateIP, "ReName");
                                    this.Hide();
                                    var frm = new FrmOfflineDataDownloadProgress(scheduleTask);
                                    frm.ShowInTaskbar = true;
                                    frm.WindowState = FormWindowState.Maximized;
                                    frm.Show();

                                    OperationLog.LogOprationInfo(operateType, operateUser, operateTime, operateIP, "FrmOfflineDataDownloadProgress");
                                    this.Close();
                                    return;
                                }
                            }
                        }
                        #region 缓存

                        // The whole engine is serialized to JSON in cache\<OffLogOn>.dat, a path
                        // relative to the current directory. WriteAllText replaces any earlier
                        // file, and it throws if the cache folder is missing; that exception lands
                        // in the catch.
                        string jsonDict = JsonConvert.SerializeObject(engine);
                        File.WriteAllText(@"cache\" + ClientConfigInfo.OffLogOn + ".dat", jsonDict);
                        #endregion

                        // Client info is saved once on this thread and once more on a new thread
                        // started right after.
                        ClientInfo.SaveClientInfo();
                        Thread threadDownSaveInfo = new Thread(ClientInfo.SaveClientInfo);
                        threadDownSaveInfo.Start();

                        // The employee's records are fetched and turned into one message. A false
                        // state or a null list instead gives "获取数据失败:" followed by the API
                        // message.
                        ResponseBody<List<EmployeeInfo>> employeeInfo = salaryAPI.GetEmployeeInfo(ClientInfo.EmployeeNumber);
                        string message = null;
                        if (employeeInfo.ResultState && employeeInfo.Results != null)
                        {
                            message += "以下参加集团工资月估薪的单号:";
                            List<EmployeeInfo> lstEmployeeInfo =
                                employeeInfo.Results.Where(p => p.ExpressNumber.Length >= 6).ToList();
                            if (lstEmployeeInfo.Count > 0)
                            {
                                for (int i = 0; i < lstEmployeeInfo.Count; i++)
                                {
                                    if (i != 0)
                                    {
                                        message += "," + lstEmployeeInfo[i].ExpressNumber;
                                    }
                                    else
                                    {
                                        message += lstEmployeeInfo[i].ExpressNumber;
                                    }
                                }

                                message += ";快递公司代码是:";
                                List<string> exists = new List<string>();
                                for (int i = 0; i < lstEmployeeInfo.Count; i++)
                                {
                                    string s = lstEmployeeInfo[i].ExpressNumber;
                                    if (s.Length >= 6)
                                    {
                                        string netWorkCode = s.Substring(0, 6);
                                        if (!exists.Contains(netWorkCode))
                                        {
                                            exists.Add(netWorkCode);
                                        }
                                    }
                                }

                                for (int i = 0; i < exists.Count; i++)
                                {
                                    if (i != 0)
                                    {
                                        message += "," + exists[i];
                                    }
                                    else
                                    {
                                        message += exists[i];
                                    }
                                }
                            }
                            else
                            {
                                // With no qualifying numbers, the no-numbers text is appended
                                // directly after the heading.
                                message += "没有参加集团工资月估薪的单号!";
                            }
                        }
                        else
                        {
                            message = "获取数据失败:" + employeeInfo.Message;
                        }

                        // The message is written to the log, and the form is hidden before the box
                        // appears so only the box is on screen. The form then closes.
                        logFile.WriteLog(message);
                        this.Hide();
                        MessageBoxForm.Show(message, "提示");
                        this.Close();
                        return;
                    }
                }
                
                #endregion

                // Reached only when more than five log rows were found or Results was null. The
                // first case warns and stops here.
                if (dt.Rows.Count > 5)
                {
                    XtraMessageBox.Show("登录次数大于5次,请注意检查账号密码!");
                    return;
                }

                #region 本地登录
                // With five or fewer rows and a null result, the attempt is reported as a bad
                // account or password.
                if (responseResults == null)
                {
                    MessageBoxForm.Show("账号或密码错误");
                    return;
                }
                string jsonZhsEngine = File.ReadAllText(@"cache\" + ClientConfigInfo.OffLogOn + ".dat");
                ClientInfo.zhsEngine = JsonConvert.DeserializeObject<ZhsEngine>(jsonZhsEngine);

                var nowTime = DateTime.Now.ToString();
                if (!ClientInfo.zhsEngine.Session.IsOffline)
                {
                    LogWriter.WriteLog("offlineLog", "debug", nowTime + " Session loaded");
                    ClientInfo.AppID = ClientInfo.zhsEngine.AppID;
                    ClientInfo.appName = appName;
                    ClientInfo.Session = ClientInfo.zhsEngine.Session;
                    ClientInfo.AppToken = ClientInfo.zhsEngine.AppToken;
                    ClientInfo.ServerTime = ClientInfo.zhsEngine.ServerTime;
                    ClientInfo.UserId = ClientInfo.zhsEngine.LogOnResponse.Results.Content.Rows[0]["UserId"].ToInt(-1);
                    ClientInfo.LogOnTime = ClientInfo.zhsEngine.LogonTime;
                    ClientInfo.LocalTime = ClientInfo.zhsEngine.LocalTime;
                    ClientInfo.EmployeeId = Convert.ToInt32(ClientInfo.zhsEngine.LogOnResponse.Results.Content.Rows[0]["EmployeeId"]);
                    ClientInfo.EmployeeNumber = Convert.ToString(ClientInfo.zhsEngine.LogOnResponse.Results.Content.Rows[0]["EmployeeNumber"]);

                    ClientInfo.UserName = Convert.ToString(ClientInfo.zhsEngine.LogOnResponse.Results.Content.Rows[0]["UserName"]);
                    ClientInfo.SavePassword = checkEdit1.Checked.ToString();

                    if (Convert.ToBoolean(ClientInfo.SavePassword))
                    {
                        ClientInfo.Password = txtPassword.Text.Trim();
                    }
                    else
                    {
                        ClientInfo.Password = string.Empty;
                    }
                    ClientInfo.SaveClientInfo();
                    Thread threadDownSaveInfo = new Thread(ClientInfo.SaveClientInfo);
                    threadDownSaveInfo.Start();
                    ResponseBody<List<EmployeeInfo>> employeeInfo = salaryAPI.GetEmployeeInfo(ClientInfo.EmployeeNumber);
                    string message = null;
                    if (employeeInfo.ResultState && employeeInfo.Results != null)
                    {
                        message += "以下参加集团工资月估薪的单号:";
                        List<EmployeeInfo> lstEmployeeInfo = employeeInfo.Results.Where(p => p.ExpressNumber.Length >= 6).ToList();
                        if (lstEmployeeInfo.Count > 0)
                        {
                            for (int i = 0; i < lstEmployeeInfo.Count; i++)
                            {
                                if (i != 0)
                                {
                                    message += "," + lstEmployeeInfo[i].ExpressNumber;
                                }
                                else
                                {
                                    message += lstEmployeeInfo[i].ExpressNumber;
                                }
                            }

                            message += ";快递公司代码是:";
                            List<string> exists = new List<string>();
                            for (int i = 0; i < lstEmployeeInfo.Count; i++)
                            {
                                string s = lstEmployeeInfo[i].ExpressNumber;
                                if (s.Length >= 6)
                                {
                                    string netWorkCode = s.Substring(0, 6);
                                    if (!exists.Contains(netWorkCode))
                                    {
                                        exists.Add(netWorkCode);
                                    }
                                }
                            }
                            for (int i = 0; i < exists.Count; i++)
                            {
                                if (i != 0)
                                {
                                    message += "," + exists[i];
                                }
                                else
                                {
                                    message += exists[i];
                                }
                            }
                           
                        }
                        else
                        {
                            message += "没有参加集团工资月估薪的单号!";
                        }
                    }
                    else
                    {
                        message = "获取数据失败:" + employeeInfo.Message;
                    }
                    logFile.WriteLog(message);
                    this.Hide();
                    MessageBoxForm.Show(message, "提示");
                    this.Close();
                    return;
                }
                else
                {
                    MessageBoxForm.Show("账号或密码错误");
                    return;
                }
                
                #endregion
            }
            catch (Exception ex)
            {
                var nowTime = DateTime.Now.ToString();
                LogWriter.WriteLog("LogOnErrorInfo", $"异常信息！{nowTime};{ex}");

                LogWriter.WriteLog("offlineLog", "debug", nowTime + " exceptStack:" + ex.StackTrace + ",exceptMessage:" + ex.Message);
                MessageBoxForm.Show(ex.Message);
            }
            #endregion

           
        }

        /// <summary>
        /// Stores the current tab, the trimmed user name and the checkbox state. The password is
        /// kept only when the flag text equals true.ToString(), i.e. "True", which is what
        /// Checked.ToString() yields when ticked.
        /// </summary>
        private void Save()
        {
            ClientInfo.LogOnType = xtraTabControl1.SelectedTabPage.Name;
            ClientInfo.UserName = gridLookUpEditUser.Text.Trim();
            ClientInfo.SavePassword = checkEdit1.Checked.ToString();
            ClientInfo.Password = (ClientInfo.SavePassword == true.ToString()) ? txtPassword.Text.Trim() : string.Empty;
            ClientInfo.SaveClientInfo();
        }

        #region 下载升级包文件并重新启动
        /// <summary>
        /// Nothing happens unless the prompt returns OK. The shared engine is then cleared and the
        /// Temp and UpdateLog folders under the startup path are created if missing, before the
        /// change log is fetched.
        /// </summary>
        private void IsDownLoad(bool isH5Version)
        {
            if (MessageBoxForm.Show("资讯系统客户端已经升级,需要更新？") == System.Windows.Forms.DialogResult.OK)
            {
                ClientInfo.zhsEngine = null;
                string strTempPath = System.Windows.Forms.Application.StartupPath + @"\Temp";
                if (!Directory.Exists(strTempPath))
                {
                    Directory.CreateDirectory(strTempPath);
                }

                string updateLogPath = System.Windows.Forms.Application.StartupPath + @"\UpdateLog";
                if (!Directory.Exists(updateLogPath))
                {
                    Directory.CreateDirectory(updateLogPath);
                }

                MessageInfo messageInfo = new MessageInfo();

                // A null result logs a lookup failure under logMessage. Otherwise the returned
                // text is reformatted into messageInfo.Context.
                ResponseResult responseResult = resourceAPI.GetToDayUpdateLog();
                if (responseResult != null)
                {
                    string context = responseResult.Message;
                    string tips = string.Empty;
                    // With an "&", the text before the first "&" becomes the context. The text
                    // between the first and second "&" becomes the tips, with each "|" turned into
                    // a line break, and anything after a second "&" is ignored. Example: "v2&a|b"
                    // gives context "v2" and tips "a", newline, "b"; a trailing "&" gives empty
                    // tips.
                    if (context.Contains("&"))
                    {
                        string[] logArray = context.Split('&');
                        tips = logArray[1].Replace("|", "\r\n");
                        context = logArray[0];
                    }
                    else
                    {
                        // Without "&", each "|" followed by digits and a dot gets a line break and
                        // a placeholder word. Every other "|" becomes a line break plus "second|".
                        // The placeholder is then turned back into "|", so both kinds of items
                        // start a new segment.
                        var regex = new Regex(@"\|[0-9]+\.");
                        context = regex.Replace(context, (match) =>
                        {
                            return "\r\nfirst" + match.Value.Substring(1);
                        });
                        context = context.Replace("|", "\r\nsecond|").Replace("first", "|");

                        string strLogCon = "";
                        // The loop starts at index 1, so text before the first "|" is dropped.
                        // Each later segment goes on a new line numbered i + 1, so the first kept
                        // item is numbered 2.
                        string[] strCon = context.Split('|');
                        if (strCon.Length > 0)
                        {
                            for (int i = 1; i < strCon.Length; i++)
                            {
                                string strCon1 = strCon[i];
                                strLogCon += System.Environment.NewLine + (i + 1) + "." + strCon1;
                            }
                            context = strLogCon;
                        }
                    }

                    messageInfo.ResultState = false;
                    messageInfo.Channel = "sysMessage";
                    messageInfo.Context = context;

                    // The tips window opens non-modally, and only when the "&" branch produced
                    // non-empty tips.
                    if (!string.IsNullOrEmpty(tips))
                    {
                        FrmTips frmTips = new FrmTips(tips);
                        frmTips.Show();
                    }
                }
                else
                {
                    messageInfo.ResultState = true;
                    messageInfo.Channel = "logMessage";
                    messageInfo.Context = "查询 升级日志记录 失败！";
                    Logger.Error(messageInfo.Channel, messageInfo.Context);
                }
                // The H5 build updates the loading message on the page, deletes each listed
                // IndexedDB, then clears cached files on a worker thread. Other builds download
                // the zip package into Temp instead.
                if (isH5Version)
                {
                    string tipInfo = "1秒钟后自动跳转";
                    var oBody = document.getBody();
                    if (oBody != null)
                    {
                        tipInfo = "正在重新加载，请稍等...";
                        var divEle = oBody.querySelector(".loading-msg");

                        if (divEle != null)
                        {
                            divEle.innerHTML = tipInfo;
                        }
                        else
                        {
                            LogWriter.WriteLog("ClearH5CacheLog", "更新缓存div空值.");
                        }
                    }
                    else
                    {
                        LogWriter.WriteLog("ClearH5CacheLog", "更新缓存body空值.");
                    }


                    // Each delete has its own try, so a failing database is logged and the
                    // remaining ones are still deleted.
                    listIndexedDBNames.ForEach(it =>
                    {
                        try
                        {
                            LogWriter.WriteLog("ClearH5CacheLog", "更新缓存重置数据库表名：" + it.ToString());
                            IDBFactory id = new IDBFactory();
                            var dbOpenRes = id.deleteDatabase(it.ToString());
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteLog("ClearH5CacheLog", "重置数据库表名错误：" + ex.ToString());
                        }
                    });



                    LogWriter.WriteLog("ClearH5CacheLog", "更新缓存，方法进入");

                    try
                    {
                        // Outside a web request HttpContext.Current is null, and the ?. chain
                        // yields an empty path, so the check then looks at the app folder itself.
                        var navU2 = HttpContext.Current?.Request.Url;
                        string absolutepath = navU2?.AbsolutePath ?? string.Empty;

                        #region 清空之前的文件
                        if (Directory.Exists(Application.StartupPath + "/appWĿ¼/" + absolutepath))
                        {
                            GetFilesDir(Application.StartupPath + "/appWĿ¼/" + absolutepath);
                        }
                        #endregion


                        // The clearing runs on a new thread, so IsDownLoad returns before the
                        // files are gone. ClearH5Cache reaches navx through BeginInvoke and Invoke
                        // in its isCurrentForm branch.
                        Thread t = new Thread(ClearH5Cache);
                        t.Start();

                        LogWriter.WriteLog("ClearH5CacheLog", "更新缓存，开始执行清空缓存");
                    }
                    catch (Exception e)
                    {
                        LogWriter.WriteLog("ClearH5CacheLog", "清空更新缓存异常 信息：" + e.ToString());
                    }
                }
                else
                {
                    DownLoadZip(strTempPath, messageInfo);
                }
            }
        }

        /// <summary>
        /// Matches InvokeActionHandler's signature so it can be queued through BeginInvoke with an
        /// element and HTML text.
        /// </summary>
        private delegate void InvokeHandler(HtmlElement ele, string html);
        /// <summary>
        /// Waits one second on whichever thread runs it, then sets the element's inner HTML.
        /// UpdateTips calls it directly, so that caller blocks for the second.
        /// </summary>
        static void InvokeActionHandler(HtmlElement ele, string html)
        {
            Thread.Sleep(1000);
            ele.InnerHtml = html;
        }

        /// <summary>
        /// Deletes the "TestDB" database and every file GetFilesDir returns for the app folder. It
        /// then either reloads the current page or rebuilds the menu pages, depending on the
        /// isCurrentForm setting.
        /// </summary>
        private void ClearH5Cache()
        {
            LogWriter.WriteLog("ClearH5CacheLog", "更新缓存删除文件......");
            IDBFactory id = new IDBFactory();
            id.deleteDatabase("TestDB");
            foreach (FileInfo fileInfo in GetFilesDir(Application.StartupPath + "/appWĿ¼"))
            {
                fileInfo.Delete();
            }

            LogWriter.WriteLog("ClearH5CacheLog", "更新缓存重置程序......");

            if (ConfigHelper.GetConfigBool("isCurrentForm"))
            {//直接刷新当前页
                LogWriter.WriteLog("ClearH5CacheLog", "更新缓存：isCurrentForm:" + ConfigHelper.GetConfigBool("isCurrentForm"));

                // The redirect is a tiny HTML document whose script changes window.location after
                // 1 ms. It is assigned through navx.Invoke because this method runs on the thread
                // started in IsDownLoad, and the one-second notice is queued before it with
                // BeginInvoke.
                string redriectURL = @"file:///" + Application.StartupPath + @"/appWĿ¼/wuliubzWizard/index.html";
                string html = "<html><head> <script type='text/javascript'> setTimeout(function () { window.location = '" + redriectURL + "'; }, 1); </script>  </head> <body> </body> </html>";

                navx.BeginInvoke(new InvokeHandler(InvokeActionHandler), new object[] { ele, "1秒钟后自动跳转,请稍等......" });

                Action<string> actionParam = (str) =>
                {
                    navx.DocumentText = str;
                };

                navx.Invoke(actionParam, html);

            }
            else
            {
                LogWriter.WriteLog("ClearH5CacheLog", "更新缓存：isCurrentForm:" + ConfigHelper.GetConfigBool("isCurrentForm"));
                // Only menus whose action prefix is not "http" and that have a classification are
                // reloaded. An existing FrmMenuWZ for that classification reloads its URL cache;
                // otherwise a new FrmMenu is built and pointed at the local file.
                foreach (UserMenuModel userMenu in ClientInfo.UserMenus)
                {
                    if (pubMethodWZ.GetPrefix(userMenu.Action) != "http")
                    {
                        if (!String.IsNullOrEmpty(userMenu.ManagementClassification))
                        {

                            if (FrmMenuWZ.GetFormInfo(userMenu.ManagementClassification) != null)
                            {
                                FrmMenuWZ uiForm = FrmMenuWZ.GetFormInfo(userMenu.ManagementClassification);
                                uiForm.LoadToURLCache(pubMethodWZ.GetNewURL(Application.StartupPath + @"/appWĿ¼" + userMenu.Action), hereTenIpName);
                            }
                            else
                            {
                                var nav = new FrmMenu();
                                nav.Text = userMenu.ManagementClassification;
                                nav.HereIPHName = ClientInfo.ClientIp;
                                nav.buttonEditMenu.Text = userMenu.Name;
                                nav.GetLocalUrl(Application.StartupPath + @"/appWĿ¼" + userMenu.Action, userMenu.ManagementClassification, hereTenIpName);
                            }

                        }
                    }
                }

                // Both values stay empty unless isRedriectHome is set, and UpdateTips does nothing
                // without that setting either.
                string redriectURL = string.Empty, pagePath = string.Empty;
                if (ConfigHelper.GetConfigBool("isRedriectHome"))
                {
                    redriectURL = ConfigHelper.GetConfigString("RedriteHomePage");
                    pagePath = ConfigHelper.GetConfigString("RedriteHomeDiv");
                }

                string newURL = pubMethodWZ.GetNewURL(redriectURL);

                LogWriter.WriteLog("ClearH5CacheLog", "执行更新提示:" + pagePath + ",redriectURL:" + redriectURL + ",newURL:" + newURL);
                UpdateTips(pagePath, newURL);
            }
        }
        /// <summary>
        /// Recursively collects files, but only from directories whose full path contains the full
        /// path of the html folder under the app folder. Folders themselves are never returned, so
        /// deleting the list removes files and keeps the folder tree. Starting at the app folder,
        /// only its html subfolder and everything beneath it contribute files.
        /// </summary>
        public List<FileInfo> GetFilesDir(string path)
        {
            List<FileInfo> list = new List<FileInfo>();
            Action<string> action = (p_path) =>
            {
                DirectoryInfo dirInfo = new DirectoryInfo(p_path);
                if (dirInfo.FullName.IndexOf(new DirectoryInfo(Application.StartupPath + "/appWĿ¼/html").FullName) > -1)
                {//文件夹不能做删除
                    list.AddRange(dirInfo.GetFiles());
                }
                foreach (DirectoryInfo dir in dirInfo.GetDirectories())
                {
                    foreach (var item in GetFilesDir(dir.FullName))
                    {
                        list.Add(item);
                    }
                }
            };
            action.Invoke(path);
            return list;
        }

        /// <summary>
        /// Does nothing unless isRedriectHome is true. It writes the countdown text into the
        /// element whose id is pagePath. It then navigates navx to newURL, but only when a
        /// top-level window titled Program.bfyName exists.
        /// </summary>
        private void UpdateTips(string pagePath, string newURL)
        {
            if (ConfigHelper.GetConfigBool("isRedriectHome"))
            {
                string tipInfo = "1秒钟后自动跳转";
                HtmlElement ele = (HtmlElement)document.getElementById(pagePath);
                if (ele != null)
                {
                    InvokeActionHandler(ele, tipInfo);
                }
                else
                {
                    LogWriter.WriteLog("ClearH5CacheLog", "更新缓存div空值.");
                }

                // Win32 FindWindow takes the class name first and the window title second, so
                // passing null and Program.bfyName matches by title alone.
                IntPtr iPtr = FindWindow(null, Program.bfyName);
                if (iPtr != IntPtr.Zero)
                {
                    navx.Url = new Uri(newURL);
                }
            }
        }

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int SetForegroundWindow(HandleRef hwnd);

        /// <summary>
        /// 根据窗口标题获取窗口句柄并置顶窗口
        /// </summary>
        /// <param name="szWindow">窗体name属性</param>
        /// <param name="szClassName">窗体window属性</param>
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string szWindow, string szClassName);

        /// <summary>
        /// Sets RESTART_EXE_COUNT to "1" in this process's environment, then launches the updater
        /// under ReName with this executable's path as its argument. The process ends at once with
        /// exit code 1, so nothing after a call to REStart runs.
        /// </summary>
        private void REStart()
        {
            Environment.SetEnvironmentVariable("RESTART_EXE_COUNT", "1");
            Process.Start(Application.StartupPath + @"\ReName\DRARELOR.ExeUpdateApp.exe", Environment.GetCommandLineArgs()[0]);
            Environment.Exit(1);
        }
        #region 下载压缩包到本地并解压
        /// <summary>
        /// 下载压缩包到本地并解压
        /// </summary>
        private void DownLoadZip(string strTempPath, MessageInfo messageInfo)
        {
            // The base address goes through GetNewURL first; the download path and file name are
            // appended to its result afterwards.
            string heredownloadURL = pubMethodWZ.GetNewURL("http://download.client.example/ClientFrame/index.html");

            //判断插件是否安装
            if (pubMethodWZ.IsInstallBzClienttool())
            {
                // Only when the client tool is installed is a download task created. It receives
                // the temp folder, the message info, the URL, the startup folder and the
                // executable's file name, taken as the last backslash segment of its path.
                string saFromPath = Application.StartupPath;
                string fileName = Environment.GetCommandLineArgs()[0].Split('\\').Last();

                string idText = string.Empty;

                try
                {
                    heredownloadURL = heredownloadURL + "/DownLoadFile?fileName=ClientZenlalinAllFile.zip";
                    idText = pubMethodWZ.mCreateClientTask
                    (strTempPath, messageInfo, heredownloadURL, saFromPath, fileName);

                    // If ReStarUpdate goes through REStart the process exits there, so the
                    // task-manager hint appears only when HaveSalaryServiceZenlalin is set. Any
                    // exception is recorded as errorMessage together with the URL and stack.
                    ReStarUpdate();
                    XtraMessageBox.Show("请查看任务管理器的下载情况");
                }
                catch (Exception ex)
                {
                    messageInfo.ResultState = false;
                    messageInfo.Channel = "errorMessage";
                    messageInfo.Context = "1-下载升级包异常：" + heredownloadURL + "" + ex.Message + ex.StackTrace;
                    Logger.Error(messageInfo.Channel, messageInfo.Context);
                }

            }
            else
            {
                //安装下载插件
                if (AppConfig.GetAppConfig("ClientType") == "1")
                {
                    // Both ClientType values show the same failure prompt and tips, then return
                    // without downloading.
                    XtraMessageBox.Show("浏览器升级失败：请点击更新按钮安装更新！");
                    pubMethodWZ.ShowTips("cc", "uu");
                    return;
                }
                else
                {
                    XtraMessageBox.Show("浏览器升级失败：请点击更新按钮安装更新！");
                    pubMethodWZ.ShowTips("cc", "uu");
                    return;
                }
            }
        }

        /// <summary>
        /// 自动更新
        /// </summary>
        private void ReStarUpdate()
        {
            // With HaveSalaryServiceZenlalin set, the updater is started from the base directory
            // with no argument and this process keeps running. Otherwise REStart launches it with
            // the executable path and exits.
            LogWriter.WriteLog("ReStarUpdateLog", "调用更新包执行自动更新");

            // 新的快递员工资系统的更新包执行程序与老系统的根目录分开执行
            if (ConfigHelper.GetConfigBool("HaveSalaryServiceZenlalin"))
            {
                string applicationPath = AppDomain.CurrentDomain.BaseDirectory;
                LogWriter.WriteLog("ReStarUpdateLog", applicationPath + @"\ReName\DRARELOR.ExeUpdateApp.exe");
                Process.Start(applicationPath + @"\ReName\DRARELOR.ExeUpdateApp.exe");// 开启客户端自动更新程序
            }
            else
            {
                REStart();
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 操作系统配置菜单
        /// </summary>
        private void linkLabelUpdateVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the ChangeLogOn dialog owned by this form; in the H5 build this is the link
            // relabelled on load.
            ChangeLogOn logOn = new ChangeLogOn();
            logOn.ShowDialogLogOn(this);
        }

        private void gridLookUpEditUser_EditValueChanged(object sender, EventArgs e)
        {
            // Reruns the user box's validation with a fresh CancelEventArgs. Any Cancel it sets is
            // discarded, so a change is never rolled back from here.
            gridLookUpEditUser_Validating(gridLookUpEditUser, new CancelEventArgs());
        }

        private void gridLookUpEditUser_EditValueChanging(object sender, ChangingEventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            // Clears the password, upper-cases the new value and looks it up in the DataTable
            // behind the lookup; the data source must be a DataTable or the cast throws. Single
            // quotes are doubled for the Select filter, so "o'neil" becomes UserName='O''NEIL'. A
            // match fills the password from the first row's Password column.
            txtPassword.Text = string.Empty;
            if (e.NewValue != null)
            {
                e.NewValue = e.NewValue.ToString().ToUpper();
                DataRow[] dr = ((DataTable)gridLookUpEditUser.Properties.DataSource).Select("UserName='" + e.NewValue.ToString().Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    txtPassword.Text = Convert.ToString(dr[0]["Password"]);
                }
            }
        }

        private void gridViewX_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is consumed. An empty user box re-selects the tab and puts the cursor back in
            // the box; otherwise the login button is clicked programmatically.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                gridLookUpEditUser.SendToBack();
                if (string.IsNullOrEmpty(gridLookUpEditUser.Text.Trim()))
                {
                    xtraTabControl1.SelectedTabPage = (ClientInfo.LogOnType == "xtraTabPageFastLogOn") ? xtraTabPage1 : xtraTabPage1;
                    gridLookUpEditUser.SelectAll();
                    gridLookUpEditUser.Focus();
                }
                else
                {
                    btnLogOn.PerformClick();
                }
            }
        }

        /// <summary>
        /// Releasing mouse capture and then sending the two messages to this window lets a
        /// double-click drag the borderless form as if its title bar were held.
        /// </summary>
        private void FrmLogOnByNickName_DoubleClick(object sender, EventArgs e)
        {
            // 释放鼠标捕获 可移动
            ReleaseCapture();

            // 捕获标题栏
            SendMessage(this.Handle, 0xA1, 2, 0);

            // 鼠标释放
            SendMessage(this.Handle, 0x202, 0, 0);

        }

        /// <summary>
        /// Application.Exit after Close also ends the message loop and closes any other open forms.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
            Application.Exit();
        }

        private void btnMenuColse_MouseLeave(object sender, EventArgs e)
        {
            // Tag holds the alternate image, and each leave swaps it with the shown one, so
            // repeated calls toggle between the two. A non-Image Tag throws at the cast, and a
            // null Tag leaves the box with no image.
            if (sender is PictureBox menu)
            {
                Image img = (Image)menu.Tag;
                menu.Tag = menu.Image;
                menu.Image = img;
            }
        }

        /// <summary>
        /// Same steps as the double-click handler, so pressing anywhere on the form starts a window
        /// drag.
        /// </summary>
        private void FrmLogOnByNickName_MouseDown(object sender, MouseEventArgs e)
        {
            // 释放鼠标捕获 可移动
            ReleaseCapture();

            // 捕获标题栏
            SendMessage(this.Handle, 0xA1, 2, 0);

            // 鼠标释放
            SendMessage(this.Handle, 0x202, 0, 0);
        }

        private void picVersion_Click(object sender, EventArgs e)
        {
            // Only an OK answer starts ExeUpdateWZ.UpdateEXE. Any exception it throws is shown in
            // an error box, and the login form stays.
            if (MessageBox.Show("您当前客户端软件将被升级到最新版，切换时请保存好工作数据，确认？", "升级确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                try
                {
                    ExeUpdateWZ exeUpdate = new ExeUpdateWZ();
                    exeUpdate.UpdateEXE();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "客户端自动更新", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void linkLabelCBL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The login form is hidden while the settings dialog runs modally, and shown again
            // once the dialog closes.
            this.Hide();
            FrmAutoBZSaveFileSetting settingForm = new FrmAutoBZSaveFileSetting();
            settingForm.ShowDialog();
            this.Show();
        }
        private void FrmLogOnByNickName_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file is looked up under the application base directory. When found it is
            // opened and the event marked handled; otherwise a "Help" entry with the missing path
            // is written to the operation log.
            var helpFilePath = AppDomain.CurrentDomain.BaseDirectory + "help\\react.chm";
            if (File.Exists(helpFilePath))
            {
                UrlHelper.OpenUrl(helpFilePath);
                hlpevent.Handled = true;
            }
            else
            {
                OperationLog.LogOprationInfo("Help", "helpFileNotFound", DateTime.Now.ToString(), Common.IP(), helpFilePath);
            }
        }

        private void xtraTabControlMenu_Paint(object sender, PaintEventArgs e)
        {
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
            // The login form is only hidden, not closed, and the find-password form opens
            // non-modally with isClick set.
            this.Visible = false;
            FrmFindPassword findPassword = new FrmFindPassword();
            findPassword.isClick = true;
            findPassword.Show();
        }

        private void labelControl4_Click(object sender, EventArgs e)
        {
            // Starts the installer at a fixed path under the startup folder. Process.Start throws
            // if the file is absent, and nothing here catches that.
            string startup = System.Windows.Forms.Application.StartupPath + @"/Client/Installations/ClientInstall/RockflowEnv/installer.exe";
            Process.Start(startup);
        }

        private void picManagementClassification_Click(object sender, EventArgs e)
        {
            // The download tool opens only when the file at pubMethodWZ.DllPath exists. Otherwise
            // the missing path is shown and nothing opens.
            if (!File.Exists(pubMethodWZ.DllPath))
            {
                XtraMessageBox.Show("未查询到文件：" + pubMethodWZ.DllPath);
                return;
            }

            // The tool window opens modally, centred on its parent.
            FrmDownTool frm = new FrmDownTool();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        private void picManagementClassification_MouseEnter(object sender, EventArgs e)
        {
            // Hover effect: the picture turns white while the pointer is over it and goes
            // transparent again on leave.
            picManagementClassification.BackColor = Color.White;
        }
        private void picManagementClassification_MouseLeave(object sender, EventArgs e)
        {
            picManagementClassification.BackColor = Color.Transparent;
        }
    }
}
