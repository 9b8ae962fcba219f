/*
 * Refunds a single room-rent charge as a dialog. On load it checks permission, finds the room and
 * charge (asking for a room and date when none were passed in), shows the active stay and its
 * contact, and refuses charges that are disabled, deleted, not rent or already refunded. On
 * confirmation it builds one request holding a negative payment, a negative bill, a card return, a
 * pay-bill row, a reversing detail row and the original charge marked as refunded. It submits that
 * request, together with a statement that credits the contact's balance, in one service call. The
 * room, the charge entity and two text boxes (stay number and hidden contact id) carry state from
 * load to confirmation, so the load must succeed first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// 房间租金退租
    /// </summary>
    public class Frm退租金 : BaseForm
    {
        /// <summary>
        /// Room id passed in by the caller, or filled by 输入房间租金 when it is empty at load;
        /// FormOnLoad reads the room entity by this value.
        /// </summary>
        public string 房间ID = string.Empty;
        /// <summary>
        /// Loaded in FormOnLoad from 房间ID; its Id filters both stay queries, and its SText appears
        /// in the room box and in every message.
        /// </summary>
        private tRoomEntity 房间;
        /// <summary>
        /// The rent charge being refunded. FormOnLoad loads and validates it; confirmation copies
        /// its fields into the reversing row, sets its OldBillID and submits it as the update
        /// entity.
        /// </summary>
        private tRoomUseInDetailEntity tRoomUseInDetailEntity;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private TextBoxExtend textBoxExtend5;
        private LabelExtend labelExtend5;
        private TextBoxExtend textBoxExtend4;
        private LabelExtend labelExtend4;
        private TextBoxExtend Edt单号;
        private LabelExtend labelExtend3;
        private System.Windows.Forms.Panel panel3;
        private TextBoxExtend textBoxExtend1;
        private LabelExtend labelExtend1;
        private TextBoxExtend textBoxExtend2;
        private LabelExtend labelExtend8;
        private LabelExtend labelExtend9;
        private TextBoxExtend textBoxExtend8;
        private TextBoxExtend textBoxExtend9;
        private LabelExtend labelExtend10;
        private LabelExtend labelExtend11;
        private TextBoxExtend textBoxExtend10;
        private TextBoxExtend textBoxExtend11;
        private LabelExtend labelExtend12;
        private TextBoxExtend Edt手机号码;
        private LabelExtend labelExtend13;
        private LabelExtend labelExtend14;
        private LabelExtend labelExtend15;
        private TextBoxExtend Edt证件号码;
        private TextBoxExtend Edt证件姓名;
        private LabelExtend labelExtend2;
        private TextBoxExtend textBoxExtend3;
        private TextBoxExtend Edt联系人ID;

        /// <summary>
        /// Id of the rent charge to refund, shown in Edt单号 and used to load tRoomUseInDetailEntity.
        /// </summary>
        public string 租金ID = string.Empty;
        public Frm退租金()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used for the values placed between quotes in this form's concatenated SQL; for example,
        /// a value O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
            // gives an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Runs the load steps in order: permission, room and charge resolution, stay lookup, plan
        /// lookup, then the charge checks. Each check that fails shows a message and ends the load
        /// before the amount boxes are filled.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                
                // The permission is checked before anything is read, so an unauthorised user sees
                // no stay data.
                if (!IsAuthorized(UserInfo, "AddCancelRoomMoney", "房租退租", "Frm房间入住清单", "房间入住清单"))
                {
                    FrmShowMessage.Show("没有房租退租权限");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // 从菜单打开时没有交来房间和租金: 输入房间号和租金日期, 查不到则不打开
                if (string.IsNullOrEmpty(房间ID) && !this.输入房间租金())
                {
                    this.Close();
                    return;
                }
                // By this point 房间ID is either the caller's value or the one set by 输入房间租金.
                房间 = DBServiceHelper.tRoomService.GetEntity(UserInfo,房间ID);
                // Finds the stays that still have an active plan (State=0) on this room. Only the
                // first row returned is used below.
                string sql = @"select  a.id  as 单号,  a.UserNM,b.name as 联系人姓名  , isnull(b.HotelYuer,0)  as 联系人余额, a.Description as 入住说明,b.Phone as 联系人电话 ,a.LoginDate as  登记日期,isnull(a.Enabled,0) as 房间数量,isnull(a.Orderno,0)  as 入账单号,
                                        case a.State when 0 then '入住中' when 1 then '部分退' when 2 then '全退' end as 入住状态,a.CreateBy as 下单人员
                                            from tRoomUseInMain(nolock) a left join BaseStaffNew b on a.UserNM=b.id 
    where   a.id in (select  distinct  tRoomUseInMain from tRoomUsePlan(nolock)  where State=0 and  RoomID='" + SqlValue(房间.Id) + @"' ) ";
                // Rows come back in no stated order, so with several active stays on the room the
                // one shown is whichever the database returns first.
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                if (dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("查询不到房间入住信息，请检查");
                    // Setting DialogResult closes the modal form. The no-record exits use OK,
                    // while a missing permission uses Cancel.
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                this.textBoxExtend11.Text = this.房间.SText;
                // The stay number goes into this box and is read back on confirmation as the
                // pay-bill's stay id.
                this.Edt证件姓名.Text = dt.Rows[0]["单号"].ToString();
                // Kept as a local so the plan query below filters on the same stay that is
                // displayed.
                string 单号 = dt.Rows[0]["单号"].ToString();
                this.Edt手机号码.Text = dt.Rows[0]["联系人姓名"].ToString();
                this.Edt证件号码.Text = dt.Rows[0]["联系人电话"].ToString();
                this.textBoxExtend9.Text = dt.Rows[0]["联系人余额"].ToString();
                this.textBoxExtend10.Text = dt.Rows[0]["登记日期"].ToString();
                // This hidden box carries the contact id. The balance credit and the balance
                // lookup on confirmation both read it.
                this.Edt联系人ID.Text = dt.Rows[0]["UserNM"].ToString();


                // Reads the plan for this stay and this room only, and only while the plan is
                // still active (State=0).
                sql = @"select  a.RoomText  as 房号,   a.BeginLenDate as  申请入住日期,isnull(a.Price,0) as 欠费金额,c.name as 房型,
                                         a.EndLenDate as 申请退房日期, a.BeginDate as 实际入住时间, case a.State when 0 then '' when 1 then  convert(varchar(200),a.EndDate,120) end as 实际退房时间  ,                   
                                        case a.State when 0 then '入住中' when 1 then '已退房' end as 入住状态,a.price as 租金合计 ,a.des as 入住说明 
                                            from tRoomUsePlan(nolock) a  
                                            left join ticket_kind c on a.RoomTypeID = c.id
                                            where  a.tRoomUseInMain = '" + SqlValue(单号) + "' and   a.RoomID='" + SqlValue(房间.Id) + "' and a.State=0";
                dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);

                // Plan details are optional; without a matching active plan these four boxes stay
                // empty.
                if (dt.Rows.Count > 0)
                {
                    textBoxExtend2.Text = dt.Rows[0]["申请入住日期"].ToString();
                    textBoxExtend8.Text = dt.Rows[0]["申请退房日期"].ToString();
                    textBoxExtend1.Text = dt.Rows[0]["实际入住时间"].ToString();
                    textBoxExtend3.Text = dt.Rows[0]["房型"].ToString();
                }

                // Shows the charge id. The charge itself is read on the next line from the same
                // 租金ID.
                Edt单号.Text = 租金ID;
                // 租金ID is set by the caller before the form loads, or from the room and date typed
                // when the menu opens it; the checks below all apply to this one charge.
                tRoomUseInDetailEntity= DBServiceHelper.tRoomUseInDetailService.GetEntity(UserInfo,租金ID);
                // The checks run in this order: the charge is enabled, not deleted, a rent charge
                // (BillType 0), and not already refunded. Any failure closes the form before
                // confirmation is possible.
                if (tRoomUseInDetailEntity.Enabled != 1)
                {
                    FrmShowMessage.Show("房间[" + 房间.SText + "]["+tRoomUseInDetailEntity.BillDate+"]租金无效，不可退租");
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                if (tRoomUseInDetailEntity.DeletionStateCode == 1)
                {
                    FrmShowMessage.Show("房间[" + 房间.SText + "]["+租金ID+"]已经退房，不可退租");
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                if (tRoomUseInDetailEntity.BillType !=0)
                {
                    FrmShowMessage.Show("该笔消费非房间租金，不可退租");
                    this.DialogResult = DialogResult.OK;
                    return;
                    
                }
                if(!string.IsNullOrEmpty(tRoomUseInDetailEntity.OldBillID))
                {
                    FrmShowMessage.Show("该笔消费已经退租，不可重复退租");
                    this.DialogResult = DialogResult.OK;
                    return;
                }

                // BillDate is displayed as the charge date and is reused in the success and
                // failure messages.
                textBoxExtend4.Text = tRoomUseInDetailEntity.BillDate;
                // AllMoney must have a value. A null value throws here, and the catch below only
                // shows the message.
                textBoxExtend5.Text = tRoomUseInDetailEntity.AllMoney.Value.ToString();
                
            }
            catch (Exception ex)
            {
                // Only the message is shown; DialogResult is not set, so the form stays open with
                // whatever boxes were filled before the exception.
                FrmShowMessage.Show(ex.Message);
            }
        }



        /// <summary>
        /// 输入房间号(房间名称或编号)和租金日期, 得到房间ID和该房间当天的租金ID; 取消或查不到时返回 false
        /// </summary>
        private bool 输入房间租金()
        {
            // Both prompt boxes are created together and disposed together. The date box is shown
            // only after the room is found.
            using (FrmInputBox frm = new FrmInputBox("请输入房间号:"))
            using (FrmInputBox frmDate = new FrmInputBox("请输入退租金的日期(yyyy-MM-dd):"))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                // Matches the typed text against either the room's SText or its Id, skipping
                // deleted rooms. If several rows match, the first is taken.
                DataTable dt = DBServiceHelper.businessDbHelper.Fill("select Id from tRoom where isnull(DeletionStateCode,0)=0 and (SText=@No or Id=@No)", new Dictionary<string, object> { { "@No", frm.inputText } });
                if (dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("房间[" + frm.inputText + "]不存在");
                    return false;
                }
                // Cancelling the date prompt also returns false, so FormOnLoad closes the form.
                if (frmDate.ShowDialog(this) != DialogResult.OK) return false;
                string 房间编号 = dt.Rows[0]["Id"].ToString();
                // The typed date is passed as a parameter without parsing. With several rent
                // charges on that room and date, the descending BillDateTime order picks the
                // latest one.
                dt = DBServiceHelper.businessDbHelper.Fill("select Id from tRoomUseInDetail where BillType=0 and RoomID=@Room and BillDate=@Date order by BillDateTime desc", new Dictionary<string, object> { { "@Room", 房间编号 }, { "@Date", frmDate.inputText } });
                if (dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("房间[" + frm.inputText + "][" + frmDate.inputText + "]没有租金");
                    return false;
                }
                // Both fields are set only on success, so a false return leaves 房间ID and 租金ID
                // unchanged.
                this.房间ID = 房间编号;
                this.租金ID = dt.Rows[0]["Id"].ToString();
                return true;
            }
        }

        /// <summary>
        /// Handler for the 确定退租 menu item. It assumes FormOnLoad completed and left
        /// tRoomUseInDetailEntity and the text boxes filled.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Refund rows carry negative amounts. Every money field on a new record is multiplied
            // by this -1, so a charge with AllMoney 200 produces Rec_money, JieSuanMoney and
            // Totalmoney of -200.
            int operateType = -1;//扣减、退款
            // The quantity 1 is used as SaleCount and TicketCount on the bill and as BackBL on the
            // return record.
            int colCount = 1;//数量 
            try
            {
                // Nothing is written unless the user confirms with OK.
                if (FrmShowMessage.Show("确定退租金吗？退租将产生退款数据，并且将租金金额退还到联系人账户余额中", ShowMessageButton.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                // The wait cursor is reset in finally on every exit, including failures and
                // exceptions.
                this.Cursor = Cursors.WaitCursor;

                // The charge's Orderno identifies the original paid order. That order's Id keys
                // the pay-way and card lookups, and its social, pay-type and phone fields are
                // copied onto the refund records.
                tpaidformainEntity entity = DBServiceHelper.tpaidformainService.GetEntity(UserInfo, tRoomUseInDetailEntity.Orderno);

                #region 获取消费方式和订单信息
                // 消费方式，此处获取sql用于后续计算TicketPayWayEntity中的一些字段，而其他字段正常返回传入
                string sqlPayWay = "select  * from ticketpayway(nolock)    where   orderno= " + entity.Id;
                DataTable dtPayWay = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqlPayWay);


                //退租请求参数
                List<Hotel_BackMoneyPayway> listEntity = new List<Hotel_BackMoneyPayway>();
                ticketpaywayEntity tEntity = null;
                // Server time, not local time, stamps every record in this refund, so all of them
                // share one timestamp.
                DateTime dt = QueryServer.GetServerDateTime2(UserInfo);


                // The request list always holds exactly this one entry.
                Hotel_BackMoneyPayway v_BackMoneyPayway = new Hotel_BackMoneyPayway();
                listEntity.Add(v_BackMoneyPayway);
                //退款金额
                v_BackMoneyPayway.退款金额 = tRoomUseInDetailEntity.AllMoney.Value;
                // When the original order has no pay-way row, no pay-way entity is attached and
                // the request carries a null ticketpaywayEntity.
                if (dtPayWay.Rows.Count > 0)
                {
                    // Only TPayWayid is taken from the original pay-way row, so the refund is
                    // booked to the same payment method.
                    ticketpaywayEntity poentitypway = new ticketpaywayEntity(dtPayWay.Rows[0]);
                    tEntity = new ticketpaywayEntity();
                    // Each refund record gets a fresh GUID code, so a retry after a failed submit
                    // does not reuse codes.
                    tEntity.Code = Guid.NewGuid().ToString();
                    tEntity.Name = "酒店退租";
                    tEntity.Orderno = 0;
                    // AllMoney was already read through .Value above, so a null would have thrown
                    // before this multiplication.
                    tEntity.Rec_money = operateType * tRoomUseInDetailEntity.AllMoney;
                    tEntity.JieSuanMoney = operateType * tRoomUseInDetailEntity.AllMoney;
                    tEntity.Add_date = dt;
                    tEntity.SaleIP = MachineMsg.GetAddressIP();
                    tEntity.Userid = UserInfo.Id;
                    tEntity.DeletionStateCode = 0;
                    tEntity.Enabled = 1;
                    tEntity.Paidtype = 0;
                    tEntity.BillType = 1;
                    tEntity.CreateBy = UserInfo.UserName;
                    tEntity.CreateOn = dt;
                    tEntity.CreateUserId = UserInfo.Id;
                    tEntity.Windowsno = "0";
                    tEntity.PayType = 0;
                    tEntity.TerminalNum = Terminal;
                    tEntity.Bodate = dt;
                    // UseDate keeps the original charge time, while Add_date, CreateOn and Bodate
                    // take the refund's server time.
                    tEntity.UseDate = tRoomUseInDetailEntity.BillDateTime;
                    tEntity.MerchantInfoID = UserInfo.MerchantID;
                    tEntity.Socialno = entity.Socialno;
                    tEntity.SocialNM = entity.SocialNM;
                    // SaleDate and SaleUser point back to when and by whom the original order was
                    // created.
                    tEntity.SaleDate = entity.CreateOn;
                    tEntity.SaleUser = entity.CreateUserId;
                    tEntity.TPayWayid = poentitypway.TPayWayid;
                    tEntity.OperateOrder = 1;
                    v_BackMoneyPayway.ticketpaywayEntity = tEntity;
                }


                // 消费情况
                tpaidformainEntity pentity = new tpaidformainEntity();
                pentity.Code = Guid.NewGuid().ToString();
                pentity.Name = "酒店退租";
                pentity.Userid = UserInfo.Id;
                pentity.Dt = dt;
                pentity.Totalmoney = operateType * tRoomUseInDetailEntity.AllMoney;

                // Totalmoney2 mirrors Totalmoney, and no add-on or gift money is involved in a
                // refund.
                pentity.Totalmoney2 = pentity.Totalmoney;
                pentity.Addtotalmoney = 0;
                pentity.Givetotalmoney = 0;
                pentity.SalePCIP = MachineMsg.GetAddressIP();
                pentity.DeletionStateCode = 0;
                pentity.Enabled = 1;
                pentity.TerminalNum = Terminal;
                pentity.CreateOn = dt;
                pentity.CreateBy = UserInfo.RealName;
                pentity.CreateUserId = UserInfo.Id;
                pentity.Windowsno = "0";
                pentity.Bookno = "";
                pentity.Paidtype = entity.Paidtype;
                pentity.BillType = 1;
                pentity.Phone = entity.Phone;
                pentity.MerchantInfoID = UserInfo.MerchantID;
                pentity.SaleCount = colCount;
                // PayDetail already holds the negative total, e.g. "扣房费预存余额[-200]". The pay-bill
                // description at line 330 appends it.
                pentity.PayDetail = "扣房费预存余额[" + pentity.Totalmoney + "]";
                // Links this refund bill to the original paid order by its Id.
                pentity.PreOrderNo = entity.Id;
                pentity.TicketCount = colCount;
                pentity.Socialno = entity.Socialno;
                pentity.SocialNM = entity.SocialNM;
                pentity.JobType = 3;



                v_BackMoneyPayway.tpaidformainEntity = pentity;
                //退卡，添加1个退卡
                var sqlCard = "select  *  from card(nolock)    where   orderno= " + entity.Id;
                // Reads the card rows issued on the original order; only the first row is turned
                // into an entity.
                DataTable dtCard = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqlCard);
                //此处返回退卡信息用于对原有卡信息的更新操作
                cardEntity ctEntity = new cardEntity(dtCard.Rows[0]);
                // The card's own Backmoney is negated and CardStatus is set to 2. backtEntity
                // below copies this already negated value into both Backmoney and BackFixM.
                ctEntity.Backmoney = operateType * ctEntity.Backmoney;
                ctEntity.CardStatus = 2;
                v_BackMoneyPayway.cardEntity = ctEntity;

                // The return record copies identity, pricing and sale fields from the card. Its
                // money fields hold the card's negated Backmoney, not the charge amount.
                tbackticketEntity backtEntity = new tbackticketEntity();
                backtEntity.Cardno = ctEntity.Cardno;
                backtEntity.Logiccardno = ctEntity.Logiccardno;
                backtEntity.Orderno = ctEntity.Orderno;
                backtEntity.Kind_no = ctEntity.Kind_no;
                backtEntity.Seatid = ctEntity.Seatid;
                backtEntity.VIPMode = ctEntity.VIPMode;
                backtEntity.KindName = ctEntity.KindName;
                backtEntity.Saletimes = ctEntity.Saletimes;
                backtEntity.Price = ctEntity.Price;
                backtEntity.Price2 = ctEntity.Price2;
                //退款金额、单价以及百分比退款比例
                backtEntity.Backmoney = ctEntity.Backmoney;
                // BackBL is the quantity returned, which is always one charge.
                backtEntity.BackBL = colCount;
                backtEntity.BackFixM = ctEntity.Backmoney;
                backtEntity.Socialno = entity.Socialno;
                backtEntity.SocialNM = entity.SocialNM;
                backtEntity.Paidtype = entity.Paidtype;
                backtEntity.AuthorizeID = "";
                backtEntity.BackTicketStatus = "";
                // SaleUser and SaleDate come from the card's creator and creation time, not from
                // the original order.
                backtEntity.SaleUser = ctEntity.CreateUserId;
                backtEntity.SaleDate = ctEntity.CreateOn;
                backtEntity.DeletionStateCode = 0;
                backtEntity.Bodate = ctEntity.Bodate;
                backtEntity.Idnamelist = ctEntity.Idnamelist;
                backtEntity.Idnolist = ctEntity.Idnolist;

                backtEntity.Saletype = ctEntity.Saletype;
                backtEntity.Supplier = ctEntity.Supplier;
                backtEntity.StockCode = ctEntity.StockCode;
                backtEntity.ActivitySessionID = ctEntity.ActivitySessionID;
                backtEntity.SellWithId = ctEntity.SellWithId;
                backtEntity.Bookid = ctEntity.Bookid;
                backtEntity.TerminalNum = Terminal;
                backtEntity.Makeuser = UserInfo.Id;
                backtEntity.Subject = "商品销售";
                backtEntity.SalePCIP = MachineInfo.GetIPAddress();
                backtEntity.SalePCName = MachineInfo.GetComputerName();
                backtEntity.Makedate = dt;
                backtEntity.UseDate = tRoomUseInDetailEntity.BillDateTime;
                backtEntity.Enabled = 1;
                backtEntity.MerchantInfoID = UserInfo.MerchantID;
                backtEntity.Description = "";
                // 储存退票或者核销的时间（不必要）
                backtEntity.Passdt = dt;

                v_BackMoneyPayway.tbackticketEntity = backtEntity;

                //房间支出流水表
                tRoomUseInPayBillEntity tpEntity = new tRoomUseInPayBillEntity();
                // New id for the pay-bill row; only the stay number links it to the stay, because
                // the room fields below are left empty.
                tpEntity.Id = StringUtil.GetNewObjId();
                // The stay number shown in this box at load time becomes the pay-bill's
                // TRoomUseInMain.
                tpEntity.TRoomUseInMain = Edt证件姓名.Text;
                tpEntity.RoomID = "";
                tpEntity.RoomText = ""; 
                tpEntity.RoomArea = ""; 
                tpEntity.MerchantID =UserInfo.MerchantID.ToString(); 
                tpEntity.RoomTypeID ="" ;
                tpEntity.BillType = 5;
                // Equals the bill's negative total, e.g. -200 for a 200 charge.
                tpEntity.AllMoney = pentity.Totalmoney;
                tpEntity.BillDateTime = dt;
                // The contact is read again by the hidden id at confirmation time, so the balance
                // in the description reflects the database now rather than the balance shown at
                // load.
                BaseStaffNewEntity staffNewEntity= DBServiceHelper.BaseStaffNewService.GetEntity(UserInfo,this.Edt联系人ID.Text);
                // The remaining balance in this text is worked out from the balance read just now
                // plus AllMoney. For example, a balance of 500 and an AllMoney of 200 give
                // "剩余：700".
                tpEntity.Description = "预存余额加" + tRoomUseInDetailEntity.AllMoney.ToString()+",剩余：" + (staffNewEntity.HotelYuer+tRoomUseInDetailEntity.AllMoney);
                tpEntity.Description += "  [" + pentity.PayDetail + "]";
                v_BackMoneyPayway.tRoomUseInPayBillEntity = tpEntity;
                //房间消费记录详情表

                tRoomUseInDetailEntity roomPayEntity = new tRoomUseInDetailEntity();
                // This id also becomes the original charge's OldBillID below, which links the two
                // rows.
                roomPayEntity.Id = StringUtil.GetNewObjId();//消费ID
                // Stay, room, area, merchant and room type are copied so the reversing row sits
                // beside the original charge.
                roomPayEntity.TRoomUseInMain = tRoomUseInDetailEntity.TRoomUseInMain;
                roomPayEntity.RoomID = tRoomUseInDetailEntity.RoomID;
                roomPayEntity.RoomText = tRoomUseInDetailEntity.RoomText;
                roomPayEntity.RoomArea = tRoomUseInDetailEntity.RoomArea;
                roomPayEntity.MerchantID = tRoomUseInDetailEntity.MerchantID;
                roomPayEntity.RoomTypeID = tRoomUseInDetailEntity.RoomTypeID;
                roomPayEntity.BillType = 3;
                roomPayEntity.Kindno = tRoomUseInDetailEntity.Kindno;
                roomPayEntity.ICount = 1;
                roomPayEntity.Orderno = "";
                // The reversing detail row uses the original Price with its sign flipped, and
                // ICount is 1. BillType 3 distinguishes it from rent rows, which have BillType 0.
                roomPayEntity.AllMoney =operateType* tRoomUseInDetailEntity.Price;
                roomPayEntity.Price = roomPayEntity.AllMoney;
                roomPayEntity.BillDate =  tRoomUseInDetailEntity.BillDate;
                roomPayEntity.BillDateTime = dt;
                roomPayEntity.Enabled = 1;
                // PayBillID and PayState come from the original charge unchanged.
                roomPayEntity.PayBillID = tRoomUseInDetailEntity.PayBillID;
                roomPayEntity.Description = "房间租金退租生成";
                roomPayEntity.PayState = tRoomUseInDetailEntity.PayState;
                v_BackMoneyPayway.tRoomUseInDetailEntity = roomPayEntity;

                // Pointing the original charge's OldBillID at the new reversing row marks it as
                // refunded. The OldBillID check in FormOnLoad then refuses a second refund of the
                // same charge.
                tRoomUseInDetailEntity.OldBillID = roomPayEntity.Id;
                // This is the object loaded in FormOnLoad, changed in place. After a failed submit
                // it keeps the OldBillID, and a retry overwrites it with the next new row id.
                v_BackMoneyPayway.tRoomUseInDetailEntityUpdate = tRoomUseInDetailEntity;


                #endregion


                //单子退租需要修改联系人预存余额 
                List<string> sqlUpdates = new List<string>();
                // The contact's balance is credited with AllMoney, the same amount the refund
                // records use. This statement is not run here; it is handed to BackRoomBackMoney
                // together with the entities.
                sqlUpdates.Add("update BaseStaffNew set HotelYuer =HotelYuer+" + tRoomUseInDetailEntity.AllMoney.ToString() + "  where  id='" + SqlValue(Edt联系人ID.Text) + "'    ");
        

                #region 退房请求返回数据
                // Both are filled by the service through ref; ResultCode decides success below.
                string ResultCode = string.Empty, Message = string.Empty;
                // Left empty on purpose and passed as the plan list.
                List<tRoomUsePlanEntity> tRoomUsePlanEntitys = new List<tRoomUsePlanEntity>();
               
                // One call submits the payment reversal, refund bill, card return, detail rows and
                // balance update. The plan list is empty and the main entity is null because no
                // room is being checked out.
                DBServiceHelper.tRoomUsePlanService.BackRoomBackMoney(UserInfo, listEntity,tRoomUsePlanEntitys, (tRoomUseInMainEntity)null, sqlUpdates, ref ResultCode, ref Message);
                
                #endregion

                // Success is judged only by the returned code string. On any other code the form
                // stays open so the user can retry or cancel.
                if (ResultCode != StatusCode.IsSucceed.ToString())
                {
                    // The service's Message is placed inside the shown text.
                    FrmShowMessage.Show("退租失败" + Message + "]");
                    return;
                }
                // Adds a success line naming the room and charge date to the form's log list.
                ListBoxAdd("房间[" + this.房间.SText + "]["+tRoomUseInDetailEntity.BillDate+"]租金退租成功", true);
                // Setting OK closes the modal dialog and tells the caller the refund went through.
                this.DialogResult = DialogResult.OK;
                return;
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the dialog as Cancel without writing anything.
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired to Edt联系人ID.TextChanged in InitializeComponent; the body does nothing.
        /// </summary>
        private void textBoxExtend6_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelExtend6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The top panel shows the stay, contact and plan details. The middle
        /// panel shows the charge id, date and amount, plus the hidden contact-id box. The bottom
        /// menu holds the confirm and cancel items. With no control box, those menu items and
        /// DialogResult are the ways the dialog closes.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Edt联系人ID = new TextBoxExtend();
            this.textBoxExtend5 = new TextBoxExtend();
            this.labelExtend5 = new LabelExtend();
            this.textBoxExtend4 = new TextBoxExtend();
            this.labelExtend4 = new LabelExtend();
            this.Edt单号 = new TextBoxExtend();
            this.labelExtend3 = new LabelExtend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelExtend2 = new LabelExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend1 = new LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend8 = new LabelExtend();
            this.labelExtend9 = new LabelExtend();
            this.textBoxExtend8 = new TextBoxExtend();
            this.textBoxExtend9 = new TextBoxExtend();
            this.labelExtend10 = new LabelExtend();
            this.labelExtend11 = new LabelExtend();
            this.textBoxExtend10 = new TextBoxExtend();
            this.textBoxExtend11 = new TextBoxExtend();
            this.labelExtend12 = new LabelExtend();
            this.Edt手机号码 = new TextBoxExtend();
            this.labelExtend13 = new LabelExtend();
            this.labelExtend14 = new LabelExtend();
            this.labelExtend15 = new LabelExtend();
            this.Edt证件号码 = new TextBoxExtend();
            this.Edt证件姓名 = new TextBoxExtend();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.取消ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 253);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(617, 35);
            this.menuStrip1.TabIndex = 226;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(120, 31);
            this.toolStripMenuItem1.Text = "确定退租";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.取消ToolStripMenuItem.Text = "取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.Edt联系人ID);
            this.panel2.Controls.Add(this.textBoxExtend5);
            this.panel2.Controls.Add(this.labelExtend5);
            this.panel2.Controls.Add(this.textBoxExtend4);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.Edt单号);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 175);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(617, 76);
            this.panel2.TabIndex = 227;
            // 
            // Edt联系人ID
            // 
            this.Edt联系人ID.BackColor = System.Drawing.SystemColors.Window;
            this.Edt联系人ID.Enabled = false;
            this.Edt联系人ID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt联系人ID.Location = new System.Drawing.Point(420, 45);
            this.Edt联系人ID.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt联系人ID.Name = "Edt联系人ID";
            this.Edt联系人ID.Size = new System.Drawing.Size(50, 29);
            this.Edt联系人ID.TabIndex = 224;
            this.Edt联系人ID.TextLen = 0;
            this.Edt联系人ID.Visible = false;
            this.Edt联系人ID.TextChanged += new System.EventHandler(this.textBoxExtend6_TextChanged);
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Enabled = false;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend5.Location = new System.Drawing.Point(86, 41);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new System.Drawing.Size(215, 29);
            this.textBoxExtend5.TabIndex = 222;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(7, 45);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(74, 21);
            this.labelExtend5.TabIndex = 221;
            this.labelExtend5.Text = "租金金额";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Enabled = false;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend4.Location = new System.Drawing.Point(385, 7);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(201, 29);
            this.textBoxExtend4.TabIndex = 220;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(306, 11);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(74, 21);
            this.labelExtend4.TabIndex = 219;
            this.labelExtend4.Text = "扣租日期";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt单号
            // 
            this.Edt单号.BackColor = System.Drawing.SystemColors.Window;
            this.Edt单号.Enabled = false;
            this.Edt单号.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt单号.Location = new System.Drawing.Point(85, 6);
            this.Edt单号.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt单号.Name = "Edt单号";
            this.Edt单号.Size = new System.Drawing.Size(216, 29);
            this.Edt单号.TabIndex = 218;
            this.Edt单号.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(10, 10);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(74, 21);
            this.labelExtend3.TabIndex = 217;
            this.labelExtend3.Text = "租金单号";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.textBoxExtend3);
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend8);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Controls.Add(this.textBoxExtend8);
            this.panel3.Controls.Add(this.textBoxExtend9);
            this.panel3.Controls.Add(this.labelExtend10);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.textBoxExtend10);
            this.panel3.Controls.Add(this.textBoxExtend11);
            this.panel3.Controls.Add(this.labelExtend12);
            this.panel3.Controls.Add(this.Edt手机号码);
            this.panel3.Controls.Add(this.labelExtend13);
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Controls.Add(this.labelExtend15);
            this.panel3.Controls.Add(this.Edt证件号码);
            this.panel3.Controls.Add(this.Edt证件姓名);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(617, 175);
            this.panel3.TabIndex = 230;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(307, 11);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(74, 21);
            this.labelExtend2.TabIndex = 243;
            this.labelExtend2.Text = "房间类型";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend3.Location = new System.Drawing.Point(385, 7);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(215, 29);
            this.textBoxExtend3.TabIndex = 244;
            this.textBoxExtend3.TextLen = 0;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend1.Location = new System.Drawing.Point(85, 137);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(216, 29);
            this.textBoxExtend1.TabIndex = 242;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(8, 141);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(74, 21);
            this.labelExtend1.TabIndex = 241;
            this.labelExtend1.Text = "入住时间";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend2.Location = new System.Drawing.Point(85, 104);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(216, 29);
            this.textBoxExtend2.TabIndex = 238;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(8, 108);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(74, 21);
            this.labelExtend8.TabIndex = 237;
            this.labelExtend8.Text = "入住日期";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(306, 140);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(74, 21);
            this.labelExtend9.TabIndex = 235;
            this.labelExtend9.Text = "退房日期";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend8
            // 
            this.textBoxExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend8.Location = new System.Drawing.Point(383, 137);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.ReadOnly = true;
            this.textBoxExtend8.Size = new System.Drawing.Size(215, 29);
            this.textBoxExtend8.TabIndex = 236;
            this.textBoxExtend8.TextLen = 0;
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend9.Location = new System.Drawing.Point(85, 72);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.ReadOnly = true;
            this.textBoxExtend9.Size = new System.Drawing.Size(216, 29);
            this.textBoxExtend9.TabIndex = 234;
            this.textBoxExtend9.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(8, 76);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(74, 22);
            this.labelExtend10.TabIndex = 233;
            this.labelExtend10.Text = "预存余额";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(306, 108);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(74, 21);
            this.labelExtend11.TabIndex = 231;
            this.labelExtend11.Text = "登记日期";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend10.Location = new System.Drawing.Point(383, 105);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.ReadOnly = true;
            this.textBoxExtend10.Size = new System.Drawing.Size(215, 29);
            this.textBoxExtend10.TabIndex = 232;
            this.textBoxExtend10.TextLen = 0;
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend11.Location = new System.Drawing.Point(86, 7);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.ReadOnly = true;
            this.textBoxExtend11.Size = new System.Drawing.Size(215, 29);
            this.textBoxExtend11.TabIndex = 230;
            this.textBoxExtend11.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(10, 9);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(74, 21);
            this.labelExtend12.TabIndex = 229;
            this.labelExtend12.Text = "入住房号";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt手机号码
            // 
            this.Edt手机号码.BackColor = System.Drawing.SystemColors.Window;
            this.Edt手机号码.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt手机号码.Location = new System.Drawing.Point(85, 39);
            this.Edt手机号码.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt手机号码.Name = "Edt手机号码";
            this.Edt手机号码.ReadOnly = true;
            this.Edt手机号码.Size = new System.Drawing.Size(216, 29);
            this.Edt手机号码.TabIndex = 225;
            this.Edt手机号码.TextLen = 0;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(8, 43);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(74, 21);
            this.labelExtend13.TabIndex = 224;
            this.labelExtend13.Text = "联系姓名";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend14.Location = new System.Drawing.Point(306, 75);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(74, 21);
            this.labelExtend14.TabIndex = 220;
            this.labelExtend14.Text = "电话号码";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(305, 43);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(74, 21);
            this.labelExtend15.TabIndex = 221;
            this.labelExtend15.Text = "入住单号";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt证件号码
            // 
            this.Edt证件号码.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件号码.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt证件号码.Location = new System.Drawing.Point(383, 72);
            this.Edt证件号码.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt证件号码.Name = "Edt证件号码";
            this.Edt证件号码.ReadOnly = true;
            this.Edt证件号码.Size = new System.Drawing.Size(215, 29);
            this.Edt证件号码.TabIndex = 223;
            this.Edt证件号码.TextLen = 0;
            // 
            // Edt证件姓名
            // 
            this.Edt证件姓名.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件姓名.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt证件姓名.Location = new System.Drawing.Point(383, 39);
            this.Edt证件姓名.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt证件姓名.Name = "Edt证件姓名";
            this.Edt证件姓名.ReadOnly = true;
            this.Edt证件姓名.Size = new System.Drawing.Size(215, 29);
            this.Edt证件姓名.TabIndex = 222;
            this.Edt证件姓名.TextLen = 0;
            // 
            // Frm退租金
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 288);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm退租金";
            this.Text = "退租金";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
