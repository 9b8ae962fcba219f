/*
 * Loads a booked stay by the contact's phone and checks in its rooms, with a payment step at the
 * end. The query button is the entry point. It fills the plan grid, fills 租金清单 with nightly rent
 * lines and sets BaseStaffEntity, which the confirm handler reads. The registration, card-issue
 * and early check-in actions add to the shared lists (证件列表, 房卡列表, 提前入住申请单号, 租金清单). 合计租金 turns the
 * ticked rows and 租金清单 into totals and rebuilds 分配房间列表, so it must run after every change to ticks
 * or prices. Confirm serializes everything into one order for the payment dialog, and any early
 * check-in applications left unused are released on requery, cancel or success.
 */
using DevComponents.DotNetBar;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using Newtonsoft.Json;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;



namespace DotNet.WinForm
{
    public partial class Frm预订入住 : BaseForm
    {
        public Frm预订入住()
        {
            InitializeComponent();

            // Both grids are registered in the base form's 忽略格式化表格 list; this has to come after
            // InitializeComponent, because only then do the grids exist.
            忽略格式化表格.Add(dataGridViewExtend5);
            忽略格式化表格.Add(dataGridViewExtend4);
        }

        /// <summary>
        /// The booking contact found by the last successful query; it is null until then. Confirm
        /// reads its Name, Phone, Id, HotelYuer and HotelBillID, so the query must run before
        /// confirm.
        /// </summary>
        BaseStaffNewEntity BaseStaffEntity = null;

        /// <summary>
        /// Nightly rent lines for every plan of the loaded stay. Each line is matched to a plan row
        /// by PayBillID equal to the plan code and is identified by Code when a price is edited.
        /// The list is cleared and reloaded on each query, and early check-in appends to it.
        /// </summary>
        List<tRoomUseInDetailEntity> 租金清单 = new List<tRoomUseInDetailEntity>();

        /// <summary>
        /// Early check-in applications made while this form is open. Each one holds a locked
        /// calendar range and raised room-type counts, which are undone by requery, cancel, or the
        /// clean-up after a successful payment.
        /// </summary>
        public List<PreLiveIn> 提前入住申请单号 = new List<PreLiveIn>();
        /// <summary>
        /// Rebuilt from the ticked rows on every 合计租金 call. The registration and card handlers look
        /// rooms up here by plan code, so an unticked row has no Room entry.
        /// </summary>
        List<Room> 分配房间列表 = new List<Room>();

        /// <summary>
        /// Occupant records; the registration dialog receives this list itself and edits it.
        /// Confirm keeps the entries whose OperateID equals a ticked row's plan code.
        /// </summary>
        List<RoomPeople> 证件列表 = new List<RoomPeople>();
        /// <summary>
        /// Issued card numbers, one entry per card, tagged with plan code and room. Reissuing for a
        /// room first removes that room's earlier entries.
        /// </summary>
        List<RoomCard> 房卡列表 = new List<RoomCard>();

        /// <summary>
        /// True while the price grid is being refilled, so that its CellValueChanged handler does
        /// not treat the programmatic cell values as user edits.
        /// </summary>
        bool b加载中 = false;

        /// <summary>
        /// Application ids actually used by the rows being checked in. Confirm collects them, and
        /// they are excluded from the release done after a successful payment.
        /// </summary>
        public List<string> 生效提前入住 = new List<string>();

        /// <summary>
        /// Re-entry guard for the confirm handler. It is set inside the lock and cleared in that
        /// handler's finally block.
        /// </summary>
        private bool HandleRecMoney = false;
        private object Mutext = new object();

