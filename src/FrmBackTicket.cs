/*
 * Runs counter refunds for sold tickets. Tickets come in by typed ticket number, QR text, ID
 * number, a GPT group number, a sale-order number, or a timer that polls the card readers.
 * HandleCardno checks each ticket, locks it in the database as TmpBackTicket and adds a row to
 * GrdReadRecord, plus rows for bundled or deposit tickets. All queued tickets must belong to one
 * sale order, kept in tpaidformainEntityOld, whose payment lines fill dataGridViewExtend1, and
 * CountAll spreads the refund total over those lines. BtnAction_Click builds negative payment and
 * refund records, submits them through BackTicket, starts online refunds and prints a receipt.
 * Clearing or removing rows puts locked tickets back to Stock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Linq;

using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.Business.OneCard;
using DotNet.Business.CardRW;

namespace DotNet.WinForm
{
    /// <summary>
    /// Holds one refund batch at a time. The batch state lives in the fields below and in the two
    /// grids, and EmptyData resets all of it.
    /// </summary>
    public class FrmBackTicket : BaseForm
    {
       
        /// <summary>
        /// Business date written onto the refund payment lines. HandleCardno copies it from each
        /// queued ticket, so the last ticket queued wins, and EmptyData resets it to today.
        /// </summary>
        private DateTime Bodate;
        private TabPage tabPage4;
        /// <summary>
        /// Queue of tickets to refund. Rows are built by cloning column templates, so HandleCardno
        /// writes cells by index, and those indexes follow the column order set in
        /// InitializeComponent.
        /// </summary>
        private DataGridViewExtend GrdReadRecord;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBoxExtend textBoxExtend5;
        private LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend6;
        private LabelExtend labelExtend6;
        /// <summary>
        /// Shows the Id of the batch's sale order. BtnAction_Click parses it back into PreOrderNo,
        /// which links the refund order to this sale.
        /// </summary>
        private TextBoxExtend textBoxExtend4;
        private LabelExtend labelExtend2;
        private Panel panel2;
        /// <summary>
        /// Payment lines of the batch's sale order. Bound through DataPropertyName to the aliases
        /// of the SQL in HandleCardno, with 此次退款金额 as the only editable column.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend1;
        /// <summary>
        /// Card-reader polling timer, 300 ms in the designer, toggled by buttonExtend5 and switched
        /// off when a refund is submitted.
        /// </summary>
        private Timer t_ReadCard;
        private Panel panel4;
        private TextBoxExtend EdtCardno;
        private Label label4;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem buttonExtend5;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem BtnAction;
        private ToolStripMenuItem BtnEmpty;
        private ToolStripMenuItem toolStripMenuItem3;
        private Panel panel7;
        private Label label2;
        /// <summary>
        /// Total refund shown to the operator. BtnAction_Click parses this formatted text and
        /// requires the payment-line amounts to add up to exactly this value.
        /// </summary>
        private TextBoxExtend EdtNeedPay;
        private LabelExtend labelExtend8;
        private TextBoxExtend EdtSaleCount;
        private LabelExtend labelExtend10;
        private LabelExtend labelExtend12;
        private TextBoxExtend EdtTicketCount;
        private Label label1;
        private TabControl tabControl2;
        private TabPage tabPage2;
        private TextBoxExtend textBoxExtend2;
        private LabelExtend labelExtend18;
        private Panel panel1;
        private TextBoxExtend textBoxExtend1;
        private LabelExtend labelExtend1;
        private TextBox textBox1;
        private Panel panel3;
        private TextBoxExtend textBoxExtend3;
        private LabelExtend labelExtend4;
        private TextBoxExtend edtfee;
        private LabelExtend labelExtend5;
        private ToolStripMenuItem 打印退货小票ToolStripMenuItem;
        private DataGridViewTextBoxColumn Col支付方式ID;
        private DataGridViewTextBoxColumn Col支付方式;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Col剩余可退金额;
        private DataGridViewTextBoxColumn Col此次退款金额;
        private DataGridViewTextBoxColumn Col支付记录ID;
        private DataGridViewTextBoxColumn Colid;
        private DataGridViewTextBoxColumn Col票号;
        private DataGridViewTextBoxColumn Col所属票号;
        private DataGridViewTextBoxColumn ColCardType;
        private DataGridViewTextBoxColumn Col人次;
        private DataGridViewTextBoxColumn Col售票金额;
        private DataGridViewTextBoxColumn Col退费方式;
        private DataGridViewTextBoxColumn Col退款折扣;
        private DataGridViewTextBoxColumn Col实退金额;
        private DataGridViewTextBoxColumn Col退票状态;
        private DataGridViewTextBoxColumn Col授权人;
        private DataGridViewTextBoxColumn Col授权人ID;
        private DataGridViewTextBoxColumn Col售票时间;
        private DataGridViewTextBoxColumn Col退票时间;
        private DataGridViewTextBoxColumn Col收费金额;
        private DataGridViewTextBoxColumn Col收费明细;
        private DataGridViewTextBoxColumn Col主产品票号;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col删除;
        private DataGridViewTextBoxColumn Col状态描述;
        /// <summary>
        /// Sale-order-number mode: Enter loads every card of the typed order.
        /// </summary>
        private RadioButton rb2;
        /// <summary>
        /// Default mode: the input is read as a ticket number, a QR payload, an ID number or a GPT
        /// group number.
        /// </summary>
        private RadioButton rb1;
        /// <summary>
        /// Re-entry guard for BtnAction_Click. It is static, so it is shared by every open instance
        /// of this form. EmptyData and the click handler's finally block both set it back to false.
        /// </summary>
        private static bool Mutext = false;
        /// <summary>
        /// Set when the operator picks a window cash refund for an online-paid booking. It makes
        /// the payment-line query return cash-only rows and skips the online refund lookup in
        /// BtnAction_Click. It stays set until EmptyData.
        /// </summary>
        private bool b现金退款 = false;
        /// <summary>
        /// Id of the last refund order saved. The reprint menu item uses it, and EmptyData does not
        /// clear it.
        /// </summary>
        private string Orderno = "";
        /// <summary>
        /// Sale order shared by every queued ticket. The first accepted ticket sets it. A ticket
        /// from another order is refused while rows remain. When it is null, CountAll shows zeros.
        /// </summary>
        public tpaidformainEntity tpaidformainEntityOld = null;
        /// <summary>
        /// Ticket kind loaded from the first deposit binding seen. It is reused for the name and
        /// multiplier of every later deposit row for the life of the form, because EmptyData does
        /// not reset it.
        /// </summary>
        private ticketkindEntity ticketkindEntity押金 = null;
        private System.ComponentModel.IContainer components = null;
        public FrmBackTicket()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Resets the screen and batch fields only and never touches the database. Callers that
        /// drop queued tickets must release their TmpBackTicket locks first, as BtnEmpty_Click and
        /// the row-remove path do.
        /// </summary>
        public void EmptyData()
        {
            Mutext = false;
            this.textBoxExtend2.Text = "";
            this.textBoxExtend1.Text = "";
            this.textBoxExtend3.Text = "0";
            this.textBox1.Text = "";
            this.GrdReadRecord.Rows.Clear();
            this.textBoxExtend4.Text = "";
            this.textBoxExtend6.Text = "";
            this.textBoxExtend5.Text = "";
            this.EdtSaleCount.Text = "";
            this.EdtTicketCount.Text = "";
            this.edtfee.Text = "";
            // Resets the business date; the next queued ticket replaces it with its own Bodate.
            Bodate = System.DateTime.Now.Date;
            this.EdtNeedPay.Text = "";
            // Unbinds the payment lines, so CountAll has no rows to fill until another order is
            // loaded.
            this.dataGridViewExtend1.DataSource = null;
            this.EdtCardno.SelectAll();
            this.EdtCardno.Focus();
            // A null order lets the next HandleCardno call start a new batch from any sale order.
            this.tpaidformainEntityOld = null;
            b现金退款 = false;
        }

        /// <summary>
        /// Cancels the batch. For each queued row it reloads the card by its hidden id and returns
        /// cards still in TmpBackTicket to Stock. Cards whose status changed meanwhile are left as
        /// they are.
        /// </summary>
        private void BtnEmpty_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.GrdReadRecord.Rows.Count; i++)
                {
                    // Reads the card again by id rather than trusting the row, so only the current
                    // database status decides whether to unlock.
                    cardEntity cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, GrdReadRecord.Rows[i].Cells[Colid.Name].Value.ToString());
                    string id; string Msg;

                    if (cardEntity.CardStatus == (int)cCardStatus.TmpBackTicket)
                    {
                        cardEntity.CardStatus = (int)cCardStatus.Stock; ;
                        DBServiceHelper.cardService.Update(UserInfo, cardEntity, out id, out Msg);
                    }
                }
                // Reached only when every unlock succeeded. If an exception is thrown, the message
                // is shown and the rows stay queued.
                this.EmptyData();
            }
            catch (Exception ept)
            {
                ListBoxAdd_Value = ept.Message;
            }
        }

        /// <summary>
        /// Acts only on Enter. The input is routed by mode and by its shape, and every ticket found
        /// goes through HandleCardno one at a time.
        /// </summary>
        private void EdtCardno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The box is set to upper case in the designer, so the GPT prefix test below sees
            // upper-case text anyway.
            if (e.KeyChar == '\r')
            {
                if (string.IsNullOrEmpty(EdtCardno.Text)) return;
                if (this.rb1.Checked)
                {
                    // A GPT prefix marks a group number. Every CardBind row whose MainCardNo
                    // equals the input is listed in one message and then queued one by one.
                    if (this.EdtCardno.Text.Length >= 3 && this.EdtCardno.Text.Substring(0, 3).ToUpper() == "GPT")
                    {
                        string strsql = @" select  a.CardNo as 票号, b.name as 票类 
                               from  CardBind a left join ticket_kind b on a.MainKindno=b.Id
                               where a.MainCardNo='" + this.EdtCardno.Text.Replace("'", "''") + @"' ";
                        DataTable dtCard = DBServiceHelper.businessDbHelper.Fill(UserInfo, strsql);
                        string Msg = "票号" + this.EdtCardno.Text + "是团体票，将自动拉取以下票号进行退票：";
                        // Joins the bound ticket numbers with 、 and adds no separator after the
                        // last one, for example A、B、C.
                        for (int i = 0; i < dtCard.Rows.Count; i++)
                        {
                            Msg += dtCard.Rows[i]["票号"].ToString();
                            if (i + 1 < dtCard.Rows.Count) Msg += "、";
                        }
                        ListBoxAdd_Value = Msg;
                        for (int i = 0; i < dtCard.Rows.Count; i++)
                        {
                            HandleCardno(dtCard.Rows[i]["票号"].ToString());
                        }
                    }
                    else
                    {
                        // Tries to read the input as a QR payload checked against server time. On
                        // success the box holds the decoded ticket number; if the call throws, the
                        // typed text is kept and used as is.
                        try
                        {
                            string Cardno;
                            DateTime dtnow = GetServerDateTime2(UserInfo);
                            SecretUtil.CheckCardnoQR(EdtCardno.Text, dtnow, out Cardno);
                            EdtCardno.Text = Cardno;
                        }
                        catch
                        {

                        }
                        // Next tries the text as an ID number. An empty result means it is treated
                        // as a ticket number directly.
                        string cardno = GetCardNoByIdno(EdtCardno.Text.Trim());
                        if (string.IsNullOrEmpty(cardno))
                        {
                            HandleCardno(EdtCardno.Text.Trim());
                        }
                        else
                        {
                            ListBoxAdd_Value = "输入证件号[" + EdtCardno.Text.Trim() + "]获取票号[" + cardno + "]";
                            HandleCardno(cardno);
                        }
                    }
                }
                else
                {
                    // Order mode loads every card of the typed order number, so the same-order
                    // rule in HandleCardno holds by construction. A missing or empty table does
                    // nothing.
                    DataTable dtBackCard = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select cardno from card where orderno='" + this.EdtCardno.Text.Trim().Replace("'", "''") + "'");
                    if (dtBackCard != null)
                    {
                        if (dtBackCard.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtBackCard.Rows.Count; i++)
                            {
                                HandleCardno(dtBackCard.Rows[i]["cardno"].ToString());
                            }
                        }
                    }
                }
            }
        }

        //退票票号处理
        public void HandleCardno(string Cardno)
        {
            // Validates one ticket and queues it. Each failed check logs a message and returns
            // before any lock is taken. After the lock at the card update, each abort path in the
            // pricing section calls ReleaseCardLock. Bundled and deposit rows are appended
            // afterwards, and CountAll runs on every exit.
            if (Cardno.Length == 0) return;
            try
            {
                // Server time taken once. It becomes the refund time in the row and the end point
                // for time-based pricing.
                DateTime datesvr = GetServerDateTime2(UserInfo);
                string Msg = "";
                //重复处理
                for (int i = 0; i < this.GrdReadRecord.Rows.Count; i++)
                {
                    // Stops a ticket already queued on this form before any database work,
                    // including the lock.
                    if (GrdReadRecord.Rows[i].Cells[Col票号.Name].Value.ToString() == Cardno)   //重复
                    {
                        ListBoxAdd_Value = "票号" + Cardno + "已在待退列表里";
                        return;
                    }
                }
                cardEntity card = null;
                // False means no card matched the number; card is not used in that case.
                bool b = GetCardEntityByCardno(Cardno, out card);
                if (!b)
                {
                    ListBoxAdd_Value = "没找到票号" + Cardno + "对应的相关信息";
                    return;
                }
                // Only Stock and TmpBackTicket pass. TmpBackTicket is accepted as well, so the
                // duplicate check above is what keeps this form from queuing a ticket twice.
                if ((card.CardStatus != (int)cCardStatus.Stock && card.CardStatus != (int)cCardStatus.TmpBackTicket))
                {
                    ListBoxAdd("门票[" + card.Cardno + "]状态为[" + GetCardStatusMsg(card.CardStatus.ToString()) + "]，不可退票", true);
                    return;
                }
                // Second server time read, used for the BindFace 2 deadline here and for bundled
                // tickets below.
                DateTime ntime = GetServerDateTime2(UserInfo);
                ticketkindEntity kindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, card.Kind_no.ToString());
                // Site permission is checked before role permission, and each returns its own
                // message.
                if (!CheckSiteCanSale(card.Kind_no.Value))
                {
                    ListBoxAdd_Value = "该售票点无权对该票[" + Cardno + "]进行退票操作,请检查售票点权限";
                    return;
                }

                if (!CheckRoleCanSale(card.Kind_no.ToString()))
                {
                    ListBoxAdd_Value = "当前用户所属角色无权对票[" + Cardno + "]进行退票操作,请检查操作权限";
                    return;
                }
                //判断本人销售的门票才可以进行退票
                if (GetSystemInfo().Refundanlysale == 1 && card.Makeuser != UserInfo.Id)
                {
                    ListBoxAdd_Value = "只允许退本人销售的产品,当前产品的销售员为:" + card.CreateBy;
                    return;
                }
                //不可以跨门店退款
                if (kindEntity.Shoprefundover == 0 && !(card.MerchantInfoID == UserInfo.MerchantID))
                {
                    ListBoxAdd_Value = "产品的销售门店与当前门店不一致,不能退货。请到原门店进行退货。";
                    return;
                }

                // BindFace 1 kinds are refused outright. The same rule is applied to bundled
                // tickets below.
                if (kindEntity.BindFace == 1)
                {
                    this.ListBoxAdd("门票[" + card.Cardno + "]所属票类[" + kindEntity.Name + "]不支持退票", true);
                    return;
                }
                if (kindEntity.BindFace == 2)    //按有效期算
                {

                    // The deadline is the card's end date in yyyy-MM-dd followed by the kind's
                    // CanBackTime text. A CanBackTime of 18:00 gives 18:00 on the last valid day.
                    // Text that does not parse throws into the outer catch.
                    if (ntime > Convert.ToDateTime(card.Endtime.Value.ToString("yyyy-MM-dd") + " " + kindEntity.CanBackTime))
                    {
                        this.ListBoxAdd("门票[" + card.Cardno + "]所属票类[" + kindEntity.Name + "]设置过期不可退票", true);
                        return;
                    }
                }
                // Any TicketZLYHRecord row for this ticket blocks the refund, and the message
                // names the first Code.
                if (kindEntity.ZLYouHui == 1)    //租赁的不能退票
                {
                    DataTable dtZLYH = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  Code from TicketZLYHRecord where CardNO ='" + card.Cardno.Replace("'", "''") + "'");
                    if (dtZLYH != null && dtZLYH.Rows.Count > 0)
                    {
                        this.ListBoxAdd("票号[" + card.Cardno + "]已在租赁单[" + dtZLYH.Rows[0]["Code"].ToString() + "]中扣除优惠,不可退票", true);
                        return;
                    }
                }
                // VIPMode 9 cards are refused here unless their kind Code is -101, which is
                // handled in the next block.
                if (card.VIPMode == 9 && kindEntity.Code != (-101)) //消费卡
                {
                    this.ListBoxAdd("消费卡[" + card.Cardno + "]不能通过退票功能进行退卡,请通过会员卡管理进行操作", true);
                    return;
                }
                if (card.VIPMode == 9 && kindEntity.Code == (-101)) //消费卡
                {
                    // The member card is looked up by the ticket's APPID. A null entity or one
                    // without Id stops the refund.
                    tVIPMemberCardEntity vIPMemberCardEntity = DBServiceHelper.tVIPMemberCardService.GetEntity(UserInfo, card.APPID);
                    if (vIPMemberCardEntity == null || vIPMemberCardEntity.Id == null)
                    {
                        this.ListBoxAdd("没有消费卡[" + card.Cardno + "]信息,不可退款", true);
                        return;
                    }
                    // Blocks the refund when the stored Paymoney is below the ticket's Lastmoney,
                    // or Givemoney is below Lastmoney2. For example, Paymoney 80 against Lastmoney
                    // 100 blocks. Each side is compared only when both values are present.
                    if ((vIPMemberCardEntity.Paymoney < card.Lastmoney && vIPMemberCardEntity.Paymoney != null && card.Lastmoney != null)
                        || (vIPMemberCardEntity.Givemoney < card.Lastmoney2 && vIPMemberCardEntity.Givemoney != null && card.Lastmoney2 != null))
                    {
                        this.ListBoxAdd("消费充值卡[" + card.Cardno + "]的充值金额已使用,不能退款", true);
                        return;
                    }
                    // Only State 1 passes.
                    if (vIPMemberCardEntity.State != 1) //正常状态才能退
                    {
                        this.ListBoxAdd("消费充值卡[" + card.Cardno + "]非正常状态,不可退款", true);
                        return;
                    }
                }
                //已开发票确定退票
                if (card.VipPicCount == 1)
                {
                    // Cancel refuses the ticket. OK adds a tag to Msg, which collects status tags
                    // joined by ； and ends up in Col状态描述 and in the refund record description.
                    if (this.ListBoxAdd("票号[" + card.Cardno + "]已开发票,确定退票?", ShowMessageButton.OKCancel)
                        != DialogResult.OK)
                    {
                        this.ListBoxAdd("门票[" + card.Cardno + "]已开发票,不可退票", true);
                        return;
                    }
                    else
                    {
                        Msg = Msg + (!string.IsNullOrEmpty(Msg) ? "；" : "") + "已开发票";
                    }
                }
                //保险标志
                if (card.BBaoXian == 1)
                {
                    // An insured ticket is only tagged; it is not blocked.
                    Msg = Msg + (!string.IsNullOrEmpty(Msg) ? "；" : "") + "已投保";
                }
                // Written to the 退票状态 column. Each later branch that applies overwrites it, so a
                // ticket that is both expired and used ends as 已检票退票.
                string billtype = "正常票";

                // Default operator for the row. An authorization dialog below can replace both
                // values, and they land in the 授权人 columns and the refund record's AuthorizeID.
                string opUserID = UserInfo.Id;
                string opUserName = UserInfo.RealName;
                //过期的特殊处理
                if (card.Endtime < QueryServer.GetServerDateTime2(UserInfo))
                {
                    // Reached when Endtime is earlier than server time. Cancel ends processing
                    // with no lock taken.
                    if (this.ListBoxAdd("票号[" + card.Cardno + "]已过有效期,确定退票?", ShowMessageButton.OKCancel)
                        == DialogResult.OK)
                    {
                        billtype = "过期票退票";
                        Msg = Msg + (!string.IsNullOrEmpty(Msg) ? "；" : "") + "已过期";
                        // The authorization dialog appears only when the user lacks the
                        // BackTicketAuthorize_PassDate right and is neither administrator nor
                        // super administrator.
                        if (!IsAuthorized("BackTicketAuthorize_PassDate", "过期票授权退票") && !UserInfo.IsAdministrator && !UserInfo.IsSuperAdministrator)
                        {
                            FrmBackTicket_Authorize frmAuthorize = null;
                            try
                            {
                                frmAuthorize = new FrmBackTicket_Authorize();
                                frmAuthorize.AuthorizeCode = "BackTicketAuthorize_PassDate";
                                frmAuthorize.AuthorizeText = "过期票授权退票";
                                frmAuthorize.ParentName = this.Name;
                                frmAuthorize.ParentText = this.Text;

                                // OK puts the authorizing user in place of the operator for this
                                // ticket; cancel or an exception returns before locking.
                                if (frmAuthorize.ShowDialog() == DialogResult.OK)
                                {
                                    opUserID = frmAuthorize.AuthorizeUserID;
                                    opUserName = frmAuthorize.AuthorizeUserNM;
                                    ListBoxAdd_Value = opUserID + ",过期票授权退票成功";
                                }
                                else
                                {
                                    return;
                                }
                            }
                            catch (Exception ept)
                            {
                                ListBoxAdd_Value = ept.Message;
                                return;
                            }
                            finally
                            {
                                if (frmAuthorize != null) frmAuthorize.Dispose();
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                //已检票的特殊处理
                bool bUseed = false;
                // Sums Posttimes per PosItem over this ticket's rows with rectype 1 and PosItem
                // above zero in its order, and takes the absolute value. An item whose records sum
                // to -2 reports 2, so negative entries still count as use.
                string strsql = @" select a.PosItem,abs(isnull(sum(isnull(a.Posttimes,0)),0))  as 次数 
                                from  ticketmoneyList a 
                                where   a.rectype =1  and   a.PosItem >0   and  
                                a.orderno=" + card.Orderno + @"  and a.cardno='" + card.Cardno.Replace("'", "''") + @"'    group by  PosItem ";

                DataTable dtCard = DBServiceHelper.businessDbHelper.Fill(UserInfo, strsql);
                // One item with a count above zero is enough to mark the ticket as used.
                foreach (DataRow drCount in dtCard.Rows)
                {
                    if (DotNet.Utilities.ConvertUtil.ToInt(drCount["次数"].ToString()) > 0)
                    {
                        bUseed = true;
                        break;
                    }

                }
                if (bUseed)
                {
                    if (this.ListBoxAdd("票号[" + card.Cardno + "]已检票消费,确定退票?", ShowMessageButton.OKCancel)
                        == DialogResult.OK)
                    {
                        billtype = "已检票退票";
                        Msg = Msg + (!string.IsNullOrEmpty(Msg) ? "；" : "") + "已检票";
                        // Same authorization flow as for expired tickets, under the
                        // BackTicketAuthorize_Used right.
                        if (!IsAuthorized("BackTicketAuthorize_Used", "已检票授权退票") && !UserInfo.IsAdministrator && !UserInfo.IsSuperAdministrator)
                        {
                            FrmBackTicket_Authorize frmAuthorize = null;
                            try
                            {
                                frmAuthorize = new FrmBackTicket_Authorize();
                                frmAuthorize.AuthorizeCode = "BackTicketAuthorize_Used";
                                frmAuthorize.AuthorizeText = "已检票授权退票";
                                frmAuthorize.ParentName = this.Name;
                                frmAuthorize.ParentText = this.Text;

                                if (frmAuthorize.ShowDialog() == DialogResult.OK)
                                {
                                    opUserID = frmAuthorize.AuthorizeUserID;
                                    opUserName = frmAuthorize.AuthorizeUserNM;
                                    ListBoxAdd_Value = opUserID + ",已检票授权退票成功";
                                }
                                else
                                {
                                    return;
                                }
                            }
                            catch (Exception ept)
                            {
                                ListBoxAdd_Value = ept.Message;
                                return;
                            }
                            finally
                            {
                                if (frmAuthorize != null) frmAuthorize.Dispose();
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // Sale order of this ticket. It is compared with the batch order below or becomes
                // the batch order.
                tpaidformainEntity nowpaidformainEntity = DBServiceHelper.tpaidformainService.GetEntity(UserInfo, card.Orderno.ToString());

                if (!string.IsNullOrEmpty(nowpaidformainEntity.Bookno))
                {
                    // A non-empty Bookno links the order to a booking record. Its State and Ifpay
                    // decide whether the counter may refund it at all.
                    tbticketsaleEntity ticketsaleEntity = DBServiceHelper.tbticketsaleService.GetEntityBytb_ticketsale_id(UserInfo, nowpaidformainEntity.Bookno);
                    //如果未支付完成，退货流程退出
                    if (ticketsaleEntity.State < 3 && ticketsaleEntity.Ifpay != 1)
                    {
                        ListBoxAdd("门票[" + card.Cardno + "]所属订单未取票，请在预订平台进行退票", true);
                        return;
                    }

                    //如果未取票完成，退货流程退出
                    tbticketsaleListEntity ticketsaleListEntity = DBServiceHelper.tbticketsaleListService.GetEntityByCode(UserInfo, card.Cardno);
                    // A missing booking line for this ticket, or one with Enabled 0, sends the
                    // operator back to the booking platform.
                    if (ticketsaleListEntity == null || ticketsaleListEntity.Id == null || ticketsaleListEntity.Enabled == 0)
                    {
                        ListBoxAdd("门票[" + card.Cardno + "]未取票，请在预订平台进行退票,资金原路退还", true);
                        return;
                    }

                    //如果已经在申请退款中，不能再次申请
                    if (ticketsaleListEntity != null && ticketsaleListEntity.Rstate == 2)
                    {
                        // Rstate 2 blocks a second request for the same ticket.
                        ListBoxAdd("门票[" + card.Cardno + "]已在申请退票中，不可重复退票", true);
                        return;
                    }

                    // For online-paid bookings the operator picks a route. Yes continues as a
                    // counter cash refund, No opens the online refund form, and anything else
                    // aborts.
                    if (ticketsaleEntity.Ifpay == 1)
                    {
                        //弹出退单方式选择
                        DialogResult dlgResult = FrmSelectItem.Show("票号[" + card.Cardno + "]为线上预订票,请选择窗口现金退款还是申请线上原路退款", "窗口现金退款", "线上原路退款");
                        if (dlgResult == DialogResult.Yes)
                        {
                            // Stays true for the rest of the batch. It only changes the
                            // payment-line query when this ticket is the first one, because that
                            // query runs only when the batch starts.
                            b现金退款 = true;

                            ListBoxAdd_Value = card.Cardno + "窗口现金退款";
                            billtype = "电商预订票退票";
                            Msg = Msg + (!string.IsNullOrEmpty(Msg) ? "；" : "") + "电商预订";
                            // Authorization flow like the ones above, under the
                            // BackTicketAuthorize_DSOrder right.
                            if (!IsAuthorized("BackTicketAuthorize_DSOrder", "电商预订票授权退票") && !UserInfo.IsAdministrator && !UserInfo.IsSuperAdministrator)
                            {
                                FrmBackTicket_Authorize frmAuthorize = null;
                                try
                                {
                                    frmAuthorize = new FrmBackTicket_Authorize();
                                    frmAuthorize.AuthorizeCode = "BackTicketAuthorize_DSOrder";
                                    frmAuthorize.AuthorizeText = "电商预订票授权退票";
                                    frmAuthorize.ParentName = this.Name;
                                    frmAuthorize.ParentText = this.Text;

                                    if (frmAuthorize.ShowDialog() == DialogResult.OK)
                                    {
                                        opUserID = frmAuthorize.AuthorizeUserID;
                                        opUserName = frmAuthorize.AuthorizeUserNM;
                                        ListBoxAdd_Value = opUserID + ",电商预订票授权退票成功";
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                catch (Exception ept)
                                {
                                    ListBoxAdd_Value = ept.Message;
                                    return;
                                }
                                finally
                                {
                                    if (frmAuthorize != null) frmAuthorize.Dispose();
                                }
                            }
                        }
                        else if (dlgResult == DialogResult.No)
                        {
                            // The online route never queues or locks the ticket. It passes the
                            // amount to FrmBackTicketMoneyOnLine and returns.
                            ListBoxAdd_Value = card.Cardno + "申请线上原路退款";
                            // A null Price2 or Saletimes makes the product null, and ?? turns it
                            // into 0. With Price2 30 and Saletimes 2 the total is 60.
                            decimal totalpice = (card.Price2 * card.Saletimes) ?? 0;
                            // Subtracts the discount. Total 60 with YouHuiMoney 10 gives 50.
                            decimal Backmoney = totalpice - (card.YouHuiMoney ?? 0);
                            decimal InMoney = Backmoney;
                            bool input = false;
                            FrmBackTicketMoneyOnLine frmBackTicketMoneyOnLine = new FrmBackTicketMoneyOnLine();
                            frmBackTicketMoneyOnLine.input = input;
                            frmBackTicketMoneyOnLine.Backmoney = Backmoney;
                            frmBackTicketMoneyOnLine.card = card;
                            frmBackTicketMoneyOnLine.cardname = kindEntity.Name;
                            frmBackTicketMoneyOnLine.InMoney = InMoney;
                            frmBackTicketMoneyOnLine.orderid = ticketsaleEntity.Tb_ticketsale_id;
                            frmBackTicketMoneyOnLine.ShowDialog();
                            frmBackTicketMoneyOnLine.Dispose();
                            return;
                        }
                        else
                        {
                            return;
                        }
                    }

                }
                // Starts a batch when no order is held or the grid is empty. The order's Id, time
                // and total go to the header boxes and its payment lines are loaded.
                if (tpaidformainEntityOld == null || GrdReadRecord.Rows.Count == 0)
                {
                    this.tpaidformainEntityOld = nowpaidformainEntity;
                    this.textBoxExtend4.Text = this.tpaidformainEntityOld.Id.ToString();
                    this.textBoxExtend6.Text = this.tpaidformainEntityOld.CreateOn.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    this.textBoxExtend5.Text = this.tpaidformainEntityOld.Totalmoney.ToString();
                    if (!b现金退款)
                    {
                        // One row per payment line of the sale with usedate set. Remaining
                        // refundable equals the paid amount plus the sum of earlier refund lines
                        // for the same tPayWayid from refund orders (billtype 1, PreOrderNo equal
                        // to this order). Refund lines are stored negative, so 100 paid with -30
                        // refunded leaves 70.
                        string strDt = @"select  c.id as ID,a.id as ticketpaywayID,c.Name as 支付方式,cast(a.rec_money as decimal(10,2)) as 售票金额,(cast(a.rec_money  as decimal(10,2))+isnull(b.已退金额,0)) as 剩余可退金额,0.00 as 此次退款金额  
                                    from ticketpayway(nolock) a
                                    left outer join
                                    (select tPayWayid,sum(cast(rec_money as decimal(10,2))) as 已退金额 
                                    from ticketpayway(nolock)
                                    where usedate is not null and orderno in 
                                    (select id from tpaidfor_main(nolock) where billtype=1 and PreOrderNo=" +
                                            this.tpaidformainEntityOld.Id + ") group by tPayWayid)b on a.tPayWayid=b.tPayWayid " +
                                            " left join t_PayWay c on a.tPayWayid=c.id " +
                                            " where a.usedate is not null and a.orderno= " + this.tpaidformainEntityOld.Id;
                        DataTable dtPayWay = DBServiceHelper.businessDbHelper.Fill(UserInfo, strDt);

                        // With auto columns off, only the designer columns show, matched to the
                        // SQL aliases through DataPropertyName.
                        this.dataGridViewExtend1.AutoGenerateColumns = false;
                        this.dataGridViewExtend1.DataSource = dtPayWay;
                    }
                    else
                    {
                        // Cash mode lists each payment line as cash with the cash method's id.
                        // Remaining refundable equals the paid amount, and ticketpaywayID is 0, so
                        // no online refund record is looked up for these rows.
                        string strDt = @"select  (select id from t_PayWay where name='现金') as ID,'现金' as 支付方式,
                                    cast(a.rec_money as decimal(10,2)) as 售票金额,
                                    cast(a.rec_money as decimal(10,2)) as 剩余可退金额,0 as ticketpaywayID,
                                    0.00 as 此次退款金额  
                                    from ticketpayway(nolock) a 
                                    where  a.usedate is not null and  a.orderno= " + this.tpaidformainEntityOld.Id;
                        DataTable dtPayWay = DBServiceHelper.businessDbHelper.Fill(UserInfo, strDt);

                        this.dataGridViewExtend1.AutoGenerateColumns = false;
                        this.dataGridViewExtend1.DataSource = dtPayWay;
                    }
                }
                else
                {
                    // Ids are compared as strings. A ticket from another sale order is refused
                    // while the batch has rows.
                    if (nowpaidformainEntity.Id.ToString() != tpaidformainEntityOld.Id.ToString())
                    {
                        ListBoxAdd("票号[" + card.Cardno + "]的销售单号是[" + nowpaidformainEntity.Id.ToString() + "]，" +
                            "和已录入票号非同一笔销售单，不可一起退票", true);
                        return;
                    }

                }
                // Tickets with no status tags are described as normal.
                if (string.IsNullOrEmpty(Msg)) Msg = "正常票";
                string cardid = "";
                string str = "";

                // Refund payment lines take this business date, so the last ticket queued decides
                // it.
                this.Bodate = card.Bodate.Value;
                // Locks the ticket before its row exists. From here on, every abort in the pricing
                // branches calls ReleaseCardLock to put it back to Stock. A non-zero return from
                // Update counts as failure, and the ticket is not queued.
                card.CardStatus = (int)cCardStatus.TmpBackTicket;
                card.LockTime = QueryServer.GetServerDateTime2(UserInfo);
                if (DBServiceHelper.cardService.Update(UserInfo, card, out cardid, out str) != 0)
                {
                    ListBoxAdd_Value = "锁定票号[" + card.Cardno + "]失败:" + str + ",无法退票";
                    return;
                }
                // Cloning each column's template gives the row one cell per column, so the indexes
                // below follow the designer order: 0 id, 1 ticket, 2 parent ticket, 5 sale amount,
                // 8 refund, 14 fee, 16 main ticket, 18 status; 17 is the remove button.
                DataGridViewRow dr = new DataGridViewRow();
                foreach (DataGridViewColumn dc in GrdReadRecord.Columns)
                {
                    dr.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                }

                dr.Cells[0].Value = card.Id;
                dr.Cells[1].Value = card.Cardno;
                dr.Cells[2].Value = "";
                dr.Cells[3].Value = kindEntity.Name;
                dr.Cells[4].Value = card.Saletimes;
                // Sale amount of the row: price times uses, minus the discount. 30 × 2 − 10 gives
                // 50.
                decimal price2 = ((card.Price2 * card.Saletimes) ?? 0);
                decimal PTotal = (price2 - (card.YouHuiMoney ?? 0));
                dr.Cells[5].Value = PTotal;
                dr.Cells[15].Value = "";
                decimal dTurn = 0;

                // A missing multiplier defaults to 1, giving a full refund. Only the loaded entity
                // in memory is changed.
                if (kindEntity.BackTicketMoneyValue == null)
                {
                    kindEntity.BackTicketMoneyValue = 1;
                }

                // Multiplier pricing, used when the way is null or Default. The refund is PTotal
                // times the multiplier and the fee is the rest: 50 × 0.8 gives 40 refunded and 10
                // fee. A multiplier above 1 would refund more than was paid, so it unlocks and
                // aborts.
                if (kindEntity.BackTicketMoneyWay == null || kindEntity.BackTicketMoneyWay == (int)cBackTicketMoneyWay.Default)
                {
                    dr.Cells[6].Value = "按售票金额倍数";
                    dr.Cells[7].Value = kindEntity.BackTicketMoneyValue.ToString();
                    dTurn = PTotal * (kindEntity.BackTicketMoneyValue ?? 0);

                    if (dTurn > PTotal)
                    {
                        ListBoxAdd_Value = "退款金额不能大于售票金额";
                        ReleaseCardLock(card);
                        return;
                    }
                    dr.Cells[8].Value = dTurn;
                    dr.Cells[14].Value = (PTotal - dTurn);
                }
                else if (kindEntity.BackTicketMoneyWay == (int)cBackTicketMoneyWay.Hand)
                {
                    // Hand pricing: the operator types the refund in FrmBackTicketMoney, which
                    // receives the sale amount and the status tags. The fee column gets the
                    // difference. Cancel unlocks and aborts.
                    FrmBackTicketMoney frm = null;
                    try
                    {
                        frm = new FrmBackTicketMoney();
                        frm.InMoney = PTotal;
                        frm.描述 = Msg;
                        if (frm.ShowDialog() == DialogResult.OK)

                        {
                            dr.Cells[6].Value = "人工输入退费金额";
                            dr.Cells[7].Value = "0";
                            dr.Cells[8].Value = frm.BackMoney;
                            dr.Cells[14].Value = (PTotal - frm.BackMoney);
                        }
                        else
                        {
                            ReleaseCardLock(card);
                            return;
                        }
                    }
                    catch (Exception ept)
                    {
                        ListBoxAdd_Value = ept.Message;
                    }
                    finally
                    {
                        if (frm != null) frm.Dispose();
                    }
                }
                else if (kindEntity.BackTicketMoneyWay == (int)cBackTicketMoneyWay.Time)
                {
                    // Time pricing: the kind's multiplier field is read as a time-charge plan id.
                    // CountBackMoney charges for the time from sale (Makedate) to now, and the fee
                    // is capped at PTotal. A fee of 20 on 50 refunds 30. A false result unlocks
                    // and aborts.
                    string strMsg = "";
                    decimal totalbackmomey = 0;
                    if (CountBackMoney(kindEntity.BackTicketMoneyValue.ToString(), datesvr, card.Makedate.Value, out totalbackmomey, out strMsg))
                    {
                        if (totalbackmomey > PTotal)
                        {
                            totalbackmomey = PTotal;
                        }
                        dr.Cells[6].Value = "计时收费方案计算";
                        dr.Cells[7].Value = "0";
                        dr.Cells[8].Value = (PTotal - totalbackmomey);
                        dr.Cells[14].Value = totalbackmomey;
                        dr.Cells[15].Value = strMsg;
                        ListBoxAdd_Value = "[" + card.Cardno + "]计时退费,收费明细:" + Environment.NewLine + strMsg;
                    }
                    else
                    {
                        ReleaseCardLock(card);
                        return;
                    }
                }
                // Cells filled for every pricing way. Cell 16 holds the ticket's own number, which
                // the remove handler matches against bundled rows.
                dr.Cells[9].Value = billtype;
                dr.Cells[10].Value = opUserName;
                dr.Cells[11].Value = opUserID;
                dr.Cells[12].Value = (DateTime?)card.Makedate;
                dr.Cells[13].Value = (DateTime?)datesvr;
                dr.Cells[16].Value = card.Cardno;
                dr.Cells[18].Value = Msg;
                this.GrdReadRecord.Rows.Add(dr);
                // Clears the input for the next scan; the typed text is no longer needed once the
                // row exists.
                EdtCardno.Text = "";
                EdtCardno.Focus();
                ListBoxAdd_Value = "票[" + Cardno + "]已录入到待退列表里";
                //搭售的票证件退票处理
                if (!string.IsNullOrEmpty(card.SellWithId))
                {
                    // Bundled tickets are cards whose SellWithId equals this ticket number, in
                    // status 0 or 3, and not deleted. Each is checked only against its kind's
                    // BindFace rules and is queued without a lock of its own. A refusal returns
                    // and leaves the main row queued.
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo
                        , "select * from card where CardStatus in(0,3) and DeletionStateCode=0 and SellWithId='" + card.Cardno.Replace("'", "''") + "'");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cardEntity nowcard = new cardEntity(dt.Rows[i]);
                        ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, nowcard.Kind_no.ToString());
                        if (ticketkindEntity.BindFace == 1)    //不算
                        {
                            ListBoxAdd("票[" + nowcard.Cardno + "]所属票类[" + ticketkindEntity.Name + "]不支持退票", true);
                            return;
                        }
                        if (ticketkindEntity.BindFace == 2)    //按有效期算
                        {

                            if (ntime > Convert.ToDateTime(nowcard.Endtime.Value.ToString("yyyy-MM-dd") + " " + ticketkindEntity.CanBackTime))
                            {
                                this.ListBoxAdd("票[" + nowcard.Cardno + "]所属票类[" + ticketkindEntity.Name + "]设置过期不可退票", true);
                                return;
                            }
                        }
                        DataGridViewRow dr2 = new DataGridViewRow();
                        foreach (DataGridViewColumn dc in GrdReadRecord.Columns)
                        {
                            dr2.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                        }

                        // Cells 2 and 16 carry the main ticket number, so removing the main row
                        // also removes these rows.
                        dr2.Cells[0].Value = nowcard.Id;
                        dr2.Cells[1].Value = nowcard.Cardno;
                        dr2.Cells[2].Value = card.Cardno;
                        dr2.Cells[3].Value = ticketkindEntity.Name;
                        dr2.Cells[4].Value = nowcard.Saletimes;
                        decimal price22 = ((nowcard.Price2 * nowcard.Saletimes) ?? 0);
                        decimal PTotal2 = (price22 - (nowcard.YouHuiMoney ?? 0));
                        dr2.Cells[5].Value = PTotal2;
                        dTurn = 0;
                        dr2.Cells[6].Value = "按售票金额倍数";
                        dr2.Cells[7].Value = 1;
                        // A bundled kind without a multiplier refunds in full; cell 7 is set to 1
                        // regardless of the kind's value.
                        dTurn = PTotal2 * (ticketkindEntity.BackTicketMoneyValue ?? 1);
                        if (dTurn > PTotal2)
                        {
                            ListBoxAdd_Value = "退款金额不能大于售票金额";
                            return;
                        }
                        dr2.Cells[8].Value = dTurn;
                        dr2.Cells[9].Value = billtype;
                        dr2.Cells[10].Value = opUserName;
                        dr2.Cells[11].Value = opUserID;
                        dr2.Cells[12].Value = (DateTime?)card.Makedate;
                        dr2.Cells[13].Value = (DateTime?)datesvr;
                        dr2.Cells[14].Value = (PTotal2 - dTurn);
                        dr2.Cells[15].Value = "";
                        dr2.Cells[16].Value = card.Cardno;
                        dr2.Cells[18].Value = "";
                        this.GrdReadRecord.Rows.Add(dr2);
                        ListBoxAdd_Value = "搭售产品[" + Cardno + "]随主产品录入到待退列表里";
                    }
                }
                //处理押金课录入
                if ((card.Yajin ?? 0) > 0)
                {
                    // Looks for Stock cards bound to this ticket through CardBind but sold in a
                    // different order. If any exist, the deposit must be refunded on its own in
                    // Frm退押金.
                    string sql = @"select  b.*  from   card  b   where  b.CardStatus=0 and   
      b.cardno in (select a.cardno from CardBind a where a.MainCardNo='" + card.Cardno.Replace("'", "''") + "'  )    and  b.orderno <>" + card.Orderno;
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    if (dt.Rows.Count > 0)
                    {
                        ListBoxAdd_ShowBox = "票号" + card.Cardno + "押金需要单独退款";
                        Frm退押金 uc = null;
                        try
                        {
                            uc = new Frm退押金();
                            uc.票号 = card.Cardno;
                            // When the deposit dialog is not confirmed, the main ticket's row is
                            // removed and its lock released, so the ticket leaves the batch.
                            if (uc.ShowDialog() != DialogResult.OK)
                            {
                                foreach (DataGridViewRow d in this.GrdReadRecord.Rows)
                                {
                                    if (d.Cells[Col票号.Name].Value.ToString() == card.Cardno)
                                    {
                                        string Orderno1 = "";
                                        string cardid1 = "";
                                        if (card.CardStatus == (int)cCardStatus.TmpBackTicket)
                                        {
                                            card.CardStatus = (int)cCardStatus.Stock;
                                            DBServiceHelper.cardService.Update(UserInfo, card, out Orderno1, out cardid1);
                                        }
                                        this.GrdReadRecord.Rows.Remove(d);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // When the deposit dialog is confirmed, the payment lines are
                                // queried again with the same SQL used at the start of the batch.
                                if (!b现金退款)
                                {
                                    string strDt = @"select  c.id as ID,a.id as ticketpaywayID,c.Name as 支付方式,cast(a.rec_money as decimal(10,2)) as 售票金额,(cast(a.rec_money  as decimal(10,2))+isnull(b.已退金额,0)) as 剩余可退金额,0.00 as 此次退款金额  
                                                from ticketpayway(nolock) a
                                                left outer join
                                                (select tPayWayid,sum(cast(rec_money as decimal(10,2))) as 已退金额 
                                                from ticketpayway(nolock)
                                                where usedate is not null and orderno in 
                                                (select id from tpaidfor_main(nolock) where billtype=1 and PreOrderNo=" +
                                                    this.tpaidformainEntityOld.Id + ") group by tPayWayid)b on a.tPayWayid=b.tPayWayid " +
                                                    " left join t_PayWay c on a.tPayWayid=c.id " +
                                                    " where a.usedate is not null and a.orderno= " + this.tpaidformainEntityOld.Id;
                                    DataTable dtPayWay = DBServiceHelper.businessDbHelper.Fill(UserInfo, strDt);

                                    this.dataGridViewExtend1.AutoGenerateColumns = false;
                                    this.dataGridViewExtend1.DataSource = dtPayWay;
                                }
                                else
                                {
                                    string strDt = @"select  (select id from t_PayWay where name='现金') as ID,'现金' as 支付方式,
                                                cast(a.rec_money as decimal(10,2)) as 售票金额,
                                                cast(a.rec_money as decimal(10,2)) as 剩余可退金额,0 as ticketpaywayID,
                                                0.00 as 此次退款金额  
                                                from ticketpayway(nolock) a 
                                                where  a.usedate is not null and  a.orderno= " + this.tpaidformainEntityOld.Id;
                                    DataTable dtPayWay = DBServiceHelper.businessDbHelper.Fill(UserInfo, strDt);

                                    this.dataGridViewExtend1.AutoGenerateColumns = false;
                                    this.dataGridViewExtend1.DataSource = dtPayWay;
                                }

                            }
                        }
                        catch (Exception ept)
                        {
                            ListBoxAdd_Value = ept.Message;
                        }
                        finally
                        {
                            if (uc != null) uc.Dispose();
                        }
                    }
                    else
                    {
                        // Otherwise each CardBind row with OperType 0 becomes a deposit row. Cards
                        // not in Stock or TmpBackTicket are skipped silently. These rows are not
                        // locked, count as one use, and leave cell 16 empty, so the remove handler
                        // does not drop them with the main row.
                        DataTable dt21 = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  CardNo,Kindno  from CardBind where MainCardNo='" + card.Cardno.Replace("'", "''") + "'    and OperType= 0");
                        foreach (DataRow dr3 in dt21.Rows)
                        {
                            // Only the first binding's kind is loaded; every later deposit row
                            // reuses it.
                            if (ticketkindEntity押金 == null)
                            {
                                ticketkindEntity押金 = DBServiceHelper.ticketkindService.GetEntity(UserInfo, dr3["Kindno"].ToString());
                            }
                            cardEntity cardEntity = null;
                            bool b3 = GetCardEntityByCardno(dr3["CardNo"].ToString(), out cardEntity);
                            if (!b3)
                            {
                                ListBoxAdd_Value = "获取押金票号" + dr3["CardNo"].ToString() + "失败";
                                continue;
                            }
                            if (cardEntity.CardStatus != (int)cCardStatus.Stock && cardEntity.CardStatus != (int)cCardStatus.TmpBackTicket)
                            {
                                continue;
                            }

                            DataGridViewRow dr4 = new DataGridViewRow();
                            foreach (DataGridViewColumn dc in GrdReadRecord.Columns)
                            {
                                dr4.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                            }

                            dr4.Cells[0].Value = cardEntity.Id;
                            dr4.Cells[1].Value = cardEntity.Cardno;
                            dr4.Cells[2].Value = Cardno;
                            dr4.Cells[3].Value = ticketkindEntity押金.Name;
                            dr4.Cells[4].Value = 1;
                            decimal price23 = ((cardEntity.Price2 * cardEntity.Saletimes) ?? 0);
                            decimal PTotal22 = (price23 - (cardEntity.YouHuiMoney ?? 0));
                            dr4.Cells[5].Value = PTotal22;
                            dTurn = 0;
                            dr4.Cells[6].Value = "按售票金额倍数";
                            dr4.Cells[7].Value = 1;
                            dTurn = PTotal22 * (ticketkindEntity押金.BackTicketMoneyValue ?? 1);
                            // An over-refund skips only this deposit card; the loop carries on
                            // with the rest.
                            if (dTurn > PTotal22)
                            {
                                ListBoxAdd_Value = "退款金额不能大于售票金额";
                                continue;
                            }
                            dr4.Cells[8].Value = dTurn;
                            dr4.Cells[9].Value = billtype;
                            dr4.Cells[10].Value = opUserName;
                            dr4.Cells[11].Value = opUserID;
                            dr4.Cells[12].Value = (DateTime?)card.Makedate;
                            dr4.Cells[13].Value = (DateTime?)datesvr;
                            dr4.Cells[14].Value = (PTotal22 - dTurn);
                            dr4.Cells[15].Value = "";
                            dr4.Cells[16].Value = "";
                            dr4.Cells[18].Value = "";
                            this.GrdReadRecord.Rows.Add(dr4);
                            ListBoxAdd_Value = "押金票号[" + cardEntity.Cardno + "]随票号[" + Cardno + "]录入到待退列表里";
                        }

                    }
                }
            }
            catch (Exception ept)
            {
                // Any exception ends processing with a message; the finally block still refreshes
                // the totals.
                ListBoxAdd(ept.Message, true);
            }
            finally
            {
                // Runs after every return path, so totals and payment-line amounts always match
                // the grid.
                CountAll();
            }
        }

        /// <summary>
        /// Computes a time-based fee for one ticket. It returns true with the fee and a readable
        /// breakdown, or false after showing the exception. Every duration field is read as
        /// minutes, and the free time is removed first.
        /// </summary>
        public bool CountBackMoney(string PlanID, DateTime backtime, DateTime saletime, out decimal AllMOney, out string Msg)
        {
            AllMOney = 0;
            Msg = "";
            try
            {
                // The plan id comes in as text, goes through an int conversion and back to a
                // string, and is used as the entity key.
                TimeCountPayEntity timecountpayEntity = DBServiceHelper.TimeCountPayService.GetEntity(UserInfo, DotNet.Utilities.ConvertUtil.ToInt(PlanID).ToString());
                // Elapsed minutes from sale to refund, kept as a decimal so partial minutes
                // remain.
                decimal tct = Convert.ToDecimal(backtime.Subtract(saletime).TotalMinutes);

                if (timecountpayEntity.FreeTimeHour > 0)
                {
                    Msg = Msg + "▶免费时间[" + timecountpayEntity.FreeTimeHour + "分钟内免费]  " + Environment.NewLine;
                }

                // With 130 minutes elapsed and 10 free, 120 minutes remain to charge. Zero or less
                // means no fee.
                tct = tct - (decimal)timecountpayEntity.FreeTimeHour;
                if (tct <= 0)
                {
                    Msg = Msg + "▶总计收费：[" + AllMOney + "]元 ";
                    return true;
                }
                // A positive first block adds its fixed FirstMoney once, whatever part of the
                // block was used.
                if (timecountpayEntity.FirstHour != null && timecountpayEntity.FirstHour > 0)
                {
                    Msg = Msg + "▶定额收费时间[" + timecountpayEntity.FirstHour + "分钟/" + timecountpayEntity.FirstMoney.Value.ToString("N2") + "元]  " + Environment.NewLine;
                    AllMOney = AllMOney + timecountpayEntity.FirstMoney.Value;
                }
                // Removes the first block. With a 60-minute block, 120 becomes 60, and nothing
                // left means only the fixed amount is charged.
                tct = tct - (decimal)timecountpayEntity.FirstHour;
                if (tct <= 0)
                {
                    Msg = Msg + "▶总计收费：[" + AllMOney + "]元 ";
                    return true;
                }
                if (timecountpayEntity.SecondHour != null && timecountpayEntity.SecondHour > 0)
                {
                    Msg = Msg + "▶计时收费单位(" + timecountpayEntity.SecondHour + "分钟/" + timecountpayEntity.SecondeMoney.Value.ToString("N2") + "元):";

                    // Counts the units in the remaining minutes. A remainder adds one more unit,
                    // so a partial unit is charged in full. With 60 minutes and 30-minute units
                    // there are 2 units and no remainder.
                    decimal tctxs = tct % (decimal)timecountpayEntity.SecondHour;
                    decimal tcts = tct / (decimal)timecountpayEntity.SecondHour;
                    int HH = Utilities.ConvertUtil.ToInt(tcts) + ((tctxs > 0) ? 1 : 0);
                    
                    string strz = Msg;

                    Msg = strz + "合计使用[" + tct.ToString("N0") + "分钟],合计收费["
                        + ((decimal)HH * timecountpayEntity.SecondeMoney.Value).ToString("N2") + "元]  " + Environment.NewLine;
                    Msg = Msg + "时间不足一个计时单位,则按一个计时单位收费 " + Environment.NewLine;
                    // Adds units times the unit price. Two units at 5 add 10, so the example
                    // totals 20 + 10 = 30.
                    AllMOney = AllMOney + (decimal)HH * timecountpayEntity.SecondeMoney.Value;
                }

                // The cap applies only when the plan is enabled and UpLimite is positive. A cap of
                // 25 cuts 30 down to 25.
                if (timecountpayEntity.Enabled == 1 && (AllMOney > (timecountpayEntity.UpLimite ?? 0)) && (timecountpayEntity.UpLimite ?? 0) > 0)
                {
                    AllMOney = timecountpayEntity.UpLimite ?? 0;
                    Msg = Msg + "超过最高收费额度：[" + (timecountpayEntity.UpLimite ?? 0).ToString("#0.00") + "]元,实际收费:[" + (timecountpayEntity.UpLimite ?? 0).ToString("#0.00") + "]元  ";
                }
                Msg = Msg + "▶总计收费：[" + AllMOney.ToString("N2") + "]元 ";

                return true;
            }
            catch (Exception ept)
            {
                // On any failure the message is shown and the caller treats false as an abort.
                ListBoxAdd_Value = ept.Message;
                return false;
            }
        }
        /// <summary>
        /// Recomputes the footer totals from GrdReadRecord and fills the refund amounts of the
        /// payment lines. It clears first, so an empty batch shows zeros.
        /// </summary>
        public void CountAll()
        {
            try
            {
                EdtSaleCount.Text = "0";
                EdtTicketCount.Text = "0";
                EdtNeedPay.Text = "0";
                edtfee.Text = "0";
                if (tpaidformainEntityOld == null) return;
                decimal totalmoney = 0;
                int intsalecount = 0;
                decimal 收费金额 = 0;
                for (int i = 0; i < GrdReadRecord.Rows.Count; i++)
                {
                    // Adds up the fee, the refund and the uses for each row. Cells are read
                    // through ToString, so every row needs these cells filled.
                    收费金额 += DotNet.Utilities.ConvertUtil.ToDecimal(GrdReadRecord.Rows[i].Cells[Col收费金额.Name].Value.ToString());
                    totalmoney = totalmoney + DotNet.Utilities.ConvertUtil.ToDecimal(GrdReadRecord.Rows[i].Cells[Col实退金额.Name].Value.ToString());
                    intsalecount = intsalecount + DotNet.Utilities.ConvertUtil.ToInt(GrdReadRecord.Rows[i].Cells[Col人次.Name].Value.ToString());
                }

                EdtTicketCount.Text = GrdReadRecord.Rows.Count.ToString();
                EdtNeedPay.Text = totalmoney.ToString("N2");
                EdtSaleCount.Text = intsalecount.ToString();
                edtfee.Text = 收费金额.ToString("N2");
                // Spreads the refund over the payment lines from the top down, each line up to its
                // remaining amount. A total of 120 over lines with 100 and 50 remaining gives 100
                // and 20. Lines after the one that covers the rest are not changed.
                for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                {
                    DataGridViewRow dr = dataGridViewExtend1.Rows[i];
                    decimal LastFee = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col剩余可退金额.Name].Value.ToString());
                    if (LastFee >= totalmoney)
                    {
                        dr.Cells[Col此次退款金额.Name].Value = totalmoney;
                        break;
                    }
                    else
                    {
                        dr.Cells[Col此次退款金额.Name].Value = LastFee;
                    }
                    totalmoney = totalmoney - LastFee;
                }

            }
            catch (Exception ept)
            {
                this.ListBoxAdd(ept.Message, true);
            }
        }


        /// <summary>
        /// Submits the batch. It checks the payment-line amounts, builds negative payment lines,
        /// online refund requests and per-ticket records, sends them in one BackTicket call, then
        /// runs online refunds, prints and clears. Every return goes through the finally block,
        /// which resets the guard and the button.
        /// </summary>
        private void BtnAction_Click(object sender, System.EventArgs e)
        {
            if (Mutext) return;
            Mutext = true;
            try
            {
                // Stops card-reader polling so no ticket can be queued while the batch is being
                // submitted.
                if (buttonExtend5.Tag.ToString() != "0")
                {
                    buttonExtend5.Tag = 0;
                    buttonExtend5.Text = "启动读证卡(F2)";
                    t_ReadCard.Enabled = false;
                }



                if (GrdReadRecord.Rows.Count <= 0)
                {
                    return;
                }
                BtnAction.Enabled = false;

                // Lets the disabled button repaint before the long database work starts.
                Application.DoEvents();

                string msg = "";
                tPayInfoEntity tPayInfoEntityNew = null;
                // Each new refund payment line mapped to its online refund request, or to null
                // when there is none. The values are read after saving to start the online
                // refunds.
                Dictionary<ticketpaywayEntity, tPayInfoEntity> dk = new Dictionary<ticketpaywayEntity, tPayInfoEntity>();

                DateTime ntime = GetServerDateTime2(UserInfo);
                decimal inTotalmoney = 0;
                for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                {
                    DataGridViewRow dr = dataGridViewExtend1.Rows[i];
                    decimal LastFee = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col剩余可退金额.Name].Value.ToString());
                    decimal thisbackmoney = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col此次退款金额.Name].Value.ToString());
                    // An amount above a line's remaining refundable aborts before anything is
                    // written.
                    if (thisbackmoney > LastFee)
                    {
                        this.ListBoxAdd("支付方式[" + dr.Cells[Col支付方式.Name].Value.ToString() + "]的此次退款金额不能大于剩余可退金额", true);
                        return;
                    }
                    inTotalmoney += thisbackmoney;
                    if (thisbackmoney > 0)
                    {
                        ticketpaywayEntity ticketpaywayEntityNew = new ticketpaywayEntity();
                        ticketpaywayEntityNew.Code = System.Guid.NewGuid().ToString();
                        ticketpaywayEntityNew.Name = dr.Cells[Col支付方式.Name].Value.ToString() + "[产品退货]";
                        ticketpaywayEntityNew.Orderno = 0;
                        // Refund lines carry negative amounts. The remaining-amount query adds
                        // them to the paid amount to get what is still refundable.
                        ticketpaywayEntityNew.Rec_money = -1 * thisbackmoney;
                        ticketpaywayEntityNew.JieSuanMoney = -1 * thisbackmoney;
                        ticketpaywayEntityNew.Add_date = ntime;
                        ticketpaywayEntityNew.SaleIP = MachineMsg.GetAddressIP();
                        ticketpaywayEntityNew.Userid = UserInfo.Id;
                        ticketpaywayEntityNew.DeletionStateCode = 0;
                        ticketpaywayEntityNew.Enabled = 1;
                        ticketpaywayEntityNew.Paidtype = 0;
                        ticketpaywayEntityNew.BillType = 1;
                        ticketpaywayEntityNew.CreateBy = UserInfo.UserName;
                        ticketpaywayEntityNew.CreateOn = ntime;
                        ticketpaywayEntityNew.CreateUserId = UserInfo.Id;
                        ticketpaywayEntityNew.Windowsno = "0";
                        ticketpaywayEntityNew.PayType = 0;
                        ticketpaywayEntityNew.TerminalNum = Terminal;
                        ticketpaywayEntityNew.Bodate = this.Bodate;
                        // The refund line takes the sale order's GetTicketTime as its UseDate, or
                        // server time when that is empty.
                        if (tpaidformainEntityOld.GetTicketTime != null)
                        {
                            ticketpaywayEntityNew.UseDate = (System.DateTime?)tpaidformainEntityOld.GetTicketTime;
                        }
                        else
                        {
                            ticketpaywayEntityNew.UseDate = ntime;
                        }
                        ticketpaywayEntityNew.MerchantInfoID = UserInfo.MerchantID;
                        ticketpaywayEntityNew.Socialno = tpaidformainEntityOld.Socialno;
                        ticketpaywayEntityNew.SocialNM = tpaidformainEntityOld.SocialNM;
                        ticketpaywayEntityNew.SaleDate = (DateTime?)tpaidformainEntityOld.CreateOn;
                        ticketpaywayEntityNew.SaleUser = tpaidformainEntityOld.CreateUserId;
                        ticketpaywayEntityNew.TPayWayid = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[Col支付方式ID.Name].Value.ToString());
                        ticketpaywayEntityNew.OperateOrder = 1;
                        //拼付款情况
                        msg = msg + (msg != "" ? ";" : "") + dr.Cells[Col支付方式.Name].Value.ToString() + "[" + ticketpaywayEntityNew.Rec_money.Value.ToString("N2") + "]";

                        tPayInfoEntity tpaypaidEntity = null;
                        // For non-cash batches, a t_PayInfo record with PayStatus 3 for the
                        // original payment line becomes the model of a new pending request for the
                        // negative amount. It is linked back through TbackticketMainID and keeps
                        // the original trade numbers. With no such record the line gets null and
                        // no online refund.
                        if (!b现金退款)
                        {
                            string sqls = @" select  a.id  from  t_PayInfo a  where PayStatus=3 and a.payid=" + dr.Cells[Col支付记录ID.Name].Value.ToString();
                            DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqls);
                            if (dt.Rows.Count > 0)
                            {
                                tPayInfoEntity tPayInfoEntity1 = DBServiceHelper.tPayInfoService.GetEntity(UserInfo, dt.Rows[0]["id"].ToString());
                                tpaypaidEntity = new tPayInfoEntity();
                                tpaypaidEntity.Name = tPayInfoEntity1.Name + "[产品退货]";
                                tpaypaidEntity.Auth_code = tPayInfoEntity1.Out_trade_no;
                                tpaypaidEntity.Cash_fee = tPayInfoEntity1.Cash_fee;
                                tpaypaidEntity.PayMoney = -1 * thisbackmoney;
                                tpaypaidEntity.Total_fee = tPayInfoEntity1.Total_fee;
                                tpaypaidEntity.Coupon_fee = 0;
                                tpaypaidEntity.CommitDate = ntime;
                                tpaypaidEntity.CreateBy = UserInfo.UserName;
                                tpaypaidEntity.CreateOn = ntime;
                                tpaypaidEntity.CreateUserId = UserInfo.Id;
                                tpaypaidEntity.DeletionStateCode = 0;
                                tpaypaidEntity.Enabled = 1;
                                tpaypaidEntity.MakeDate = ntime;
                                tpaypaidEntity.Makeuser = UserInfo.Id;
                                tpaypaidEntity.Ordertype = 1;//退票
                                tpaypaidEntity.Terminal = Terminal;
                                tpaypaidEntity.PayType = tPayInfoEntity1.PayType;
                                tpaypaidEntity.Ori_out_trade_no = tPayInfoEntity1.Ori_out_trade_no;
                                tpaypaidEntity.Code = System.Guid.NewGuid().ToString("N");
                                tpaypaidEntity.Out_trade_no = "";
                                tpaypaidEntity.PayStatus = 0;
                                tpaypaidEntity.PayStatusDesc = "待提交";
                                tpaypaidEntity.Orderno = 0;
                                tpaypaidEntity.Payid = 0;
                                tpaypaidEntity.Backmoney = 0;
                                tpaypaidEntity.Transaction_id = "";
                                tpaypaidEntity.PayDate = ntime;
                                tpaypaidEntity.MerchantInfoID = UserInfo.MerchantID;
                                tpaypaidEntity.MoneyAccount = tPayInfoEntity1.MoneyAccount;
                                tpaypaidEntity.AppAuthToken = tPayInfoEntity1.AppAuthToken;
                                tpaypaidEntity.MoneyAccountId = tPayInfoEntity1.MoneyAccountId;
                                tpaypaidEntity.Description = "退票退款";

                                tPayInfoEntityNew = tpaypaidEntity;

                                tpaypaidEntity.TbackticketMainID = tPayInfoEntity1.Id;

                                ticketpaywayEntityNew.MoneyAccount = tPayInfoEntity1.MoneyAccount;
                                ticketpaywayEntityNew.MoneyAccountID = tPayInfoEntity1.MoneyAccountId.ToString();
                            }
                        }
                        dk.Add(ticketpaywayEntityNew, tpaypaidEntity);
                    }
                }
                // The displayed total is parsed and compared exactly with the edited line amounts.
                // A total of 50.00 against lines of 30 and 10 aborts.
                if (DotNet.Utilities.ConvertUtil.ToDecimal(EdtNeedPay.Text) != inTotalmoney)
                {
                    this.ListBoxAdd("退款总额与支付方式中的退款金额合计不相等，退款失败", true);
                    return;
                }
                // The refund order takes the negative total and BillType 1, and its PreOrderNo
                // points at the sale order. The remaining-amount query finds later refunds through
                // these two fields.
                tpaidformainEntity paidMain = new tpaidformainEntity();
                paidMain.Code = System.Guid.NewGuid().ToString();
                paidMain.Name = "产品退货";
                paidMain.Userid = UserInfo.Id;
                paidMain.Dt = ntime;
                paidMain.Totalmoney = -1 * inTotalmoney;
                paidMain.Totalmoney2 = paidMain.Totalmoney;
                paidMain.Addtotalmoney = 0;
                paidMain.Givetotalmoney = 0;
                paidMain.SalePCIP = MachineMsg.GetAddressIP();
                paidMain.DeletionStateCode = 0;
                paidMain.Enabled = 1;
                paidMain.TerminalNum = Terminal;
                paidMain.CreateOn = ntime;
                paidMain.CreateBy = UserInfo.RealName;
                paidMain.CreateUserId = UserInfo.Id;
                paidMain.Windowsno = "0";
                paidMain.Bookno = "";
                paidMain.Paidtype = 0;
                paidMain.BillType = 1;
                paidMain.Phone = "";
                paidMain.MerchantInfoID = UserInfo.MerchantID;
                paidMain.SaleCount = DotNet.Utilities.ConvertUtil.ToInt(EdtSaleCount.Text);
                paidMain.PayDetail = msg;
                paidMain.PreOrderNo = DotNet.Utilities.ConvertUtil.ToInt(textBoxExtend4.Text);
                paidMain.TicketCount = DotNet.Utilities.ConvertUtil.ToInt(EdtTicketCount.Text);
                paidMain.Socialno = tpaidformainEntityOld.Socialno;
                paidMain.SocialNM = tpaidformainEntityOld.SocialNM;
                List<tCardFTInPosItemEntity> Lcfp = new List<tCardFTInPosItemEntity>();
                List<cardEntity> Lcar = new List<cardEntity>();
                List<tCardResCountEntity> Lcrc = new List<tCardResCountEntity>();

                List<tbackticketEntity> Ltrt = new List<tbackticketEntity>();
                List<tVIPMemberCardEntity> Lvip = new List<tVIPMemberCardEntity>();
                List<tShopCountRecordEntity> Lscr = new List<tShopCountRecordEntity>();
                List<分账账户变更> Lfzzh = new List<分账账户变更>();
                for (int i = 0; i < this.GrdReadRecord.Rows.Count; i++)
                {
                    //多加一次判断，作废之后的门票不能退票
                    DataGridViewRow dr = this.GrdReadRecord.Rows[i];
                    // Each card is reloaded so a status change since queuing stops the whole
                    // submit before anything is written.
                    cardEntity carde21 = DBServiceHelper.cardService.GetEntity(UserInfo, GrdReadRecord.Rows[i].Cells[Colid.Name].Value.ToString());
                    if ((carde21.CardStatus == (int)cCardStatus.Stock || carde21.CardStatus == (int)cCardStatus.TmpBackTicket))
                    {
                    }
                    else
                    {
                        this.ListBoxAdd("门票[" + carde21.Cardno + "]状态为[" + GetCardStatusMsg(carde21.CardStatus.ToString()) + "]，不可退票", true);
                        return;
                    }

                    //门票金额积分处理
                    string sqlCFP = "select  * from  t_CardFTInPosItem a where a.Cardno='" + carde21.Cardno.Replace("'", "''") + "' and a.orderno=" + carde21.Orderno + " and a.OperateID=" + carde21.Orderno + "";
                    // FT rows whose order and OperateID both equal the card's order are copied
                    // with price and FTMoney negated.
                    DataTable dtCFP = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqlCFP);
                    foreach (DataRow drk in dtCFP.Rows)
                    {
                        tCardFTInPosItemEntity nowitem = new tCardFTInPosItemEntity(drk);
                        tCardFTInPosItemEntity newitem = new tCardFTInPosItemEntity();
                        newitem.Name = "门票退款";
                        newitem.Orderno = nowitem.Orderno;
                        newitem.Cardno = nowitem.Cardno;
                        newitem.KindNo = nowitem.KindNo;
                        newitem.CardPrice = (-1) * nowitem.CardPrice;
                        newitem.CardPostItem = nowitem.CardPostItem;
                        newitem.FTMoney = (-1) * nowitem.FTMoney;
                        newitem.Rate = nowitem.Rate;
                        newitem.InType = nowitem.InType;
                        Lcfp.Add(newitem);
                    }

                    // The card takes the row's refund and the TmpBackTicketLock status, and its
                    // Yajin is cleared.
                    carde21.Backmoney = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col实退金额.Name].Value.ToString());
                    carde21.CardStatus = (int)cCardStatus.TmpBackTicketLock;
                    carde21.Yajin = 0;
                    Lcar.Add(carde21);

                    if (carde21.VIPMode == 9)   //vip消费卡，退款
                    {
                        // A member card already in the list is reused by Id; otherwise it is
                        // loaded by APPID.
                        tVIPMemberCardEntity vipcard = Lvip.FirstOrDefault(n => n.Id == Utilities.ConvertUtil.ToInt32(carde21.APPID));
                        if (vipcard == null)
                        {
                            vipcard = DBServiceHelper.tVIPMemberCardService.GetEntity(UserInfo, carde21.APPID);
                        }
                        Lvip.Add(vipcard);
                    }
                    // Each resource-count row of this ticket and order is added with CardStatus 2.
                    string strsql = @" select  a.*  from t_Card_ResCount(nolock) a where a.Cardno='" + carde21.Cardno.Replace("'", "''") + "'  and  a.orderno=" + carde21.Orderno + "";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(DotNet.Utilities.BaseSystemInfo.UserInfo, strsql);
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        tCardResCountEntity tCardResCountEn = new tCardResCountEntity(dt.Rows[k]);
                        tCardResCountEn.CardStatus = 2;
                        Lcrc.Add(tCardResCountEn);
                    }
                    // The per-ticket refund record combines card data with row cells: refund,
                    // multiplier, sale amount, authorizer and status. Its dates come from the
                    // row's refund time.
                    tbackticketEntity backe = new tbackticketEntity();

                    backe.Cardno = carde21.Cardno;
                    backe.Logiccardno = carde21.Logiccardno;
                    backe.Orderno = carde21.Orderno;
                    backe.Kind_no = carde21.Kind_no;
                    backe.Seatid = carde21.Seatid;
                    backe.VIPMode = carde21.VIPMode;
                    backe.KindName = carde21.KindName;
                    backe.Saletimes = carde21.Saletimes;
                    backe.Price = carde21.Price;
                    backe.Price2 = carde21.Price2;
                    backe.Backmoney = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col实退金额.Name].Value.ToString());
                    backe.BackBL = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col退款折扣.Name].Value.ToString());
                    backe.BackFixM = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col售票金额.Name].Value.ToString());
                    backe.Socialno = tpaidformainEntityOld.Socialno;
                    backe.SocialNM = tpaidformainEntityOld.SocialNM;
                    backe.Paidtype = tpaidformainEntityOld.Paidtype;
                    backe.AuthorizeID = dr.Cells[Col授权人ID.Name].Value.ToString();
                    backe.BackTicketStatus = dr.Cells[Col退票状态.Name].Value.ToString();
                    backe.SaleUser = carde21.CreateUserId;
                    backe.SaleDate = carde21.CreateOn;
                    backe.DeletionStateCode = 0;
                    backe.Bodate = carde21.Bodate;
                    backe.Idnamelist = carde21.Idnamelist;
                    backe.Idnolist = carde21.Idnolist;
                    backe.Saletype = carde21.Saletype;
                    backe.Supplier = carde21.Supplier;
                    backe.StockCode = carde21.StockCode;
                    backe.ActivitySessionID = carde21.ActivitySessionID;
                    backe.SellWithId = carde21.SellWithId;
                    backe.Bookid = carde21.Bookid;
                    backe.TerminalNum = Terminal;
                    backe.Makeuser = UserInfo.Id;
                    backe.Subject = "商品销售";
                    backe.SalePCIP = DotNet.Utilities.MachineInfo.GetIPAddress();
                    backe.SalePCName = DotNet.Utilities.MachineInfo.GetComputerName();
                    backe.Makedate = DotNet.Utilities.ConvertUtil.ToDateTime(dr.Cells[Col退票时间.Name].Value.ToString());
                    if (carde21.Usedate != null)
                    {
                        backe.UseDate = carde21.Usedate;
                    }
                    else
                    {
                        backe.UseDate = ntime;
                    }
                    backe.Enabled = 1;
                    backe.MerchantInfoID = UserInfo.MerchantID;
                    // The description joins the time-fee details with the status tags; a null
                    // status cell falls back to the normal-ticket text.
                    backe.Description = dr.Cells[Col收费明细.Name].Value.ToString() + "状态：" + (dr.Cells[Col状态描述.Name].Value == null ? "正常票" : dr.Cells[Col状态描述.Name].Value.ToString());
                    backe.Passdt = DotNet.Utilities.ConvertUtil.ToDateTime(dr.Cells[Col退票时间.Name].Value.ToString());
                    Ltrt.Add(backe);
                }
                string message = "";
                string Orderno = "";
                // Reads every card once more just before saving. One already in TmpBackTicketLock
                // stops the submit, so a refund is never saved twice.
                for (int i = 0; i < Lcar.Count; i++)
                {
                    cardEntity card = DBServiceHelper.cardService.GetEntity(UserInfo, Lcar[i].Id.ToString());
                    if (card.CardStatus == (int)cCardStatus.TmpBackTicketLock)
                    {
                        ListBoxAdd("门票[" + card.Cardno + "]状态为已退票，不可重复退票", true);
                        return;
                    }
                }
                ListBoxAdd("保存中,请勿关闭系统", true);


                // One call saves every list. On failure it sets Orderno to the ERROR status text
                // and fills message; on success it returns the new refund order id.
                string orderid = DBServiceHelper.tpaidformainService.BackTicket(UserInfo, paidMain, dk, Lcar, Ltrt, Lcfp, Lcrc, null, null, Lvip, null, null, null, null, null, null, Lscr, Lfzzh, ref Orderno, ref message);
                if (Orderno == StatusCode.ERROR.ToString())
                {
                    ListBoxAdd("退票失败" + message + "]", true);
                    return;
                }
                // Kept for the reprint menu item, which works until another refund replaces it.
                this.Orderno = orderid;
                ListBoxAdd("退票成功", true);
                for (int i = 0; i < Lcar.Count; i++)
                {
                    ListBoxAdd("门票[" + Lcar[i].Cardno + "]已退票成功", true);
                }
                // Online refunds start only after the refund order is saved. A failed or cancelled
                // payment dialog is logged, and the refund can be sent again from the query
                // screen.
                foreach (tPayInfoEntity tpayRefund in dk.Values)
                {
                    tPayInfoEntityNew = tpayRefund;
                    if (tPayInfoEntityNew != null)
                    {
                        FrmOnlinePay frmOnlinePay = null;
                        try
                        {
                            ListBoxAdd("开始发起退款...", true);

                            frmOnlinePay = new FrmOnlinePay();
                            frmOnlinePay.iType = 1;
                            frmOnlinePay.tPayInfoEntity = tPayInfoEntityNew;
                            if (frmOnlinePay.ShowDialog() != DialogResult.OK)
                            {
                                ListBoxAdd("[" + tPayInfoEntityNew.Name + "]返还金额失败,请在[退票明细查询]中重新发起退款", true);
                            }
                            else
                            {
                                ListBoxAdd("[" + tPayInfoEntityNew.Name + "]退款成功", true);
                            }
                        }
                        catch (Exception ept)
                        {
                            ListBoxAdd(ept.Message, true);
                        }
                        finally
                        {
                            if (frmOnlinePay != null) frmOnlinePay.Dispose();
                        }
                    }
                }

                // Prints the receipt, then clears the form. The cards are now in
                // TmpBackTicketLock, which is why EmptyData leaves the database alone here.
                TicketCode.Print_BackTicket(orderid);//打印退款小票

                this.EmptyData();
            }
            catch (Exception ept)
            {
                ListBoxAdd(ept.Message, true);
            }
            finally
            {
                Mutext = false;
                BtnAction.Enabled = true;
            }
        }

        /// <summary>
        /// The plus key submits and Esc clears, both through PerformClick so the same guards run.
        /// Every key is marked handled.
        /// </summary>
        private void FrmTicketPutin_KeyDown(object sender, KeyEventArgs e)   //页面键盘控制
        {
            if (e.KeyCode == Keys.Add) this.BtnAction.PerformClick();
            if (e.KeyCode == Keys.Escape) this.BtnEmpty.PerformClick();
            e.Handled = true;
        }

        public override void DoSaveFormControlStyle()
        {
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// Starts editing at once and selects the refund cell of the clicked payment line, because
        /// only that column accepts input.
        /// </summary>
        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewExtend1.CurrentRow == null) return;
            this.dataGridViewExtend1.BeginEdit(true);
            dataGridViewExtend1.CurrentRow.Cells[Col此次退款金额.Name].Selected = true;
        }

        private void dataGridViewExtend1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Toggles polling. Tag "0" means stopped; Tag is later stored as an int but compared
        /// through ToString.
        /// </summary>
        private void buttonExtend5_Click_1(object sender, EventArgs e)
        {
            if (buttonExtend5.Tag.ToString() == "0")
            {
                buttonExtend5.Tag = 1;
                buttonExtend5.Text = "停止读证卡(F2)";
                t_ReadCard.Enabled = true;
            }
            else
            {
                buttonExtend5.Tag = 0;
                buttonExtend5.Text = "启动读证卡(F2)";
                t_ReadCard.Enabled = false;
            }
        }

        /// <summary>
        /// Stops the timer while reading so ticks cannot overlap, and always restarts it in
        /// finally. One tick can queue both an IC-card ticket and an ID-card ticket.
        /// </summary>
        private void t_ReadCard_Tick(object sender, EventArgs e)
        {
            t_ReadCard.Enabled = false;
            string carNo = string.Empty;
            try
            {
                string physicsCardNo = string.Empty;
                bICCardReader_Active = true;
                CardReader cardReader = null;
                //判断是否有IC卡
                CardReader_GetICBaseCardNO(this.Text, ref cardReader, out carNo, out physicsCardNo, true, true);
                // An IC card number is mapped to a ticket number before it is queued.
                if (!string.IsNullOrEmpty(carNo))
                {
                    //获取出票号
                    carNo = GetCardNoByICCard(carNo);
                    HandleCardno(carNo);
                }

                IDCardMsg idCardMsg = SFZ_ReadSFZ(this.Text);
                if (idCardMsg != null && !string.IsNullOrEmpty(idCardMsg.ID))
                {
                    // An ID card queues a ticket only when the ID number maps to one.
                    carNo = GetCardNoByIdno(idCardMsg.ID);
                    if (!string.IsNullOrEmpty(carNo))
                    {
                        ListBoxAdd_Value = "读证件号[" + idCardMsg.ID + "]获取票号[" + carNo + "]";

                        HandleCardno(carNo);
                    }
                }

            }
            catch (Exception ept)
            {
                ListBoxAdd("异常:" + ept.Message,true);
            }
            finally
            {
                t_ReadCard.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the refund query window maximized and modal, and disposes it afterwards.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Frm_BackTicket_Query frm = null;
            try
            {
                frm = new Frm_BackTicket_Query();
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                frm.ShowDialog();
            }
            catch (Exception ept)
            {
                ProcessException(ept);
            }
            finally
            {
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// A click on a time-priced row fills the fee panel and returns. A click on the remove
        /// column of any other row unlocks and drops that ticket and its bundled rows.
        /// </summary>
        private void GrdReadRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0) return;
                if (GrdReadRecord.Rows[e.RowIndex] == null) return;
                this.textBoxExtend2.Text = "";
                this.textBoxExtend1.Text = "";
                this.textBoxExtend3.Text = "0";
                this.textBox1.Text = "";
                if (GrdReadRecord.Rows[e.RowIndex].Cells[Col退费方式.Name].Value.ToString() == "计时收费方案计算")
                {
                    this.textBoxExtend2.Text = GrdReadRecord.Rows[e.RowIndex].Cells[Col退票时间.Name].Value.ToString();
                    cardEntity cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, GrdReadRecord.Rows[e.RowIndex].Cells[0].Value.ToString());
                    DateTime backdt = Utilities.ConvertUtil.ToDateTime(textBoxExtend2.Text);
                    // The usage span runs from the card's sale time to the row's refund time.
                    TimeSpan ts = backdt.Subtract((DateTime)cardEntity.Makedate);
                    textBoxExtend1.Text = ChangeSpanTimeToStr(ts);

                    // The fee shown is sale amount minus refund, so 50 sold and 30 refunded shows
                    // 20.
                    textBoxExtend3.Text = (ConvertUtil.ToDecimal(GrdReadRecord.Rows[e.RowIndex].Cells[Col售票金额.Name].Value.ToString()) - ConvertUtil.ToDecimal(GrdReadRecord.Rows[e.RowIndex].Cells[Col实退金额.Name].Value.ToString())).ToString();
                    textBox1.Text = GrdReadRecord.Rows[e.RowIndex].Cells[Col收费明细.Name].Value.ToString();
                    return;
                }

                // Removal first releases the row's own lock when it is still TmpBackTicket, then
                // drops the row.
                if (this.GrdReadRecord.Columns[e.ColumnIndex] == this.Col删除)
                {
                    string id = this.GrdReadRecord.Rows[e.RowIndex].Cells[0].Value.ToString();
                    cardEntity cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, id);
                    string Orderno = ""; string cardid = "";
                    if (cardEntity.CardStatus == (int)cCardStatus.TmpBackTicket)
                    {
                        cardEntity.CardStatus = (int)cCardStatus.Stock; ;
                        DBServiceHelper.cardService.Update(UserInfo, cardEntity, out Orderno, out cardid);
                    }
                    this.GrdReadRecord.Rows.RemoveAt(e.RowIndex);
                    // Walks backwards so RemoveAt does not shift rows not yet visited. It removes
                    // rows whose main-ticket cell matches and unlocks those still in
                    // TmpBackTicket.
                    for (int i = this.GrdReadRecord.Rows.Count - 1; i >= 0; i--)
                    {
                        if (this.GrdReadRecord.Rows[i].Cells[Col主产品票号.Name].Value.ToString() == cardEntity.Cardno)
                        {
                            cardEntity cardEntityd = DBServiceHelper.cardService.GetEntity(UserInfo, this.GrdReadRecord.Rows[i].Cells[0].Value.ToString());
                            if (cardEntityd.CardStatus == (int)cCardStatus.TmpBackTicket)
                            {
                                cardEntityd.CardStatus = (int)cCardStatus.Stock;
                                DBServiceHelper.cardService.Update(UserInfo, cardEntityd, out Orderno, out cardid);
                            }
                            this.GrdReadRecord.Rows.RemoveAt(i);

                        }
                    }
                    CountAll();
                    // An empty grid resets the batch, so the next ticket may come from any sale
                    // order.
                    if (this.GrdReadRecord.Rows.Count == 0) EmptyData();
                }
            }

            catch (Exception ept)
            {
                ListBoxAdd_Value = ept.Message;
            }

        }
        /// <summary>
        /// 票未录入待退列表时解除退票锁定, 同清空与删除行
        /// </summary>
        private void ReleaseCardLock(cardEntity card)
        {
            // Sets Stock without checking the current status, and is used only for the ticket just
            // locked by HandleCardno.
            string cardid = ""; string str = "";
            card.CardStatus = (int)cCardStatus.Stock;
            DBServiceHelper.cardService.Update(UserInfo, card, out cardid, out str);
        }

        /// <summary>
        /// Uses only the hour, minute and second parts, so days are dropped: one day, 2 hours and 5
        /// minutes gives 2时5分. A zero span gives an empty string.
        /// </summary>
        public string ChangeSpanTimeToStr(TimeSpan subTract)
        {
            string sp = "";
            if (subTract.Hours > 0) sp = sp + subTract.Hours + "时";
            if (subTract.Minutes > 0) sp = sp + subTract.Minutes + "分";
            if (subTract.Seconds > 0) sp = sp + subTract.Seconds + "秒";
            return sp;
        }

        private void 打印退货小票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reprints the last saved refund order; nothing happens before the first refund.
            if (string.IsNullOrEmpty(Orderno)) return;
            TicketCode.Print_BackTicket(Orderno);
        }

        /// <summary>
        /// When the mouse leaves the refund-amount cell while it is being edited, clearing
        /// CurrentCell ends the edit so the typed value lands in the cell.
        /// </summary>
        private void dataGridViewExtend1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridViewExtend1.CurrentRow == null || e.ColumnIndex < 0 || e.RowIndex < 0) return; ;
                if (dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col此次退款金额)
                {
                    if (dataGridViewExtend1.CurrentCell != null && dataGridViewExtend1.CurrentCell.IsInEditMode)
                    {
                        dataGridViewExtend1.CurrentCell = null;
                    }
                }
            }
            catch (Exception ept)
            {
                ListBoxAdd_ShowBox = ept.Message;
            }
        }

        #region Windows 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the two grids with fixed column orders. The queue grid's cell indexes and the
        /// payment grid's DataPropertyName aliases must match the code above. It also wires every
        /// event handler used by the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackTicket));
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.t_ReadCard = new System.Windows.Forms.Timer(this.components);
            this.GrdReadRecord = new DataGridViewExtend();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxExtend3 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxExtend2 = new TextBoxExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.Col支付方式ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col支付方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col剩余可退金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col此次退款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col支付记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend4 = new TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new TextBoxExtend();
            this.textBoxExtend6 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel7 = new System.Windows.Forms.Panel();
            this.edtfee = new TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.EdtNeedPay = new TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtSaleCount = new TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtTicketCount = new TextBoxExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.BtnAction = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnEmpty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印退货小票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.EdtCardno = new TextBoxExtend();
            this.label4 = new System.Windows.Forms.Label();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col所属票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col人次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售票金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退费方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退款折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实退金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退票状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col授权人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col授权人ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售票时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退票时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col收费金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col收费明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col主产品票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col删除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col状态描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReadRecord)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(192, 71);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // t_ReadCard
            // 
            this.t_ReadCard.Interval = 300;
            this.t_ReadCard.Tick += new System.EventHandler(this.t_ReadCard_Tick);
            // 
            // GrdReadRecord
            // 
            this.GrdReadRecord.AllowUserToAddRows = false;
            this.GrdReadRecord.AllowUserToDeleteRows = false;
            this.GrdReadRecord.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.GrdReadRecord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GrdReadRecord.ColumnHeadersHeight = 40;
            this.GrdReadRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdReadRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.Col票号,
            this.Col所属票号,
            this.ColCardType,
            this.Col人次,
            this.Col售票金额,
            this.Col退费方式,
            this.Col退款折扣,
            this.Col实退金额,
            this.Col退票状态,
            this.Col授权人,
            this.Col授权人ID,
            this.Col售票时间,
            this.Col退票时间,
            this.Col收费金额,
            this.Col收费明细,
            this.Col主产品票号,
            this.Col删除,
            this.Col状态描述});
            this.GrdReadRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdReadRecord.EnableHeadersVisualStyles = false;
            this.GrdReadRecord.Location = new System.Drawing.Point(0, 72);
            this.GrdReadRecord.MultiSelect = false;
            this.GrdReadRecord.Name = "GrdReadRecord";
            this.GrdReadRecord.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdReadRecord.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GrdReadRecord.RowHeadersWidth = 50;
            this.GrdReadRecord.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdReadRecord.RowTemplate.Height = 30;
            this.GrdReadRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdReadRecord.Size = new System.Drawing.Size(954, 325);
            this.GrdReadRecord.TabIndex = 4;
            this.GrdReadRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdReadRecord_CellClick);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl2.Location = new System.Drawing.Point(954, 72);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(328, 325);
            this.tabControl2.TabIndex = 114;
            this.tabControl2.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(320, 288);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "计时收费明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 83);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(320, 163);
            this.textBox1.TabIndex = 180;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBoxExtend3);
            this.panel3.Controls.Add(this.labelExtend4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 246);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(320, 42);
            this.panel3.TabIndex = 179;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend3.Location = new System.Drawing.Point(89, 5);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(214, 27);
            this.textBoxExtend3.TabIndex = 176;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(-2, 8);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(69, 20);
            this.labelExtend4.TabIndex = 175;
            this.labelExtend4.Text = "合计收费";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxExtend2);
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.labelExtend18);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 83);
            this.panel1.TabIndex = 177;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(89, 5);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(214, 27);
            this.textBoxExtend2.TabIndex = 176;
            this.textBoxExtend2.TextLen = 0;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.Location = new System.Drawing.Point(89, 45);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(214, 27);
            this.textBoxExtend1.TabIndex = 176;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(-2, 8);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(69, 20);
            this.labelExtend18.TabIndex = 175;
            this.labelExtend18.Text = "退租时间";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(-2, 48);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(69, 20);
            this.labelExtend1.TabIndex = 175;
            this.labelExtend1.Text = "使用时长";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 397);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1282, 194);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1274, 157);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "售票单信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col支付方式ID,
            this.Col支付方式,
            this.dataGridViewTextBoxColumn3,
            this.Col剩余可退金额,
            this.Col此次退款金额,
            this.Col支付记录ID});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 41);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1274, 116);
            this.dataGridViewExtend1.TabIndex = 174;
            this.dataGridViewExtend1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick);
            this.dataGridViewExtend1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellMouseLeave);
            this.dataGridViewExtend1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellValueChanged);
            // 
            // Col支付方式ID
            // 
            this.Col支付方式ID.DataPropertyName = "ID";
            this.Col支付方式ID.HeaderText = "ID";
            this.Col支付方式ID.Name = "Col支付方式ID";
            this.Col支付方式ID.Visible = false;
            // 
            // Col支付方式
            // 
            this.Col支付方式.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col支付方式.DataPropertyName = "支付方式";
            this.Col支付方式.FillWeight = 170F;
            this.Col支付方式.HeaderText = "支付方式";
            this.Col支付方式.MaxInputLength = 100;
            this.Col支付方式.Name = "Col支付方式";
            this.Col支付方式.ReadOnly = true;
            this.Col支付方式.Width = 107;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "售票金额";
            this.dataGridViewTextBoxColumn3.HeaderText = "售票金额";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 107;
            // 
            // Col剩余可退金额
            // 
            this.Col剩余可退金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col剩余可退金额.DataPropertyName = "剩余可退金额";
            this.Col剩余可退金额.HeaderText = "剩余可退金额";
            this.Col剩余可退金额.Name = "Col剩余可退金额";
            this.Col剩余可退金额.ReadOnly = true;
            this.Col剩余可退金额.Width = 143;
            // 
            // Col此次退款金额
            // 
            this.Col此次退款金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col此次退款金额.DataPropertyName = "此次退款金额";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Col此次退款金额.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col此次退款金额.HeaderText = "此次退款金额(点击编辑)";
            this.Col此次退款金额.Name = "Col此次退款金额";
            this.Col此次退款金额.Width = 227;
            // 
            // Col支付记录ID
            // 
            this.Col支付记录ID.DataPropertyName = "ticketpaywayID";
            this.Col支付记录ID.HeaderText = "ticketpaywayID";
            this.Col支付记录ID.Name = "Col支付记录ID";
            this.Col支付记录ID.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.textBoxExtend4);
            this.panel2.Controls.Add(this.labelExtend6);
            this.panel2.Controls.Add(this.textBoxExtend5);
            this.panel2.Controls.Add(this.textBoxExtend6);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1274, 41);
            this.panel2.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 41);
            this.label1.TabIndex = 151;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(14, 8);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 11, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 24);
            this.labelExtend2.TabIndex = 16;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "销售单号";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend4.Location = new System.Drawing.Point(105, 5);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.ReadOnly = true;
            this.textBoxExtend4.Size = new System.Drawing.Size(81, 31);
            this.textBoxExtend4.TabIndex = 59;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(363, 8);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 11, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(82, 24);
            this.labelExtend6.TabIndex = 16;
            this.labelExtend6.Tag = "0";
            this.labelExtend6.Text = "售票时间";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend5.Location = new System.Drawing.Point(278, 5);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.ReadOnly = true;
            this.textBoxExtend5.Size = new System.Drawing.Size(81, 31);
            this.textBoxExtend5.TabIndex = 59;
            this.textBoxExtend5.TextLen = 0;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend6.Location = new System.Drawing.Point(454, 5);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.ReadOnly = true;
            this.textBoxExtend6.Size = new System.Drawing.Size(197, 31);
            this.textBoxExtend6.TabIndex = 59;
            this.textBoxExtend6.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(187, 8);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 11, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 16;
            this.labelExtend3.Tag = "0";
            this.labelExtend3.Text = "售票金额";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.edtfee);
            this.panel7.Controls.Add(this.labelExtend5);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.EdtNeedPay);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Controls.Add(this.EdtSaleCount);
            this.panel7.Controls.Add(this.labelExtend10);
            this.panel7.Controls.Add(this.labelExtend12);
            this.panel7.Controls.Add(this.EdtTicketCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 591);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1282, 41);
            this.panel7.TabIndex = 113;
            // 
            // edtfee
            // 
            this.edtfee.BackColor = System.Drawing.SystemColors.Window;
            this.edtfee.Location = new System.Drawing.Point(422, 4);
            this.edtfee.Margin = new System.Windows.Forms.Padding(4);
            this.edtfee.Name = "edtfee";
            this.edtfee.ReadOnly = true;
            this.edtfee.Size = new System.Drawing.Size(103, 31);
            this.edtfee.TabIndex = 152;
            this.edtfee.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(349, 7);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(64, 24);
            this.labelExtend5.TabIndex = 151;
            this.labelExtend5.Text = "总收款";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 41);
            this.label2.TabIndex = 150;
            // 
            // EdtNeedPay
            // 
            this.EdtNeedPay.BackColor = System.Drawing.SystemColors.Window;
            this.EdtNeedPay.Location = new System.Drawing.Point(620, 5);
            this.EdtNeedPay.Margin = new System.Windows.Forms.Padding(4);
            this.EdtNeedPay.Name = "EdtNeedPay";
            this.EdtNeedPay.ReadOnly = true;
            this.EdtNeedPay.Size = new System.Drawing.Size(103, 31);
            this.EdtNeedPay.TabIndex = 73;
            this.EdtNeedPay.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(547, 8);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(66, 25);
            this.labelExtend8.TabIndex = 70;
            this.labelExtend8.Text = "总实退";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(86, 5);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(87, 31);
            this.EdtSaleCount.TabIndex = 69;
            this.EdtSaleCount.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(175, 8);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(64, 24);
            this.labelExtend10.TabIndex = 72;
            this.labelExtend10.Text = "总张数";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(14, 8);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(64, 24);
            this.labelExtend12.TabIndex = 67;
            this.labelExtend12.Text = "总人次";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtTicketCount
            // 
            this.EdtTicketCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtTicketCount.Location = new System.Drawing.Point(248, 5);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(87, 31);
            this.EdtTicketCount.TabIndex = 75;
            this.EdtTicketCount.TextLen = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnAction,
            this.BtnEmpty,
            this.toolStripMenuItem3,
            this.打印退货小票ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 632);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1282, 35);
            this.menuStrip1.TabIndex = 112;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // BtnAction
            // 
            this.BtnAction.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.BtnAction.Name = "BtnAction";
            this.BtnAction.Size = new System.Drawing.Size(109, 31);
            this.BtnAction.Text = "退款(+)";
            this.BtnAction.Click += new System.EventHandler(this.BtnAction_Click);
            // 
            // BtnEmpty
            // 
            this.BtnEmpty.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.BtnEmpty.Name = "BtnEmpty";
            this.BtnEmpty.Size = new System.Drawing.Size(124, 31);
            this.BtnEmpty.Text = "取消(Esc)";
            this.BtnEmpty.Click += new System.EventHandler(this.BtnEmpty_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(137, 31);
            this.toolStripMenuItem3.Text = "单跟踪(F3)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // 打印退货小票ToolStripMenuItem
            // 
            this.打印退货小票ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.打印退货小票ToolStripMenuItem.Name = "打印退货小票ToolStripMenuItem";
            this.打印退货小票ToolStripMenuItem.Size = new System.Drawing.Size(160, 31);
            this.打印退货小票ToolStripMenuItem.Text = "打印退货小票";
            this.打印退货小票ToolStripMenuItem.Click += new System.EventHandler(this.打印退货小票ToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.Controls.Add(this.rb2);
            this.panel4.Controls.Add(this.rb1);
            this.panel4.Controls.Add(this.EdtCardno);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 35);
            this.panel4.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1282, 37);
            this.panel4.TabIndex = 110;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(179, 5);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(118, 28);
            this.rb2.TabIndex = 79;
            this.rb2.Text = "按销售单号";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(31, 5);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(144, 28);
            this.rb1.TabIndex = 78;
            this.rb1.TabStop = true;
            this.rb1.Text = "按票号/证件号";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // EdtCardno
            // 
            this.EdtCardno.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCardno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EdtCardno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EdtCardno.Location = new System.Drawing.Point(305, 4);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(4);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(313, 31);
            this.EdtCardno.TabIndex = 77;
            this.EdtCardno.TextLen = 0;
            this.EdtCardno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtCardno_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 37);
            this.label4.TabIndex = 70;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend5});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(1282, 35);
            this.menuStrip2.TabIndex = 111;
            this.menuStrip2.Tag = "0";
            this.menuStrip2.Text = "menuStrip2";
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(177, 31);
            this.buttonExtend5.Tag = "0";
            this.buttonExtend5.Text = "启动读证卡(F2)";
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click_1);
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "id";
            this.Colid.Name = "Colid";
            this.Colid.ReadOnly = true;
            this.Colid.Visible = false;
            this.Colid.Width = 74;
            // 
            // Col票号
            // 
            this.Col票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票号.DataPropertyName = "票号";
            this.Col票号.HeaderText = "票号";
            this.Col票号.Name = "Col票号";
            this.Col票号.ReadOnly = true;
            this.Col票号.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col票号.Width = 71;
            // 
            // Col所属票号
            // 
            this.Col所属票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col所属票号.DataPropertyName = "所属票号";
            this.Col所属票号.HeaderText = "所属票号";
            this.Col所属票号.Name = "Col所属票号";
            this.Col所属票号.ReadOnly = true;
            this.Col所属票号.Width = 107;
            // 
            // ColCardType
            // 
            this.ColCardType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCardType.DataPropertyName = "票类";
            this.ColCardType.HeaderText = "票类";
            this.ColCardType.Name = "ColCardType";
            this.ColCardType.ReadOnly = true;
            this.ColCardType.Width = 71;
            // 
            // Col人次
            // 
            this.Col人次.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col人次.DataPropertyName = "人次";
            this.Col人次.HeaderText = "人次";
            this.Col人次.Name = "Col人次";
            this.Col人次.ReadOnly = true;
            this.Col人次.Width = 71;
            // 
            // Col售票金额
            // 
            this.Col售票金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col售票金额.DataPropertyName = "实收金额";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle6.Format = "N2";
            this.Col售票金额.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col售票金额.HeaderText = "售票金额";
            this.Col售票金额.Name = "Col售票金额";
            this.Col售票金额.ReadOnly = true;
            this.Col售票金额.Width = 107;
            // 
            // Col退费方式
            // 
            this.Col退费方式.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退费方式.DataPropertyName = "退费方式";
            this.Col退费方式.HeaderText = "退款计费方式";
            this.Col退费方式.Name = "Col退费方式";
            this.Col退费方式.ReadOnly = true;
            this.Col退费方式.Width = 143;
            // 
            // Col退款折扣
            // 
            this.Col退款折扣.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退款折扣.DataPropertyName = "退费倍数";
            this.Col退款折扣.HeaderText = "退费倍数";
            this.Col退款折扣.Name = "Col退款折扣";
            this.Col退款折扣.ReadOnly = true;
            this.Col退款折扣.Width = 107;
            // 
            // Col实退金额
            // 
            this.Col实退金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实退金额.DataPropertyName = "实退金额";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle7.Format = "N2";
            this.Col实退金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col实退金额.HeaderText = "实退金额";
            this.Col实退金额.Name = "Col实退金额";
            this.Col实退金额.ReadOnly = true;
            this.Col实退金额.Width = 107;
            // 
            // Col退票状态
            // 
            this.Col退票状态.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退票状态.DataPropertyName = "退票状态";
            this.Col退票状态.HeaderText = "退票状态";
            this.Col退票状态.Name = "Col退票状态";
            this.Col退票状态.ReadOnly = true;
            this.Col退票状态.Width = 107;
            // 
            // Col授权人
            // 
            this.Col授权人.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col授权人.HeaderText = "授权人";
            this.Col授权人.Name = "Col授权人";
            this.Col授权人.ReadOnly = true;
            this.Col授权人.Width = 89;
            // 
            // Col授权人ID
            // 
            this.Col授权人ID.HeaderText = "授权人ID";
            this.Col授权人ID.Name = "Col授权人ID";
            this.Col授权人ID.Visible = false;
            // 
            // Col售票时间
            // 
            this.Col售票时间.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Format = "G";
            dataGridViewCellStyle8.NullValue = null;
            this.Col售票时间.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col售票时间.HeaderText = "售票时间";
            this.Col售票时间.Name = "Col售票时间";
            this.Col售票时间.ReadOnly = true;
            this.Col售票时间.Width = 107;
            // 
            // Col退票时间
            // 
            this.Col退票时间.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Format = "G";
            dataGridViewCellStyle9.NullValue = null;
            this.Col退票时间.DefaultCellStyle = dataGridViewCellStyle9;
            this.Col退票时间.HeaderText = "退票时间";
            this.Col退票时间.Name = "Col退票时间";
            this.Col退票时间.ReadOnly = true;
            this.Col退票时间.Width = 107;
            // 
            // Col收费金额
            // 
            this.Col收费金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.Col收费金额.DefaultCellStyle = dataGridViewCellStyle10;
            this.Col收费金额.HeaderText = "收费金额";
            this.Col收费金额.Name = "Col收费金额";
            this.Col收费金额.ReadOnly = true;
            this.Col收费金额.Width = 107;
            // 
            // Col收费明细
            // 
            this.Col收费明细.HeaderText = "收费明细";
            this.Col收费明细.Name = "Col收费明细";
            this.Col收费明细.ReadOnly = true;
            this.Col收费明细.Visible = false;
            // 
            // Col主产品票号
            // 
            this.Col主产品票号.HeaderText = "主产品票号";
            this.Col主产品票号.Name = "Col主产品票号";
            this.Col主产品票号.ReadOnly = true;
            this.Col主产品票号.Visible = false;
            // 
            // Col删除
            // 
            this.Col删除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col删除.HeaderText = "移除";
            this.Col删除.Image = ((System.Drawing.Image)(resources.GetObject("Col删除.Image")));
            this.Col删除.Name = "Col删除";
            this.Col删除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col删除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col删除.Text = null;
            this.Col删除.Width = 71;
            // 
            // Col状态描述
            // 
            this.Col状态描述.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col状态描述.HeaderText = "状态描述";
            this.Col状态描述.Name = "Col状态描述";
            this.Col状态描述.ReadOnly = true;
            this.Col状态描述.Width = 107;
            // 
            // FrmBackTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1282, 667);
            this.Controls.Add(this.GrdReadRecord);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.menuStrip2);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FrmBackTicket";
            this.ShowInTaskbar = true;
            this.Text = "门票退票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTicketPutin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdReadRecord)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
