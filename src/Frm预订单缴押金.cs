/*
 * Finds a booking order, shows its header and ticket lines, and collects deposits for the ticked
 * tickets. Load订单 fills comboBoxExtend1 with the matching orders, through the order service or a
 * local SQL fallback. LoadMsg loads the chosen order into tbticketsaleEntity and binds its ticket
 * lines to gvCardSelect. CountAllTicket keeps the ticked count and the amount owed in EdtSaleCount
 * and Edt收款合计. 收款 turns the ticked rows into csOrderBuy charges, shows the payment dialog, then
 * prints wristbands. timer1 polls the ID card reader every 500 ms, and sfzoper decides whether a
 * read fills the search box or ticks matching rows.
 */
using DevComponents.DotNetBar.Controls;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Card;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm预订单缴押金 : BaseForm
    {
        public Frm预订单缴押金()
        {
            InitializeComponent();
        }
        /// <summary>
        /// buttonExtend3 is the "取消(Esc)" menu item, which is wired to buttonExtend5_Click, so the
        /// form opens with every field cleared and no order loaded.
        /// </summary>
        public override void FormOnLoad()
        {
            buttonExtend3.PerformClick();
        }
        /// <summary>
        /// 0 means an ID card read is copied into EdtCheckCode as a search key. 1 means a read
        /// ticks every grid row whose 证件号 matches. 读身份证勾选ToolStripMenuItem_Click sets it to 1 or
        /// back to 0, and rbID_CheckedChanged resets it to 0.
        /// </summary>
        private int sfzoper = 0;
        /// <summary>
        /// True while Load订单 repopulates the combo. This stops comboBoxExtend1_SelectedIndexChanged
        /// from calling LoadMsg, because Load订单 calls LoadMsg itself once the list is ready.
        /// </summary>
        private bool bLoading = false;
        /// <summary>
        /// Null means no order is loaded; 收款 and CountAllTicket return at once in that case.
        /// </summary>
        private tbticketsaleEntity tbticketsaleEntity = null;//当前订单主信息
        /// <summary>
        /// Read by buttonExtend4_Click, which only reports a message while this is null.
        /// </summary>
        private tbticketsaleEntity 上一笔单 = null;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the SQL strings
        /// built below; for example O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Handler for the Esc menu item. It is also called directly: by Load订单 before a search,
        /// and by 收款 after a successful charge (with null arguments). Setting the combo's
        /// DataSource to null does not reload anything, because the SelectedIndexChanged handler
        /// requires a non-null DataSource.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            EdtCheckCode.Text = "";
            comboBoxExtend1.DataSource = null;
            EdtPayState.Text = "";
            textBoxExtend2.Text = "";
            textBoxExtend6.Text = "";
            textBoxExtend9.Text = "";
            textBoxExtend10.Text = "";
            textBoxExtend11.Text = "";
            textBoxExtend1.Text = "";
            textBoxExtend7.Text = "";
            textBoxExtend8.Text = "";
            Edt收款合计.Text = "";
            Edt支付状态.Text = "";
            EdtSaleCount.Text = "";

            gvCardSelect.DataSource = null;
            tbticketsaleEntity = null;
        }

        private void EdtCheckCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs a local search, the same as the "查询本地订单" button.
            if (e.KeyChar == '\r')
            {
                Load订单(false);
            }
        }
        /// <param name="查询线上">true 查询线上平台,false,查询本地订单</param>
        private void Load订单(bool 查询线上)
        {
            // The text is captured first because buttonExtend3.PerformClick below clears
            // EdtCheckCode along with everything else; it is written back straight afterwards.
            string checkCode = EdtCheckCode.Text;
            // An empty search key only moves the focus back to the box; nothing is cleared or
            // queried.
            if (checkCode == "")
            {
                EdtCheckCode.Focus();
                return;
            }
            buttonExtend3.PerformClick();
            EdtCheckCode.Text = checkCode;

            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Each key holds the search text only when its radio button is checked, and is
                // empty otherwise. The SQL fallback adds a condition only for keys that are not
                // empty.
                string CardID = rbID.Checked ? checkCode : string.Empty;
                string BarCode = rbNumber.Checked ? checkCode : string.Empty;
                string saleID = radioButtonExtend1.Checked ? checkCode : string.Empty;
                bLoading = true;
                // Any result other than "SUCCESS" triggers the local query below. If that query
                // also finds nothing, this result text is what gets shown to the operator.
                string data = DSOrder.QueryOrderSale(UserInfo, CardID, BarCode, saleID, comboBoxExtend1, 查询线上);
                if (data != "SUCCESS")
                {
                    // pdate is converted with style 120 so the combo shows a text timestamp such
                    // as 2024-01-31 09:30:00, while tb_ticketsale_id serves as the value.
                    string sql = "select  convert(varchar(200),pdate,120) as pdate,tb_ticketsale_id  from  tb_ticketsale where 1=1  ";
                    if (!string.IsNullOrEmpty(CardID))
                    {
                        // An ID card number matches an order in two ways: the order's own
                        // personID, or any ticket line with that idno whose bdate–edate window
                        // contains the current database time.
                        sql += " and (personID='" + EscapeSql(CardID) + "' or  tb_ticketsale_id in (select tb_ticketsale_id from tb_ticketsale_List where idno='" + EscapeSql(CardID) + "'"
                            + "and bdate <= getdate() and edate>=getdate()))";
                    }
                    if (!string.IsNullOrEmpty(BarCode))
                        sql += " and saleno='" + EscapeSql(BarCode) + "'";
                    if (!string.IsNullOrEmpty(saleID))
                        sql += " and tb_ticketsale_id='" + EscapeSql(saleID) + "'";

                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    if (dt.Rows.Count > 0)
                    {
                        // DisplayMember and ValueMember are set after DataSource. LoadMsg reads
                        // SelectedValue as the tb_ticketsale_id.
                        comboBoxExtend1.DataSource = dt;
                        comboBoxExtend1.DisplayMember = "pdate";
                        comboBoxExtend1.ValueMember = "tb_ticketsale_id";
                    }
                    else
                    {
                        ListBoxAdd(data, true);
                        EdtCheckCode.Focus();
                        return;
                    }
                }

                // On the "SUCCESS" path the order service has already filled the combo. Either
                // way, bLoading is still true here, so choosing item 0 does not fire LoadMsg; it
                // is called explicitly on the next step.
                comboBoxExtend1.SelectedIndex = 0;
                LoadMsg();
            }
            catch (Exception ex)
            {
                ListBoxAdd("获取订单异常:" + ex.Message, true);
            }
            finally
            {
                // Runs on every exit, including the early returns, so combo changes trigger
                // LoadMsg again and the wait cursor is restored.
                bLoading = false;
                Cursor.Current = cursor;
            }
        }

        private void comboBoxExtend1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to user selection changes after a search: an unbound combo, no
            // selection, or a running Load订单 are all ignored.
            if (comboBoxExtend1.DataSource != null && comboBoxExtend1.SelectedIndex >= 0 && !bLoading)
            {
                LoadMsg();
            }
        }

        private void LoadMsg()
        {
            // With no order selected, the form is reset to its cleared state instead of keeping
            // stale data.
            if (comboBoxExtend1.SelectedValue == null)
            {
                buttonExtend3.PerformClick();
                return;
            }
            string pID = comboBoxExtend1.SelectedValue.ToString();
            try
            {
                tbticketsaleEntity = DBServiceHelper.tbticketsaleService.GetEntityBytb_ticketsale_id(UserInfo, pID);

                if (tbticketsaleEntity == null)
                {
                    ListBoxAdd("订单[" + pID + "]获取信息为空,请检查", true);
                    return;
                }
                // Maps the order State code to its display text; codes outside 0–4 show "未知".
                switch (tbticketsaleEntity.State)
                {
                    case 0: EdtPayState.Text = "无效订单"; break;
                    case 1: EdtPayState.Text = "有效订单[未生成售票单]"; break;
                    case 2: EdtPayState.Text = "有效订单[已生成售票单]"; break;
                    case 3: EdtPayState.Text = "订单已取票"; break;
                    case 4: EdtPayState.Text = "订单已核销"; break;
                    default: EdtPayState.Text = "未知"; break;
                }
                textBoxExtend2.Text = tbticketsaleEntity.Tb_ticketsale_id;

                // Only paid orders (Ifpay 1) go on to load ticket lines. Paid orders with State 0
                // or 1 stop here with a message, and so do unpaid ones. The finally block still
                // recounts, which gives zero when the grid was unbound by the earlier clear.
                if (tbticketsaleEntity.Ifpay == 1)
                {
                    textBoxExtend9.Text = "线上支付";
                    gvCardSelect.BringToFront();
                    if (tbticketsaleEntity.State < 2)
                    {
                        ListBoxAdd_Value = "订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]无法生成售票单信息，无法缴纳押金";
                        return;
                    }
                }
                else
                {
                    ListBoxAdd_Value = "订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]未付款，无法缴纳押金";
                    return;
                }

                // Ifpay2 drives the separate 支付状态 box: 1 shows paid, and any other value,
                // including one ConvertUtil turns into 0, shows unpaid.
                int cardcount = ConvertUtil.ToInt(tbticketsaleEntity.Ifpay2);
                if (cardcount == 1)
                {
                    Edt支付状态.Text = "已支付";
                }
                else
                {
                    Edt支付状态.Text = "未支付";
                }

                textBoxExtend6.Text = tbticketsaleEntity.Totalnum.ToString();
                textBoxExtend10.Text = tbticketsaleEntity.Mobileno;
                // Bodate and Edate are read with .Value. A null date raises an exception, which
                // the catch below reports as an order load error.
                textBoxExtend11.Text = tbticketsaleEntity.Bodate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                textBoxExtend1.Text = tbticketsaleEntity.Socialname;
                // The "可取日期" range starts from the same Bodate as the "游玩生效" box and ends at
                // Edate.
                textBoxExtend7.Text = textBoxExtend11.Text;
                textBoxExtend8.Text = tbticketsaleEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                tbticketsaleListEntity tbticketsaleListEntity = new tbticketsaleListEntity();

                DateTime time = GetServerDateTime2(UserInfo);
                if (tbticketsaleEntity.Ifpay == 1)
                {
                    //包含未过检票有效期和过了检票有效期未过游玩有效期的
                    string sBill = @"select  a.id ,a.code,  b.Name as 票类,a.Salenum ,   b.id as 票类ID, bdate,edate,    a.Ticketprice ,idname,idno,a.ActivitySessionName,
                         case when a.Enabled =0 and a.rstate =0 then '未取票' when a.rstate in (1,2) then '退票' when a.Enabled =1 then '已取票' else '已核销' end 使用状态, 
                          case when a.rstate =0 then '未退票' when a.rstate=1 then '已退票' else '退票锁定' end 退票状态, 
                           c.seatid,c.ActivitySessionID,c.stockCode,c.id as cardid ,isnull(c.yajin,0) as 已缴押金,
                            isnull(b.Yajin,0) -isnull(c.yajin,0) as 需缴押金,case when (isnull(b.Yajin,0) -isnull(c.yajin,0))>0 then 1  else 0 end iSelect 
                           from tb_ticketsale_List a   
                            left join card c on a.code =c.cardno
                           left outer join ticket_kind b on   b.code  =cast (a.Ticketno as int) and b.DeletionStateCode !=1
                           where a.tb_ticketsale_id='" + EscapeSql(pID) + "' and a.orderno >0 and ptype <>6 ";
                    // The query derives 使用状态 and 退票状态 from Enabled and rstate. It sets 需缴押金 as the
                    // ticket kind deposit minus what the card has already paid, with nulls treated
                    // as 0, and pre-ticks (iSelect 1) only rows that still owe something. For
                    // example, a kind deposit of 200 with 50 paid gives 150 owed and a ticked row;
                    // 200 paid gives 0 and an unticked row.
                    sBill += " order by a.Ticketno";
                    DataTable dtBill = DBServiceHelper.businessDbHelper.Fill(UserInfo, sBill);
                    if (dtBill == null || dtBill.Rows.Count == 0)
                    {
                        ListBoxAdd("订单[" + pID + "]明细信息为空,请检查", true);
                        return;
                    }
                    // Column auto-generation is off, so only the designer columns appear, bound by
                    // DataPropertyName. ColSelect's TrueValue "1" and FalseValue "0" line up with
                    // the 1/0 that iSelect returns.
                    gvCardSelect.AutoGenerateColumns = false;
                    gvCardSelect.DataSource = dtBill;
                    gvCardSelect.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("获取订单[" + pID + "]异常:" + ex.Message, true);
                return;
            }
            finally
            {
                // Runs on every path, including the early returns above, so the count and total
                // always reflect the grid as it is now.
                CountAllTicket();
            }
        }

        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            // Unified collection: one payment dialog for all ticked tickets together.
            收款(true);
        }
        private void 收款(bool 统一收款)
        {
            // Decides the cleanup in finally. On success the whole form is cleared; otherwise the
            // order is reloaded with LoadMsg, so the grid shows deposits that were paid before a
            // failure or cancel.
            bool b成功 = false;
            try
            {
                if (tbticketsaleEntity == null)
                    return;
                // Stops ID card polling before charging. If tick mode is on (Tag "1"), clicking
                // btnsfzchecked runs 读身份证勾选ToolStripMenuItem_Click, which switches it off and
                // hides the hint label.
                if (timer1.Enabled)
                {
                    timer1.Enabled = false;
                    if (btnsfzchecked.Tag.ToString() == "1")
                        btnsfzchecked.PerformClick();
                }
                if (tbticketsaleEntity.State == 0)
                {
                    ListBoxAdd("订单无效,取票失败", true);
                    return;
                }
                if (tbticketsaleEntity.State == 1 && tbticketsaleEntity.Ifpay == 1)
                {
                    ListBoxAdd("订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]信息有误,无法生成售票单信息", true);
                    return;
                }
                // EdtSaleCount holds the number of ticked rows that CountAllTicket last computed,
                // so this rejects a charge with nothing ticked.
                if (EdtSaleCount.Text.Trim() == "" || ConvertUtil.ToInt(EdtSaleCount.Text) < 1)
                {
                    ListBoxAdd("缴押金门票数量不能小于1", true);
                    return;
                }
                #region 获取Entity
                DateTime serverTime = QueryServer.GetServerDateTime2(UserInfo);
                // When the OrderPreGet setting is missing or 0, early pickup is not allowed. An
                // order whose pickup window starts after the server time is then rejected, and
                // both window ends are shown.
                if (!GetSystemInfo().OrderPreGet.HasValue || GetSystemInfo().OrderPreGet.Value == 0)
                {
                    if (tbticketsaleEntity.Bdate.HasValue && tbticketsaleEntity.Bdate.Value > serverTime)
                    {
                        ListBoxAdd("订单可取有效期大于当前日期，系统设置不支持提前取票，缴押金失败", true);
                        ListBoxAdd("订单(" + tbticketsaleEntity.OrderCode + ")可取票时间:" + tbticketsaleEntity.Bdate.Value.ToString("yyyy-MM-dd HH:mm") + "至" + tbticketsaleEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm"), true);
                        return;
                    }
                }
                if (tbticketsaleEntity.Ifpay != 1)
                {
                    ListBoxAdd("订单未支付，缴押金失败", true);
                    return;
                }
                // The whole layout is disabled while charging so the grid and buttons cannot
                // change mid-way. DoEvents lets the disabled state paint before the blocking work
                // starts, and finally re-enables it.
                panel4.Enabled = false;
                Application.DoEvents();

                // Deposits are charged as the ticket kind with code -105. Without that row there
                // is no kind to book against, so the charge stops.
                string ssql = "select   *   from  ticket_kind  where   Code='-105' and DeletionStateCode=0 ";
                DataTable dtD = DBServiceHelper.businessDbHelper.Fill(ssql);
                if (dtD.Rows.Count == 0)
                {
                    ListBoxAddShowBox("请先升级数据库", true);
                    return;
                }
                #endregion

                #region 统一收费
                if (统一收款)
                {
                    #region 主单信息
                    // Buyer name and phone come from the payment main record keyed by the order's
                    // Orderno. totalnum is the ticked count, and JobType 4 marks the sale as an
                    // "other charge" according to the note below.
                    tpaidformainEntity tpaidformainEntity = DBServiceHelper.tpaidformainService.GetEntity(UserInfo, tbticketsaleEntity.Orderno.ToString());
                    csOrderBuy p_csOrderBuy = new csOrderBuy
                    {
                        token = UserInfo.Id + "#" + UserInfo.Code,
                        Buyer = tpaidformainEntity.People,   //顾客姓名      
                        BuyerPhone = tpaidformainEntity.Phone,   //顾客手机号      
                        SocialNO = "SK",
                        paidtype = 0,
                        totalnum = ConvertUtil.ToInt(EdtSaleCount.Text),
                        remark = this.Text,
                        JobType = 4,
                        RoomOperType = 4
                    };
                    #endregion

                    #region 销售票列表
                    p_csOrderBuy.saleticketlist = new List<csOderBuyTicket>();

                    #region 票
                    ticketkindEntity ticketkindEntity = new ticketkindEntity(dtD.Rows[0]);
                    #endregion

                    #region 订单
                    //订单类型：JobType，String，营业类型 1-指定场次 2-指定日期 3-入住续住 4-其它收费 5-线上下单

                    #endregion

                    #region 循环处理
                    List<Rent_YaJinBill> rent_YaJins = new List<Rent_YaJinBill>();
                    // Validation pass and build pass in one. Any ticked row that is refunded, or
                    // owes nothing, aborts the whole collection before the payment dialog opens,
                    // so nothing is charged.
                    for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                    {
                        if (System.Convert.ToInt32(gvCardSelect.Rows[i].Cells[ColSelect.Name].Value) != 1)
                        {
                            continue;
                        }
                        if (gvCardSelect.Rows[i].Cells[Col退票状态.Name].Value.ToString() != "未退票")
                        {
                            ListBoxAdd_Value = "已退门票不能缴纳押金";
                            return;
                        }
                        if (ConvertUtil.ToDecimal(gvCardSelect.Rows[i].Cells[Col需缴押金.Name].Value.ToString()) <= 0)
                        {
                            ListBoxAdd_Value = "门票[" + gvCardSelect.Rows[i].Cells[ColCardno.Name].Value.ToString() + "]已经缴纳押金，不可重复缴纳";
                            return;
                        }

                        #region 按门票交押金
                        // Each bill links the deposit to the physical card. The card entity is
                        // loaded by the hidden cardid, and a new CardBindEntity is given a fresh
                        // id, the card's own number, kind and order, plus the deposit kind id as
                        // Kindno.
                        Rent_YaJinBill rent_YaJin = new Rent_YaJinBill();
                        rent_YaJin.票号 = DBServiceHelper.cardService.GetEntity(UserInfo, gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString());
                        rent_YaJin.CardBindEntity = new CardBindEntity();
                        rent_YaJin.CardBindEntity.Id = StringUtil.GetNewObjId();
                        rent_YaJin.CardBindEntity.MainCardNo = rent_YaJin.票号.Cardno;
                        rent_YaJin.CardBindEntity.MainKindno = rent_YaJin.票号.Kind_no;
                        rent_YaJin.CardBindEntity.MainOrderno = rent_YaJin.票号.Orderno;
                        rent_YaJin.CardBindEntity.Kindno = ticketkindEntity.Id;
                        rent_YaJin.CardBindEntity.OperType = 0;
                        rent_YaJin.押金金额 = Convert.ToDecimal(gvCardSelect.Rows[i].Cells[Col需缴押金.Name].Value.ToString());
                        rent_YaJins.Add(rent_YaJin);
                        // One sale line per ticket with quantity 1, priced at that ticket's
                        // outstanding deposit. For example, two ticked rows owing 150 and 200
                        // produce two lines totalling 350.
                        csOderBuyTicket csOderBuyTicket = new csOderBuyTicket();
                        csOderBuyTicket.ticketno = ticketkindEntity.Id.ToString(); //票类ID   
                        csOderBuyTicket.ticketname = ticketkindEntity.Name; //票类名称   
                        csOderBuyTicket.price = rent_YaJin.押金金额;          //票类单价   
                        csOderBuyTicket.oneout = 0; //园内园外  0-园内 1-园外
                        csOderBuyTicket.MainKindno = 0;                         //0子票类 1主票类
                        csOderBuyTicket.Subject = "租赁租金";
                        csOderBuyTicket.salenum = 1;
                        csOderBuyTicket.idlist = new List<csOderBuyTicketIDMsg>();

                        p_csOrderBuy.saleticketlist.Add(csOderBuyTicket);
                        #endregion
                    }
                    // The deposit bills go to the payment form as JSON in OtherData, next to the
                    // sale lines.
                    p_csOrderBuy.OtherData = JsonConvert.SerializeObject(rent_YaJins);
                    #endregion

                    #region 支付
                    FrmChargeMoneybySevice frmChargeMoney = null;

                    #region 调用

                    try
                    {
                        frmChargeMoney = new FrmChargeMoneybySevice();
                        frmChargeMoney.sWhere = " and DYSK=1 ";//是否游玩时收取 1师
                        // The amount is the N2 total that CountAllTicket summed over the same
                        // ticked rows. Because every ticked row was just checked to owe more than
                        // 0, it equals the sum of the line prices.
                        frmChargeMoney.ChargeMoney = System.Convert.ToDecimal(Edt收款合计.Text);
                        frmChargeMoney.SaleTicketTypeCount = 1;
                        frmChargeMoney.orderBuy = p_csOrderBuy;
                        frmChargeMoney.ParentText = this.Text;

                        // Closing the dialog without OK charges nothing. b成功 stays false, so
                        // finally reloads the order.
                        if (frmChargeMoney.ShowDialog() != DialogResult.OK)
                        {
                            ListBoxAdd_Value = "收款取消";
                            return;
                        }
                        // A non-null result from the payment form is the only sign of a successful
                        // payment that this method checks.
                        tMobileBillMainEntity tMobileBillMainEntity = frmChargeMoney.tMobileBillMainEntity_成功;
                        if (tMobileBillMainEntity != null)
                        {
                            csOrderPayQueryRes csOrderPayQueryRes = frmChargeMoney.csOrderPayQueryRes;
                            ListBoxAdd_Value = "收款成功";
                            // Success is recorded before printing, so a missing wristband template
                            // still clears the form in finally even though the return below skips
                            // printing.
                            b成功 = true;

                            #region 打印滑雪场腕带
                            {

                                {
                                    // Wristband printing needs the report row with code 3003,
                                    // which 打印模版ToolStripMenuItem_Click creates.
                                    string sql = "select  code  from   tReportInfo where   code='3003'";
                                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                                    if (dt.Rows.Count == 0)
                                    {
                                        ListBoxAdd_Value = "请先设计滑雪场腕带模版";
                                        return;
                                    }
                                }

                                //打印滑雪场腕带
                                string FKind = "";
                                string FPDate = "";

                                // Check returns the template's print kind and date through the out
                                // parameters, and ReportPrint needs both.
                                if (!TicketCode.Check(UserInfo, "3003", out FKind, out FPDate))
                                {
                                    ListBoxAdd_Value = "请先设计滑雪场腕带模版";
                                }
                                else
                                {
                                    // The grid is walked again to print one wristband per ticked
                                    // row. Here refunded rows are skipped instead of aborting,
                                    // since payment has already happened.
                                    for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                                    {
                                        if (System.Convert.ToInt32(gvCardSelect.Rows[i].Cells[ColSelect.Name].Value) != 1)
                                        {
                                            continue;
                                        }
                                        if (gvCardSelect.Rows[i].Cells[Col退票状态.Name].Value.ToString() != "未退票")
                                        {
                                            continue;
                                        }
                                        // The print data is a constant SELECT of the two columns
                                        // the template expects, 票号ID and 票号, the same shape as the
                                        // sample FSQL stored with the template.
                                        string sqlBarCode = "select '" + EscapeSql(gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString()) + "' as 票号ID,  '" + EscapeSql(gvCardSelect.Rows[i].Cells[ColCardno.Name].Value.ToString()) + "' as 票号";
                                        if (ReportCenter.ReportPrint(sqlBarCode, FKind, FPDate))
                                            ListBoxAdd_Value = "打印滑雪场腕带['" + gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString()
                                                + "' ]成功";
                                        else
                                            ListBoxAdd_Value = "打印滑雪场腕带['" + gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString()
                                                + "' ]失败";
                                    }
                                }
                                #endregion
                            }

                            #region 微信推送
                            #endregion


                        }
                        else
                        {
                            ListBoxAdd_Value = "收款失败";
                        }
                    }
                    catch (Exception exc)
                    {
                        ListBoxAdd_Value = "支付异常:" + exc.Message;
                        return;
                    }
                    finally
                    {
                        // The payment dialog is disposed on every path, including cancel and
                        // exceptions.
                        if (frmChargeMoney != null)
                            frmChargeMoney.Dispose();
                    }

                    #endregion
                    #endregion

                    #region 反馈
                    #endregion
                    #endregion
                }
                #endregion

                #region 按票收款
                else
                {
                    #region 打印配置
                    //打印滑雪场腕带
                    string sql = "select  code  from   tReportInfo where   code='3003'";
                    // Per-ticket collection checks the template row before any money is taken.
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                    if (dt.Rows.Count == 0)
                    {
                        ListBoxAdd_Value = "请先设计滑雪场腕带模版";
                        return;
                    }

                    //打印滑雪场腕带
                    string FKind = "";
                    string FPDate = "";

                    // If Check fails, only a message is logged and charging still goes ahead, with
                    // FKind and FPDate left as empty strings.
                    if (!TicketCode.Check(UserInfo, "3003", out FKind, out FPDate))
                    {
                        ListBoxAdd_Value = "请先设计滑雪场腕带模版";
                    }
                    #endregion


                    // Each ticked row is validated and then charged with its own csOrderBuy and
                    // its own payment dialog. A later refunded or fully paid row therefore stops
                    // the loop after earlier rows have already been paid.
                    for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                    {
                        if (System.Convert.ToInt32(gvCardSelect.Rows[i].Cells[ColSelect.Name].Value) != 1)
                        {
                            continue;
                        }
                        if (gvCardSelect.Rows[i].Cells[Col退票状态.Name].Value.ToString() != "未退票")
                        {
                            ListBoxAdd_Value = "已退门票不能缴纳押金";
                            return;
                        }
                        if (ConvertUtil.ToDecimal(gvCardSelect.Rows[i].Cells[Col需缴押金.Name].Value.ToString()) <= 0)
                        {
                            ListBoxAdd_Value = "门票[" + gvCardSelect.Rows[i].Cells[ColCardno.Name].Value.ToString() + "]已经缴纳押金，不可重复缴纳";
                            return;
                        }
                       
                        #region 主单信息
                        tpaidformainEntity tpaidformainEntity = DBServiceHelper.tpaidformainService.GetEntity(UserInfo, tbticketsaleEntity.Orderno.ToString());
                        csOrderBuy p_csOrderBuy = new csOrderBuy
                        {
                            token = UserInfo.Id + "#" + UserInfo.Code,
                            Buyer = tpaidformainEntity.People,   //顾客姓名      
                            BuyerPhone = tpaidformainEntity.Phone,   //顾客手机号      
                            SocialNO = "SK",
                            paidtype = 0,
                            totalnum = 1,
                            remark = this.Text,
                            JobType = 4,
                            RoomOperType = 4
                        };
                        #endregion

                        #region 销售票列表
                        p_csOrderBuy.saleticketlist = new List<csOderBuyTicket>();

                        #region 票
                        ticketkindEntity ticketkindEntity = new ticketkindEntity(dtD.Rows[0]);
                        #endregion

                        #region 订单
                        //订单类型：JobType，String，营业类型 1-指定场次 2-指定日期 3-入住续住 4-其它收费 5-线上下单

                        #endregion

                        #region 循环处理
                        List<Rent_YaJinBill> rent_YaJins = new List<Rent_YaJinBill>();
                        #region 按门票交押金
                        {

                            Rent_YaJinBill rent_YaJin = new Rent_YaJinBill();
                            rent_YaJin.票号 = DBServiceHelper.cardService.GetEntity(UserInfo, gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString());
                            rent_YaJin.CardBindEntity = new CardBindEntity();
                            rent_YaJin.CardBindEntity.Id = StringUtil.GetNewObjId();
                            rent_YaJin.CardBindEntity.MainCardNo = rent_YaJin.票号.Cardno;
                            rent_YaJin.CardBindEntity.MainKindno = rent_YaJin.票号.Kind_no;
                            rent_YaJin.CardBindEntity.MainOrderno = rent_YaJin.票号.Orderno;
                            rent_YaJin.CardBindEntity.Kindno = ticketkindEntity.Id;
                            rent_YaJin.CardBindEntity.OperType = 0;
                            rent_YaJin.押金金额 = Convert.ToDecimal(gvCardSelect.Rows[i].Cells[Col需缴押金.Name].Value.ToString());
                            rent_YaJins.Add(rent_YaJin);
                            csOderBuyTicket csOderBuyTicket = new csOderBuyTicket();
                            csOderBuyTicket.ticketno = ticketkindEntity.Id.ToString(); //票类ID   
                            csOderBuyTicket.ticketname = ticketkindEntity.Name; //票类名称   
                            csOderBuyTicket.price = rent_YaJin.押金金额;          //票类单价   
                            csOderBuyTicket.oneout = 0; //园内园外  0-园内 1-园外
                            csOderBuyTicket.MainKindno = 0;                         //0子票类 1主票类
                            csOderBuyTicket.Subject = "租赁租金";
                            csOderBuyTicket.salenum = 1;
                            csOderBuyTicket.idlist = new List<csOderBuyTicketIDMsg>();

                            p_csOrderBuy.saleticketlist.Add(csOderBuyTicket);
                            #endregion
                            #endregion

                            p_csOrderBuy.OtherData = JsonConvert.SerializeObject(rent_YaJins);

                            #region 支付
                            FrmChargeMoneybySevice frmChargeMoney = null;

                            #region 调用

                            try
                            {
                                frmChargeMoney = new FrmChargeMoneybySevice();
                                frmChargeMoney.sWhere = " and DYSK=1 ";//是否游玩时收取 1师
                                // Each dialog charges only this row's outstanding deposit, not the
                                // form total.
                                frmChargeMoney.ChargeMoney = rent_YaJin.押金金额;
                                frmChargeMoney.SaleTicketTypeCount = 1;
                                frmChargeMoney.orderBuy = p_csOrderBuy;
                                frmChargeMoney.ParentText = this.Text;

                                // Cancelling one ticket's dialog stops the remaining tickets.
                                // finally then reloads the order, and the tickets already paid
                                // show 0 owed.
                                if (frmChargeMoney.ShowDialog() != DialogResult.OK)
                                {
                                    ListBoxAdd_Value = "收款取消";
                                    return;
                                }
                                tMobileBillMainEntity tMobileBillMainEntity = frmChargeMoney.tMobileBillMainEntity_成功;
                                if (tMobileBillMainEntity != null)
                                {
                                    csOrderPayQueryRes csOrderPayQueryRes = frmChargeMoney.csOrderPayQueryRes;
                                    ListBoxAdd_Value = "收款成功";
                                    {
                                        //打印滑雪场腕带
                                        string sqlBarCode = "select '" + EscapeSql(gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString()) + "' as 票号ID,  '" + EscapeSql(gvCardSelect.Rows[i].Cells[ColCardno.Name].Value.ToString()) + "' as 票号";
                                        if (ReportCenter.ReportPrint(sqlBarCode, FKind, FPDate))
                                            ListBoxAdd_Value = "打印滑雪场腕带['" + gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString()
                                                + "' ]成功";
                                        else
                                            ListBoxAdd_Value = "打印滑雪场腕带['" + gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString()
                                                + "' ]失败";
                                    }
                                }
                                else
                                {
                                    // A failed payment also stops the loop and leaves the form on
                                    // reload rather than clear.
                                    ListBoxAdd_Value = "收款失败";
                                    return;
                                }
                            }
                            catch (Exception exc)
                            {
                                ListBoxAdd_Value = "支付异常:" + exc.Message;
                                return;
                            }
                            finally
                            {
                                if (frmChargeMoney != null)
                                    frmChargeMoney.Dispose();
                            }
                            #endregion
                            #endregion
                        }
                        #endregion
                    }
                    // Reached only when every ticked row was charged, or when no row was ticked.
                    b成功 = true;


                    #region 微信推送
                    #endregion


                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any unexpected error leaves b成功 as it was, so finally picks clear or reload
                // based on whether a payment had already succeeded.
                ListBoxAdd_Value = "取票异常:" + ex.Message;
                return;
            }
            finally
            {
                panel4.Enabled = true;
                if (b成功)
                    buttonExtend5_Click(null, null);
                else
                    LoadMsg();
                // Resets the form's own cursor, separate from Cursor.Current, which Load订单
                // manages.
                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Esc clears, F1 and F2 switch to ID card or code/phone search, and F3 triggers
        /// buttonExtend1, which is wired to buttonExtend4_Click. Every key is marked handled.
        /// </summary>
        private void FrmFitSaleCardOnline_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                buttonExtend3.PerformClick();
            if (e.KeyCode == Keys.F1)
                rbID.PerformClick();
            if (e.KeyCode == Keys.F2)
                rbNumber.PerformClick();
            if (e.KeyCode == Keys.F3)
                buttonExtend1.PerformClick();
            e.Handled = true;
        }

        /// <summary>
        /// Shared by rbID and rbNumber, so it runs for the button turning off as well as the one
        /// turning on. It clears the search box, returns to search mode, and runs the card reader
        /// timer only while ID card search is chosen.
        /// </summary>
        private void rbID_CheckedChanged(object sender, EventArgs e)
        {
            EdtCheckCode.Text = "";
            EdtCheckCode.Focus();
            sfzoper = 0;
            timer1.Enabled = rbID.Checked;
        }

        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            if (上一笔单 == null)
            {
                ListBoxAdd_Value = "请先缴纳押金"; return;
            }
            // Shows the bill for the stored order using the date part of its Pdate and its
            // Orderno.
            Ticket_ShowBill(上一笔单.Pdate.Value.Date, 上一笔单.Orderno.ToString());

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer stops itself during the read so a slow reader call cannot overlap the next
            // tick.
            timer1.Enabled = false;
            bool bR = false;

            try
            {
                IDCardMsg iDCardMsg = SFZ_ReadSFZ(this.Text);
                if (iDCardMsg != null)
                {
                    if (!string.IsNullOrEmpty(iDCardMsg.ID))
                    {
                        // In search mode, a read only copies the ID number into the search box; no
                        // search starts here. bR keeps the timer off afterwards so the same card
                        // is not read again and again.
                        if (sfzoper == 0)
                        {
                            bR = true;
                            EdtCheckCode.Text = iDCardMsg.ID;
                        }
                        else
                        {
                            // In tick mode, every row whose 证件号 equals the card's number is
                            // ticked. One card can tick several rows, and polling continues for
                            // the next card.
                            for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                            {
                                if (gvCardSelect.Rows[i].Cells[Col证件号.Name].Value.ToString() == iDCardMsg.ID)
                                    gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "1";
                            }
                            // Commits a cell still in edit so the ticks reach the data and
                            // CellValueChanged recounts the totals.
                            if (gvCardSelect.IsCurrentCellDirty)
                            {
                                gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ListBoxAdd(exc.Message, true);
            }
            finally
            {
                // Polling resumes after every tick except a search-mode read that found an ID.
                // bSFZReader_Active is set to match the timer.
                timer1.Enabled = !bR;
                bSFZReader_Active = timer1.Enabled;
            }
        }

        public override void DoSaveFormControlStyle()
        {
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// The count includes every ticked row, but the total adds only positive 需缴押金. Ticked rows
        /// owing 150, 0 and 200 give a count of 3 and a total of 350.00; 收款 later rejects the zero
        /// row.
        /// </summary>
        private void CountAllTicket()
        {
            if (tbticketsaleEntity == null)
                return;
            int nTotalNum = 0;
            // The fields are reset first, so an exception partway through leaves a zero total
            // rather than a stale one.
            EdtSaleCount.Text = "";
            Edt收款合计.Text = "0";
            try
            {
                decimal 收款合计 = 0;
                {
                    if (tbticketsaleEntity.Ifpay == 1)
                    {
                        for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                        {
                            DataGridViewRow dataGridViewRow = gvCardSelect.Rows[i];
                            if (ConvertUtil.ToInt(dataGridViewRow.Cells[ColSelect.Name].Value.ToString()) == 1)
                            {
                                nTotalNum = nTotalNum + 1;
                                if (dataGridViewRow.Cells[Col需缴押金.Name].Value != null && ConvertUtil.ToDecimal(dataGridViewRow.Cells[Col需缴押金.Name].Value.ToString()) > 0)
                                    收款合计 += ConvertUtil.ToDecimal(dataGridViewRow.Cells[Col需缴押金.Name].Value.ToString());
                            }
                        }

                    }
                }
                EdtSaleCount.Text = nTotalNum.ToString();
                Edt收款合计.Text = 收款合计.ToString("N2");

                // Repaints the two boxes right away, since this also runs inside long handlers
                // such as LoadMsg.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算信息异常:" + ex.Message, true);
            }

        }

        private void gvCardSelect_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once so CellValueChanged, and with it CountAllTicket,
            // fires on the click rather than when the cell loses focus.
            if (gvCardSelect.IsCurrentCellDirty)
            {
                gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void gvCardSelect_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Ignores edits raised while the form is still loading.
            if (!FormLoaded)
                return;
            if (gvCardSelect.CurrentRow == null)
                return;
            try
            {
                // Only the tick column (index 0) is guarded. Ticking a refunded row, or one with
                // nothing owed, is cancelled with a message. Both checks run, so a row that fails
                // both shows the second message.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    if (gvCardSelect.Rows[e.RowIndex].Cells[Col退票状态.Name].Value.ToString() != "未退票")
                    {
                        gvCardSelect.CancelEdit();
                        ListBoxAdd_Value = "已退门票不能缴纳押金";
                    }
                    if (ConvertUtil.ToDecimal(gvCardSelect.Rows[e.RowIndex].Cells[Col需缴押金.Name].Value.ToString()) <= 0)
                    {
                        gvCardSelect.CancelEdit();
                        ListBoxAdd_Value = "门票[" + gvCardSelect.Rows[e.RowIndex].Cells[ColCardno.Name].Value.ToString() + "]已经缴纳押金，不可重复缴纳";
                    }

                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算信息异常:" + ex.Message, true);
            }
        }

        private void gvCardSelect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CountAllTicket();
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Ticks every row, including refunded and fully paid ones, because values set in
                // code do not go through CellBeginEdit. 收款 still rejects those rows when charging.
                for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                {
                    gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "1";
                }
                if (gvCardSelect.IsCurrentCellDirty)
                {
                    gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算信息异常:" + ex.Message, true);
            }
            finally
            {
            }
        }

        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                {
                    // Any value other than "0", including "1" or the integer 1 loaded from
                    // iSelect, becomes "0"; only "0" becomes "1".
                    if (gvCardSelect.Rows[i].Cells[ColSelect.Name].Value.ToString() == "0")
                        gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "1";
                    else
                        gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "0";
                }
                if (gvCardSelect.IsCurrentCellDirty)
                {
                    gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算信息异常:" + ex.Message, true);
            }
            finally
            {
            }
        }
        private void gvCardSelect_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void 订单取票并打印成团体票ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Per-ticket collection: a separate payment dialog for each ticked ticket.
            收款(false);
        }

        private void 读身份证勾选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Tick mode is stored in btnsfzchecked.Tag, so the context menu item and the
                // button stay in step. Turning it on clears every tick first, so only the cards
                // read afterwards end up selected.
                if (btnsfzchecked.Tag.ToString() == "0")
                {
                    for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                    {
                        gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "0";
                    }
                    if (gvCardSelect.IsCurrentCellDirty)
                    {
                        gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    sfzoper = 1;
                    btnsfzchecked.Tag = "1";
                    btnsfzchecked.Text = "正在读取证件";
                    timer1.Enabled = true;
                    label5.Visible = true;
                }
                else
                {
                    // Turning tick mode off returns card reads to search mode and stops polling.
                    sfzoper = 0;
                    btnsfzchecked.Tag = "0";
                    btnsfzchecked.Text = "读证件勾选";
                    timer1.Enabled = false;
                    label5.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算信息异常:" + ex.Message, true);
            }
            finally
            {
            }
        }

        private void buttonExtend6_Click(object sender, EventArgs e)
        {
            // Unticks every row; the commit reaches the data so the totals drop to zero.
            for (int i = 0; i < gvCardSelect.Rows.Count; i++)
            {
                gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "0";
            }
            if (gvCardSelect.IsCurrentCellDirty)
            {
                gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void buttonExtend7_Click(object sender, EventArgs e)
        {
            Load订单(false);
        }

        private void buttonExtend9_Click(object sender, EventArgs e)
        {
            Load订单(true);
        }

        private void 打印模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing the wristband template needs the EditWanDaiModel permission.
                if (!IsAuthorized("EditWanDaiModel", "滑雪场腕带模版编辑"))
                {
                    ListBoxAdd_Value = "没有配置权限";
                    return;
                }
                string ssql = "select  *  from   tReportInfo where   code='3003'";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(ssql);
                tReportInfoEntity tReportInfoEntity = null;

                // With no template row yet, one is created with code 3003 and a sample FSQL that
                // returns the two columns the print queries supply, 票号ID and 票号. Creation counts
                // as successful when output equals StatusCode.Success.
                if (dt.Rows.Count == 0)
                {
                    tReportInfoEntity = new tReportInfoEntity();
                    tReportInfoEntity.Code = "3003";
                    tReportInfoEntity.IVersion = 0;
                    tReportInfoEntity.Name = "滑雪场腕带模版";
                    tReportInfoEntity.FType = "0";
                    tReportInfoEntity.ParentCode = "0";
                    tReportInfoEntity.FSys = 0;
                    tReportInfoEntity.DeletionStateCode = 0;
                    tReportInfoEntity.Enabled = 1;
                    tReportInfoEntity.AutoPrint = 0;
                    tReportInfoEntity.PrinterNM = "";
                    tReportInfoEntity.CreateOn = QueryServer.GetServerDateTime2(UserInfo);
                    tReportInfoEntity.CreateUserId = UserInfo.Id;
                    tReportInfoEntity.Updatetime = tReportInfoEntity.CreateOn;
                    tReportInfoEntity.FSQL = @"select  '1001' as 票号ID,'ABC1001'  as 票号 ";
                    string output = string.Empty;
                    string error = string.Empty;
                    string status = DBServiceHelper.tReportInfoService.Add(UserInfo, tReportInfoEntity, out output, out error);
                    if (output != StatusCode.Success.ToString())
                    {
                        ListBoxAdd("添加滑雪场腕带模版失败", true);
                        return;
                    }
                    ssql = "select  *   from   tReportInfo where   code='3003'";
                    dt = DBServiceHelper.businessDbHelper.Fill(ssql);
                }
                else
                {
                    // An existing template keeps its fields but has its FSQL reset to the same
                    // sample query. Here the update must report StatusCode.OK.
                    tReportInfoEntity = new tReportInfoEntity(dt.Rows[0]);
                    tReportInfoEntity.FSQL = @"select  '1001' as 票号ID,'ABC1001'  as 票号 ";
                    string output = string.Empty;
                    string error = string.Empty;
                    DBServiceHelper.tReportInfoService.Update(UserInfo, tReportInfoEntity, out output, out error);
                    if (output != StatusCode.OK.ToString())
                    {
                        ListBoxAdd("添加滑雪场腕带模版失败", true);
                        return;
                    }
                    // The row is read back after the write because the designer is opened from the
                    // stored FSQL and code, not from the entity in memory.
                    ssql = "select  *   from   tReportInfo where   code='3003'";
                    dt = DBServiceHelper.businessDbHelper.Fill(ssql);
                }
                if (dt.Rows.Count == 0)
                {
                    ListBoxAdd("编辑滑雪场腕带模版失败", true);
                    return;
                }
                // Opens the report designer on the template's query and code; false from
                // ReportDesign is reported.
                if (!ReportCenter.ReportDesign(dt.Rows[0]["FSQL"].ToString(), dt.Rows[0]["code"].ToString()))
                {
                    ListBoxAdd("无法进行设计报表", true);
                }

            }
            catch (Exception ex)
            {
                ListBoxAdd("异常:" + ex.Message, true);
                return;
            }
            finally
            {
            }
        }
    }
}
