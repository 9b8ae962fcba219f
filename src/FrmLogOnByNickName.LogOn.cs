/*
 * Authenticates the nickname or mobile number typed into the logon dialog and, on success, brings
 * up the main window. When BaseSystemInfo.OnInternet is set, it first checks that the server clock
 * and version can be read and that the client is not older than the server. It then signs on
 * through SSO and falls back to posting encrypted credentials to LogOnService.ashx; offline, it
 * calls the local DotNetService logon service instead. An OK result passes through a hash check,
 * required-field checks, area and mobile prompts, the main-form handover, pending messages and an
 * optional balance query. It shares the BaseSystemInfo statics, UserInfo and the failures counter
 * with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml;
using System.Net;
using System.Collections.Specialized;
using System.IO;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.CommonModule.LogOn;
using DotNet.WinForm.CommonModule.Agent.CyvaVik;
using DRARELOR.Platform.API.Server.CyvaVik.Request;
using DRARELOR.Platform.API.Server.CyvaVik.Response;
using DRARELOR.Platform.API.Server.CyvaVik.Enum;
using DotNet.WinForm.Properties;

namespace DotNet.WinForm
{
    /// <summary>
    /// 登录对话框-昵称
    /// </summary>
    public partial class FrmLogOnByNickName : BaseForm
    {
        /// <summary>
        /// 验证用户
        /// </summary>
        /// <returns>验证用户是否成功</returns>
        private bool LogOn()
        {
            // Nothing in this method sets this flag to true, so the message branch near the end
            // runs on every path that reaches it.
            var skipPerUser = false;
            // The current cursor is saved here so the finally block can restore it on every
            // return, including the early returns inside the try.
            Cursor cursor = Cursor;
            this.Cursor = Cursors.WaitCursor;
            string message = string.Empty;
            // This default text is shown when no logon result comes back at all, because nothing
            // else overwrites message on that path.
            message = "服务异常、请检查网络是否畅通、请联系系统管理员、紧急情况拨打电话021-5550 0100。";
            //同一用户重新登录时，重新同步
            if (BaseSystemInfo.UserIsLogOn
                && !string.IsNullOrEmpty(txtUserOrMobileNo.Text)
                && UserInfo != null
                && Verify(txtUserOrMobileNo.Text, UserInfo.NickName))
            {
                // Logging on again as the same user clears the synchronisation state, so the next
                // sync starts fresh.
                BaseSystemInfo.SynchronizedTime = null;
                BaseSystemInfo.Synchronized = false;
            }
            bool result = false;
            try
            {
                // Online, this value is replaced before each request. Offline, it is never used.
                var loginUrl = Config.GetConfigString("WeChatServiceUrl") + "/UserCenterV42/LogOnService.ashx?";
                #region 判断用户电脑系统时间
                if (BaseSystemInfo.OnInternet)
                {
                    //定义服务器时间
                    loginUrl = Config.GetConfigString("WeChatServiceUrl") + "/UserCenterV42/LogOnService.ashx?function=GetServerDateTime";

                    //获取时间
                    string timeResult = GetDataFromUrl(loginUrl);

                    // IsDateTime guards the DateTime.Parse below. An empty or non-date reply ends
                    // the logon with a warning instead of throwing.
                    if (!string.IsNullOrEmpty(timeResult) && ValidateUtil.IsDateTime(timeResult))
                    {
                        // The local clock update runs before the server time is stored in
                        // BaseSystemInfo.
                        UpdateTimeByWeb();

                        //设置服务器时间
                        BaseSystemInfo.SynchronizedTime = DateTime.Parse(timeResult);
                    }
                    else
                    {
                        message = "无法连接到服务器，请在登录页面‘网络配置’里更换服务器重新登录。";
                        Function.ShowWarning(message, AppMessage.MSG0000);
                        // Returns false. The cursor is still restored by the finally block.
                        return result;
                    }

                    //获取服务器版本
                    loginUrl = Config.GetConfigString("WeChatServiceUrl") + "/UserCenterV42/LogOnService.ashx?function=GetServerVersion";
                    // The server version string is parsed by System.Version below. A malformed
                    // value makes that constructor throw, and the outer catch passes the exception
                    // to ProcessException.
                    string serviceVersion = GetDataFromUrl(loginUrl);
                    if (string.IsNullOrEmpty(serviceVersion))
                    {
                        Function.ShowWarning("无法连接到服务器，无法获取服务器版本号、信息系统维护电话021-5550 0100。", AppMessage.MSG0000);
                        return result;
                    }
                    var clientVersion = this.GetClientVersion(null);
                    // System.Version compares each part as a number, so a client at 4.2.9 is
                    // rejected by a server at 4.2.10.
                    if (new System.Version(clientVersion) < new System.Version(serviceVersion))
                    {
                        Function.ShowWarning("客户端版本" + clientVersion + "过低，请重新下载新安装程序，需要升级客户端，才允许登录到服务器、紧急情况拨打电话021 - 5550 0100。", AppMessage.MSG0000);
                        // Called before returning so the logon button is put back to its finished
                        // state after a rejected version.
                        this.ShowInfoAfterFinished(btnLogOn, new EventArgs());
                        return false;
                    }
                }
                #endregion 判断用户电脑系统时间
                // Stays null if no logon route produces a result, which leads to the default
                // message near the end.
                UserLogOnResult userLogOnResult = null;

                #region 验证通过
                // Assumes UserInfo is not null here; a null value would throw, and the outer catch
                // would handle it.
                UserInfo.NickName = this.txtUserOrMobileNo.Text;

                // One WebClient is shared by the fallback logon post and the later role-list
                // request.
                WebClient webClient = new WebClient();
                NameValueCollection args = null;
                byte[] result2 = null;
                string startIndex = null;


                #region 使用域帐号登录验证
                if (BaseSystemInfo.OnInternet)
                {


                    try
                    {
                        // SSO receives trimmed credentials, while the fallback post below encrypts
                        // the untrimmed text boxes.
                        ApiResult res = SSO.DefaultSSO.GetUser(this.txtUserOrMobileNo.Text.Trim(), this.txtPassword.Text.Trim());
                        if (res.Ver())
                        {
                            // A verified SSO reply supplies the full logon result, including its
                            // status code.
                            userLogOnResult = SSO.DefaultSSO.GetLogResult();

                        }
                        else
                        {
                            // A failed SSO check produces a result with no StatusCode. It then
                            // skips the OK branch and reaches the generic failure branch, which
                            // shows the SSO message with "(SSO)" appended.
                            userLogOnResult = new UserLogOnResult
                            {
                                StatusMessage = res.Message + "(SSO)"
                            };
                        }
                        if (userLogOnResult != null)
                        {
                            if (userLogOnResult.UserInfo != null)
                            {
                                // The user info from the logon result is passed through
                                // LogOnBusiness.GetUserInfo before any of the checks below read
                                // it.
                                userLogOnResult.UserInfo = LogOnBusiness.GetUserInfo(userLogOnResult.UserInfo);
                            }
                        }
                    }
                    catch (Exception innerE)
                    {
                        // Any exception from the SSO route falls back to a direct form post to the
                        // logon handler.
                        loginUrl = Config.GetConfigString("WeChatServiceUrl") + "/UserCenterV42/LogOnService.ashx";

                        loginUrl = Config.GetConfigString("WeChatServiceUrl") + "/UserCenterV42/LogOnService.ashx";

                        args = new NameValueCollection();
                        args.Add("function", "LogOn");
                        args.Add("validateUserOnly", false.ToString());
                        args.Add("encrypted", true.ToString());
                        // The user name, password, system code, machine name, MAC address and
                        // security key are DES-encrypted, matching the encrypted=True flag. The
                        // version, target application and source type are sent as plain text.
                        args.Add("username", DESEncrypt.Encrypt(this.txtUserOrMobileNo.Text));
                        args.Add("password", DESEncrypt.Encrypt(this.txtPassword.Text));
                        args.Add("systemCode", DESEncrypt.Encrypt("Base"));
                        args.Add("computerName", DESEncrypt.Encrypt(BaseBusinessLogic.MachineName()));
                        args.Add("macAddress", DESEncrypt.Encrypt(UserInfo.MACAddress));
                        args.Add("securityKey", DESEncrypt.Encrypt(BaseSystemInfo.SecurityKey));
                        args.Add("version", GetClientVersion(null));
                        args.Add("targetApplication", "CyvaVik");
                        args.Add("sourceType", "client");

                        // UploadValues sends the fields as an HTTP POST form. The reply is decoded
                        // as UTF-8 and read as JSON into UserLogOnResult.
                        result2 = (byte[])webClient.UploadValues(loginUrl, args);
                        startIndex = Encoding.UTF8.GetString(result2);
                        // An empty reply leaves userLogOnResult null, so the default message is
                        // shown.
                        if (!string.IsNullOrEmpty(startIndex))
                        {
                            userLogOnResult = new JavaScriptSerializer().Deserialize<UserLogOnResult>(startIndex);
                        }
                    }
                }
                else
                {
                    // A new GUID in "N" format, 32 hex digits without hyphens, is passed as the
                    // security key on each offline logon.
                    string securityKey = Guid.NewGuid().ToString("N");
                    DotNetService soa = new DotNetService();

                    userLogOnResult = soa.LogOnService.UserLogOn(securityKey, UserInfo, txtUserOrMobileNo.Text, txtPassword.Text, UserInfo.OpenId, true);

                    // The service proxy is closed only when it is a WCF communication object;
                    // other implementations are left open.
                    if (soa.LogOnService is System.ServiceModel.ICommunicationObject)
                    {
                        System.ServiceModel.ICommunicationObject co = (System.ServiceModel.ICommunicationObject)soa.LogOnService;
                        co.Close();
                    }


                }
                #endregion

                //验证成功
                if (userLogOnResult != null)
                {
                    // A null or empty status code skips the success branch and falls to the
                    // failure handling below.
                    if (!string.IsNullOrEmpty(userLogOnResult.StatusCode))
                    {
                        // The code is matched against the name of Status.OK as text,
                        // case-sensitively.
                        if (userLogOnResult.StatusCode.Equals(DotNet.Utilities.Status.OK.ToString()))
                        {
                            #region 如果用户验证成功
                            // An OK status without user info or a user Id skips this block but
                            // still reaches the successful return below.
                            if (userLogOnResult.UserInfo != null
                                && !string.IsNullOrEmpty(userLogOnResult.UserInfo.Id))
                            {


                                // When online, a user record whose hash check fails ends the
                                // application. Offline, the hash is not enforced; instead it is
                                // recomputed from the current data.
                                if (!ReviewUserItemHash(userLogOnResult.UserInfo) && BaseSystemInfo.OnInternet)
                                {
                                    Function.ShowWarning("当前用户数据被篡改、拒绝登录、拒绝任何操作、紧急情况拨打电话021-5550 0100。", AppMessage.MSG0000);
                                    System.Windows.Forms.Application.Exit();
                                    return result;
                                }
                                else
                                {
                                    // SourceHashValue is taken from the enriched user info, so
                                    // later hash checks compare against this state.
                                    userLogOnResult.UserInfo.SourceHashValue = LogOnBusiness.GetUserItemHash(LogOnBusiness.GetUserInfo(userLogOnResult.UserInfo));
                                }

                                // The basic configuration is cached before the Code and company
                                // checks, so it is written even when those checks end the
                                // application.
                                CacheService.CacheBasicConfigByDirectDbModel(userLogOnResult.UserInfo);

                                // Code, CompanyId and CompanyCode are each required. A missing one
                                // shows its own warning, exits the application and returns false.
                                if (string.IsNullOrEmpty(userLogOnResult.UserInfo.Code))
                                {
                                    Function.ShowWarning("当前用户的编号Code不能为空，无法登录系统，请联系系统管理员、QQ:10000001、紧急情况拨打电话021-5550 0100。", AppMessage.MSG0000);
                                    System.Windows.Forms.Application.Exit();
                                    return result;
                                }

                                //公司
                                if (string.IsNullOrEmpty(userLogOnResult.UserInfo.CompanyId))
                                {
                                    Function.ShowWarning("当前用户的所属公司CompanyId不能为空，无法登录系统，请联系系统管理员、QQ:10000001、紧急情况拨打电话021-5550 0100。", AppMessage.MSG0000);
                                    System.Windows.Forms.Application.Exit();
                                    return result;
                                }

                                if (string.IsNullOrEmpty(userLogOnResult.UserInfo.CompanyCode))
                                {
                                    Function.ShowWarning("当前用户的所属公司CompanyCode不能为空，无法登录系统，请联系系统管理员、QQ:10000001、紧急情况拨打电话021-5550 0100。", AppMessage.MSG0000);
                                    System.Windows.Forms.Application.Exit();
                                    return result;
                                }

                                // Tracks whether a follow-up dialog has already been shown, so at
                                // most one of the area prompt or the mobile verification prompt
                                // opens per logon.
                                Boolean openOrganizeAreaForm = false;
                                //处理登录成功之后需要对系统的操作
                                if (BaseSystemInfo.UserIsLogOn && this.MdiParent == null)
                                {
                                    Form baseForm = this.Owner;
                                    // When the owner is a DevExpress XtraForm, RealOwner is used
                                    // to find the actual main form.
                                    if (baseForm is DevExpress.XtraEditors.XtraForm)
                                    {
                                        baseForm = this.RealOwner;
                                    }

                                    if (baseForm is IBaseMainForm)
                                    {
                                        LogOnBusiness.CloseMainFormParentForm((IBaseMainForm)baseForm);
                                    }
                                }

                                // The logon flag and time are set before CopyUserInfo, so later
                                // steps see a logged-on state.
                                BaseSystemInfo.UserIsLogOn = true;
                                BaseSystemInfo.UserLogOnTime = DateTime.Now;
                                CopyUserInfo(userLogOnResult.UserInfo);

                                //判断用户所在网点的省份、市级、区县是否为空，为空时提示用户选择

                                if (BaseSystemInfo.OnInternet)
                                {
                                    var ser = new JavaScriptSerializer();
                                    if (!openOrganizeAreaForm)
                                    {
                                        BaseOrganizeEntity organizeEntityExist = null;
                                        // This always holds here, because an empty CompanyId has
                                        // already ended the logon above.
                                        if (!string.IsNullOrEmpty(userLogOnResult.UserInfo.CompanyId))
                                        {
                                            organizeEntityExist = LogOnBusiness.GetOrganizeEntityFromUserInfo(userLogOnResult.UserInfo, userLogOnResult.UserInfo.CompanyId);

                                            if (organizeEntityExist != null)
                                            {
                                                // If any of province, city or district is empty, the
                                                // user must complete the area. Cancelling calls
                                                // Application.Exit, but the rest of this method
                                                // still runs.
                                                if (string.IsNullOrEmpty(organizeEntityExist.Province) || string.IsNullOrEmpty(organizeEntityExist.City) || string.IsNullOrEmpty(organizeEntityExist.District))
                                                {
                                                    openOrganizeAreaForm = true;
                                                    if (new FrmSetOrganizeArea(organizeEntityExist).ShowDialog() != DialogResult.OK)
                                                    {
                                                        System.Windows.Forms.Application.Exit();
                                                    }

                                                }
                                            }
                                        }

                                        if (organizeEntityExist != null)
                                        {
                                            if (!string.IsNullOrEmpty(organizeEntityExist.Province))
                                            {
                                                // The province name is cached whenever it is
                                                // present, including after the area dialog.
                                                LogOnBusiness.CacheAreaName("Province", organizeEntityExist.Province, true);
                                            }
                                            // A disabled organisation only triggers a warning; the
                                            // logon still goes ahead.
                                            if (organizeEntityExist.Enabled == 0)
                                            {
                                                Function.ShowWarning("当前网点被停用为了防止引起更多没必要的麻烦、请抓紧联系总部 021-5550 0100（网络管理中心李华qq：10000002）开通网点。", AppMessage.MSG0000);
                                            }

                                        }
                                    }

                                    if (!openOrganizeAreaForm)
                                    {
                                        BaseUserContactEntity rc = null;
                                        LogOnBusiness.GetViewUserContactByUserId(UserInfo);
                                        rc = LogOnBusiness.GetUserContact(UserInfo);
                                        // Mobile verification is demanded only when no area dialog
                                        // was shown and the stored contact has MobileVerified
                                        // equal to 0.
                                        if (!openOrganizeAreaForm && rc != null && rc.MobileVerified == 0)
                                        {
                                            openOrganizeAreaForm = true;
                                            if (new FrmMobileVerificationCode(rc).ShowDialog() != DialogResult.OK)
                                            {
                                                System.Windows.Forms.Application.Exit();
                                            }
                                        }
                                    }
                                }

                                //只有在联网状态下才检测密码强度
                                if (BaseSystemInfo.OnInternet && BaseSystemInfo.CheckPasswordStrength)
                                {
                                    string err = string.Empty;
                                    // The strength check runs only online and only when
                                    // CheckPasswordStrength is enabled.
                                    LogOnBusiness.CheckPasswordStrength(UserInfo);
                                }

                                //离线状态下视为已同步
                                if (!BaseSystemInfo.OnInternet)
                                {
                                    // Offline sessions are marked as synchronised, because no
                                    // server sync can run.
                                    BaseSystemInfo.Synchronized = true;
                                }

                                #region 如果不是集成对话框启动 则显示主界面 如果是集成UI启动则打开UI
                                // The main form is brought up only when this dialog is not an MDI
                                // child.
                                if (this.MdiParent == null)
                                {
                                    Form baseForm = this.Owner;
                                    if (baseForm is DevExpress.XtraEditors.XtraForm)
                                    {
                                        baseForm = this.RealOwner;
                                    }

                                    if (baseForm is IBaseMainForm)
                                    {
                                        // Login-finished hooks run first. The form is then shown,
                                        // maximised and activated, in that order.
                                        LogOnBusiness.ExecuteLoginFinished((IBaseMainForm)baseForm);

                                        LogOnBusiness.ShowMainForm((IBaseMainForm)baseForm);

                                        baseForm.WindowState = FormWindowState.Maximized;

                                        LogOnBusiness.BeActiveMainForm(baseForm);
                                    }
                                    // The logon dialog is hidden, not closed, before any message
                                    // or balance dialogs appear.
                                    this.Hide();

                                    if (BaseSystemInfo.OnInternet && BaseSystemInfo.UserIsLogOn)
                                    {
                                        // A MessageAccount value in the user settings overrides
                                        // the user Id as the account whose pending messages are
                                        // requested.
                                        var UserMessageAccount = Settings.Default["MessageAccount"] as string;
                                        MessageAgent agent = new MessageAgent();
                                        ZtMessageWaitedToListRequest req = new ZtMessageWaitedToListRequest();
                                        // Only the first page of up to 100 pending messages is
                                        // fetched.
                                        req.pageNum = 1;
                                        req.pageSize = 100;
                                        req.messageAccount = string.IsNullOrEmpty(UserMessageAccount) ? LogOnBusiness.GetZtUserId(UserInfo.Id) : LogOnBusiness.GetZtUserId(UserMessageAccount);
                                        var resWaited = agent.GetZtMessageWaitedToList(req);
                                        // A null reply, null data or null list all make this
                                        // comparison false, so no notice is shown.
                                        if (resWaited?.ResultData?.Messages?.Count > 0)
                                        {
                                            FrmMessageNotice frmMessageNotice = new FrmMessageNotice(resWaited.ResultData.Messages);
                                            // The notice window is placed over the main form and
                                            // sized to it, minus the status bar. For example, a
                                            // 900-pixel-high form with a 25-pixel status bar gives
                                            // a notice 875 pixels high. A main form that is not a
                                            // RibbonForm makes these casts null and throws.
                                            frmMessageNotice.Location = (baseForm as RibbonForm).Bounds.Location;
                                            frmMessageNotice.Width = (baseForm as RibbonForm).Bounds.Width;

                                            frmMessageNotice.Height = (baseForm as RibbonForm).Bounds.Height - (baseForm as RibbonForm).StatusBar.Bounds.Height;
                                            var dr = frmMessageNotice.ShowDialog();
                                            // Closing the notice with any result other than OK
                                            // triggers ExecuteOnceImportantAction.
                                            if (dr != DialogResult.OK)
                                            {
                                                LogOnBusiness.ExecuteOnceImportantAction();
                                            }
                                        }
                                    }

                                    if (userLogOnResult != null && !string.IsNullOrEmpty(userLogOnResult.Message))
                                    {
                                        // A server message in the logon result becomes the system
                                        // notice.
                                        BaseSystemInfo.Notice = userLogOnResult.Message;
                                    }

                                    if (BaseSystemInfo.OnInternet && BaseSystemInfo.CheckBalance && userLogOnResult != null)
                                    {
                                        try
                                        {
                                            // hisRoles stays null if the role service returns an
                                            // empty body, which leaves contains false and skips
                                            // the balance query.
                                            List<BaseRoleEntity> hisRoles = null;
                                            NameValueCollection nameValueCollection = new NameValueCollection();
                                            nameValueCollection.Add("Function", "GetUserRoleList");
                                            nameValueCollection.Add("UserInfo", UserInfo.Serialize());
                                            nameValueCollection.Add("userId", UserInfo.Id);
                                            var url = Config.GetConfigString("WeChatServiceUrl") + "/UserCenterV42/UserService.ashx";
                                            result2 = (byte[])webClient.UploadValues(url, nameValueCollection);
                                            startIndex = Encoding.UTF8.GetString(result2);
                                            if (!string.IsNullOrEmpty(startIndex))
                                            {
                                                hisRoles = JsonConvert.DeserializeObject<List<BaseRoleEntity>>(startIndex);
                                            }
                                            bool contains = false;
                                            // The balance query runs only for users who hold at
                                            // least one of these roles, matched exactly on
                                            // RealName.
                                            string[] limitRoles = { "财务中心管理员", "网点财务人员(转账)", "UserAdmin", "总部财务经理", "总部财务人员", "网点客服人员(转账)", "网点财务人员(查询)", "中心", "网点财务人员(录入)", "GD中心预付款（查询权限）", "总部片区", "总部财务审核人员", "总部财务人员(修改)", "GD派费查询" };
                                            if (hisRoles != null)
                                            {
                                                for (int i = 0; i < hisRoles.Count; i++)
                                                {
                                                    for (int j = 0; j < limitRoles.Length; j++)
                                                    {
                                                        if (hisRoles[i].RealName == limitRoles[j])
                                                        {
                                                            contains = true;
                                                            // This break leaves only the inner loop. The outer
                                                            // loop keeps scanning, but contains stays true once
                                                            // set.
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            if (contains == true)
                                            {
                                                // The request header carries the company code, user
                                                // code, OpenId and the MAC address from MachineInfo.
                                                StringBuilder strbule = new StringBuilder("<h><ver>2.0</ver><optype>A035</optype><manufacturer>CYVAVIK</manufacturer>");
                                                strbule.AppendFormat("<u_sitecode>{0}</u_sitecode >", UserInfo.CompanyCode);
                                                strbule.AppendFormat("<u_code>{0}</u_code>", UserInfo.Code);
                                                strbule.AppendFormat("<key>{0}</key>", UserInfo.OpenId);
                                                string macAddress = MachineInfo.GetMacAddress(true);
                                                strbule.AppendFormat("<mac>{0}</mac>", macAddress);
                                                strbule.Append("</h>");
                                                url = "https://balance.example/query.api";
                                                StringBuilder postDate = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\" ?><root>");
                                                postDate.Append(strbule.ToString()).Append("<d>");
                                                // The check field is the concatenation of
                                                // GetSterilizationCode applied to the company code,
                                                // name and Id, in that order.
                                                postDate.AppendFormat("<h>{0}</h>", GetSterilizationCode(UserInfo.CompanyCode) + GetSterilizationCode(UserInfo.CompanyName) + GetSterilizationCode(UserInfo.CompanyId));
                                                postDate.AppendFormat("<p><a>{0}</a><b>{1}</b><c>{2}</c></p>", UserInfo.CompanyId, UserInfo.CompanyCode, UserInfo.CompanyName);
                                                postDate.Append("</d></root>");
                                                // The "as" cast yields null for a non-HTTP URL. In
                                                // that case xmlString stays empty, and LoadXml fails
                                                // into the catch below.
                                                HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                                                string xmlString = string.Empty;
                                                if (httpWebRequest != null)
                                                {
                                                    httpWebRequest.Method = "POST";
                                                    httpWebRequest.KeepAlive = false;
                                                    // The request is sent over HTTP/1.0 without
                                                    // keep-alive; the raw XML is written as the body.
                                                    httpWebRequest.ContentType = "multipart/form-data";
                                                    httpWebRequest.ProtocolVersion = System.Net.HttpVersion.Version10;
                                                    StreamWriter sw = new StreamWriter(httpWebRequest.GetRequestStream(), Encoding.UTF8);
                                                    sw.Write(postDate.ToString());
                                                    sw.Flush();
                                                    HttpWebResponse hwRsp = httpWebRequest.GetResponse() as HttpWebResponse;
                                                    if (hwRsp != null)
                                                    {
                                                        Stream stream1 = hwRsp.GetResponseStream();
                                                        if (stream1 != null)
                                                        {
                                                            StreamReader sr = new StreamReader(stream1, Encoding.UTF8);
                                                            xmlString = sr.ReadToEnd();
                                                            sr.Close();
                                                            stream1.Close();
                                                        }
                                                        hwRsp.Close();
                                                    }
                                                    // The request is aborted after the reply has been
                                                    // read, releasing the connection.
                                                    httpWebRequest.Abort();
                                                }
                                                XmlDocument xmlDoc = new XmlDocument();
                                                // With no resolver, external DTDs and entities
                                                // referenced by the reply are not fetched.
                                                xmlDoc.XmlResolver = null;
                                                // An empty or malformed reply throws here and
                                                // produces the balance-failure warning.
                                                xmlDoc.LoadXml(xmlString);
                                                var code = xmlDoc.SelectSingleNode("/Success/d/p/a");
                                                var desc = xmlDoc.SelectSingleNode("/Success/d/p/b");
                                                var balance = xmlDoc.SelectSingleNode("/Success/d/p/c");
                                                var alarm = xmlDoc.SelectSingleNode("/Success/d/p/d");
                                                var reducingbalance = xmlDoc.SelectSingleNode("/Success/d/p/e");
                                                var sitecode = xmlDoc.SelectSingleNode("/Success/d/p/f");
                                                // The balance message appears only when all six
                                                // result nodes exist under /Success/d/p.
                                                if (code != null && desc != null && balance != null && alarm != null && reducingbalance != null && sitecode != null)
                                                {
                                                    Function.ShowWarning(string.Format("您在【{0}】的帐户当前余额为【{1}】，警戒金额为【{2}】。请在余额不足时及时到【财务中心-系统首页-业务管理】中存款。", balance.InnerText, alarm.InnerText, reducingbalance.InnerText), AppMessage.MSG0000);
                                                }
                                            }
                                        }
                                        catch (Exception ee)
                                        {
                                            // Any failure in the balance query only warns; the
                                            // logon still completes successfully.
                                            Function.ShowWarning("余额接口调用失败，您可以直接到财务中心查看帐户余额。", AppMessage.MSG0000);
                                        }
                                    }
                                }
                                #endregion

                                // The failure counter is reset only when a user with an Id has
                                // completed the success path.
                                failures = 0;

                            }
                            #endregion
                            // Setting DialogResult to OK ends a modal ShowDialog call for this
                            // form. This return is the only path that yields true.
                            this.DialogResult = DialogResult.OK;
                            result = true;
                            return result;
                        }
                    }
                    if (!string.IsNullOrEmpty(userLogOnResult.StatusCode)
                        && userLogOnResult.StatusCode.Equals(DotNet.Utilities.Status.NotSameComputer.ToString()))//检测到不是第一使用的计算机
                    {
                        // On NotSameComputer, the default browser opens the MAC reset page with
                        // the URL-encoded nickname. The server's message is then shown by the
                        // generic branch below.
                        System.Diagnostics.Process.Start("https://security.example/Account/ResetMACAddress?NickName={NickName}".Replace("{NickName}", HttpUtility.UrlEncode(txtUserOrMobileNo.Text)));
                        var code = userLogOnResult.StatusCode;
                        message = userLogOnResult.StatusMessage;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(userLogOnResult.StatusCode))
                        {
                            // A locked user counts as a failure. The lock warning is shown, the
                            // password box is handled and highlighted, and the method returns
                            // without the generic message.
                            if (userLogOnResult.StatusCode.Equals(DotNet.Utilities.Status.UserLocked.ToString()))//用户被锁定
                            {
                                failures++;
                                message = "用户被锁定、请十分钟后再登录；若还有问题、解除锁定拨打电话 021-5550 0100。";
                                Function.ShowWarning(message, AppMessage.MSG0000);
                                PasswordProtectedPasswordCrash(txtPassword);
                                HighlightTextBox(txtPassword);
                                result = false;
                                return result;
                            }
                        }
                        //如果验证失败
                        failures++;
                        var statusCode = userLogOnResult.StatusCode;
                        message = userLogOnResult.StatusMessage;
                    }
                }
                #endregion 验证通过

                if (!skipPerUser)
                {
                    // A message starting with "redirect_to:" opens the security form instead of a
                    // warning.
                    if (message.StartsWith("redirect_to:"))
                    {
                        // Drops the first 13 characters and keeps the text up to the first
                        // semicolon. A message without a semicolon makes IndexOf return -1,
                        // Substring throws, and the outer catch handles it.
                        string redirectUrl = message.Substring(13);
                        redirectUrl = redirectUrl.Substring(0, redirectUrl.IndexOf(';'));
                        // The CPU id and MAC address are URL-encoded and appended as query
                        // parameters for the security page.
                        redirectUrl = redirectUrl + String.Format("?cpuid={0}&mac={1}", HttpUtility.UrlEncode(Utilities.BaseSystemInfo.CpuId), HttpUtility.UrlEncode(Utilities.BaseSystemInfo.MacAddress));
                        FrmSecurity frmSecurity = new FrmSecurity();
                        frmSecurity.Url = redirectUrl;
                        frmSecurity.ShowDialog();
                    }
                    else
                    {
                        // Every other failure message gets the contact suffix, and the password
                        // box is then handled and highlighted for another attempt.
                        message = message + " 若有问题请联系系统管理员、紧急情况拨打电话021-5550 0100。";
                        Function.ShowWarning(message, AppMessage.MSG0000);
                        PasswordProtectedPasswordCrash(txtPassword);
                        HighlightTextBox(txtPassword);
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions anywhere in the logon, including from the network calls and casts,
                // are handed to ProcessException, and the method returns false.
                ProcessException(exception, null);
            }
            finally
            {
                this.Cursor = cursor;
            }
            // Reached by every path that does not return earlier, so any unfinished logon reports
            // false.
            return false;
        }
    }
}
