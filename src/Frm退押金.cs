/*
 * Refunds the deposit held on a main card by sharing it out over the cards bound to it. Pressing
 * Enter in the input box, or opening the form with 票号 already set, runs QueryBill. QueryBill
 * checks the main card, then builds a Rent_YaJin plan of return-ticket, negative payment,
 * online-refund and refund-order records, and fills both grids to match. btnAdd_Click passes that
 * plan to RentBack and then opens the online-payment dialog for each pending online refund.
 * Rent_YaJin is the state these steps share: any failed query leaves it null, and the refund
 * button will not run without it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.Business;
namespace DotNet.WinForm
{
    public partial class Frm退押金 : BaseForm
    {
        /// <summary>
        /// Deposit of the main card found by QueryBill, shown in labelExtend9. btnCancel_Click sets
        /// it back to 0, and btnAdd_Click refuses to refund while it is 0 or less.
        /// </summary>
        private decimal 收款金额 = (decimal)0;
        /// <summary>
        /// Ticket number that QueryBill looks up. A caller can set it before the form loads, or the
        /// Enter key copies it from textBoxExtend1.
        /// </summary>
        public string 票号 = "";


        /// <summary>
        /// Main card, set only after its row is found. Together with Rent_YaJin it must be non-null
        /// before btnAdd_Click will call RentBack.
        /// </summary>
        private cardEntity cardEntity主 = null;
        private tpaidformainEntity tpaidformainEntity = null;
        /// <summary>
        /// Refund plan built by QueryBill and handed to RentBack. It is null until a query finishes
        /// every check, and it is set back to null on any failure or reset.
        /// </summary>
        private Rent_YaJin Rent_YaJin = null;

        /// <summary>
        /// Set under the Mutext lock in btnAdd_Click and cleared in its finally block. A refund
        /// click that arrives while the flag is set returns without doing anything.
        /// </summary>
        private bool HandleRecMoney = false;
        private Object Mutext = new Object();

        public Frm退押金()
        {
            InitializeComponent();
            this.ShowDialogOnly = true;
        }


        /// <summary>
        /// Shows the current amount and puts 票号 in the input box. It queries only when 票号 is
        /// non-empty, so an empty form just waits for input.
        /// </summary>
        public override void FormOnLoad()
        {
            this.labelExtend9.Text = "￥" + (收款金额).ToString("N2");
            this.textBoxExtend1.Text = 票号;
            this.textBoxExtend1.Focus();

            if (!string.IsNullOrEmpty(票号)) this.QueryBill();
        }



        /// <summary>
        /// Loads the main card and checks that it exists, that its status is 0 or 3 and that its
        /// deposit is above 0. It then shares the deposit out over the bound cards, and each card's
        /// share over that card's payment records. Each early return before the plan is created
        /// leaves Rent_YaJin null, so the refund button stays blocked.
        /// </summary>
        public void QueryBill()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Single quotes are doubled because the number is pasted into a quoted SQL
                // literal. For example, A'1 becomes A''1.
                string safe票号 = (票号 ?? "").Replace("'", "''");
                string cardno = "select  *  from  card(nolock) a where  a.cardno ='" + safe票号 + "'  ";
                DataTable card = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, cardno);
                if (card.Rows.Count == 0)
                {
                    this.ListBoxAdd_ShowBox = "票号" + 票号 + "不存在";
                    return;
                }


                this.cardEntity主 = new cardEntity(card.Rows[0]);
                // Only status 0 or 3 may proceed. For any other status, the text from
                // GetCardStatusMsg is shown and nothing is built.
                if (this.cardEntity主.CardStatus != 0 && this.cardEntity主.CardStatus != 3)
                {
                    this.ListBoxAdd_ShowBox = "票号" + 票号 + "状态为[" + GetCardStatusMsg(this.cardEntity主.CardStatus.ToString()) + "]，不可退押金";
                    return;
                }

                this.Edt门票票号.Text = this.cardEntity主.Cardno;
                // Yajin is nullable. If it is null, .Value throws, and the catch block shows the
                // message and sets the plan to null.
                this.textBoxExtend5.Text = this.cardEntity主.Yajin.Value.ToString("N2");
                ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, this.cardEntity主.Kind_no.ToString());
                this.textBoxExtend2.Text = ticketkindEntity.Name;

                this.收款金额 = this.cardEntity主.Yajin.Value;
                if (收款金额 <= 0)
                {
                    this.ListBoxAdd_ShowBox = "票号" + 票号 + "押金小于等于0，不可退押金";
                    return;
                }

                this.labelExtend9.Text = "￥" + 收款金额.ToString("N2");

                this.Rent_YaJin = new Rent_YaJin();

                // Server time is read once, so every record built below carries the same
                // timestamp.
                DateTime sysDt = QueryServer.GetServerDateTime2(this.UserInfo);

                // 退押金 is the part of the deposit still to be shared out. Each bound card reduces
                // it by its own refund.
                decimal 退押金 = this.收款金额;
                // Selects only the cards with status 0 that are bound to this main card in
                // CardBind.
                string sql = "select  b.*  from   card  b   where  b.CardStatus=0 and   b.cardno in (select a.cardno from CardBind a where a.MainCardNo='" + safe票号 + "'  )";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                // Sorting by rec_money, highest first, lets the largest tickets take the deposit
                // first. For example, with a deposit of 150 and tickets of 100 and 80: the first
                // ticket refunds 100 and 50 is left; the second refunds min(80, 50) = 50; the
                // remainder reaches 0 and the loop stops.
                dt.DefaultView.Sort = "rec_money desc";
                DataTable dt2 = dt.DefaultView.ToTable();
                foreach (DataRow row in dt2.Rows)
                {
                    Rent_YaJinDetail rent_YaJinDetail = new Rent_YaJinDetail();
                    this.Rent_YaJin.押金票号明细.Add(rent_YaJinDetail);

                    cardEntity cardEntity = new cardEntity(row);
                    rent_YaJinDetail.押金票号 = cardEntity;

                    // The refund for this card is the smaller of its sale amount and the deposit
                    // still left.
                    decimal 退款金额 = cardEntity.Rec_money.Value > 退押金 ? 退押金 : cardEntity.Rec_money.Value;
                    // The card carries the refund as a negative Backmoney. The return-ticket
                    // record below stores the same amount as a positive number.
                    cardEntity.Backmoney = -1 * 退款金额;
                    cardEntity.CardStatus = 2;      //退票卡退押金录入票号，不管押金是否有退票票号都置为2，放在之前单独处理

                    // Return-ticket record for this card. Most fields are copied from the card;
                    // the operator, terminal and server time are added, and BackTicketStatus marks
                    // it as a deposit refund.
                    tbackticketEntity tbackticketEntity = new tbackticketEntity();
                    tbackticketEntity.Cardno = cardEntity.Cardno;
                    tbackticketEntity.Logiccardno = cardEntity.Logiccardno;
                    tbackticketEntity.Orderno = cardEntity.Orderno;
                    tbackticketEntity.Kind_no = cardEntity.Kind_no;
                    tbackticketEntity.KindName = cardEntity.KindName;
                    tbackticketEntity.Saletimes = cardEntity.Saletimes;
                    tbackticketEntity.Backmoney = 退款金额;
                    tbackticketEntity.Price = cardEntity.Price;
                    tbackticketEntity.Price2 = cardEntity.Price2;
                    tbackticketEntity.BackBL = 1;
                    tbackticketEntity.Paidtype = 0;
                    tbackticketEntity.BackFixM = cardEntity.Rec_money;
                    tbackticketEntity.Socialno = cardEntity.Socialno;
                    tbackticketEntity.SocialNM = cardEntity.SocialNM;
                    tbackticketEntity.BackTicketStatus = "租赁退押金";
                    tbackticketEntity.Seatid = cardEntity.Seatid;
                    tbackticketEntity.SaleUser = cardEntity.CreateUserId;
                    tbackticketEntity.SaleDate = cardEntity.CreateOn;
                    tbackticketEntity.Bodate = cardEntity.Bodate;
                    tbackticketEntity.UseDate = cardEntity.Usedate;
                    tbackticketEntity.VIPMode = cardEntity.VIPMode;
                    tbackticketEntity.DeletionStateCode = 0;
                    tbackticketEntity.TerminalNum = this.Terminal;
                    tbackticketEntity.Makedate = sysDt;
                    tbackticketEntity.Makeuser = this.UserInfo.Id;
                    tbackticketEntity.Enabled = 1;
                    tbackticketEntity.MerchantInfoID = DSCommon.DSUserInfo.MerchantID;
                    tbackticketEntity.Idnamelist = cardEntity.Idnamelist;
                    tbackticketEntity.Idnolist = cardEntity.Idnolist;
                    tbackticketEntity.Passdt = sysDt;
                    tbackticketEntity.Bookid = cardEntity.Bookid;
                    tbackticketEntity.Saletype = cardEntity.Saletype;
                    tbackticketEntity.Supplier = cardEntity.Supplier;
                    tbackticketEntity.StockCode = cardEntity.StockCode;
                    tbackticketEntity.ActivitySessionID = cardEntity.ActivitySessionID;
                    tbackticketEntity.SellWithId = cardEntity.SellWithId;
                    tbackticketEntity.Subject = "酒店退房";
                    rent_YaJinDetail.退款票号 = tbackticketEntity;

                    //处理卡内支付方式
                    string sql支付方式 = @"select  a.*  from  ticketpayway a   where    a.orderno =" + cardEntity.Orderno;
                    dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql支付方式);

                    //处理卡内支付方式
                    sql支付方式 = @"select  c.id as 支付方式ID, a.id as 支付记录ID,c.Name as 支付方式,cast(a.rec_money as decimal(10,2)) as 售票金额,
    (cast(a.rec_money  as decimal(10,2))+isnull(b.已退金额,0)) as 剩余可退金额,0.00 as 此次退款金额  
                                    from ticketpayway(nolock) a
                                    left outer join
                                    (select tPayWayid,sum(cast(rec_money as decimal(10,2))) as 已退金额 
                                    from ticketpayway(nolock)
                                    where usedate is not null and orderno in 
                                    (select id from tpaidfor_main(nolock) where billtype=1 and PreOrderNo=" + cardEntity.Orderno + @") group by tPayWayid)b on a.tPayWayid=b.tPayWayid  left join t_PayWay c on a.tPayWayid=c.id  where a.usedate is not null and a.orderno= " + cardEntity.Orderno;

                    // For each used payment record of the card's sale order, 剩余可退金额 is the amount
                    // paid plus the sum of earlier refunds. Earlier refunds are negative payment
                    // rows under refund orders with billtype 1 and PreOrderNo set to this sale
                    // order. For example, 100 paid minus an earlier refund of 30 leaves 70.
                    dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql支付方式);
                    // The payment with the most left to refund is used first.
                    dt.DefaultView.Sort = "剩余可退金额 desc";
                    dt = dt.DefaultView.ToTable();

                    // 退款票面额 is the part of this card's refund not yet assigned to a payment
                    // method.
                    var 退款票面额 = 退款金额;
                    string info = "";
                    foreach (DataRow ticketpaywayRow in dt.Rows)
                    {
                        if (DotNet.Utilities.ConvertUtil.ToDecimal(ticketpaywayRow["剩余可退金额"].ToString()) < 0)
                        {
                            continue;       //负数表示收进的钱比退的钱还多，也就是数据有问题，直接跳过
                        }
                        Rent_BackMoneyPayway rent_BackMoneyPayway = new Rent_BackMoneyPayway();
                        rent_YaJinDetail.退款方式.Add(rent_BackMoneyPayway);

                        decimal 支付金额 = DotNet.Utilities.ConvertUtil.ToDecimal(ticketpaywayRow["剩余可退金额"].ToString());
                        // Each payment method takes the smaller of its remaining amount and the
                        // unassigned refund. For example, with a refund of 50 and payments of 40
                        // and 30 left: the first takes 40, the second takes 10, and the loop ends
                        // at 0. A row with exactly 0 left is not skipped, so it adds a zero line.
                        rent_BackMoneyPayway.退款金额 = 支付金额 >= 退款票面额 ? 退款票面额 : 支付金额;

                        // Negative payment row that books this part of the refund against the
                        // original payment method.
                        ticketpaywayEntity ticketpaywayEntity = new ticketpaywayEntity();
                        ticketpaywayEntity.Code = Guid.NewGuid().ToString();
                        ticketpaywayEntity.Name = ticketpaywayRow["支付方式"].ToString() + "[押金退款]";
                        // Builds a text of the form name[-amount] for every method used. It is
                        // stored later as PayDetail on the refund order.
                        info += ticketpaywayRow["支付方式"].ToString() + "[" + (-1 * rent_BackMoneyPayway.退款金额) + "]";
                        ticketpaywayEntity.Orderno = 0;
                        ticketpaywayEntity.Rec_money = -1 * rent_BackMoneyPayway.退款金额;
                        ticketpaywayEntity.JieSuanMoney = -1 * rent_BackMoneyPayway.退款金额;
                        ticketpaywayEntity.Add_date = sysDt;
                        ticketpaywayEntity.SaleIP = MachineMsg.GetAddressIP();
                        ticketpaywayEntity.Userid = this.UserInfo.Id;
                        ticketpaywayEntity.DeletionStateCode = 0;
                        ticketpaywayEntity.Enabled = 1;
                        ticketpaywayEntity.Paidtype = 0;
                        ticketpaywayEntity.BackMoney = 0;
                        ticketpaywayEntity.BillType = 1;
                        ticketpaywayEntity.CreateBy = this.UserInfo.UserName;
                        ticketpaywayEntity.CreateOn = sysDt;
                        ticketpaywayEntity.CreateUserId = this.UserInfo.Id;
                        ticketpaywayEntity.Windowsno = "0";
                        ticketpaywayEntity.PayType = 0;
                        ticketpaywayEntity.TerminalNum = this.Terminal;
                        ticketpaywayEntity.Bodate = sysDt;
                        ticketpaywayEntity.UseDate = sysDt;
                        ticketpaywayEntity.MerchantInfoID = this.UserInfo.MerchantID;
                        ticketpaywayEntity.Socialno = cardEntity.Socialno;
                        ticketpaywayEntity.SocialNM = cardEntity.SocialNM;
                        ticketpaywayEntity.SaleDate = cardEntity.CreateOn;
                        ticketpaywayEntity.SaleUser = cardEntity.CreateUserId;
                        ticketpaywayEntity.TPayWayid = DotNet.Utilities.ConvertUtil.ToInt(ticketpaywayRow["支付方式ID"].ToString());
                        ticketpaywayEntity.OperateOrder = 1;

                        rent_BackMoneyPayway.ticketpaywayEntity = ticketpaywayEntity;

                        //处理卡内支付记录
                        string sql支付记录 = @" select  a.*  from  t_PayInfo a  where  a.payid='" + ticketpaywayRow["支付记录ID"].ToString() + "' and  a.orderno=" + cardEntity.Orderno;
                        // An online refund is attached only when an online payment record matches
                        // this payment record id and order. The refund starts pending (status 0,
                        // "待提交") with a negative PayMoney, and Auth_code holds the original
                        // Out_trade_no. The money account is also copied onto the payment row.
                        DataTable t_PayInfoDT = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql支付记录);
                        if (t_PayInfoDT.Rows.Count > 0)
                        {
                            tPayInfoEntity ent = new tPayInfoEntity(t_PayInfoDT.Rows[0]);

                            tPayInfoEntity ntity = new tPayInfoEntity();
                            ntity.Name = ent.Name + "[退押金]";
                            ntity.Code = Guid.NewGuid().ToString("N");
                            ntity.Auth_code = ent.Out_trade_no;
                            ntity.Out_trade_no = "";
                            ntity.Cash_fee = ent.Cash_fee;
                            ntity.PayMoney = -1 * rent_BackMoneyPayway.退款金额;
                            ntity.PayStatus = 0;
                            ntity.PayStatusDesc = "待提交";
                            ntity.Orderno = 0;
                            ntity.Payid = 0;
                            ntity.Backmoney = 0;
                            ntity.Transaction_id = "";
                            ntity.Total_fee = ent.Total_fee;
                            ntity.Coupon_fee = 0;
                            ntity.CommitDate = sysDt;
                            ntity.PayDate = sysDt;
                            ntity.CreateBy = this.UserInfo.UserName;
                            ntity.CreateOn = sysDt;
                            ntity.CreateUserId = this.UserInfo.Id;
                            ntity.DeletionStateCode = 0;
                            ntity.Enabled = 1;
                            ntity.MakeDate = sysDt;
                            ntity.Makeuser = this.UserInfo.Id;
                            ntity.MerchantInfoID = this.UserInfo.MerchantID;
                            ntity.Ordertype = 1;
                            ntity.MoneyAccount = ent.MoneyAccount;
                            ntity.AppAuthToken = ent.AppAuthToken;
                            ntity.MoneyAccountId = ent.MoneyAccountId;
                            ntity.Terminal = this.Terminal;
                            ntity.PayType = ent.PayType;
                            ntity.Description = "退票退款";
                            ntity.Ori_out_trade_no = ent.Ori_out_trade_no;
                            ntity.TbackticketMainID = ent.Id;
                            ticketpaywayEntity.MoneyAccount = ent.MoneyAccount;
                            ticketpaywayEntity.MoneyAccountID = ent.MoneyAccountId + "";

                            rent_BackMoneyPayway.tPayInfoEntity = ntity;
                        }


                        // The row is built by cloning each column's cell template, so the cell
                        // indexes below follow the grid's column order: order number, method,
                        // amount.
                        DataGridViewRow payRow = new DataGridViewRow();
                        foreach (DataGridViewColumn column in grd退款方式.Columns)
                        {
                            payRow.Cells.Add(column.CellTemplate.Clone() as DataGridViewCell);
                        }
                        payRow.Cells[0].Value = cardEntity.Orderno;
                        payRow.Cells[1].Value = ticketpaywayRow["支付方式"].ToString();
                        payRow.Cells[2].Value = rent_BackMoneyPayway.退款金额;
                        grd退款方式.Rows.Add(payRow);

                        // When the unassigned refund reaches 0 or less, the remaining payment
                        // records are not used.
                        退款票面额 = 退款票面额 - rent_BackMoneyPayway.退款金额;

                        if (退款票面额 <= 0) break;//退款金额已变成0，则退出支付方式循环


                    }

                    // If the payments cannot cover the ticket's refund, the query stops here and
                    // drops the refund plan, so the refund button books nothing.
                    if (退款票面额 > 0)
                    {
                        this.ListBoxAdd_ShowBox = "数据异常，未找到押金退款数据";
                        this.Rent_YaJin = null;
                        return;
                    }

                    // Refund order for this card, with a negative total equal to the card's
                    // refund. Its BillType of 1 and PreOrderNo matching the sale order are what
                    // the remaining-amount query above matches when it sums earlier refunds.
                    tpaidformainEntity tpaidformainEntity = new tpaidformainEntity();
                    tpaidformainEntity.Code = Guid.NewGuid().ToString();
                    tpaidformainEntity.Name = "押金退款";
                    tpaidformainEntity.Userid = UserInfo.Id;
                    tpaidformainEntity.Dt = sysDt;
                    tpaidformainEntity.Totalmoney = -1 * 退款金额;
                    tpaidformainEntity.Totalmoney2 = tpaidformainEntity.Totalmoney;
                    tpaidformainEntity.Addtotalmoney = 0;
                    tpaidformainEntity.Givetotalmoney = 0;
                    tpaidformainEntity.SalePCIP = MachineMsg.GetAddressIP();
                    tpaidformainEntity.DeletionStateCode = 0;
                    tpaidformainEntity.Enabled = 1;
                    tpaidformainEntity.TerminalNum = this.Terminal;
                    tpaidformainEntity.CreateOn = sysDt;
                    tpaidformainEntity.CreateBy = this.UserInfo.RealName;
                    tpaidformainEntity.CreateUserId = this.UserInfo.Id;
                    tpaidformainEntity.Windowsno = "0";
                    tpaidformainEntity.Bookno = "";
                    tpaidformainEntity.Paidtype = 0;
                    tpaidformainEntity.BillType = 1;
                    tpaidformainEntity.Phone = "";
                    tpaidformainEntity.MerchantInfoID = UserInfo.MerchantID;
                    tpaidformainEntity.SaleCount = 1;
                    // Holds the method list built in the loop above, for example a list like
                    // cash[-50].
                    tpaidformainEntity.PayDetail = info;
                    tpaidformainEntity.PreOrderNo = cardEntity.Orderno;
                    tpaidformainEntity.TicketCount = 1;
                    tpaidformainEntity.Socialno = "SK";
                    tpaidformainEntity.SocialNM = "散客";
                    tpaidformainEntity.JobType = 4;
                    rent_YaJinDetail.tpaidformainEntity = tpaidformainEntity;


                    // Adds one row per bound card, showing its number, order, sale amount and
                    // refund. All amounts use the N2 format.
                    DataGridViewRow yaJinRow = new DataGridViewRow();
                    foreach (DataGridViewColumn column in dataGridViewExtend3.Columns)
                    {
                        yaJinRow.Cells.Add(column.CellTemplate.Clone() as DataGridViewCell);
                    }
                    yaJinRow.Cells[0].Value = cardEntity.Cardno;
                    yaJinRow.Cells[1].Value = cardEntity.Orderno;
                    yaJinRow.Cells[2].Value = cardEntity.Rec_money.Value.ToString("N2");
                    yaJinRow.Cells[3].Value = 退款金额.ToString("N2");
                    dataGridViewExtend3.Rows.Add(yaJinRow);
                    // Deducts this card's refund. When nothing is left, any lower-priced bound
                    // cards are not touched.
                    退押金 = 退押金 - 退款金额;
                    if (退押金 <= 0) break;//退押金金额已变成0，则退出押金循环

                }

                // A deposit larger than all refundable bound tickets combined is reported here, and
                // the refund plan is dropped.
                if (退押金 > 0)
                {
                    this.ListBoxAdd_ShowBox = "数据异常，可退押金票号数据异常";
                    this.Rent_YaJin = null;
                    return;
                }

                // Only when the whole deposit is shared out does the plan get the statement that
                // sets the main card's deposit to 0.
                this.Rent_YaJin.更新Sql.Add("update card set Yajin=0   where id =" + this.cardEntity主.Id);
            }
            catch (Exception ex)
            {
                // Any exception shows its message and drops the plan, so a half-built plan cannot
                // be submitted.
                this.ListBoxAdd_ShowBox = ex.Message;
                this.Rent_YaJin = null;
            }
            finally
            {
                // The wait cursor is restored on every path, including early returns.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Setting DialogResult closes the dialog and reports Cancel to the caller.
        /// </summary>
        private void btnAdd2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks that a plan exists and the amount is positive, then asks for confirmation and
        /// claims the in-progress flag. It then calls RentBack once and afterwards submits each
        /// pending online refund.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                #region 体检检查
                // A failed or reset query leaves Rent_YaJin null, so the ticket number must be
                // entered again.
                if (this.cardEntity主 == null || this.Rent_YaJin == null)
                {
                    ListBoxAdd_ShowBox = "请先录入票号";
                    this.textBoxExtend1.Focus();
                    return;
                }
                if (收款金额 <= 0)
                {
                    this.ListBoxAdd_ShowBox = "可退押金金额为0，无法退款";
                    return;
                }
                if (FrmShowMessage.Show("确认退款吗?", ShowMessageButton.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                // Checking and setting the flag inside the lock makes claiming it a single step.
                lock (Mutext)
                {
                    if (HandleRecMoney)
                    {
                        return;
                    }
                    else
                    {
                        HandleRecMoney = true;
                    }
                }
                #endregion

                string statusCode = string.Empty;
                string msg = string.Empty;
                // Success is judged only by comparing statusCode with the text of StatusCode.OK.
                // Any other code shows msg and keeps the plan for another try.
                string nextTickeOrderNo = DBServiceHelper.tRoomUsePlanService.RentBack(this.UserInfo, this.Rent_YaJin, out statusCode, out msg);
                if (statusCode == StatusCode.OK.ToString())
                {
                    bool bl提示退款 = false;
                    foreach (Rent_YaJinDetail rent_YaJinDetail in Rent_YaJin.押金票号明细)
                    {
                        foreach (Rent_BackMoneyPayway rent_BackMoneyPayway in rent_YaJinDetail.退款方式)
                        {
                            // Only payment lines that have a pending online refund are submitted.
                            // Each one is loaded again by its Code, and FrmOnlinePay runs with
                            // iType 1. Any result other than OK marks the refund for a follow-up
                            // message.
                            if (rent_BackMoneyPayway.tPayInfoEntity != null)
                            {
                                //所有待提交的先提交一次退款
                                using (FrmOnlinePay f = new FrmOnlinePay())
                                {
                                    try
                                    {
                                        tPayInfoEntity tPayInfoEntity = DBServiceHelper.tPayInfoService.GetEntityByCode(this.UserInfo, rent_BackMoneyPayway.tPayInfoEntity.Code);
                                        f.iType = 1;
                                        f.tPayInfoEntity = tPayInfoEntity;//网络延时，导致事务ID为空时，直接查一次
                                        if (f.ShowDialog() != DialogResult.OK) bl提示退款 = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        // An error on one online refund is shown, and the loop
                                        // goes on with the rest.
                                        FrmShowMessage.Show(ex.Message, false);
                                    }
                                };
                            }
                        }
                    }
                    // The deposit refund counts as done once RentBack succeeds. A failed online
                    // refund adds a second message but does not change the OK result.
                    FrmShowMessage.Show("押金退款成功", false);
                    if (bl提示退款) FrmShowMessage.Show("移动退款失败，请在退票记录中重新发起退款", false);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    ListBoxAdd_ShowBox = "押金退款失败：" + msg;
                    return;
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_ShowBox = ex.Message;
            }
            finally
            {
                // The flag is cleared on every way out, so a later click can run again.
                this.HandleRecMoney = false;
            }
        }

        /// <summary>
        /// Only the Enter key (character 13) starts a lookup. Other keys fall through with no
        /// effect.
        /// </summary>
        private void textBoxExtend1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {

                    if (string.IsNullOrEmpty(this.textBoxExtend1.Text))
                    {
                        this.ListBoxAdd_Value = "请先票号";
                        this.textBoxExtend1.Focus();
                        return;
                    }

                    // 票号 is stored before btnCancel_Click runs. That method clears the input box
                    // but not 票号, so QueryBill still gets the number.
                    票号 = this.textBoxExtend1.Text;

                    this.btnCancel_Click(null, null);
                    this.QueryBill();

                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Clears the amount, the text boxes, both grids and the stored card and plan. This makes
        /// each query start from empty grids, and it blocks refunds until a new query succeeds.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.收款金额 = (decimal)0;
            Edt门票票号.Text = "";
            this.textBoxExtend1.Text = "";
            this.textBoxExtend5.Text = ""; ;
            this.textBoxExtend2.Text = "";
            this.labelExtend9.Text = "￥0.00";
            this.textBoxExtend1.Focus();

            this.dataGridViewExtend3.Rows.Clear();
            this.grd退款方式.Rows.Clear();
            cardEntity主 = null;
            tpaidformainEntity = null;
            Rent_YaJin = null;

        }

    }
}
