/*
 * Rents out or takes back one item kind against a wristband card. The caller sets 物品ID before
 * FormOnLoad runs. FormOnLoad loads the item into 物品, resolves 租赁方案 (from the item's PostArea_no,
 * or else built from 租赁项目), fills the price and stock labels, and loads today's records into the
 * grid. The Enter key or the confirm menu item then calls 收款. 收款 looks up the card typed or
 * scanned into Edt金额. With radioButton1 checked it validates and writes rental records through
 * RentInTicket. With radioButton2 checked it hands the card to Frm门票单物品退租 and may then open
 * Frm门票租赁退款. The three entity fields set at load are reused by every later call, and 物品 is
 * reloaded on each grid refresh.
 */
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm门票租赁新增 : BaseForm
    {
        #region 变量

        /// <summary>
        /// Public so the opener can set it before loading. FormOnLoad looks the item up by it, and
        /// the refresh query inserts it unquoted into a Kindno comparison, so it must hold the
        /// numeric id as text.
        /// </summary>
        public string 物品ID = "";
        /// <summary>
        /// Set in FormOnLoad and replaced on every refresh, so its Stock value is current after
        /// each rental. 收款 reads Id, Name and ZjInputType from it.
        /// </summary>
        ticketkindEntity 物品 = null;
        /// <summary>
        /// Its DCMoney becomes the per-unit price shown in labelExtend4. Its CountType is copied
        /// into every new record's Enabled. The whole object is passed to the return dialog.
        /// </summary>
        TimeCountPayEntity 租赁方案 = null;
        /// <summary>
        /// 物品的租赁项目: 票类编辑里给物品勾选的检票租赁项目 (CardPosItem, ItemUse=1), 记在每件租出物品的 PostItem 上, 退租按它计费计损
        /// </summary>
        CardPosItemEntity 租赁项目 = null;
        string 支付方式ID = "";
        #endregion

        #region 初始化

        public Frm门票租赁新增()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs each time the form becomes active again, for example after a child dialog closes,
        /// so that input goes back to the card box.
        /// </summary>
        private void Frm门票租赁新增_Activated(object sender, EventArgs e)
        {
            Edt金额.Focus();
        }

        /// <summary>
        /// Each failed check sets DialogResult to Cancel and returns. This closes the form when it
        /// is shown as a dialog. Exceptions are only shown as a message and leave the form open.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                物品 = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, 物品ID);

                // Rejects a null entity, a missing Id, or Id 0.
                if (物品 == null || !物品.Id.HasValue || 物品.Id == 0)
                {
                    FrmShowMessage.Show("物品不存在，请重新操作");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                labelExtend2.Text = 物品.Name;
                labelExtend6.Text = 物品.Stock.ToString();


                // The item's PostArea_no is used as the key of its TimeCountPay scheme.
                租赁方案 = DBServiceHelper.TimeCountPayService.GetEntity(this.UserInfo, 物品.PostArea_no);
                // Finds the CardPosItem rows linked to this kind through sightarea_detail with
                // ItemUse 1 and not marked deleted. The only parameter passed is the kind id.
                DataTable dtItem = DBServiceHelper.businessDbHelper.Fill("select b.Id from sightarea_detail a join CardPosItem b on a.PosItem = b.Id where a.Kind_no = @Kind and b.ItemUse = 1 and isnull(b.DeletionStateCode,0)=0 order by b.Id",
                    new Dictionary<string, object> { { "Kind", 物品.Id } });
                if (dtItem.Rows.Count > 0)
                {
                    // Only the first row is used, so when several items match, the one with the
                    // lowest Id wins.
                    租赁项目 = DBServiceHelper.CardPosItemService.GetEntity(this.UserInfo, dtItem.Rows[0]["Id"].ToString());
                }
                // 物品没有另配计时方案 (PostArea_no) 时, 租赁项目的收费设置即是它的租赁方案
                if ((租赁方案 == null || !租赁方案.Id.HasValue || 租赁方案.Id == 0) && 租赁项目 != null)
                {
                    // Fields are copied one to one from the item's charge settings. The Id is
                    // taken from 租赁项目 so that the check below accepts the built scheme.
                    租赁方案 = new TimeCountPayEntity { Id = 租赁项目.Id, CountType = 租赁项目.CountType, DCMoney = 租赁项目.DCMoney, FreeTimeMinute = 租赁项目.FreeTimeHour, FirstMinute = 租赁项目.FirstHour, FirstMoney = 租赁项目.FirstMoney, SecondMinute = 租赁项目.SecondHour, SecondeMoney = 租赁项目.SecondeMoney, SecondHourLimit = 租赁项目.SecondHourLimit, UpLimite = 租赁项目.UpLimite };
                }
                if (租赁方案 == null || !租赁方案.Id.HasValue || 租赁方案.Id == 0)
                {
                    FrmShowMessage.Show("物品未配置租赁方案，请联系管理员");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // The price is kept only as label text. 收款 parses it back from labelExtend4, so
                // this text is the price actually charged. For example, a DCMoney of 15 shows
                // "15.00".
                labelExtend4.Text = (租赁方案.DCMoney == null) ? "0" : 租赁方案.DCMoney.Value.ToString("N2");

                // A zero price is refused unless ZjInputType is 1. Items of that type may be free
                // but must pass the deposit and count checks in 收款.
                if ((物品.ZjInputType != 1) && ConvertUtil.ToDecimal(labelExtend4.Text) == 0)
                {
                    FrmShowMessage.Show("物品租赁方案配置模式不符合滑雪场，请联系管理员");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                this.radioButton1.Checked = true;
                Edt金额.Focus();
                // Loads the grid and refreshes the stock label from the database.
                刷新租赁记录数据ToolStripMenuItem_Click(null, null);
            }
            catch (Exception Error)
            {
                FrmShowMessage.Show(Error.Message);
            }
        }



        #endregion

        #region 收款等操作
        /// <summary>
        /// Entry point for both Enter and the confirm menu item. The menu and input box are
        /// disabled for the duration. Every return inside the outer try still runs the finally
        /// block, which re-enables them and reselects the input.
        /// </summary>
        private void 收款()
        {
            try
            {
                menuStrip1.Enabled = false;
                Edt金额.Enabled = false;
                Cursor = Cursors.WaitCursor;

                string sql;
                DataTable dt;
                // An empty box returns at once. The finally block still restores the controls.
                if (string.IsNullOrEmpty(Edt金额.Text))
                    return;

                // Matches the input against either the card number or the numeric card id, with
                // single quotes doubled. When rows match, only the first one is used.
                sql = "select *  from card where cardno ='" + Edt金额.Text.Replace("'", "''") + "' or cast(id as varchar(20))='" + Edt金额.Text.Replace("'", "''") + "'";
                dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                if (dt == null || dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("腕带二维码或编号不存在，请重新输入");
                    return;
                }

                cardEntity cardEntity = new cardEntity(dt.Rows[0]);
                //铁牌状态检验
                int AllowTimes;
                decimal dcPrice, dcMoney;
                if (radioButton1.Checked)   //租赁
                {
                    // An empty count is treated as 1. The combo box text is editable, so
                    // non-numeric text makes Convert.ToInt32 throw, and the outer catch shows the
                    // message.
                    if (string.IsNullOrEmpty(comboBox1.Text))
                        comboBox1.Text = "1";
                    AllowTimes = Convert.ToInt32(comboBox1.Text);

                    // Counts below 1, such as "0" or "-2", are refused before any card checks.
                    if (AllowTimes < 1)
                    {
                        FrmShowMessage.Show("请填写正确的租赁数量");
                        return;
                    }



                    // Only cards with CardStatus 0 may rent.
                    if (cardEntity.CardStatus != 0)
                    {
                        FrmShowMessage.Show("腕带非正常状态，无法租赁，请检查");
                        return;
                    }

                    // For ZjInputType 1 the card must cover its own kind's deposit and still have
                    // rental uses left for this item.
                    if (物品.ZjInputType == 1)
                    {

                        // The deposit requirement comes from the card's kind (Kind_no), not from
                        // the rented item.
                        ticketkindEntity ticketkindentity = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, cardEntity.Kind_no + "");
                        if (cardEntity.Yajin + cardEntity.Lastmoney < ticketkindentity.Yajin)
                        {
                            FrmShowMessage.Show("腕带押金与余额合计余额(" + (cardEntity.Yajin + cardEntity.Lastmoney) + ")不足(" + ticketkindentity.Yajin + ")，无法租赁，请先充值");
                            return;
                        }


                        //查询当前腕带租赁状态
                        sql = "select * from RentRecordList where Kindno=" + 物品.Id + " and CardNo='" + cardEntity.Cardno.Replace("'", "''") + "' and State=0";
                        dt = DBServiceHelper.businessDbHelper.Fill(sql);
                        // Counts open (State 0) records of this item on this card. For example,
                        // Saletimes 3 with one open record leaves 2, so a request for 3 is
                        // refused.
                        int? iCanEatTimes = cardEntity.Saletimes - dt.Rows.Count;

                        if (iCanEatTimes < AllowTimes)
                        {
                            FrmShowMessage.Show("该腕带租赁物品[" + 物品.Name + "]的次数不足，请检查");
                            return;
                        }
                    }

                    // Re-reads the unit price from the label set at load.
                    dcPrice = ConvertUtil.ToDecimal(labelExtend4.Text);

                    // The balance must cover the price times the count. At 20 per unit and a count
                    // of 2, a balance of 30 is refused. A zero price skips this check.
                    if (dcPrice > 0 && (cardEntity.Lastmoney < (dcPrice * AllowTimes)))
                    {
                        FrmShowMessage.Show("腕带余额[" + cardEntity.Lastmoney + "]不足，请先充值");
                        return;
                    }


                    // A single server time is shared by all records of this batch.
                    DateTime dtNow = QueryServer.GetServerDateTime2(this.UserInfo);

                    List<RentRecordListEntity> lisRE = new List<RentRecordListEntity>();
                    // One record per unit, each with its own new Id. Renting 3 writes 3 rows that
                    // are returned individually.
                    for (int i = 0; i < AllowTimes; i++)
                    {
                        RentRecordListEntity rentrecordlistentity = new RentRecordListEntity();
                        rentrecordlistentity.Id = StringUtil.GetNewObjId();
                        rentrecordlistentity.Name = 物品.Name;
                        rentrecordlistentity.Code = "";
                        rentrecordlistentity.MainID = "";
                        rentrecordlistentity.DetailID = "";
                        rentrecordlistentity.Kindno = 物品.Id;
                        rentrecordlistentity.YJMoney = 0;
                        rentrecordlistentity.CardNo = cardEntity.Cardno;
                        rentrecordlistentity.Kindno2 = cardEntity.Kind_no;

                        // Falls back to 0 when the item has no linked 租赁项目.
                        rentrecordlistentity.PostItem = 租赁项目 == null ? 0 : 租赁项目.Id;
                        rentrecordlistentity.BeginTime = dtNow.ToString("yyyy-MM-dd HH:mm:ss");
                        rentrecordlistentity.EndTime = "";
                        rentrecordlistentity.State = 0;
                        rentrecordlistentity.Orderno = cardEntity.Orderno;
                        rentrecordlistentity.RentBadMoney = 0;
                        rentrecordlistentity.RentMoney = 0;
                        // The upfront price goes into RentMoney2. RentMoney and RentBadMoney start
                        // at 0, and the grid shows the sum of all three as 合计金额.
                        rentrecordlistentity.RentMoney2 = dcPrice;
                        rentrecordlistentity.BackDiscountMoney = 0;
                        rentrecordlistentity.BadMsg = "";
                        rentrecordlistentity.ILongTime = 0;
                        rentrecordlistentity.RentFeeMsg = "";
                        rentrecordlistentity.BackMoney = 0;
                        rentrecordlistentity.Enabled = 租赁方案.CountType;


                        rentrecordlistentity.CreateBy = this.UserInfo.RealName;
                        rentrecordlistentity.CreateOn = dtNow;
                        rentrecordlistentity.CreateUserId = this.UserInfo.Id;
                        rentrecordlistentity.ModifiedBy = this.UserInfo.RealName;
                        rentrecordlistentity.ModifiedOn = dtNow;
                        rentrecordlistentity.ModifiedUserId = this.UserInfo.Id;
                        lisRE.Add(rentrecordlistentity);

                    }
                    //需要检验库存的物品
                    List<string> sqlList = new List<string>();
                    // Lowers the item's stock by the rented count. The statement is sent to
                    // RentInTicket together with the records.
                    sqlList.Add("update ticket_kind set Stock = Stock-" + AllowTimes + "  where  id=" + 物品.Id);




                    ticketmoneyListEntity ticketlistEntity = null;
                    if (dcPrice > 0)
                    {
                        // The WHERE clause requires the balance to still cover the total. At 20
                        // per unit and a count of 2 it subtracts 40 only where Lastmoney is at
                        // least 40.
                        sqlList.Add("update card set Lastmoney = Lastmoney-" + (dcPrice * AllowTimes) + " where cardno = '" + cardEntity.Cardno.Replace("'", "''") + "' and Orderno=" + cardEntity.Orderno + " and Lastmoney >=" + (dcPrice * AllowTimes));
                        //租赁扣款记录
                        ticketlistEntity = new ticketmoneyListEntity();
                        ticketlistEntity.Orderno = cardEntity.Orderno;
                        ticketlistEntity.Cardno = cardEntity.Cardno;
                        ticketlistEntity.Name = "租赁余额";
                        ticketlistEntity.Logiccardno = "";
                        ticketlistEntity.Passdt = dtNow;
                        ticketlistEntity.CheckIP = "";
                        ticketlistEntity.Ecuno = 220;
                        ticketlistEntity.Mcno = "";
                        ticketlistEntity.PosItem = 0;
                        ticketlistEntity.TerminalSerialno = 0;
                        ticketlistEntity.TerminalNum = "";
                        ticketlistEntity.Rectype = 3;
                        ticketlistEntity.CardSerialno = 1;
                        ticketlistEntity.Kind_no = 物品.Id;

                        ticketlistEntity.PosItemType = 0;
                        // BeforeMoney and LastMoney are computed from the card row read at the
                        // start of this call, not re-read from the database.
                        ticketlistEntity.BeforeMoney = cardEntity.Lastmoney;
                        ticketlistEntity.Rec_money = -1 * dcPrice * AllowTimes;
                        ticketlistEntity.LastMoney = cardEntity.Lastmoney - dcPrice * AllowTimes;
                        ticketlistEntity.IsWrite = 0;
                        ticketlistEntity.DeletionStateCode = 0;
                        ticketlistEntity.Enabled = 0;
                        ticketlistEntity.CreateBy = "";
                        ticketlistEntity.CreateOn = System.DateTime.Now;
                        ticketlistEntity.CreateUserId = this.UserInfo.Id;

                        ticketlistEntity.OperateOrder = 1;
                        ticketlistEntity.Status = 0;
                        ticketlistEntity.BackMoney = 0;
                        ticketlistEntity.BackTimes = 0;
                        ticketlistEntity.UpLoaded = 0;
                        ticketlistEntity.OperateID = 0;
                        ticketlistEntity.MerchantInfoID = this.UserInfo.MerchantID;
                        ticketlistEntity.ISend = 0;

                        ticketlistEntity.Description = 物品.Name;
                        ticketlistEntity.InOut = 0;
                        ticketlistEntity.Idnolist = "";
                        ticketlistEntity.Idnamelist = "";
                        ticketlistEntity.TActivitySessionId = "";
                        ticketlistEntity.CheckIP = "";

                        ticketlistEntity.PayType = 0;
                        ticketlistEntity.Paymoney = -1 * dcPrice * AllowTimes;
                        ticketlistEntity.Givemoney = 0;
                        ticketlistEntity.AllGivemoney = 0;
                        ticketlistEntity.RefundGivemoney = 0;
                        ticketlistEntity.RefundPaymoney = 0;
                        ticketlistEntity.LastGiveMoney = 0;
                        ticketlistEntity.AllPaymoney = 0;
                        ticketlistEntity.LastPayMoney = 0;
                        ticketlistEntity.Allowtimes = 0;
                        ticketlistEntity.Posttimes = 0;
                        ticketlistEntity.Willmoney = -1 * dcPrice * AllowTimes;
                        ticketlistEntity.Rebate = 1;
                    }

                    string strOrderID = string.Empty;
                    string strValidMsg = string.Empty;

                    // The money record is null for free items. Success is judged only by
                    // strOrderID being the text of StatusCode.OK, not by the returned string.
                    string res = DBServiceHelper.tRoomUsePlanService.RentInTicket(UserInfo, lisRE, sqlList, ticketlistEntity, ref strOrderID, ref strValidMsg);


                    if (strOrderID == StatusCode.OK.ToString())
                    {
                        // On success the card box and count are reset so the next card can be
                        // scanned straight away.
                        Edt金额.Text = "";
                        comboBox1.Text = "1";
                        FrmShowMessage.Show("租赁成功", true);

                        刷新租赁记录数据ToolStripMenuItem_Click(null, null);
                    }
                    else
                    {
                        FrmShowMessage.Show("租赁失败，请重新操作");
                        return;
                    }
                }
                else if (radioButton2.Checked)  //退还
                {
                    // The wait cursor is dropped before showing the modal return dialog.
                    Cursor = Cursors.Default;
                    Frm门票单物品退租 frm门票单物品退租 = null;
                    try
                    {
                        // The dialog receives the same item, card snapshot and rental scheme this
                        // form resolved at load.
                        frm门票单物品退租 = new Frm门票单物品退租();
                        frm门票单物品退租.物品 = 物品;
                        frm门票单物品退租.cardEntity = cardEntity;
                        frm门票单物品退租.TimeCountPayEntity = 租赁方案;

                        if (frm门票单物品退租.ShowDialog() == DialogResult.OK)
                        {
                            // Unlike the rental check, this query has no item filter. It counts
                            // the card's open records of every kind.
                            sql = "select * from RentRecordList where  CardNo='" + cardEntity.Cardno.Replace("'", "''") + "' and State=0";
                            dt = DBServiceHelper.businessDbHelper.Fill(sql);
                            if (dt.Rows.Count == 0)
                            {
                                // Reloaded because the return dialog may have changed the balance.
                                // A null balance is treated as 0 for the sums below.
                                cardEntity = DBServiceHelper.cardService.GetEntity(this.UserInfo, cardEntity.Id + "");//需要重新读取
                                if (cardEntity.Lastmoney == null)
                                    cardEntity.Lastmoney = 0;

                                // The refund path opens only when the card's balance plus deposit
                                // is above zero.
                                if ((cardEntity.Lastmoney + cardEntity.Yajin) > 0)
                                {

                                    if (cardEntity.Lastmoney > 0)
                                    {
                                        // Applies only when a balance remains. It looks for orders
                                        // bound to the card with OperType 2 that have a payment
                                        // row with tPayWayid 1. If any is found, a message is
                                        // shown and the refund dialog is skipped.
                                        sql = "select * from ticketpayway where  orderno in (select  Orderno from CardBind where MainCardNo='" + cardEntity.Cardno.Replace("'", "''") + "'  and  OperType=2) and tPayWayid=1";
                                        dt = DBServiceHelper.businessDbHelper.Fill(sql);
                                        if (dt.Rows.Count > 0)
                                        {
                                            FrmShowMessage.Show("物品已全退，退款需退现金，请到人工窗口退款", true);
                                            return;
                                        }
                                    }

                                    // Same lookup for OperType 0 bindings. It applies even when
                                    // only the deposit is positive.
                                    sql = "select * from ticketpayway where  orderno in (select  Orderno from CardBind where MainCardNo='" + cardEntity.Cardno.Replace("'", "''") + "'  and  OperType=0) and tPayWayid=1";
                                    dt = DBServiceHelper.businessDbHelper.Fill(sql);
                                    if (dt.Rows.Count > 0)
                                    {
                                        FrmShowMessage.Show("物品已全退，退款需退现金，请到人工窗口退款", true);
                                        return;
                                    }


                                    // The dialog's result is not read. Any exception is shown as a
                                    // refund failure.
                                    Frm门票租赁退款 frm退款 = null;
                                    try
                                    {
                                        frm退款 = new Frm门票租赁退款();
                                        frm退款.cardEntity主 = cardEntity;
                                        frm退款.ShowDialog();
                                    }
                                    catch (Exception ex)
                                    {
                                        FrmShowMessage.Show("退款失败：" + ex.Message);
                                        return;
                                    }
                                    finally
                                    {
                                        if (frm退款 != null)
                                            frm退款.Dispose();
                                    }


                                }
                            }
                            else
                            {
                                // When the card still has open records, only a success message is
                                // shown and no refund is offered.
                                FrmShowMessage.Show("归还物品成功", true);
                                return;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        FrmShowMessage.Show("归还失败：" + ex.Message);
                        return;
                    }
                    finally
                    {
                        // Runs on every exit of the return branch, including early returns, so the
                        // grid and stock label always refresh after the dialog.
                        if (frm门票单物品退租 != null)
                            frm门票单物品退租.Dispose();
                        刷新租赁记录数据ToolStripMenuItem_Click(null, null);

                    }




                }




            }
            catch (Exception Error)
            {
                FrmShowMessage.Show(Error.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                menuStrip1.Enabled = true;
                Edt金额.Enabled = true;
                Edt金额.SelectAll();
                Edt金额.Focus();
            }
        }

        #endregion

        #region 事件处理
        /// <summary>
        /// Lists records last modified today by the current user for this item. "Today" is the
        /// database server's date, compared as yyyy-mm-dd text. State 0, 1 and 2 map to fixed
        /// labels and anything else to an empty string.
        /// </summary>
        private void 刷新租赁记录数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = @"select a.id as 租赁单号,b.name as 租赁物品,a.RentMoney2 as 租赁价格,a.RentMoney as 租赁租金,
a.RentBadMoney as 租赁报损, (a.RentMoney2 +a.RentMoney+a.RentBadMoney) as 合计金额, c.id as 腕带编号,
                            a.BeginTime as 租赁时间, a.EndTime as 结束时间, a.Orderno as 收款单号,a.Code as 收款凭证票号,
case a.State when 0 then '租赁中' when 1 then '已归还' when 2 then '已撤销' else ''  end as 租赁状态
                            from RentRecordList a 
                            left join ticket_kind b on a.Kindno=b.id 
                            left join card c on a.CardNo=c.CardNo 
                            where a.ModifiedUserId= " + this.UserInfo.Id + "  and a.Kindno=" + 物品ID + "  and convert(varchar(10),a.ModifiedOn,120)=convert(varchar(10),getdate(),120)  order by a.ModifiedOn desc";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);






                // Turning off column generation shows only the designer columns, bound by
                // DataPropertyName. 收款单号 and 收款凭证票号 are selected in the query but have no column.
                Grd可消费项目列表.AutoGenerateColumns = false;
                Grd可消费项目列表.DataSource = dt;


                // Reloads the item so the stock label shows the stock left after the last rental.
                物品 = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, 物品ID);
                labelExtend6.Text = 物品.Stock.ToString();
            }
            catch (Exception Error)
            {
                FrmShowMessage.Show(Error.Message);
            }
            finally
            {
                Edt金额.SelectAll();
                Edt金额.Focus();
            }
        }
        private void 租赁ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            收款();
        }

        private void btnAdd2_Click(object sender, EventArgs e)
        {
            // Closes the form with OK when it is shown as a dialog. The Esc key does the same.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Only radioButton1 has this handler. Because both buttons share panel1, switching to
        /// radioButton2 unchecks radioButton1 and raises this event too, so both directions update
        /// colours and hide or show the count controls.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.radioButton1.BackColor = this.radioButton1.Checked ? Color.Red : Color.Transparent;
            this.radioButton2.BackColor = this.radioButton2.Checked ? Color.Red : Color.Transparent;
            if (radioButton1.Checked)
            {
                this.labelExtend10.Visible = true;
                this.comboBox1.Visible = true;
            }
            else
            {
                this.labelExtend10.Visible = false;
                this.comboBox1.Visible = false;
            }
            // Processes pending window messages so the colour and visibility changes are painted
            // before focus moves back to the card box.
            Application.DoEvents();

            Edt金额.SelectAll();
            Edt金额.Focus();
        }

        /// <summary>
        /// After a count is picked, focus returns to the card box so the next scan goes there.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Edt金额.SelectAll();
            Edt金额.Focus();

        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region 手机按键精灵处理


        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. For example,
        /// Enter pressed in the count box also runs 收款.
        /// </summary>
        private void Frm门票租赁新增_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                收款();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        private void Edt金额_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Blocks every typed character that is neither a digit nor a control character.
                // Backspace (8) and Enter (13) are control characters, so they always pass.
                if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) && (e.KeyChar != 8 & e.KeyChar != 13))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Error)
            {

                FrmShowMessage.Show(Error.Message);

            }
        }






    }
}
