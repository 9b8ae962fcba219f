/*
 * Charges a replacement fee for an existing ticket and moves that ticket's records to a new ticket
 * number. FormOnLoad finds the ticket, builds one pay-way control per returned t_PayWay row and
 * puts the ticket kind's replacement price in EdtPayed, the amount the payments must total. Two
 * pay-way handlers keep the amounts and the change box in step as the user picks a method.
 * BtnCashRec_Click checks the totals, runs an online charge dialog where needed, builds the
 * receipt, payment, stock and replacement entities plus SQL that renames the card in history
 * tables, and passes them all to one BuPiao call. On success it prints a ticket when the new
 * number was drawn automatically, and Orderno keeps the order number for the bill button.
 */
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class FrmTicketBuPiao : BaseForm
    {
        /// <summary>
        /// Ticket being replaced; a caller may set it before load, otherwise FormOnLoad asks for a
        /// number. BtnCashRec_Click rewrites its Cardno and CardStatus in place and puts them back
        /// if the save fails.
        /// </summary>
        public cardEntity cardEntity = null;
        /// <summary>
        /// 售票支付方式显示
        /// </summary>
        private List<UC_PayWayMoney> UC_PayWayMoneyLst = new List<UC_PayWayMoney>();
        /// <summary>
        /// 支付方式
        /// </summary>
        public List<ticketpaywayEntity> ticketpaywayEntityLst = new List<ticketpaywayEntity>();

        /// <summary>
        /// Kind of the ticket being replaced, loaded in FormOnLoad; its name and price fill the
        /// header, and its Id and Report_ID choose the new number and the print template.
        /// </summary>
        ticketkindEntity ticketkindEntity = null;

        public FrmTicketBuPiao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the payment methods flagged with DYDH=1 and not deleted, then fills in the ticket
        /// kind, fee and lost ticket number. Without a card entity (opened from the menu) it asks
        /// for the ticket number; an unknown number closes the screen and nothing is loaded.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // 菜单打开时没有门票: 按票号取; 没有这张票时关闭
                if (cardEntity == null)
                {
                    // Blank or cancelled input leaves cardEntity null, so the check below closes
                    // the form.
                    FrmInputBox input = new FrmInputBox("请输入票号:");
                    cardEntity = input.ShowDialog() == DialogResult.OK ? DBServiceHelper.cardService.GetEntityBy("Cardno", input.inputText) : null;
                }
                // A null entity and one without an Id are both treated as not found; Close here
                // ends the screen before any pay way is built.
                if (cardEntity == null || cardEntity.Id == null)
                {
                    ListBoxAdd("没有这张门票", true);
                    this.Close();
                    return;
                }
                // Only rows with DYDH=1 and no deletion mark become choices; if none come back the
                // panel stays empty and no payment can be selected.
                string sqlStr = "select Name,ID from  t_PayWay where  isnull(DeletionStateCode,0) = 0 and DYDH=1 ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sqlStr);
                if (dt != null && dt.Rows.Count > 0)
                {
                    UC_PayWayMoney uc_paywaymoney = null;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each control starts unselected at zero and reports clicks to
                        // PayWatSelect and amount edits to PayMoneyChange; the list keeps them in
                        // panel order, which both handlers and the save loops walk.
                        uc_paywaymoney = new UC_PayWayMoney();
                        uc_paywaymoney.PayMoney = "0";
                        uc_paywaymoney.bSelected = false;
                        uc_paywaymoney.PayWayID = dr["ID"].ToString();
                        uc_paywaymoney.PayWayText = dr["Name"].ToString();
                        uc_paywaymoney.CheckDelegate_Event += new UC_PayWayMoney.CheckDelegate(this.PayWatSelect);
                        uc_paywaymoney.PayMoneyChangeDelegate_Event += new UC_PayWayMoney.PayMoneyChangeDelegate(this.PayMoneyChange);
                        UC_PayWayMoneyLst.Add(uc_paywaymoney);
                        flowLayoutPanel1.Controls.Add(uc_paywaymoney);
                    }
                }

                // Kind_no is looked up as a string key; an exception here, as anywhere in the
                // load, is only logged to the list box and the form stays open.
                this.ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, cardEntity.Kind_no.ToString());
                textBoxExtend14.Text = this.ticketkindEntity.Name;
                textBoxExtend1.Text = this.ticketkindEntity.BuPiaoPrice.ToString();
                // EdtPayed is the amount due: PayWatSelect copies it into a newly selected method,
                // and the save compares the summed payments with it.
                EdtPayed.Text = textBoxExtend1.Text;
                textBoxExtend3.Text = cardEntity.Cardno;
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }
        #region UC_PayWayMoney事件
        /// <summary>
        /// Recomputes the change box after an amount edit: sums the amounts of all selected methods
        /// and, only when pay way "1" is among them, shows that sum minus the amount due; otherwise
        /// the box is blanked and disabled. Example: due 15.00 with pay way "1" selected at 20
        /// gives 5.00.
        /// </summary>
        void PayMoneyChange(object sender, EventArgs e)
        {
            try
            {
                UC_PayWayMoney thispaywaymoney = (UC_PayWayMoney)sender;
                bool ishavecash = false;
                decimal paymoney = 0;

                for (int i = 0; i < UC_PayWayMoneyLst.Count; i++)
                {
                    if (UC_PayWayMoneyLst[i].bSelected)
                    {
                        if (UC_PayWayMoneyLst[i].PayWayID == "1")
                        {
                            ishavecash = true;
                        }
                        paymoney += ConvertUtil.ToDecimal(UC_PayWayMoneyLst[i].PayMoney);
                    }
                }

                EdtCash.Text = ishavecash ? EdtCash.Text : "";
                EdtCash.Enabled = ishavecash ? true : false;
                if (ishavecash)
                {
                    // {0:N2} gives two decimals with group separators; a shortfall shows as a
                    // negative value, which BtnCashRec_Click refuses.
                    EdtCash.Text = string.Format("{0:N2}", paymoney - ConvertUtil.ToDecimal(EdtPayed.Text));
                    EdtCash.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }


        /// <summary>
        /// Keeps one method selected through this path: selecting a method clears and zeroes every
        /// other selected one and gives the new one the full amount due; deselecting sets its
        /// amount to 0. Example: due 20, pick A (A=20), then pick B: A becomes unselected at 0 and
        /// B gets 20.
        /// </summary>
        private void PayWatSelect(object sender, EventArgs e)
        {
            try
            {
                UC_PayWayMoney thispaywaymoney = (UC_PayWayMoney)sender;
                if (thispaywaymoney.bSelected)
                {
                    int selectCount = 0;

                    for (int i = 0; i < UC_PayWayMoneyLst.Count; i++)
                    {
                        if (UC_PayWayMoneyLst[i].bSelected && UC_PayWayMoneyLst[i] != thispaywaymoney)
                        {
                            selectCount++;
                        }
                    }
                    if (selectCount >= 1)
                    {
                        for (int i = 0; i < UC_PayWayMoneyLst.Count; i++)
                        {
                            if (UC_PayWayMoneyLst[i].bSelected && UC_PayWayMoneyLst[i] != thispaywaymoney)
                            {
                                UC_PayWayMoneyLst[i].bSelected = false;
                                UC_PayWayMoneyLst[i].PayMoney = "0";
                            }
                        }
                    }
                    thispaywaymoney.PayMoney = EdtPayed.Text;
                }
                else
                {
                    thispaywaymoney.PayMoney = "0";
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        #endregion 

        /// <summary>
        /// Reentry guard for BtnCashRec_Click; the lock makes the test-and-set atomic, and the
        /// finally block clears the flag on every exit from the try, early returns included.
        /// </summary>
        private bool bHandleing = false;
        private object Mutext = new object();
        /// <summary>
        /// Order number returned by the last successful save; empty until then, and passed to
        /// Ticket_ShowBill by the F1 button.
        /// </summary>
        string Orderno = "";

        /// <summary>
        /// Doubles every single quote so a card number can sit inside a quoted SQL literal; null
        /// comes back as null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Validates the payments, collects payment rows (running the online charge dialog where
        /// needed), builds the replacement entities and SQL, and submits them with one BuPiao call.
        /// Any return inside the try still runs finally, which shows the success or failure image
        /// and title and clears bHandleing.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            bool blSuccess = false;
            string sMsg = string.Empty;
            lock (Mutext)
            {
                // A second click or '+' key while a save runs is dropped here, before the try, so
                // its finally cannot clear the flag that the running call owns.
                if (bHandleing) return;
                bHandleing = true;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A blank change box (pay way "1" not chosen) passes; a negative one means the
                // entered amounts fall short of the amount due.
                if (this.EdtCash.Text.Trim() != "" && ConvertUtil.ToDecimal(this.EdtCash.Text) < 0)
                {
                    ListBoxAdd("现金找零不能小于0", true);
                    return;
                }
                //在线支付信息
                tPayInfoEntity _tPayInfoEntity = null;
                string paydetail = "";

                List<ticketpaywayEntity> _ticketpaywayEntityLst = new List<ticketpaywayEntity>(); ;
                decimal paymoney = 0;//实际支付金额

                int nDyn = 0;
                // First pass only validates: each selected method needs a positive amount, pay way
                // "1" adds its amount minus the change, and IDs 3, 4, 5, 7 and 10 are counted in
                // nDyn. Example: due 15, pay way "1" at 20 with change 5 adds 15, which matches
                // EdtPayed.
                for (int i = 0; i < UC_PayWayMoneyLst.Count; i++)
                {
                    UC_PayWayMoney _tuc = UC_PayWayMoneyLst[i];
                    if (_tuc.bSelected)
                    {
                        //判断金额是否小于等于0
                        if (ConvertUtil.ToDecimal(_tuc.PayMoney) <= 0)
                        {
                            ListBoxAdd(_tuc.PayWayText + "支付金额不能小于等于0", true);
                            return;
                        }
                        if (_tuc.PayWayID == "1")
                            paymoney += ConvertUtil.ToDecimal(_tuc.PayMoney) - ConvertUtil.ToDecimal(this.EdtCash.Text);
                        else
                            paymoney += ConvertUtil.ToDecimal(_tuc.PayMoney);

                        if (_tuc.PayWayID == "3" || _tuc.PayWayID == "4" || _tuc.PayWayID == "5" || _tuc.PayWayID == "7" || _tuc.PayWayID == "10") nDyn += 1;
                    }
                }
                //判断支付金额和应收金额是否相等
                if (paymoney != ConvertUtil.ToDecimal(EdtPayed.Text))
                {
                    ListBoxAdd("支付金额不等于实收金额", true);
                    return;
                }

                //判断在线支付方式是否大于1个
                if (nDyn > 1)
                {
                    ListBoxAdd("选择在线支付方式个数大于1", true);
                    return;
                }

                //处理在线支付订单
                for (int i = 0; i < UC_PayWayMoneyLst.Count; i++)
                {
                    UC_PayWayMoney _tuc = UC_PayWayMoneyLst[i];
                    if (_tuc.bSelected)
                    {
                        // IDs 3, 4, 5 and 10 are charged through FrmOnlineChargeMoneyNew; because
                        // nDyn rejects more than one of them, at most one dialog runs per save. A
                        // cancelled dialog or an exception returns before BuPiao is called, and
                        // the dialog is disposed in every case.
                        if (_tuc.PayWayID == "3" || _tuc.PayWayID == "4" || _tuc.PayWayID == "5" || _tuc.PayWayID == "10")
                        {
                            FrmOnlineChargeMoneyNew frmOnlineChargeMoneyNew = null;
                            try
                            {
                                frmOnlineChargeMoneyNew = new FrmOnlineChargeMoneyNew();
                                frmOnlineChargeMoneyNew.PayType = ConvertUtil.ToInt(_tuc.PayWayID);
                                frmOnlineChargeMoneyNew.PayTypename = _tuc.PayWayText;
                                frmOnlineChargeMoneyNew.Money = ConvertUtil.ToDecimal(_tuc.PayMoney);
                                frmOnlineChargeMoneyNew.ShowDialog(this);
                                if (frmOnlineChargeMoneyNew.DialogResult == DialogResult.OK)
                                {
                                    // The dialog supplies both the online payment record and the
                                    // payment row; PayType is set to 0 on that row before it joins
                                    // the list.
                                    _tPayInfoEntity = frmOnlineChargeMoneyNew.tPayInfoEntity;
                                    frmOnlineChargeMoneyNew.ticketpaywayEntity.PayType = 0;
                                    _ticketpaywayEntityLst.Add(frmOnlineChargeMoneyNew.ticketpaywayEntity);
                                    ListBoxAdd(_tuc.PayWayText + "支付金额[" + _tuc.PayMoney + "]成功", true);
                                    paydetail += (paydetail == "" ? _tuc.PayWayText + "[" + _tuc.PayMoney + "]" : ";" + _tuc.PayWayText + "[" + _tuc.PayMoney + "]");//添加支付方式及金额
                                }
                                else
                                {
                                    ListBoxAdd(_tuc.PayWayText + "支付金额[" + _tuc.PayMoney + "]失败[" + frmOnlineChargeMoneyNew.sMsg + "]", true);
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                ListBoxAdd(ex.Message, true);
                                return;
                            }
                            finally
                            {
                                if (frmOnlineChargeMoneyNew != null)
                                    frmOnlineChargeMoneyNew.Dispose();
                            }
                        }
                        else
                        {
                            // Other methods get a payment row built here: pay way "1" records the
                            // amount kept after change and the rest their full amount, stamped
                            // with server time and the old card's Bodate.
                            decimal _paymoney = 0;
                            if (_tuc.PayWayID == "1")
                                _paymoney = ConvertUtil.ToDecimal(_tuc.PayMoney) - ConvertUtil.ToDecimal(this.EdtCash.Text);
                            else
                                _paymoney = ConvertUtil.ToDecimal(_tuc.PayMoney);
                            DateTime LocalDate = QueryServer.GetServerDateTime2(this.UserInfo);
                            ticketpaywayEntity _ticketpaywayEntity = new ticketpaywayEntity();
                            _ticketpaywayEntity.Code = Guid.NewGuid().ToString("N");
                            _ticketpaywayEntity.Name = _tuc.PayWayText;
                            _ticketpaywayEntity.Orderno = 0;
                            _ticketpaywayEntity.Rec_money = _paymoney;
                            _ticketpaywayEntity.Add_date = LocalDate;
                            _ticketpaywayEntity.SaleDate = LocalDate;
                            _ticketpaywayEntity.SaleIP = MachineMsg.GetAddressIP();
                            _ticketpaywayEntity.Userid = this.UserInfo.Id;
                            _ticketpaywayEntity.SaleUser = this.UserInfo.Id;
                            _ticketpaywayEntity.MerchantInfoID = this.UserInfo.MerchantID;
                            _ticketpaywayEntity.DeletionStateCode = 0;
                            _ticketpaywayEntity.Enabled = 1;
                            _ticketpaywayEntity.Bodate = cardEntity.Bodate;
                            _ticketpaywayEntity.CreateBy = this.UserInfo.UserName;
                            _ticketpaywayEntity.CreateOn = LocalDate;
                            _ticketpaywayEntity.CreateUserId = this.UserInfo.Id;
                            _ticketpaywayEntity.Windowsno = "0";
                            _ticketpaywayEntity.TPayWayid = ConvertUtil.ToInt(_tuc.PayWayID);
                            _ticketpaywayEntity.OperateOrder = 1;
                            // paydetail gathers name[amount] pairs joined by ';' using the entered
                            // amount, not the amount net of change; it becomes the receipt's
                            // PayDetail.
                            paydetail += (paydetail == "" ? _tuc.PayWayText + "[" + _tuc.PayMoney + "]" : ";" + _tuc.PayWayText + "[" + _tuc.PayMoney + "]");//添加支付方式及金额
                            _ticketpaywayEntityLst.Add(_ticketpaywayEntity);
                        }
                    }
                }



                #region 团体发票实体
                // Receipt header for the whole replacement: one sale, both totals equal to the
                // amount due and the pay summary from paydetail; Paidtype is a fixed code.
                DateTime dt = QueryServer.GetServerDateTime2(this.UserInfo);
                tpaidformainEntity entity = new tpaidformainEntity();
                entity.Code = Guid.NewGuid().ToString();
                entity.Name = "门票补票";
                entity.Userid = this.UserInfo.Id;
                entity.Dt = dt;
                entity.Totalmoney = ConvertUtil.ToDecimal(EdtPayed.Text);
                entity.Totalmoney2 = entity.Totalmoney;
                entity.Addtotalmoney = 0;
                entity.Givetotalmoney = 0;
                entity.SalePCIP = MachineMsg.GetAddressIP();
                entity.DeletionStateCode = 0;
                entity.Enabled = 1;
                entity.TerminalNum = Terminal;
                entity.CreateOn = dt;
                entity.CreateBy = this.UserInfo.RealName;
                entity.CreateUserId = this.UserInfo.Id;
                entity.Windowsno = "0";
                entity.Bookno = "";
                entity.Paidtype = 20;
                entity.Phone = "";
                entity.Socialno = "";
                entity.MerchantInfoID = UserInfo.MerchantID;
                entity.SaleCount = 1;
                entity.PayDetail = paydetail;
                #endregion
                #region 门票实体对象
                List<PrintCardNoMsg> _PrintCardNoMsgLst = new List<PrintCardNoMsg>();
                string sMessage = "";
                // A number typed in textBoxExtend2 is used as is and nothing is printed; a blank
                // box draws the next number for this ticket kind and queues one print job carrying
                // the old card's price, received amount, discount and count.
                string newcardno = textBoxExtend2.Text.Trim();//补打门票编号
                if (newcardno == "")
                {
                    List<string> _wsCardnoLst = new List<string>();
                    // 取门票新票号
                    if (!Ticket_GetNextCardno(ticketkindEntity.Id.ToString(), _wsCardnoLst, 1, out sMessage))
                    {
                        // Setting DialogResult also closes the form when it was opened with
                        // ShowDialog.
                        this.DialogResult = DialogResult.Cancel;
                        ListBoxAdd(sMessage, true);
                        return;
                    }
                    newcardno = _wsCardnoLst[0];
                    PrintCardNoMsg _PrintCardNoMsg = new PrintCardNoMsg();
                    _PrintCardNoMsg.Cardno = newcardno;//卡号
                    _PrintCardNoMsg.KindNo = ticketkindEntity.Id.ToString();//票种编码
                    _PrintCardNoMsg.ReportID = ticketkindEntity.Report_ID;//报表模板ID
                    _PrintCardNoMsg.票价 = ConvertUtil.ToDecimal(cardEntity.Price).ToString();
                    _PrintCardNoMsg.实收金额 = ConvertUtil.ToDecimal(cardEntity.Rec_money).ToString();
                    _PrintCardNoMsg.优惠金额 = ConvertUtil.ToDecimal(cardEntity.YouHuiMoney).ToString();
                    _PrintCardNoMsg.包含人次 = ConvertUtil.ToInt(cardEntity.Saletimes).ToString();

                    _PrintCardNoMsgLst.Add(_PrintCardNoMsg);
                }


                //门票M3
                m3detailEntity mdetailEntity = new m3detailEntity();
                // Stock detail row for the new number, typed with the old card's kind and medium.
                mdetailEntity.Name = "";
                mdetailEntity.SuperID = 0;
                mdetailEntity.CardType = cardEntity.Kind_no;
                mdetailEntity.Cardno = newcardno;
                mdetailEntity.Dt = dt;
                mdetailEntity.M_inuser = UserInfo.Id;
                mdetailEntity.M_outuser = "";
                mdetailEntity.Enabled = 1;
                mdetailEntity.DeletionStateCode = 0;
                mdetailEntity.MediumType = cardEntity.MediumType;

                //补票实体
                TicketBuPiaoEntity entityTicketBuPiao = new TicketBuPiaoEntity();
                // Links the new and old numbers under the original order number; ChargeMoney is
                // the receipt total.
                entityTicketBuPiao.Cardno = newcardno;
                entityTicketBuPiao.OldCardno = cardEntity.Cardno;
                entityTicketBuPiao.Kind_No = cardEntity.Kind_no;
                entityTicketBuPiao.Orderno = cardEntity.Orderno;
                entityTicketBuPiao.ChargeMoney = entity.Totalmoney;
                #endregion
                string msg = "";
                ListBoxAdd("保存中,请勿关闭系统", true);
                // The card entity is changed in place to the new number and status 0 before
                // saving. The old number is kept only in entityTicketBuPiao.OldCardno, and every
                // update below matches on that old number. A failed save puts the old number and
                // status back, so a retry matches them again.
                int? oldCardStatus = cardEntity.CardStatus;
                cardEntity.Cardno = newcardno;
                cardEntity.CardStatus = 0;//正常状态
                // Each statement renames the card from the old number to the new one in one table,
                // matched on both the old number and the original order number, so rows of other
                // orders are left alone.
                List<string> sqllist = new List<string>();
                #region 处理历史销售记录
                sqllist.Add(@" update t_CardFTInPosItem set Cardno='" + SqlSafe(entityTicketBuPiao.Cardno) + @"' where Cardno='" +
               SqlSafe(entityTicketBuPiao.OldCardno) + @"' and orderno=" + entityTicketBuPiao.Orderno);
                sqllist.Add(@" update t_card_saled set Cardno='" + SqlSafe(entityTicketBuPiao.Cardno) + @"' where Cardno='" +
                              SqlSafe(entityTicketBuPiao.OldCardno) + @"' and orderno=" + entityTicketBuPiao.Orderno);
                sqllist.Add(@" update t_Allcard set Cardno='" + SqlSafe(entityTicketBuPiao.Cardno) + @"' where Cardno='" +
                               SqlSafe(entityTicketBuPiao.OldCardno) + @"' and orderno=" + entityTicketBuPiao.Orderno);
                sqllist.Add(@" update t_Allcard set Cardno='" + SqlSafe(entityTicketBuPiao.Cardno) + @"' where Cardno='" +
                             SqlSafe(entityTicketBuPiao.OldCardno) + @"' and orderno=" + entityTicketBuPiao.Orderno);
                sqllist.Add(@" update ticketmoneyList set Cardno='" + SqlSafe(entityTicketBuPiao.Cardno) + @"' where Cardno='" +
                              SqlSafe(entityTicketBuPiao.OldCardno) + @"' and orderno=" + entityTicketBuPiao.Orderno);
                sqllist.Add(@" update t_NeedAuditBill set Cardno='" + SqlSafe(entityTicketBuPiao.Cardno) + @"' where Cardno='" +
            SqlSafe(entityTicketBuPiao.OldCardno) + @"' and orderno=" + entityTicketBuPiao.Orderno);
                #endregion
                try
                {
                    // The call receives the receipt, payment rows, online payment, stock row,
                    // replacement record, changed card and sqllist; msg is compared with the
                    // success code below and sMsg feeds the failure title in finally.
                    Orderno = DBServiceHelper.tpaidformainService.BuPiao(UserInfo, entity, _ticketpaywayEntityLst, _tPayInfoEntity
                        , mdetailEntity, entityTicketBuPiao, cardEntity, sqllist, out msg, out sMsg);
                }
                catch
                {
                    // Restores before rethrowing so the outer catch reports the error with the
                    // card back under its old number and status.
                    cardEntity.Cardno = entityTicketBuPiao.OldCardno;
                    cardEntity.CardStatus = oldCardStatus;
                    throw;
                }
                // A non-success status leaves through finally, whose title shows the sMsg the
                // service returned.
                if (msg != StatusCode.Sucess.ToString())
                {
                    cardEntity.Cardno = entityTicketBuPiao.OldCardno;
                    cardEntity.CardStatus = oldCardStatus;
                    return;
                }
                ListBoxAdd("补票成功,售票单号为[" + Orderno + "]", true);
                // Printing happens only after a successful save and only for an automatically
                // drawn number; the log lists each printed number on its own line.
                if (_PrintCardNoMsgLst.Count > 0)
                {
                    TicketCode.PrintTicket(_PrintCardNoMsgLst);
                    string msgstr = "";
                    for (int i = 0; i < _PrintCardNoMsgLst.Count; i++)
                    {
                        msgstr += Environment.NewLine.ToString() + _PrintCardNoMsgLst[i].Cardno.ToString();
                    }
                    ListBoxAdd("打印机开始打印门票[" + _PrintCardNoMsgLst.Count.ToString() + "]张：" + msgstr, true);
                }
                blSuccess = true;
                // Disabling the button keeps the same replacement from being submitted twice.
                this.BtnCashRec.Enabled = false;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
            }
            finally
            {
                // pictureBox1 and pictureBox2 share one spot, so only the success or the failure
                // image shows; after an early validation return sMsg is empty and the title ends
                // at the colon.
                string title = blSuccess ? "补票完成" : "补票失败:" + sMsg;
                pictureBox1.Visible = blSuccess;
                pictureBox2.Visible = !blSuccess;
                ListBoxAdd(title, true);
                bHandleing = false;
                this.Cursor = Cursors.Default;
            }
        }





        /// <summary>
        /// Keypad '+' confirms, Esc presses the return button (a Cancel button), F1 opens the bill;
        /// every key is marked handled.
        /// </summary>
        private void FrmChongZhi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                this.BtnCashRec.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                this.buttonExtend5.PerformClick();
            if (e.KeyCode == Keys.F1)
                this.buttonExtend4.PerformClick();
            e.Handled = true;
        }
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            // Shows the bill for the last saved order; before a save Orderno is empty.
            Ticket_ShowBill(System.DateTime.Now, Orderno, "", true);
        }

        /// <summary>
        /// Reads a card on the reader, using the overload with SFZReader only when that setting is
        /// above 1. A blank read is logged and returns without a beep; otherwise the read number
        /// goes to textBoxExtend1 and the logic number to textBoxExtend2, which the save takes as
        /// the new ticket number.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            DotNet.Business.CardRW.CardReader cardReader = null;
            bool ok = false;
            try
            {
                if (!CurDevice.SFZReader.HasValue || CurDevice.SFZReader.Value <= 1)
                    cardReader = new CardReader(99, BaseSystemInfo.ICCardReaderId);
                else
                    cardReader = new CardReader(99, BaseSystemInfo.ICCardReaderId, CurDevice.SFZReader.Value);
                string cardno = cardReader.GetCardno();
                if (cardno == String.Empty || cardno == "")
                {
                    ListBoxAdd("读取IC卡号失败", true);
                    return;
                }
                this.textBoxExtend1.Text = cardno;
                ok = true;
                DotNet.Business.CardRW.CardOrder cardOrder = cardReader.GetCardOrder();//获取门票IC卡信息
                this.textBoxExtend2.Text = cardReader.GetLogicCardno();
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
            finally
            {
                if (cardReader != null && ok)
                    cardReader.Beep(50);
            }
        }
    }
}
