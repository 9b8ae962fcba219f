/*
 * Lets an operator claim a range of nights for one room, in one of four modes, before guests are
 * registered. FormOnLoad resolves the room, asking for a room number when none was handed in, then
 * fills the room, type and area boxes and seeds the check-in and check-out pickers. Each picker
 * change recounts the nights through 计算天数. The 申请入住 click walks every night in the room's
 * tRoomUseInDate calendar, rejects days blocked in the current mode, posts the remaining day ids
 * to the server's doLockRoom action, then re-reads each day to confirm this terminal holds it. On
 * success it fills 入住日期, 退房日期, 入住天数 and 已申请房间日期 for the caller and closes with DialogResult.OK.
 */
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm房间入住申请 : BaseForm
    {
        /// <summary>
        /// Decides which day states block a request and which state counts as held by this
        /// terminal: modes 0, 1 and 3 hold with State 1, mode 2 with State 3. Mode 1 also moves the
        /// start to the end of the current stay, and mode 3 fixes both dates.
        /// </summary>
        public int 申请模式 = 0;//0-主柜房间登记入住，1-主柜续租登记,2-自助续租/入住申请 ，3-预订房间登记入住
        /// <summary>
        /// Main order number, read only in mode 1 to find this room's open (State 0) tRoomUsePlan
        /// row.
        /// </summary>
        public string 主单号;
        /// <summary>
        /// Copied into the pickers only in mode 3, where both pickers are then disabled.
        /// </summary>
        public DateTime dt_开始日期;
        public DateTime dt_结束日期;
        /// <summary>
        /// When null at load, 输入房间号 asks for the room, and the form closes if none is found.
        /// </summary>
        public tRoomEntity tRoomEntity;//入住房间
        /// <summary>
        /// Filled by the click handler with one calendar row per night that this terminal holds;
        /// after OK its count equals 入住天数.
        /// </summary>
        public List<tRoomUseInDateEntity> 已申请房间日期 = new List<tRoomUseInDateEntity>();
        /// <summary>
        /// Rewritten by 计算天数 on every picker change and recounted by the click handler; the value
        /// the caller sees after OK is the click handler's count.
        /// </summary>
        public int 入住天数 = 0;
        /// <summary>
        /// Start and check-out dates as yyyy-MM-dd strings, set only when the request succeeds.
        /// </summary>
        public string 入住日期 = "";
        public string 退房日期 = "";
        public Frm房间入住申请()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Every picker assignment below fires its ValueChanged handler, so the night-count box is
        /// refreshed as the dates are seeded. After the room is resolved, failures set
        /// DialogResult.Cancel and put the message in ListBoxAdd_Value instead of throwing.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // 从菜单打开时没有交来房间: 输入房间号, 房间不存在则不打开
                if (this.tRoomEntity == null && !this.输入房间号())
                {
                    this.Close();
                    return;
                }
                // The start defaults to now and is editable only in mode 2; the end defaults to
                // tomorrow, so the default request is one night.
                this.dateTimePicker1.Value = DateTime.Now;
                dateTimePicker1.Enabled = false;
                if (申请模式 == 2)
                {
                    dateTimePicker1.Enabled = true;
                }
                this.dateTimePicker2.Value = DateTime.Now.Date.AddDays(1);
                if (申请模式 == 1)
                {
                    // Mode 1 (extension): the room must still have an open plan row under the main
                    // order, and that row's EndLenDate at noon becomes the new start.
                    string strSql = $@"select    a.* from tRoomUsePlan(nolock) a   
                                        where  a.tRoomUseInMain = '{SqlText(主单号)}' and a.State=0 and a.RoomID='{SqlText(tRoomEntity.Id)}'";
                    DataTable dtRoomUsePlan = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strSql);

                    // No open plan means there is nothing to extend, so the dialog cancels.
                    if (dtRoomUsePlan.Rows.Count == 0)
                    {
                        ListBoxAdd_Value = $"房间[{tRoomEntity.SText}]未入住或已退房，不可申请续租";
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        return;
                    }
                    tRoomUsePlanEntity tRoomUsePlanEntity = new tRoomUsePlanEntity(dtRoomUsePlan.Rows[0]);

                    this.dateTimePicker1.Value = Convert.ToDateTime(tRoomUsePlanEntity.EndLenDate + " 12:00:00");
                    // A stay that already ended before today is extended from today instead.
                    if (this.dateTimePicker1.Value.Date < DateTime.Now.Date)
                    {
                        this.dateTimePicker1.Value = DateTime.Now;
                    }
                    // Keeps at least one night. For example, a plan ending tomorrow against the
                    // default end of tomorrow moves the end to the day after tomorrow.
                    if (this.dateTimePicker1.Value.Date >= this.dateTimePicker2.Value.Date)
                    {
                        this.dateTimePicker2.Value = this.dateTimePicker1.Value.AddDays(1);
                    }
                }
                if (this.tRoomEntity == null)
                {
                    ListBoxAdd_Value = "请先选择房间";
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    return;
                }
                // The room name, type name and area name fill the read-only header boxes.
                this.EdtNM.Text = this.tRoomEntity.SText;
                RoomTypeEntity RoomTypeEntity = DBServiceHelper.RoomTypeService.GetEntity(this.UserInfo, this.tRoomEntity.RoomTypeID);
                this.textBoxExtend1.Text = RoomTypeEntity.Name;
                // The area name comes from the ItemsAdmin RoomArea entry whose ItemKey equals the
                // room's RoomArea; with no match the box stays empty.
                DataTable dtItemsAdmin = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, @" select  ItemValue     from ItemsAdmin where code='RoomArea'  and isnull(DeletionStateCode,0)=0  and Itemtype =1   and isnull(ItemKey,'') = '" + SqlText(this.tRoomEntity.RoomArea) + @"'    ");
                if (dtItemsAdmin.Rows.Count > 0)
                {
                    this.textBoxExtend2.Text = dtItemsAdmin.Rows[0]["ItemValue"].ToString();
                }

                // Mode 3 takes both dates from dt_开始日期 and dt_结束日期 and disables the pickers so the
                // user cannot change them.
                if (申请模式 == 3)
                {
                    this.dateTimePicker1.Value = dt_开始日期;
                    this.dateTimePicker2.Value = dt_结束日期;
                    this.dateTimePicker1.Enabled = false;
                    this.dateTimePicker2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during load cancels the dialog and logs the message.
                ListBoxAdd_Value = "异常:" + ex.Message;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
        }

        /// <summary>
        /// 输入房间号(房间名称或编号), 读出房间作为 tRoomEntity; 取消或房间不存在时返回 false
        /// </summary>
        private bool 输入房间号()
        {
            // The typed text is matched against either SText or Id among rows not marked deleted;
            // when several rows match, the first one becomes the room.
            using (FrmInputBox frm = new FrmInputBox("请输入房间号:"))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                DataTable dt = DBServiceHelper.businessDbHelper.Fill("select * from tRoom where isnull(DeletionStateCode,0)=0 and (SText=@No or Id=@No)", new Dictionary<string, object> { { "@No", frm.inputText } });
                if (dt.Rows.Count == 0)
                {
                    FrmMessageBox.Show("房间[" + frm.inputText + "]不存在");
                    return false;
                }
                this.tRoomEntity = new tRoomEntity(dt.Rows[0]);
                return true;
            }
        }

        /// <summary>
        /// Counts nights by stepping one day at a time from the start picker's date up to, but not
        /// including, the end picker's date. Only dates are compared, so the attached times do not
        /// matter here. Days three apart give 3; an end on or before the start gives 0. The result
        /// goes to the read-only days box.
        /// </summary>
        public void 计算天数()
        {
            try
            {
                this.入住天数 = 0;
                DateTime dateTime = DateTime.Now;
                // Built the same way as in the click handler: picker date plus the current clock
                // time, with the start one minute later.
                DateTime dateTimeStart = Convert.ToDateTime(this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + " " + dateTime.AddMinutes(1).ToString("HH:mm:ss"));
                DateTime dateTimeEnd = Convert.ToDateTime(this.dateTimePicker2.Value.ToString("yyyy-MM-dd") + " " + dateTime.ToString("HH:mm:ss"));
                while (true)
                {
                    if (dateTimeStart.Date >= dateTimeEnd.Date)
                    {
                        break;
                    }
                    dateTimeStart = dateTimeStart.AddDays(1);
                    this.入住天数++;
                }
                this.textBoxExtend3.Text = this.入住天数.ToString();
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the days box keeps its previous text.
                ListBoxAdd_Value = "异常:" + ex.Message;
            }
        }

        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with Cancel and leaves the output
            // fields as they are.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Makes two passes over the nights from start to check-out. The first pass checks each
        /// night's calendar row and sorts it as already held by this terminal or still to lock. The
        /// second runs only after a successful lock request; it re-reads every night and accepts
        /// only rows now held by this terminal. Each failure writes its reason into labelExtend2
        /// and returns, leaving the form open.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            try
            {
                // The end picker is disabled while the request runs and re-enabled in finally.
                // DoEvents lets the wait text paint before the blocking database and HTTP calls.
                dateTimePicker2.Enabled = false;
                this.labelExtend2.Text = "申请权限中，请等待...";
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                #region 生成入住日期
                已申请房间日期.Clear();
                this.入住天数 = 0;
                // Both bounds share one clock snapshot, so their time parts agree.
                // dateTimeStartSave keeps the first night for the second pass and for the result
                // strings.
                DateTime dateTime = DateTime.Now;
                DateTime dateTimeStart = Convert.ToDateTime(this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + " " + dateTime.AddMinutes(1).ToString("HH:mm:ss"));
                DateTime dateTimeStartSave = dateTimeStart;
                DateTime dateTimeEnd = Convert.ToDateTime(this.dateTimePicker2.Value.ToString("yyyy-MM-dd") + " " + dateTime.ToString("HH:mm:ss"));
                // The start may not be before today, and the stay must cover at least one night.
                if (dateTimeStart.Date < DateTime.Now.Date)
                {
                    labelExtend2.Text = "入住日期不能小于今天";
                    return;
                }
                if (dateTimeEnd.Date <= dateTimeStart.Date)
                {
                    labelExtend2.Text = "退房日期必须大于入住日期";
                    return;
                }
                // Ids of calendar rows that this terminal still has to lock.
                List<string> roomDateIDLstLock = new List<string>();
                while (true)
                {
                    if (dateTimeStart.Date >= dateTimeEnd.Date)
                    {
                        break;
                    }
                    // Counted before the row checks. Any rejected night returns, so when the loop
                    // finishes this equals the number of nights.
                    this.入住天数++;
                    // Each night needs its own published calendar row for this merchant and room;
                    // a missing row ends the request.
                    string stringSql = "select  *  from tRoomUseInDate where MerchantID='" + UserInfo.MerchantID + "' and RoomID='" + SqlText(this.tRoomEntity.Id) + "' and UseDate='" + dateTimeStart.ToString("yyyy-MM-dd") + "'";
                    DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(stringSql);
                    if (dataTable == null || dataTable.Rows.Count == 0)
                    {
                        this.labelExtend2.Text = "房间[" + this.tRoomEntity.SText + "]该天[" + dateTimeStart.ToString("yyyy-MM-dd") + "]未发布入住日历，请换其他房间";
                        return;
                    }
                    else
                    {
                        tRoomUseInDateEntity tRoomUseInDateEntity = new tRoomUseInDateEntity(dataTable.Rows[0]);
                        // Modes 0, 1 and 3: State 1 is accepted only when LockTerminal is this
                        // terminal, States 2 and 3 always block, and any other state is queued for
                        // locking.
                        if (申请模式 == 0 || 申请模式 == 1 || 申请模式 == 3)
                        {
                            // State 1 with no lock terminal is treated as a stay in progress.
                            if (tRoomUseInDateEntity.State == 1 && string.IsNullOrEmpty(tRoomUseInDateEntity.LockTerminal))
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已在住，请换其他房间";
                                return;
                            }
                            

                            // New check-ins (modes 0 and 3) also refuse a room whose current guest
                            // is flagged BOverdue or BLeave; extensions skip this check.
                            if (申请模式 == 0 || 申请模式 == 3)
                            {
                                if (tRoomUseInDateEntity.BOverdue == 1 || tRoomUseInDateEntity.BLeave == 1)
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]当前入住房客还未办理离房，请等待或换其他房间";
                                    return;
                                }
                            }

                            if (tRoomUseInDateEntity.State == 2)
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预订，请换其他房间";
                                return;
                            }
                            if (tRoomUseInDateEntity.State == 3)
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预留，请换其他房间";
                                return;
                            }
                            if (tRoomUseInDateEntity.State == 1 && tRoomUseInDateEntity.LockTerminal != this.Terminal)
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已被占用，请换其他房间";
                                return;
                            }
                            // A night this terminal already holds counts as granted without being
                            // locked again.
                            if (tRoomUseInDateEntity.State == 1 && tRoomUseInDateEntity.LockTerminal == this.Terminal)
                            {
                                已申请房间日期.Add(tRoomUseInDateEntity);
                                dateTimeStart = dateTimeStart.AddDays(1);
                            }
                            else
                            {
                                roomDateIDLstLock.Add(tRoomUseInDateEntity.Id);
                                dateTimeStart = dateTimeStart.AddDays(1);
                            }
                        }
                        else if (申请模式 == 2)
                        {
                            // Mode 2 applies the same rules with State 3 as this terminal's hold:
                            // States 1 and 2 always block, State 3 passes only under this
                            // terminal, and other states are queued for locking.
                            if (tRoomUseInDateEntity.State == 1)
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已在住，请换其他房间";
                                return;
                            }
                            if (tRoomUseInDateEntity.State == 2)
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预订，请换其他房间";
                                return;
                            }
                            if (tRoomUseInDateEntity.State == 3 && string.IsNullOrEmpty(tRoomUseInDateEntity.LockTerminal))
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预留，请换其他房间";
                                return;
                            }
                            if (tRoomUseInDateEntity.State == 3 && tRoomUseInDateEntity.LockTerminal != this.Terminal)
                            {
                                this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已被占用，请换其他房间";
                                return;
                            }
                            if (tRoomUseInDateEntity.State == 3 && tRoomUseInDateEntity.LockTerminal == this.Terminal)
                            {
                                已申请房间日期.Add(tRoomUseInDateEntity);
                                dateTimeStart = dateTimeStart.AddDays(1);
                            }
                            else
                            {
                                roomDateIDLstLock.Add(tRoomUseInDateEntity.Id);
                                dateTimeStart = dateTimeStart.AddDays(1);
                            }
                        }
                    }
                }
                #endregion
                // When every night is already held, no request is sent and the first pass's list
                // is used directly.
                if (roomDateIDLstLock.Count > 0)
                {
                    #region  交易处理
                    #region 锁住坐席

                    csLockRoom csLockRoom = new csLockRoom();
                    csLockRoom.Terminal = Terminal;
                    // OperType is 0 for modes 0, 1 and 3 and 1 for mode 2. The second pass then
                    // looks for State 1 or State 3 respectively.
                    csLockRoom.OperType = 0;
                    if (申请模式 == 2)
                    {
                        csLockRoom.OperType = 1;
                    }
                    csLockRoom.RoomDateIDLst = roomDateIDLstLock;

                    // The envelope header carries the partner id, key, a fresh nonce, the
                    // doLockRoom target and the terminal as device number. The lock body travels
                    // as Base64 of its JSON.
                    PosReqHeader posReqHeaderempower = new PosReqHeader();
                    posReqHeaderempower.head = new reqHeader();
                    posReqHeaderempower.head.partnerid = "-1";
                    posReqHeaderempower.head.key = "YOUR_PARTNER_KEY";
                    posReqHeaderempower.head.noncestr = DotNet.Utilities.StringUtil.GetNewObjId();
                    posReqHeaderempower.head.targetname = "doLockRoom";
                    posReqHeaderempower.head.deviceno = Terminal;
                    // The signature is the MD5 of partnerid + key + '#' + noncestr + '#', so
                    // changing any part or its order changes the sign.
                    string sign = SecretUtil.md5(posReqHeaderempower.head.partnerid + posReqHeaderempower.head.key + "#" + posReqHeaderempower.head.noncestr + "#");
                    posReqHeaderempower.head.sign = sign;
                    posReqHeaderempower.data = SecretUtil.EncodeBase64(JsonConvert.SerializeObject(csLockRoom));
                    string datajson = JsonConvert.SerializeObject(posReqHeaderempower);

                    // Uses ServerIP with the CZCOM setting as the port, unless
                    // Equip_GetEquipNettype returns 1, in which case ServerIP2 and HttpPort2 are
                    // used. An empty address or a port that converts to 0 stops before any call is
                    // made.
                    string serverIP = GetSystemInfo().ServerIP;
                    int port = ConvertUtil.ToInt(GetSystemInfo().CZCOM);
                    if (this.Equip_GetEquipNettype() == 1)
                    {
                        serverIP = GetSystemInfo().ServerIP2;
                        port = ConvertUtil.ToInt(GetSystemInfo().HttpPort2);
                    }
                    if (serverIP == "" || port == 0)
                    {
                        this.labelExtend2.Text = "分配坐席失败,未配置服务端IP";
                        return;
                    }
                    string strHttpUrl = "http://" + serverIP + ":" + port.ToString() + "/api/Ticket/POSAction";

                    string myJson = HttpService.PostJson(datajson, strHttpUrl);

                    // An empty body and a body that deserializes to null are both reported as an
                    // empty server reply.
                    if (string.IsNullOrEmpty(myJson))
                    {
                        this.labelExtend2.Text = "分配坐席失败,查询服务器返回为空";
                        return;
                    }
                    PosActionRsp posActionRsp = JsonConvert.DeserializeObject<PosActionRsp>(myJson);
                    if (posActionRsp == null)
                    {
                        this.labelExtend2.Text = "分配坐席失败,查询服务器返回为空";
                        return;
                    }
                    // The reply is logged whatever its code; only code 1000 counts as success.
                    ListBoxAdd("提交分配坐席返回:" + posActionRsp.head.describe + "(" + posActionRsp.head.code + ")", false);
                    if (posActionRsp.head.code != 1000)
                    {
                        this.labelExtend2.Text = posActionRsp.head.describe + "，分配坐席失败";
                        return;
                    }

                    // The second pass restarts from the first night and rebuilds the list only
                    // from rows that now show this terminal's hold. In any mode, a row still in
                    // another state ends the request as a failed application.
                    已申请房间日期.Clear();

                    dateTimeStart = dateTimeStartSave;

                    while (true)
                    {
                        if (dateTimeStart.Date >= dateTimeEnd.Date)
                        {
                            break;
                        }

                        string stringSql = "select  *  from tRoomUseInDate where MerchantID='" + UserInfo.MerchantID + "' and RoomID='" + SqlText(this.tRoomEntity.Id) + "' and UseDate='" + dateTimeStart.ToString("yyyy-MM-dd") + "'";
                        DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(stringSql);
                        if (dataTable == null || dataTable.Rows.Count == 0)
                        {
                            this.labelExtend2.Text = "房间[" + this.tRoomEntity.SText + "]该天[" + dateTimeStart.ToString("yyyy-MM-dd") + "]未发布入住日历，请换其他房间";
                            return;
                        }
                        else
                        {
                            tRoomUseInDateEntity tRoomUseInDateEntity = new tRoomUseInDateEntity(dataTable.Rows[0]);
                            if (申请模式 == 0 || 申请模式 == 1 || 申请模式 == 3)
                            {
                                if (tRoomUseInDateEntity.State == 1 && string.IsNullOrEmpty(tRoomUseInDateEntity.LockTerminal))
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已在住，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 2)
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预订，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 3)
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预留，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 1 && tRoomUseInDateEntity.LockTerminal != this.Terminal)
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已被占用，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 1 && tRoomUseInDateEntity.LockTerminal == this.Terminal)
                                {
                                    已申请房间日期.Add(tRoomUseInDateEntity);
                                    dateTimeStart = dateTimeStart.AddDays(1);
                                }
                                else
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]申请入住失败，请换其他房间";
                                    return;
                                }
                            }
                            else if (申请模式 == 2)
                            {
                                if (tRoomUseInDateEntity.State == 1)
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已在住，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 2)
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预订，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 3 && string.IsNullOrEmpty(tRoomUseInDateEntity.LockTerminal))
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已预留，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 3 && tRoomUseInDateEntity.LockTerminal != this.Terminal)
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]已被占用，请换其他房间";
                                    return;
                                }
                                if (tRoomUseInDateEntity.State == 3 && tRoomUseInDateEntity.LockTerminal == this.Terminal)
                                {
                                    已申请房间日期.Add(tRoomUseInDateEntity);
                                    dateTimeStart = dateTimeStart.AddDays(1);
                                }
                                else
                                {
                                    this.labelExtend2.Text = "房间[" + tRoomUseInDateEntity.RoomText + "]该天[" + tRoomUseInDateEntity.UseDate + "]申请入住失败，请换其他房间";
                                    return;
                                }
                            }
                        }
                    }

                    #endregion

                    #endregion
                }

                // Final guard: every night counted in the first pass must appear in 已申请房间日期. For
                // example, 3 nights with only 2 held rows fails.
                if (this.入住天数 != 已申请房间日期.Count)
                {
                    this.labelExtend2.Text = "申请入住天数不匹配，请重试或者更换其他房间";
                    return;
                }

                // The caller's outputs are set only here, just before DialogResult.OK closes the
                // dialog.
                this.入住日期 = dateTimeStartSave.ToString("yyyy-MM-dd");
                this.退房日期 = dateTimeEnd.ToString("yyyy-MM-dd");

                this.ListBoxAdd_Value = "房间[" + this.tRoomEntity.SText + "]申请" + "[" + dateTimeStartSave.ToString("yyyy-MM-dd") + "]至[" + dateTimeEnd.ToString("yyyy-MM-dd") + "]入住成功，请继续登记入住人员信息";

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
            catch (Exception ex)
            {
                // An exception keeps the form open and shows the message in place of the hint.
                this.labelExtend2.Text = "异常:" + ex.Message;
                return;
            }
            finally
            {
                // Runs on every exit path, including the early validation returns, and restores
                // the end picker and the cursor.
                dateTimePicker2.Enabled = true;
                Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Both pickers recount the nights on any change, including the assignments made in
        /// FormOnLoad.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            计算天数();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            计算天数();
        }
    }
}