        /// <summary>
        /// Fills the phone drop-down with the distinct phones of staff records that are not deleted
        /// and have a non-empty HotelBillID. Errors go to the base message sink and are not raised.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                comboBox1.Items.Clear();

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, " select distinct  Phone  from BaseStaffNew where   isnull(DeletionStateCode,0)=0  and isnull(HotelBillID,'')<>''  ");
                foreach (DataRow dr in dt.Rows)
                {
                    comboBox1.Items.Add(dr["Phone"].ToString());
                }
                // The text is cleared so the query button asks for a number until one is picked or
                // typed.
                comboBox1.Text = "";

            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
            }
        }



        /// <summary>
        /// Runs the search: it releases pending early check-in applications, finds the latest open
        /// stay for the phone, fills the header and the plan grid, loads the rent lines and
        /// refreshes the price grid and totals.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(comboBox1.Text))
                {
                    FrmShowMessage.Show("请输入预订手机号码", false);
                    comboBox1.Focus();
                    return;
                }

                // The rent list is cleared first so lines from a previously loaded stay cannot mix
                // into the new totals.
                租金清单.Clear();

                // Applications from the previous search are rolled back with three statements
                // each: unlock the calendar days locked under the application id, set the
                // application record's Enabled to 1, and decrement UseCount and UseCount2 for that
                // room type from start to end date inclusive. All statements go in one batch call,
                // and the list is then cleared so nothing is released twice.
                if (提前入住申请单号.Count > 0)
                {
                    List<string> Luaitem = new List<string>();
                    foreach (PreLiveIn temp in 提前入住申请单号)
                    {
                        Luaitem.Add("update tRoomUseInDate set state=0,LockTerminal=''   where   LockTerminal='" + temp.单号 + "' ");
                        Luaitem.Add("update tRoomUseApplyRecord set Enabled=1   where OperateID='" + temp.单号 + "' ");
                        Luaitem.Add($@"update tRoomTypeUseInDate set UseCount =UseCount-1
                                                        ,UseCount2 =UseCount2-1
                                                           where  MerchantID='{UserInfo.MerchantID}'  and RoomTypeID ='{temp.房间类型ID}' and UseDate >='{temp.入住日期始}' and UseDate <='{temp.入住日期结束}'  ");
                    }
                    DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(UserInfo, Luaitem);
                    提前入住申请单号.Clear();
                }

                Cursor = Cursors.WaitCursor;
                // Takes only the newest main record (ordered by LoginDate descending) whose State
                // is not 2 and whose contact phone contains the typed text. The LIKE pattern has
                // wildcards on both sides, so typing part of a number matches any phone containing
                // it. Single quotes are doubled. State 0, 1 and 2 are mapped to display text in
                // SQL.
                string strWhere = $@"select top 1   a.id  as 单号,    b.id as 人员ID,  a.LoginDate as  登记日期, 
                                    case a.State when 0 then '入住中' when 1 then '部分退' when 2 then '全退' end as 入住状态
                                    from tRoomUseInMain(nolock) a
                                    left join BaseStaffNew b on a.UserNM=b.id    where  a.State <> 2 and  b.Phone like '%" + comboBox1.Text.Replace("'", "''") + "%'";


                strWhere += " order by a.LoginDate desc ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, strWhere);

                // Header boxes and both grids are reset before the result is applied, so a search
                // with no match leaves them blank.
                Edt单号.Text = "";
                textBoxExtend4.Text = "";
                textBoxExtend5.Text = "";

                textBoxExtend7.Text = "";
                textBoxExtend6.Text = "";

                dataGridViewExtend5.DataSource = null;
                dataGridViewExtend4.DataSource = null;

                if (dt.Rows.Count > 0)
                {
                    // The contact is loaded by the person id from the query row. If it is missing,
                    // the method stops here; finally still recomputes totals over the now-empty
                    // grid.
                    BaseStaffEntity = DBServiceHelper.BaseStaffNewService.GetEntity(UserInfo, dt.Rows[0]["人员ID"].ToString());
                    if (BaseStaffEntity == null || BaseStaffEntity.Id == null)
                    {
                        FrmShowMessage.Show("找不到预订联系人信息", false);
                        return;
                    }

                    Edt单号.Text = dt.Rows[0]["单号"].ToString();
                    textBoxExtend4.Text = dt.Rows[0]["登记日期"].ToString();
                    textBoxExtend5.Text = dt.Rows[0]["入住状态"].ToString();

                    textBoxExtend7.Text = BaseStaffEntity.Name;
                    textBoxExtend6.Text = BaseStaffEntity.Phone;

                    // The stored balance is shown with two decimals; 合计租金 reads it back from this
                    // box and subtracts it from the amount due.
                    textBoxExtend3.Text = BaseStaffEntity.HotelYuer.Value.ToString("N2");

                    //组计划列表
                    string strWhere1 = $@"select  1 as 办理入住,    a.id as 入住计划单号,a.RoomID as 房间ID,  a.RoomText  as 房号,  c.name as 房间类型 , a.RoomTypeID as 房间类型ID,
                                     a.EndLenDate as 退房日期, a.BeginLenDate as 计划入住日期,c.Yajin as 押金,0 as 租金,c.Yajin as 小计金额,'' as 人员,'' as  房卡,
case when convert(varchar(10),getdate(),120)>a.BeginLenDate then convert(varchar(10),getdate(),120) else a.BeginLenDate end as 入住日期,'' as 新申请标志    from tRoomUsePlan(nolock) a      left join ticket_kind c on a.RoomTypeID = c.id       where  a.tRoomUseInMain = '" + Edt单号.Text + "' and a.State=2 ";
                    // Lists this stay's plans with State 2. Each row starts ticked (办理入住 = 1),
                    // with rent 0, subtotal equal to the deposit and empty person and card cells.
                    // 入住日期 is the later of today, formatted yyyy-MM-dd, and the planned start. A
                    // plan that started two days ago therefore shows today; a plan starting
                    // tomorrow shows tomorrow and needs an early check-in.
                    DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(UserInfo, strWhere1);
                    // Turned off so that only the designer columns, bound through
                    // DataPropertyName, appear.
                    dataGridViewExtend5.AutoGenerateColumns = false;
                    dataGridViewExtend5.DataSource = dt1;

                    //组租金明细

                    string strWhere2 = "select a.*  from tRoomUseInDetail(nolock) a     where  a.tRoomUseInMain = '" + Edt单号.Text + "'  and a.Enabled=0  and a.BillType=0";
                    // Loads the stay's rent lines with Enabled 0 and BillType 0 and wraps each row
                    // in an entity for 租金清单.
                    DataTable dt2 = DBServiceHelper.businessDbHelper.Fill(UserInfo, strWhere2);
                    foreach (DataRow dr in dt2.Rows)
                    {
                        tRoomUseInDetailEntity Entity = new tRoomUseInDetailEntity(dr);
                        租金清单.Add(Entity);
                    }

                    // When there are plans, the grid is scrolled to the first row and the
                    // selection handler is called directly, so the price grid shows that row's
                    // nights.
                    if (dataGridViewExtend5.Rows.Count > 0)
                    {
                        dataGridViewExtend5.FirstDisplayedCell = dataGridViewExtend5.Rows[0].Cells[Col房间类型.Name];
                        dataGridViewExtend1_SelectionChanged(null, null);
                    }
                }

            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = "异常:" + ex.Message;
                return;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the count and amounts
                // always match the grid; an empty grid gives 0 rooms and 0 due.
                合计租金();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For each ticked row, adds up the Price of the rent lines for that plan whose date lies
        /// from the check-in date up to, but not including, the checkout date. The row's rent
        /// becomes that sum and its subtotal becomes rent plus deposit; the subtotals add into the
        /// amount due. Example: two nights at 200 and a deposit of 100 give rent 400 and subtotal
        /// 500. With a balance of 150 the actual amount is 350; with a balance of 600 it would be
        /// negative and is shown as 0.
        /// </summary>
        private void 合计租金()
        {
            try
            {

                decimal zf = 0;

                分配房间列表.Clear();

                int i办理 = 0;

                foreach (DataGridViewRow dr in dataGridViewExtend5.Rows)
                {
                    // The tick column stores "1" when checked and "0" when not, so rows are
                    // compared by that string.
                    if (dr.Cells[Col选择入住.Name].Value.ToString() != "1")
                    {
                        continue;
                    }
                    i办理++;
                    string 房间ID = dr.Cells[Col房间ID.Name].Value.ToString();
                    string 日期1 = dr.Cells[Col入住日期.Name].Value.ToString();
                    string 日期2 = dr.Cells[Col退房日期.Name].Value.ToString();


                    decimal 租金 = 0;

                    foreach (tRoomUseInDetailEntity EntityD in 租金清单)
                    {
                        // Both dates get a noon time before parsing and only the day is compared.
                        // For check-in day D and checkout D+2, the lines for D and D+1 count and
                        // the checkout night does not.
                        if (EntityD.PayBillID == dr.Cells[Col入住计划单号.Name].Value.ToString() && ConvertUtil.ToDateTime(EntityD.BillDate + " 12:00:00").Date >= ConvertUtil.ToDateTime(dr.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").Date && ConvertUtil.ToDateTime(EntityD.BillDate + " 12:00:00").Date < ConvertUtil.ToDateTime(dr.Cells[Col退房日期.Name].Value.ToString() + " 12:00:00").Date)
                        {
                            租金 = 租金 + EntityD.Price.Value;
                        }
                    }

                    dr.Cells[Col租金.Name].Value = 租金;


                    dr.Cells[Col小计金额.Name].Value = 租金 + ConvertUtil.ToDecimal(dr.Cells[Col押金.Name].Value.ToString());

                    zf = zf + 租金 + ConvertUtil.ToDecimal(dr.Cells[Col押金.Name].Value.ToString());

                    // A new Room is built for each ticked row on every call. It carries the plan
                    // code, room id, room text, type and the two dates that the registration and
                    // card dialogs read.
                    Room room = new Room();
                    room.OperateID = dr.Cells[Col入住计划单号.Name].Value.ToString();
                    room.RoomID = 房间ID;
                    room.RoomText = dr.Cells[Col房号.Name].Value.ToString();

                    tRoomEntity taa = new tRoomEntity();
                    taa.Id = 房间ID;
                    taa.SText = room.RoomText;
                    taa.RoomTypeID = dr.Cells[Col房间类型ID.Name].Value.ToString();
                    room.tRoomEntity = taa;
                    room.入住日期 = 日期1;
                    room.退房日期 = 日期2;

                    分配房间列表.Add(room);
                }


                // The number of ticked rooms; confirm refuses to continue when this is 0.
                textBoxExtend1.Text = i办理.ToString();
                Edt应交款.Text = zf.ToString("N2");

                // The actual amount is recomputed as due minus balance on every call, so anything
                // typed into this box is replaced at the next recalculation.
                Edt实交款.Text = (ConvertUtil.ToDecimal(Edt应交款.Text) - ConvertUtil.ToDecimal(textBoxExtend3.Text)).ToString("N2");

                if (ConvertUtil.ToDecimal(Edt实交款.Text) < 0) Edt实交款.Text = "0";
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = "异常:" + ex.Message;
                return;
            }
        }

        /// <summary>
        /// Handles clicks on the plan grid by column: the tick column, occupant registration, card
        /// issue and early check-in. The price grid is refreshed afterwards.
        /// </summary>
        private void dataGridViewExtend5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Frm酒店人员登记 frm = null;

            try
            {
                // Header-row and row-header clicks have a negative index and are ignored.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                #region 单选选择
                if (this.dataGridViewExtend5.Columns[e.ColumnIndex] == this.Col选择入住)
                {
                    DataGridViewSelectSingle(dataGridViewExtend5,e,false);
                }
                #endregion


                // Opens the registration dialog with the Room whose plan code matches the clicked
                // row, or with no room if the row is unticked, and with the shared occupant list.
                // On OK, the dialog room's 登记人员 goes into the 人员 cell, which confirm requires to
                // be filled.
                if (this.dataGridViewExtend5.Columns[e.ColumnIndex] == this.Col人员登记)
                {
                    frm = new Frm酒店人员登记();
                    foreach (Room room in 分配房间列表)
                    {
                        if (room.OperateID == dataGridViewExtend5.Rows[e.RowIndex].Cells[Col入住计划单号.Name].Value.ToString())
                        {
                            frm.room = room;
                            break;
                        }
                    }
                    frm.证件列表 = 证件列表;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dataGridViewExtend5.Rows[e.RowIndex].Cells[Col人员.Name].Value = frm.room.登记人员;
                    }
                }


                if (this.dataGridViewExtend5.Columns[e.ColumnIndex] == this.Col发房卡)
                {
                    Frm房卡销卡 frm销卡 = null;
                    Frm入住发卡 frm入住 = null;

                    try
                    {
                        // Issuing cards acts on the current row, so a current row is required.
                        if (dataGridViewExtend5.CurrentRow == null)
                        {
                            FrmShowMessage.Show("请先选中入住的房间", false);
                            return;
                        }

                        // The card reader object is created on first use and its port opened; if
                        // it already exists but its port is closed, the port is reopened. A
                        // failure shows the reason returned in s and stops.
                        if (HotelDoorLock_CJ == null)
                        {
                            HotelDoorLock_CJ = new HotelDoorLock_CJ();

                            string s;

                            if (!HotelDoorLock_CJ.OpenCardReaderPort(out s))
                            {
                                FrmShowMessage.Show("未接入房卡读卡器，不可发卡" + s, false);
                                return;
                            }
                        }
                        else if (!HotelDoorLock_CJ.bOpenPort)
                        {
                            string s;
                            if (!HotelDoorLock_CJ.OpenCardReaderPort(out s))
                            {
                                FrmShowMessage.Show("未接入房卡读卡器，不可发卡" + s, false);
                                return;
                            }
                        }



                        // The card-cancel dialog runs first, and only when it returns OK does the
                        // issue dialog open, with the current row's room number and dates.
                        frm销卡 = new Frm房卡销卡();
                        if (frm销卡.ShowDialog() == DialogResult.OK)
                        {
                            frm入住 = new Frm入住发卡();
                            frm入住.房号 = dataGridViewExtend5.CurrentRow.Cells[Col房号.Name].Value.ToString();
                            frm入住.日期1 = dataGridViewExtend5.CurrentRow.Cells[Col入住日期.Name].Value.ToString();
                            frm入住.日期2 = dataGridViewExtend5.CurrentRow.Cells[Col退房日期.Name].Value.ToString();
                            if (frm入住.ShowDialog() == DialogResult.OK)
                            {

                                // Earlier cards for this plan and room are removed before the new
                                // ones are added. The index moves on only when nothing was
                                // removed, because Remove shifts the following entries down.
                                for (int i = 0; i < 房卡列表.Count;)
                                {
                                    RoomCard temp = 房卡列表[i];
                                    if (temp.OperateID == dataGridViewExtend5.CurrentRow.Cells[Col入住计划单号.Name].Value.ToString() && temp.RoomText == frm入住.房号)
                                    {
                                        房卡列表.Remove(temp);
                                    }
                                    else
                                        i++;
                                }

                                string temp1 = "";

                                // Each row of the issue dialog's grid yields one card number from
                                // its first cell. The numbers are joined with a full-width
                                // semicolon, so cards A and B become "A；B".
                                foreach (DataGridViewRow dr in frm入住.dataGridViewExtend1.Rows)
                                {
                                    RoomCard taa1 = new RoomCard();
                                    taa1.OperateID = dataGridViewExtend5.CurrentRow.Cells[Col入住计划单号.Name].Value.ToString();
                                    taa1.RoomTypeID = dataGridViewExtend5.CurrentRow.Cells[Col房间类型ID.Name].Value.ToString();
                                    taa1.RoomType = dataGridViewExtend5.CurrentRow.Cells[Col房间类型.Name].Value.ToString();
                                    taa1.RoomID = dataGridViewExtend5.CurrentRow.Cells[Col房间ID.Name].Value.ToString();
                                    taa1.RoomText = dataGridViewExtend5.CurrentRow.Cells[Col房号.Name].Value.ToString();
                                    taa1.房卡号 = dr.Cells[0].Value.ToString();

                                    房卡列表.Add(taa1);

                                    if (temp1 != "") temp1 = temp1 + "；";
                                    temp1 = temp1 + taa1.房卡号;
                                }
                                // The joined numbers go onto the matching Room and into the
                                // clicked row's card cell; confirm asks before going ahead when
                                // that cell is empty.
                                foreach (Room room in 分配房间列表)
                                {
                                    if (room.OperateID == dataGridViewExtend5.Rows[e.RowIndex].Cells[Col入住计划单号.Name].Value.ToString())
                                    {
                                        room.卡号 = temp1;
                                        dataGridViewExtend5.Rows[e.RowIndex].Cells[Col房卡.Name].Value = temp1;
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception ex0)
                    {
                        FrmShowMessage.Show("异常" + ex0.Message, false);
                    }
                    finally
                    {
                        // Both dialogs are disposed here, whether they were cancelled, completed
                        // or hit an exception.
                        if (frm销卡 != null) frm销卡.Dispose();
                        if (frm入住 != null) frm入住.Dispose();
                    }


                }

                if (this.dataGridViewExtend5.Columns[e.ColumnIndex] == this.Col提前入住)
                {
                    // A row whose check-in date is already today needs no application, so the
                    // request is refused.
                    if (ConvertUtil.ToDateTime(dataGridViewExtend5.CurrentRow.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").Date == DateTime.Now.Date)
                    {

                        FrmShowMessage.Show("房号[" + dataGridViewExtend5.CurrentRow.Cells[Col房号.Name].Value.ToString() + "]入住日期已是当天，无需再次申请提前入住", false);
                        return;
                    }
                    if (FrmShowMessage.Show("确定申请提前入住吗？", ShowMessageButton.OKCancel) != DialogResult.OK) return;

                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // Builds the application for one room of this type and number, from today
                        // to the day before the current check-in date. Example: with check-in on
                        // D+2, it covers today through D+1. The application id is generated here
                        // and is used later to find, use or release it.
                        csApplyRoom csApplyRoom = new csApplyRoom();
                        csApplyRoom.OperateID = StringUtil.GetNewObjId();
                        csApplyRoom.MerchantID = UserInfo.MerchantID.ToString();
                        csApplyRoom.RoomType = dataGridViewExtend5.CurrentRow.Cells[Col房间类型ID.Name].Value.ToString();
                        csApplyRoom.RoomText = dataGridViewExtend5.CurrentRow.Cells[Col房号.Name].Value.ToString();
                        csApplyRoom.Floor = "";
                        csApplyRoom.RoomCount = 1;
                        csApplyRoom.bDate = DateTime.Now.ToString("yyyy-MM-dd");
                        csApplyRoom.eDate = (ConvertUtil.ToDateTime(dataGridViewExtend5.CurrentRow.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").AddDays(-1)).ToString("yyyy-MM-dd");
                        csApplyRoom.UserID = Terminal;
                        csApplyRoom.ApplyType = 1;

                        // Wraps the request: the header carries a partner id, a random nonce, the
                        // target name and the terminal. The sign is the MD5 of partner id, key,
                        // "#", nonce and "#" joined together; the body is Base64 of the JSON
                        // application.
                        PosReqHeader head1 = new PosReqHeader();
                        head1.head = new reqHeader();
                        head1.head.partnerid = "-1";
                        head1.head.key = "PARTNER_KEY";
                        head1.head.noncestr = StringUtil.GetNewObjId();
                        head1.head.targetname = "doApplyRoom2";
                        head1.head.deviceno = Terminal;
                        string temp1 = head1.head.partnerid + head1.head.key + "#" + head1.head.noncestr + "#";
                        string sign = SecretUtil.md5(temp1);
                        head1.head.sign = sign;
                        head1.data = SecretUtil.EncodeBase64(JsonConvert.SerializeObject(csApplyRoom));
                        string recdata1 = JsonConvert.SerializeObject(head1);
                        // The server address comes from system info. When the equipment network
                        // type is 1, the second IP and HTTP port are used instead. An empty IP or
                        // a port of 0 stops the request.
                        string serverip = GetSystemInfo().ServerIP;
                        int serverport = ConvertUtil.ToInt(GetSystemInfo().CZCOM);
                        if (Equip_GetEquipNettype() == 1)
                        {
                            serverip = GetSystemInfo().ServerIP2;
                            serverport = ConvertUtil.ToInt(GetSystemInfo().HttpPort2);
                        }

                        if (serverip == "" || serverport == 0)
                        {
                            FrmShowMessage.Show("未配置服务端IP", false);
                            return;
                        }
                        string Url = @"http://" + serverip + ":" + serverport + @"/api/Ticket/POSAction";
                        string httpResult = HttpService.PostJson(recdata1, Url);

                        // An empty reply and a reply that deserializes to null are both reported
                        // as an empty server answer.
                        if (string.IsNullOrEmpty(httpResult))
                        {
                            FrmShowMessage.Show("查询服务器返回为空", false);
                            return;
                        }
                        PosActionRsp posReq = JsonConvert.DeserializeObject<PosActionRsp>(httpResult);
                        if (posReq == null)
                        {
                            FrmShowMessage.Show("查询服务器返回为空", false);
                            return;
                        }

                        ListBoxAdd("提交分配坐席返回:" + posReq.head.describe + "(" + posReq.head.code + ")", false);

                        // Only head.code 1000 is taken as success; any other code shows the
                        // server's describe text.
                        if (posReq.head.code != 1000)
                        {
                            FrmShowMessage.Show("分配房间失败：" + posReq.head.describe, false);
                            return;
                        }

                        // Success also requires an application record with Enabled 0 under the new
                        // id in the local database; without one the row is left unchanged.
                        string strWhere1 = "select 1  from  tRoomUseApplyRecord where  Enabled=0  and  OperateID='" + csApplyRoom.OperateID + "'";
                        DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(strWhere1);
                        if (dt1.Rows.Count == 0)
                        {
                            FrmShowMessage.Show("分配房间失败", false);
                            return;
                        }

                        // The row now checks in today and records the application id. Confirm uses
                        // that id to mark the application with Enabled 2, and the rent range
                        // shifts to start today.
                        dataGridViewExtend5.CurrentRow.Cells[Col入住日期.Name].Value = DateTime.Now.ToString("yyyy-MM-dd");
                        dataGridViewExtend5.CurrentRow.Cells[Col新申请标志.Name].Value = csApplyRoom.OperateID;

                        // Pending window messages are processed so the grid shows the new values
                        // before the database work that follows.
                        Application.DoEvents();

                        ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, csApplyRoom.RoomType);

                        DateTime dd11 = Convert.ToDateTime(csApplyRoom.bDate + " 12:00:00");
                        DateTime dd12 = Convert.ToDateTime(csApplyRoom.eDate + " 12:00:00");
                        tRoomUsePlanEntity planEntity = DBServiceHelper.tRoomUsePlanService.GetEntity(UserInfo, dataGridViewExtend5.CurrentRow.Cells[Col入住计划单号.Name].Value.ToString());

                        // The application is recorded before the rent lines are built, so it is
                        // still released on requery or cancel even if a later step throws.
                        PreLiveIn temp2 = new PreLiveIn();
                        temp2.单号 = csApplyRoom.OperateID;
                        temp2.房间类型ID = planEntity.RoomTypeID;
                        temp2.入住日期始 = csApplyRoom.bDate;
                        temp2.入住日期结束 = csApplyRoom.eDate;
                        提前入住申请单号.Add(temp2);

                        // Adds one rent line per night from today through eDate inclusive; both
                        // ends carry a noon time and only days are compared. With eDate tomorrow,
                        // two lines are made. Each line is tied to the plan through PayBillID
                        // equal to the plan code and carries the contact's id in PayState.
                        while (true)
                        {
                            if (dd11.Date > dd12.Date)
                            {
                                break;
                            }

                            tRoomUseInDetailEntity taa1 = new tRoomUseInDetailEntity();
                            taa1.Code = StringUtil.GetNewObjId();
                            taa1.TRoomUseInMain = Edt单号.Text;
                            taa1.RoomID = planEntity.RoomID;
                            taa1.RoomText = planEntity.RoomText;
                            taa1.RoomArea = planEntity.RoomArea;
                            taa1.MerchantID = planEntity.MerchantID;
                            taa1.RoomTypeID = planEntity.RoomTypeID;
                            taa1.BillType = 0;
                            taa1.Kindno = planEntity.RoomTypeID;
                            taa1.ICount = 1;
                            taa1.Orderno = "";
                            taa1.BillDate = dd11.ToString("yyyy-MM-dd");
                            // With HotelBuildType 0, the line takes effect on its own date at
                            // HotelBuildTime; any other value moves it to the next day at that
                            // time.
                            if (GetSystemInfo().HotelBuildType == 0)
                                taa1.BillDateTime = ConvertUtil.ToDateTime(dd11.ToString("yyyy-MM-dd") + " " + GetSystemInfo().HotelBuildTime);
                            else
                                taa1.BillDateTime = ConvertUtil.ToDateTime(dd11.ToString("yyyy-MM-dd") + " " + GetSystemInfo().HotelBuildTime).AddDays(1);

                            taa1.Enabled = 0;
                            taa1.DeletionStateCode = 0;
                            taa1.PayBillID = planEntity.Code;
                            taa1.Description = "未到生效时间";
                            taa1.PayState = BaseStaffEntity.Id;



                            // A special price for this room type and date takes priority; its
                            // Price becomes both the charged and the default price, GroupNM
                            // becomes the price type, and LowPrice becomes the minimum.
                            string xml = "select  *  from RoomTypeSpecialPrice(nolock) where RoomTypeID='" + ticketkindEntity.Id + @"'  and SelectDate ='" + dd11.ToString("yyyy-MM-dd") + "' ";
                            DataTable dt = DBServiceHelper.businessDbHelper.Fill(xml);
                            if (dt.Rows.Count > 0)
                            {
                                taa1.AllMoney = ConvertUtil.ToDecimal(dt.Rows[0]["Price"].ToString());
                                taa1.Price = taa1.AllMoney;
                                taa1.PriceType = dt.Rows[0]["GroupNM"].ToString();
                                taa1.DefaultPrice = ConvertUtil.ToDecimal(dt.Rows[0]["Price"].ToString());
                                taa1.LowPrice = ConvertUtil.ToDecimal(dt.Rows[0]["LowPrice"].ToString());
                            }
                            else
                            {
                                // DayOfWeek.ToString gives the enum name, so the English case
                                // labels match on any culture. A weekday price is used only when
                                // it is above 0; otherwise b stays false and the usual price
                                // applies.
                                string weeknumber = dd11.DayOfWeek.ToString();


                                string stype = "";
                                decimal price = 0;
                                decimal price1 = 0;



                                Boolean b = false;

                                switch (weeknumber)
                                {
                                    case "Monday":

                                        if (ticketkindEntity.MoneyDayPrice > 0 && (ticketkindEntity.MoneyDayPrice ?? 0) > 0)
                                        {
                                            stype = "周一价格";
                                            price = ticketkindEntity.MoneyDayPrice.Value;
                                            price1 = ticketkindEntity.MoneyDayLowPrice.Value;
                                            b = true;
                                        }
                                        break;
                                    case "Tuesday":

                                        if (ticketkindEntity.ThuesDayPrice > 0 && (ticketkindEntity.ThuesDayPrice ?? 0) > 0)
                                        {
                                            stype = "周二价格";
                                            price = ticketkindEntity.ThuesDayPrice.Value;
                                            price1 = ticketkindEntity.ThuesDayLowPrice.Value;
                                            b = true;
                                        }
                                        break;
                                    case "Wednesday":

                                        if (ticketkindEntity.ThirstDayPrice > 0 && (ticketkindEntity.ThirstDayPrice ?? 0) > 0)
                                        {
                                            stype = "周三价格";
                                            price = ticketkindEntity.ThirstDayPrice.Value;
                                            price1 = ticketkindEntity.ThirstDayLowPrice.Value;
                                            b = true;
                                        }
                                        break;
                                    case "Thursday":

                                        if (ticketkindEntity.FourthDayPrice > 0 && (ticketkindEntity.FourthDayPrice ?? 0) > 0)
                                        {
                                            stype = "周四价格";
                                            price = ticketkindEntity.FourthDayPrice.Value;
                                            price1 = ticketkindEntity.FourthDayLowPrice.Value;
                                            b = true;
                                        }

                                        break;
                                    case "Friday":

                                        if (ticketkindEntity.FiveDayPrice > 0 && (ticketkindEntity.FiveDayPrice ?? 0) > 0)
                                        {
                                            stype = "周五价格";
                                            price = ticketkindEntity.FiveDayPrice.Value;
                                            price1 = ticketkindEntity.FiveDayLowPrice.Value;
                                            b = true;
                                        }

                                        break;
                                    case "Saturday":

                                        if (ticketkindEntity.SixDayPrice > 0 && (ticketkindEntity.SixDayPrice ?? 0) > 0)
                                        {
                                            stype = "周六价格";
                                            price = ticketkindEntity.SixDayPrice.Value;
                                            price1 = ticketkindEntity.SixDayLowPrice.Value;
                                            b = true;
                                        }

                                        break;
                                    case "Sunday":

                                        if (ticketkindEntity.SunDayPrice > 0 && (ticketkindEntity.SunDayPrice ?? 0) > 0)
                                        {
                                            stype = "周日价格";
                                            price = ticketkindEntity.SunDayPrice.Value;
                                            price1 = ticketkindEntity.SunDayLowPrice.Value;
                                            b = true;
                                        }

                                        break;

                                }

                                if (b)
                                {
                                    taa1.AllMoney = ConvertUtil.ToDecimal(price.ToString());
                                    taa1.Price = taa1.AllMoney;
                                    taa1.PriceType = stype;
                                    taa1.DefaultPrice = ConvertUtil.ToDecimal(price.ToString());
                                    // A low price of 0 falls back to the price itself, so the
                                    // minimum is never below the charged default here.
                                    taa1.LowPrice = ConvertUtil.ToDecimal(price1 == 0 ? price.ToString() : price1.ToString());
                                }
                                else
                                {
                                    taa1.AllMoney = ConvertUtil.ToDecimal(ticketkindEntity.UsualPrice.ToString());
                                    taa1.Price = taa1.AllMoney;
                                    taa1.PriceType = "平常价格";
                                    taa1.DefaultPrice = ConvertUtil.ToDecimal(ticketkindEntity.UsualPrice.ToString());
                                    // Same fallback for the usual price: a usual low price of 0
                                    // makes the minimum equal to the usual price.
                                    taa1.LowPrice = ConvertUtil.ToDecimal(ticketkindEntity.UsualLowPrice == 0 ? ticketkindEntity.UsualPrice.ToString() : ticketkindEntity.UsualLowPrice.ToString());
                                }
                            }

                            // Appending to 租金清单 lets the selection refresh and 合计租金 in finally
                            // pick up the new nights under the row's new check-in date.
                            租金清单.Add(taa1);

                            dd11 = dd11.AddDays(1);
                        }
                        FrmShowMessage.Show("申请提前入住分配房间成功", false);

                    }
                    catch (Exception ex0)
                    {
                        FrmShowMessage.Show("异常" + ex0.Message, false);
                    }
                    finally
                    {
                        // The price grid and totals are refreshed even when the request failed
                        // partway.
                        dataGridViewExtend1_SelectionChanged(null, null);
                        合计租金();
                        Cursor = Cursors.Default;
                    }
                }
                // Refreshes the price grid after any handled click, because the click may have
                // changed the current row or its cells.
                dataGridViewExtend1_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常" + ex.Message, false);
                return;
            }
            finally
            {
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// A change in the tick column recomputes the totals and the room list; other columns are
        /// ignored here.
        /// </summary>
        private void dataGridViewExtend5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (this.dataGridViewExtend5.Columns[e.ColumnIndex] == this.Col选择入住)
                    {
                        合计租金();
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = "异常:" + ex.Message;
            }
        }

        /// <summary>
        /// Rebuilds the price grid for the current plan row. It uses the same date filter as 合计租金,
        /// so the grid shows exactly the nights being charged.
        /// </summary>
        private void dataGridViewExtend1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {

                // Set before the rows are cleared and added, so each programmatic cell value is
                // ignored by the price-edit handler; finally resets it, including on the early
                // return.
                b加载中 = true;

                dataGridViewExtend4.Rows.Clear();

                if (dataGridViewExtend5.CurrentRow == null) return;

                foreach (tRoomUseInDetailEntity taa in 租金清单)
                {
                    if (taa.PayBillID == dataGridViewExtend5.CurrentRow.Cells[Col入住计划单号.Name].Value.ToString() && ConvertUtil.ToDateTime(taa.BillDate + " 12:00:00").Date >= ConvertUtil.ToDateTime(dataGridViewExtend5.CurrentRow.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").Date && ConvertUtil.ToDateTime(taa.BillDate + " 12:00:00").Date < ConvertUtil.ToDateTime(dataGridViewExtend5.CurrentRow.Cells[Col退房日期.Name].Value.ToString() + " 12:00:00").Date)
                    {
                        DataGridViewRow rs = new DataGridViewRow();
                        foreach (DataGridViewColumn dataGridViewColumn in this.dataGridViewExtend4.Columns)
                        {
                            rs.Cells.Add(dataGridViewColumn.CellTemplate.Clone() as DataGridViewCell);
                        }

                        // Cells are filled by index in designer column order: hidden line code,
                        // room, date, price type, default, minimum and effective price. Only the
                        // effective price column can be edited.
                        rs.Cells[0].Value = taa.Code;

                        rs.Cells[1].Value = dataGridViewExtend5.CurrentRow.Cells[Col房号.Name].Value.ToString();

                        rs.Cells[2].Value = taa.BillDate;
                        rs.Cells[3].Value = taa.PriceType;

                        // Prices are stored as two-decimal strings, which is why the edit handler
                        // parses the effective price back with ConvertUtil.ToDecimal.
                        rs.Cells[4].Value = taa.DefaultPrice.Value.ToString("N2");
                        rs.Cells[5].Value = taa.LowPrice.Value.ToString("N2");
                        rs.Cells[6].Value = taa.Price.Value.ToString("N2");

                        dataGridViewExtend4.Rows.Add(rs);
                    }
                }

            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = "异常:" + ex.Message;
                return;
            }
            finally
            {
                b加载中 = false;
            }
        }

        private void dataGridViewExtend4_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the grid while a cell is being edited clears the current cell. That ends
                // the edit, so the typed price is committed and the value-changed handler runs
                // without the user moving to another cell.
                if (dataGridViewExtend4.CurrentCell != null && dataGridViewExtend4.CurrentCell.IsInEditMode)
                {
                    dataGridViewExtend4.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
            }
        }

        private void dataGridViewExtend4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the effective price column is handled, and values set during a grid refill
                // are skipped. The edited line is found in 租金清单 by the code in the hidden column.
                if (this.dataGridViewExtend4.Columns[e.ColumnIndex] == this.Col生效价格)
                {
                    if (b加载中) return;
                    foreach (tRoomUseInDetailEntity taa in 租金清单)
                    {
                        if (taa.Code == dataGridViewExtend4.Rows[e.RowIndex].Cells[Col租金单号.Name].Value.ToString())
                        {
                            taa.Price = ConvertUtil.ToDecimal(dataGridViewExtend4.Rows[e.RowIndex].Cells[Col生效价格.Name].Value.ToString());
                            break;
                        }
                    }
                }
            }
            catch (Exception ex0)
            {
                FrmShowMessage.Show("异常" + ex0.Message, false);
                return;
            }
            finally
            {
                // This runs even after the early return taken during a refill, so totals are
                // recomputed on every value change in the price grid.
                合计租金();
            }
        }




        /// <summary>
        /// Confirms check-in: validates the ticked rows, builds the order and the check-in payload,
        /// opens the payment dialog and, after a successful payment, releases unused early check-in
        /// applications and closes with OK.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // 互斥区域:在同一时刻只能有一个线程访问的区域，使用 lock 语句  
            lock (Mutext)
            {
                if (HandleRecMoney)// 如果正在处理则立刻返回
                {
                    return;
                }
                HandleRecMoney = true; // 标记当前处理程序线程正在处理                              
            }

            // Becomes true only when the payment dialog returns a bill; finally uses it to set the
            // OK result.
            bool successful = false;

            try
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();


                if (ConvertUtil.ToInt(textBoxExtend1.Text) == 0)
                {
                    FrmShowMessage.Show("未选择入住房间，请先选择入住房间", false);
                    return;
                }

                // 合计租金 floors this value at 0, so this check applies only to text typed by hand
                // since the last recalculation.
                if (ConvertUtil.ToDecimal(Edt实交款.Text) < 0)
                {
                    FrmShowMessage.Show("实收金额不能小于0", false);
                    Edt实交款.Focus();
                    return;
                }





                // Every ticked row must check in today, must have at least one registered
                // occupant, and must not have any charged night priced below its minimum. A
                // missing card only needs confirmation. Example: minimum 180 and effective price
                // 150 on any night in range blocks the check-in.
                foreach (DataGridViewRow dr in this.dataGridViewExtend5.Rows)
                {

                    if (dr.Cells[Col选择入住.Name].Value.ToString() != "1")
                    {
                        continue;
                    }

                    if (ConvertUtil.ToDateTime(dr.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").Date != DateTime.Now.Date)
                    {
                        FrmShowMessage.Show("房号[" + dr.Cells[Col房号.Name].Value.ToString() + "]入住日期非当天，不可办理入住，请先申请提前入住", false);
                        return;
                    }

                    if (string.IsNullOrEmpty(dr.Cells[Col房卡.Name].Value.ToString()))
                    {
                        if (FrmShowMessage.Show("房间[" + dr.Cells[Col房号.Name].Value.ToString() + "]房卡未录入，确定继续吗？", ShowMessageButton.OKCancel) != DialogResult.OK) return;
                    }

                    if (string.IsNullOrEmpty(dr.Cells[Col人员.Name].Value.ToString()))
                    {
                        FrmShowMessage.Show("房间[" + dr.Cells[Col房号.Name].Value.ToString() + "]未登记入住人员", false);
                        return;
                    }
                    foreach (tRoomUseInDetailEntity taaD in 租金清单)
                    {
                        if (taaD.PayBillID == dr.Cells[Col入住计划单号.Name].Value.ToString() && Convert.ToDecimal(taaD.LowPrice) > Convert.ToDecimal(taaD.Price) && ConvertUtil.ToDateTime(taaD.BillDate + " 12:00:00").Date >= ConvertUtil.ToDateTime(dr.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").Date && ConvertUtil.ToDateTime(taaD.BillDate + " 12:00:00").Date < ConvertUtil.ToDateTime(dr.Cells[Col退房日期.Name].Value.ToString() + " 12:00:00").Date)
                        {
                            FrmShowMessage.Show("房号[" + taaD.RoomText + "]入住日期[" + taaD.BillDate + "]中生效价格必须大于等于最低价格", false);
                            return;
                        }
                    }





                }

                #region  生成订单

                // The order carries a single ticket line priced at the actual amount, quantity 1,
                // with the form title as remark. The whole check-in payload is attached later as
                // OtherData.
                csOrderBuy csorBuy = new csOrderBuy();
                csorBuy.token = UserInfo.Id + "#" + UserInfo.Code;
                csorBuy.Buyer = BaseStaffEntity.Name;
                csorBuy.BuyerPhone = BaseStaffEntity.Phone;
                csorBuy.SocialNO = "SK";
                csorBuy.paidtype = 0;
                csorBuy.totalnum = 1;
                csorBuy.remark = this.Text;
                csorBuy.JobType = 3;
                csorBuy.RoomOperType = 0;

                csorBuy.saleticketlist = new List<csOderBuyTicket>();


                // The ticket product is looked up by Code '-104' among records that are not
                // deleted; without it no order can be built.
                string sql1 = "select   *  from  ticket_kind  where   Code='-104' and DeletionStateCode=0 ";
                DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(sql1);
                if (dt1.Rows.Count == 0)
                {
                    FrmShowMessage.Show("下单失败，未建立酒店入住产品，请先在登录页面升级系统数据库", false);
                    return;
                }

                ticketkindEntity ticketkindEntity = new ticketkindEntity(dt1.Rows[0]);

                csOderBuyTicket taa = new csOderBuyTicket();
                taa.ticketno = ticketkindEntity.Id.ToString();
                taa.ticketname = ticketkindEntity.Name;
                taa.price = ConvertUtil.ToDecimal(Edt实交款.Text);
                taa.oneout = 0;
                taa.MainKindno = 0;
                taa.salenum = 1;
                taa.idlist = new List<csOderBuyTicketIDMsg>();


                csorBuy.saleticketlist.Add(taa);

                #endregion


                // Collects every record the payment side needs. It is serialized into the order
                // after the row loop, so anything added after that point would not be sent.
                HotelLogin HotelLogin = new HotelLogin();

                // Server time is used for the plan check-in time, the payment record and the card
                // issue date.
                DateTime now = QueryServer.GetServerDateTime2(UserInfo);

                HotelLogin.开房账户 = BaseStaffEntity;
                HotelLogin.预存金额 = ConvertUtil.ToDecimal(Edt实交款.Text);


                // The main record is loaded through the contact's HotelBillID and its State is set
                // to 0.
                HotelLogin.入住主表 = DBServiceHelper.tRoomUseInMainService.GetEntity(UserInfo, BaseStaffEntity.HotelBillID);
                HotelLogin.入住主表.State = 0;



                #region 构造入住缴费记录

                // A single payment record is created for the actual amount. Its description shows
                // the balance after adding that amount; for example, a balance of 150 and a
                // payment of 350 give a remainder of 500.
                tRoomUseInPayBillEntity taa3 = new tRoomUseInPayBillEntity();
                taa3.Id = StringUtil.GetNewObjId();
                taa3.BillType = 0;
                taa3.TRoomUseInMain = HotelLogin.入住主表.Code;
                taa3.AllMoney = ConvertUtil.ToDecimal(Edt实交款.Text);
                taa3.BillDateTime = now;
                taa3.Description = "预存余额加" + Edt实交款.Text + ",剩余：" + (BaseStaffEntity.HotelYuer + ConvertUtil.ToDecimal(Edt实交款.Text));

                HotelLogin.缴费记录.Add(taa3);

                #endregion

                // Cleared before collection so only the applications used by this confirm are
                // protected from release.
                生效提前入住.Clear();
                #region 保存  构造明细

                foreach (DataGridViewRow dr in this.dataGridViewExtend5.Rows)
                {
                    if (dr.Cells[Col选择入住.Name].Value.ToString() != "1")
                    {
                        continue;
                    }
                    // A row that used an early check-in gets a statement setting its application's
                    // Enabled to 2, and its id is remembered.
                    if (!string.IsNullOrEmpty(dr.Cells[Col新申请标志.Name].Value.ToString()))
                    {
                        HotelLogin.批量更新.Add("update tRoomUseApplyRecord set Enabled=2   where OperateID='" + dr.Cells[Col新申请标志.Name].Value.ToString() + "'");
                        生效提前入住.Add(dr.Cells[Col新申请标志.Name].Value.ToString());
                    }

                    string planCode = dr.Cells[Col入住计划单号.Name].Value.ToString();
                    // The plan is reloaded from the database for each row, so the values written
                    // come from the stored record plus the edits below.
                    tRoomUsePlanEntity ePlanEntity = DBServiceHelper.tRoomUsePlanService.GetEntity(UserInfo, planCode);

                    string sUserName = "";
                    // Occupant records come from the registration entries for this plan. Their
                    // names are joined with commas into sUserName, which becomes the plan's Kindno
                    // and the calendar UserName.
                    foreach (RoomPeople peoples in 证件列表)
                    {
                        if (planCode == peoples.OperateID)
                        {
                            tRoomLoginPeopleEntity taa4 = new tRoomLoginPeopleEntity();
                            taa4.Id = StringUtil.GetNewObjId();
                            taa4.TRoomUseInMain = HotelLogin.入住主表.Code;
                            taa4.RoomID = ePlanEntity.RoomID;
                            taa4.RoomText = ePlanEntity.RoomText;
                            taa4.RoomArea = ePlanEntity.RoomArea;
                            taa4.MerchantID = ePlanEntity.MerchantID;
                            taa4.RoomTypeID = ePlanEntity.RoomTypeID;
                            taa4.UserID = peoples.证件号码;
                            taa4.UserName = peoples.证件姓名;
                            taa4.Phone = peoples.手机号码;
                            taa4.StaffID = peoples.人员ID;

                            HotelLogin.入住登记人员.Add(taa4);
                            if (sUserName != "") sUserName += ",";
                            sUserName = sUserName + taa4.UserName;
                        }
                    }

                    // The plan is marked with State 0 and stamped with the check-in time, and its
                    // start becomes the actual check-in date. When that date differs from the
                    // planned one, a note recording both dates is appended to Des.
                    ePlanEntity.State = 0;
                    ePlanEntity.InDateTime = now.ToString("yyyy-MM-dd HH:mm:ss");
                    ePlanEntity.Kindno = sUserName;


                    ePlanEntity.BeginLenDate = dr.Cells[Col入住日期.Name].Value.ToString();
                    if (dr.Cells[Col入住日期.Name].Value.ToString() != dr.Cells[Col计划入住日期.Name].Value.ToString())
                    {
                        ePlanEntity.Des = ePlanEntity.Des + "入住日期由[" + dr.Cells[Col计划入住日期.Name].Value.ToString() + "]申请为[" + dr.Cells[Col入住日期.Name].Value.ToString() + "]";
                    }
                    HotelLogin.入住计划.Add(ePlanEntity);


                    #region 构造房卡发行

                    // One card record is made for each card issued to this plan, with CardState
                    // "0" and the server time.
                    for (int i = 0; i < 房卡列表.Count; i++)
                    {
                        RoomCard RoomCard = 房卡列表[i];
                        if (planCode == RoomCard.OperateID)
                        {
                            tRoomLoginCardEntity taa5 = new tRoomLoginCardEntity();
                            taa5.Id = StringUtil.GetNewObjId();
                            taa5.TRoomUseInMain = HotelLogin.入住主表.Code;
                            taa5.RoomID = ePlanEntity.RoomID;
                            taa5.RoomText = ePlanEntity.RoomText;
                            taa5.RoomArea = ePlanEntity.RoomArea;
                            taa5.MerchantID = ePlanEntity.MerchantID;
                            taa5.RoomTypeID = ePlanEntity.RoomTypeID;
                            taa5.Cardno = RoomCard.房卡号;
                            taa5.CardState = "0";
                            taa5.CardMakeDate = now;

                            HotelLogin.房卡发行.Add(taa5);
                        }
                    }


                    #endregion

                    #region 构造清单明细
                    // Every rent line of the plan is sent. Lines inside the charged range keep
                    // "未到生效时间"; the others are marked deleted and "已作废". Example: for a plan
                    // starting D with check-in on D+1, the line for D is voided.
                    foreach (tRoomUseInDetailEntity taa2 in this.租金清单)
                    {

                        if (taa2.PayBillID == ePlanEntity.Code)
                        {
                            if (ConvertUtil.ToDateTime(taa2.BillDate + " 12:00:00").Date >= ConvertUtil.ToDateTime(dr.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").Date && ConvertUtil.ToDateTime(taa2.BillDate + " 12:00:00").Date < ConvertUtil.ToDateTime(dr.Cells[Col退房日期.Name].Value.ToString() + " 12:00:00").Date)
                            {
                                taa2.Description = "未到生效时间";
                            }
                            else
                            {
                                taa2.DeletionStateCode = 1;
                                taa2.Description = "已作废";
                            }
                            HotelLogin.清单明细.Add(taa2);
                        }
                    }
                    #endregion

                    #region 构造日历信息
                    // Builds an IN list of every date from check-in through EndLenDate inclusive.
                    // The list starts with an empty string so it always has at least one value.
                    // For check-in today and an end date two days later, it holds the empty value
                    // plus three dates.
                    DateTime dt0 = Convert.ToDateTime("" + dr.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00");
                    DateTime dt9 = Convert.ToDateTime(ePlanEntity.EndLenDate + " 12:00:00");

                    string strsql = "(''";
                    while (true)
                    {
                        if (dt0.Date > dt9.Date)
                        {
                            break;
                        }
                        strsql = strsql + ",'" + dt0.ToString("yyyy-MM-dd") + "'";
                        dt0 = dt0.AddDays(1);
                    }
                    strsql += ")";
                    string strallselect = "select  *  from tRoomUseInDate(nolock) where MerchantID='" + UserInfo.MerchantID + "' and RoomID='" + ePlanEntity.RoomID + "' and UseDate in " + strsql;

                    DataTable ddata = DBServiceHelper.businessDbHelper.Fill(strallselect);
                    // A room with no calendar rows for those dates stops the whole check-in before
                    // the payment dialog opens.
                    if (ddata == null || ddata.Rows.Count == 0)
                    {
                        FrmShowMessage.Show("房间[" + ePlanEntity.RoomText + "]未发布入住日历", false);
                        return;
                    }

                    foreach (DataRow dr0 in ddata.Rows)
                    {
                        tRoomUseInDateEntity raa3 = new tRoomUseInDateEntity(dr0);
                        // The checkout-date row only gets BLeave 1. The other days are set
                        // occupied (State 1), linked to the main record and the plan, unlocked,
                        // and given the occupant names, the contact id and zero amounts owed.
                        if (raa3.UseDate == ePlanEntity.EndLenDate)
                        {
                            raa3.BLeave = 1;
                        }
                        else
                        {

                            raa3.State = 1;
                            raa3.BLeave = 0;
                            raa3.BOverdue = 0;
                            raa3.BillOrderno = HotelLogin.入住主表.Code;
                            raa3.RoomPlanID = ePlanEntity.Code;
                            raa3.LockTerminal = "";
                            raa3.UserName = sUserName;
                            raa3.BeginLenDate = HotelLogin.入住主表.LoginDate;
                            raa3.BOwnMoeny = 0;
                            raa3.EndDate = ePlanEntity.EndLenDate;
                            raa3.OwnMoeny = 0;
                            raa3.Kindno = BaseStaffEntity.Id;


                        }

                        HotelLogin.房间日历.Add(raa3);
                    }



                    // For each date from check-in up to, but not including, the end date, this
                    // statement moves one unit of the room type from UseCount2 to UseCount1.
                    HotelLogin.批量更新.Add("update tRoomTypeUseInDate set UseCount2 =UseCount2-1  \r\n                        ,UseCount1 =UseCount1+1\r\n                            where  MerchantID='" + ePlanEntity.MerchantID + "'  and RoomTypeID ='" + ePlanEntity.RoomTypeID + "' and UseDate >='" + dr.Cells[Col入住日期.Name].Value.ToString() + "' and UseDate <'" + ePlanEntity.EndLenDate + "'  ");

                    #endregion

                }



                csorBuy.OtherData = JsonConvert.SerializeObject(HotelLogin);

                #endregion



                // The payment dialog receives the actual amount and the full order. Cancelling
                // returns with successful still false, so this form stays open.
                FrmChargeMoneybySevice frm = null;

                try
                {
                    frm = new FrmChargeMoneybySevice();


                    frm.sWhere = $@" and DYSK=1 ";

                    frm.ChargeMoney = ConvertUtil.ToDecimal(Edt实交款.Text);
                    frm.SaleTicketTypeCount = 1;
                    frm.orderBuy = csorBuy;
                    frm.ParentText = this.Text;


                    ListBoxAdd($@"开始收款", true);

                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        ListBoxAdd($@"收款取消", true);
                        return;
                    }

                    // A non-null successful bill from the dialog is what marks the check-in as
                    // done.
                    tMobileBillMainEntity EntityBill_成功 = frm.tMobileBillMainEntity_成功;

                    if (EntityBill_成功 != null)
                    {
                        var temq = frm.csOrderPayQueryRes;

                        ListBoxAdd($@"入住成功,收款单号为[{temq.orderno}]", true);
                        successful = true;

                        #region 收款成功后，再处理申请暂时未用的提前入住预定申请
                        // Applications used by this check-in are taken out of the pending list.
                        // Any that remain are released with the same three statements the query
                        // button uses. Example: with two applications of which one was used, only
                        // the other is released.
                        foreach (string temp1 in 生效提前入住)
                        {
                            foreach (PreLiveIn kk in 提前入住申请单号)
                            {
                                if (kk.单号 == temp1)
                                {
                                    提前入住申请单号.Remove(kk);
                                    break;
                                }
                            }
                        }
                        if (提前入住申请单号.Count > 0)
                        {
                            List<string> Luaitem = new List<string>();
                            foreach (PreLiveIn temp in 提前入住申请单号)
                            {
                                Luaitem.Add("update tRoomUseInDate set state=0,LockTerminal=''   where   LockTerminal='" + temp.单号 + "' ");
                                Luaitem.Add("update tRoomUseApplyRecord set Enabled=1   where OperateID='" + temp.单号 + "' ");
                                Luaitem.Add($@"update tRoomTypeUseInDate set UseCount =UseCount-1
                                                            ,UseCount2 =UseCount2-1
                                                               where  MerchantID='{UserInfo.MerchantID}'  and RoomTypeID ='{temp.房间类型ID}' and UseDate >='{temp.入住日期始}' and UseDate <='{temp.入住日期结束}'  ");
                            }
                            DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(UserInfo, Luaitem);
                            提前入住申请单号.Clear();
                        }
                        #endregion
                    }
                    else
                    {
                        FrmShowMessage.Show("入住失败", false);
                    }
                }
                catch (Exception ex)
                {
                    FrmShowMessage.Show("支付异常:" + ex.Message, false);
                    return;
                }
                finally
                {
                    if (frm != null) frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常" + ex.Message, false);
                return;
            }
            finally
            {
                // The guard is cleared on every exit. Setting the OK result after a successful
                // payment closes the form when it is shown modally.
                HandleRecMoney = false;
                if (successful)
                {
                    this.DialogResult = DialogResult.OK;
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Releases every pending early check-in application, then sets the Cancel result. The
        /// result is set even if the release throws, after the error is shown.
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                #region 释放提前入住预定
                if (提前入住申请单号.Count > 0)
                {
                    List<string> Luaitem = new List<string>();
                    foreach (PreLiveIn temp in 提前入住申请单号)
                    {
                        Luaitem.Add("update tRoomUseInDate set state=0,LockTerminal=''   where   LockTerminal='" + temp.单号 + "' ");
                        Luaitem.Add("update tRoomUseApplyRecord set Enabled=1   where OperateID='" + temp.单号 + "' ");
                        Luaitem.Add($@"update tRoomTypeUseInDate set UseCount =UseCount-1
                                                            ,UseCount2 =UseCount2-1
                                                               where  MerchantID='{UserInfo.MerchantID}'  and RoomTypeID ='{temp.房间类型ID}' and UseDate >='{temp.入住日期始}' and UseDate <='{temp.入住日期结束}'  ");
                    }
                    DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(UserInfo, Luaitem);
                    提前入住申请单号.Clear();
                }
                #endregion
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常" + ex.Message, false);
            }

            this.DialogResult = DialogResult.Cancel;
        }
    }
}
