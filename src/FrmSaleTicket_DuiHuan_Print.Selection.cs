/*
 * Handles the selection and entry side of an exchange-voucher ticket pickup form. Keyboard
 * shortcuts and toolbar items drive an ID-card reader poll (timer1) that either fills the
 * check-code box or ticks matching rows in gvCardSelect, depending on sfzoper. CountAllTicket
 * recomputes the summary boxes from either the card grid or the ticket-kind grid (gvCardSelect2),
 * chosen by the sale's Ifpay value. Ticket numbers entered as a typed range or read by the RFID
 * timer all go through AddCard. AddCard checks stock, sale status, owner and per-kind quota,
 * appends accepted numbers to GridLuru and then rebuilds the per-kind count grid. The bAllGet flag
 * blocks per-row selection changes when an order must be picked up whole.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Ribbon.Controls;
using DotNet.Business;
using DotNet.Business.CardRW;
using DotNet.Business.Normal;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
	/// <summary>
    /// 门票分销(引进方式) 兑换券，先购买后打印
    /// </summary>
    public partial class FrmSaleTicket_DuiHuan_Print : BaseForm
    {
		/// <summary>
		/// Maps Add, Escape, F1, F2 and F3 to button clicks so the form can be driven from the
		/// keyboard.
		/// </summary>
		private void FrmFitSaleCardOnline_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                buttonExtend2.PerformClick();
            }
            if (e.KeyCode == Keys.Escape) buttonExtend3.PerformClick();
            if (e.KeyCode == Keys.F1) rbID.PerformClick();
            if (e.KeyCode == Keys.F2) rbNumber.PerformClick();
            if (e.KeyCode == Keys.F3) buttonExtend1.PerformClick();
            // Marks every key as handled, not only the five mapped ones.
            e.Handled = true;
        }

        /// <summary>
        /// Switching the ID option clears the check-code box and resets sfzoper to 0, so a card
        /// read fills EdtCheckCode instead of ticking rows. The reader timer runs only while rbID
        /// is checked.
        /// </summary>
        private void rbID_CheckedChanged(object sender, EventArgs e)
        {
            EdtCheckCode.Text = "";
            EdtCheckCode.Focus();
            sfzoper = 0;
            this.timer1.Enabled = rbID.Checked;
        }

        /// <summary>
        /// 上一笔单
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            // Refuses to reopen the previous order while a pickup is in progress.
            if (bHandleing)
            {
                ListBoxAdd_Value = "取票中,操作失败";
                return;
            }
            if (上一笔单 == null)
            {
                ListBoxAdd_Value = "请先取票";
                return;
            }
            // Reopens the previous order by the date part of its Pdate and its order number.
            Ticket_ShowBill((上一笔单.Pdate.Value.Date), 上一笔单.Orderno.ToString(), "", false, null);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stops the timer while a read is running so a slow reader cannot cause overlapping
            // ticks.
            this.timer1.Enabled = false;
            bool bResult = false;
            try
            {
                IDCardMsg card = SFZ_ReadSFZ(this.Text);
                if (card != null)
                {
                    if (!string.IsNullOrEmpty(card.ID))
                    {
                        // In mode 0 a read ID goes into the check-code box and ends polling. In
                        // mode 1 it ticks matching rows and polling continues, so several cards
                        // can be read in a row.
                        if (sfzoper == 0)
                        {
                            bResult = true;
                            this.EdtCheckCode.Text = card.ID;
                        }
                        else
                        {
                            for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                            {
                                // Every row whose certificate number equals the read ID is ticked,
                                // so duplicate IDs tick several rows. A null cell throws here, and
                                // the catch logs the error.
                                if (gvCardSelect.Rows[i].Cells[Col证件号.Name].Value.ToString() == card.ID)
                                    gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "1";
                            }
                            // Commits a pending cell edit so the ticked value takes effect in the
                            // grid at once.
                            if (gvCardSelect.IsCurrentCellDirty)
                            {
                                gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
            finally
            {
                // Restarts polling unless an ID was placed in EdtCheckCode. An exception or an
                // empty read also leaves bResult false, so polling continues. bSFZReader_Active
                // mirrors the timer state.
                this.timer1.Enabled = !bResult;
                bSFZReader_Active = this.timer1.Enabled;
            }
        }

        /// <summary>
        /// 保存窗体控件风格
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            // Registers these two controls with the base class's style-saving list before the base
            // saves them.
            this.SaveStyleControls.Add(this.panel3);
            this.SaveStyleControls.Add(this.dataGridViewExtend1);
            base.DoSaveFormControlStyle();
        }

        private void CountAllTicket()
        {
            // With no sale loaded, returns before clearing, so the boxes keep their previous
            // values.
            if (tbticketsaleEntity == null) return;

            int totalcount = 0, totalads = 0;

            // Clears the boxes first, so an exception below leaves them empty rather than showing
            // stale totals.
            EdtSaleCount.Text = "";
            EdtTicketCount.Text = "";
            Edt收款合计.Text = "";
            decimal totalPrice = 0;
            try
            {
                #region 统计卡，取消订单购票方式
                // With Ifpay 1, only ticked rows that are both not yet picked up and not refunded
                // are counted. Each such row adds one to both counts, and totalPrice stays 0.
                if (tbticketsaleEntity.Ifpay == 1)
                {
                    for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                    {
                        DataGridViewRow row = gvCardSelect.Rows[i];

                        if (ConvertUtil.ToInt(row.Cells[ColSelect.Name].Value.ToString()) == 1 &&
                            gvCardSelect.Rows[i].Cells[this.Column5.Name].Value.ToString() == "未取票" &&
                            gvCardSelect.Rows[i].Cells[this.Column11.Name].Value.ToString() == "未退票")
                        {
                            totalads++;
                            totalcount++;
                        }
                    }
                }
                #endregion
                #region  统计票
                else
                {
                    for (int i = 0; i < gvCardSelect2.Rows.Count; i++)
                    {
                        DataGridViewRow row = gvCardSelect2.Rows[i];
                        string YPDR = "0";
                        // The one-ticket-many-people flag is read only when Ifpay2 is 2. Otherwise
                        // YPDR stays "0" and every quantity counts in full.
                        if (tbticketsaleEntity.Ifpay2 == 2) YPDR = row.Cells[this.Col一票多人.Name].Value.ToString();

                        // Writes each row's line total back into the grid before summing it. For
                        // example, price 50 and quantity 3 gives 150.
                        row.Cells[Col合计.Name].Value = ConvertUtil.ToDecimal(row.Cells[Col售价.Name].Value.ToString()) * ConvertUtil.ToInt(row.Cells[Col取票数量.Name].Value.ToString());
                        totalPrice = totalPrice + ConvertUtil.ToDecimal(row.Cells[Col合计.Name].Value.ToString());
                        int count = ConvertUtil.ToInt(row.Cells[Col取票数量.Name].Value.ToString());
                        totalcount = totalcount + count;

                        // A one-ticket-many-people row adds one to the ticket count whatever its
                        // quantity. With quantity 3, totalcount gains 3 but totalads gains only 1.
                        if (YPDR == "1")
                        {
                            totalads = totalads + 1;
                        }
                        else
                            totalads = totalads + count;
                    }
                }
                #endregion

                this.EdtSaleCount.Text = totalcount.ToString();
                this.EdtTicketCount.Text = totalads.ToString();
                // When Ifpay2 is 1 the receipt total shows 0 regardless of the computed sum.
                // Otherwise it shows two decimals with group separators, e.g. 1234.5 becomes
                // "1,234.50" under a comma-grouping culture.
                this.Edt收款合计.Text = tbticketsaleEntity.Ifpay2 == 1 ? "0" : totalPrice.ToString("N2");
                // Processes pending messages so the updated text boxes repaint during long grid
                // work.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算汇总购票信息异常:" + ex.Message, true);
            }
        }
        private void gvCardSelect2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Even on this early return, the finally block still runs CountAllTicket.
                if (gvCardSelect2.CurrentRow == null) return;

                if (gvCardSelect2.Columns[e.ColumnIndex] == this.Col取票数量)
                {
                    gvCardSelect2.BeginEdit(true);
                }
                if (gvCardSelect2.Columns[e.ColumnIndex] == this.Col一票多人)
                {
                    // Toggles the flag: "1" becomes 0 and any other value becomes 1, stored as an
                    // int.
                    gvCardSelect2.Rows[e.RowIndex].Cells[Col一票多人.Name].Value = (gvCardSelect2.Rows[e.RowIndex].Cells[Col一票多人.Name].Value.ToString() == "1") ? 0 : 1;
                }
                if (gvCardSelect2.Columns[e.ColumnIndex] == this.Col增加)
                {
                    gvCardSelect2.Rows[e.RowIndex].Cells[Col取票数量.Name].Value = ConvertUtil.ToInt32(gvCardSelect2.Rows[e.RowIndex].Cells[Col取票数量.Name].Value.ToString()) + 1;
                    gvCardSelect2.Rows[e.RowIndex].Cells[Col取票数量.Name].Selected = true;
                    gvCardSelect2.BeginEdit(true);
                }
                if (gvCardSelect2.Columns[e.ColumnIndex] == this.Col减少)
                {
                    int i = ConvertUtil.ToInt32(gvCardSelect2.Rows[e.RowIndex].Cells[Col取票数量.Name].Value.ToString()) - 1;
                    // Clamps the quantity at zero, so decrementing 0 gives -1 and is stored as 0.
                    i = i < 0 ? 0 : i;
                    gvCardSelect2.Rows[e.RowIndex].Cells[Col取票数量.Name].Value = i;
                    gvCardSelect2.Rows[e.RowIndex].Cells[Col取票数量.Name].Selected = true;
                    gvCardSelect2.BeginEdit(true);
                }
            }
            catch (Exception exp)
            {
                ListBoxAdd(exp.Message, true);
            }
            finally
            {
                // Recomputes totals after every content click, because the toggle, increment and
                // decrement above change values in code.
                CountAllTicket();
            }
        }
        private void gvCardSelect2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (gvCardSelect2.CurrentRow == null) return;

            // Only quantity edits trigger a recount here. Other columns are recounted through the
            // click handler's finally block.
            if (gvCardSelect2.Columns[e.ColumnIndex] == this.Col取票数量)
                CountAllTicket();
        }

        private void textBoxExtend3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the end-number box only when a start number was typed; otherwise
            // focus stays on the start box.
            if (e.KeyChar == '\r')
            {
                if (this.textBoxExtend3.Text.Trim().Length > 0)
                {
                    textBoxExtend4.SelectAll();
                    textBoxExtend4.Focus();
                }
                else
                {
                    textBoxExtend3.SelectAll();
                    textBoxExtend3.Focus();
                }
                e.Handled = true;
            }
        }

        private void textBoxExtend4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // As parsed here, a ticket number is a 4-character prefix, a 2-character check
                    // code at positions 4–5, then the rest, with the last six characters read as
                    // the serial.
                    string begin = textBoxExtend3.Text.Trim();
                    if (begin.Length <= 0)
                    {
                        ListBoxAdd("请先录入起始票号", true); textBoxExtend3.Focus();
                        return;
                    }
                    string end = textBoxExtend4.Text.Trim();
                    if (end.Length <= 0)
                    {
                        // Validation failures log a message and return, and the finally block
                        // below still clears both boxes.
                        ListBoxAdd("请先录入结束票号", true); textBoxExtend1.Focus(); return;
                    }
                    // The first four characters must match between start and end; they become the
                    // prefix for every generated number in the range.
                    if ((begin.Substring(0, 4) != end.Substring(0, 4)))
                    {
                        ListBoxAdd("起始票号和结束票号的条码标识(前三位号码)不一致,录入失败", true);
                        return;
                    }
                    // The check code is verified by recomputing f_CRC over the number with
                    // characters 4–5 removed. Inputs shorter than six characters make Substring
                    // throw; the outer catch logs it.
                    string prefix = begin.Substring(0, 4) + begin.Substring(6, begin.Length - 6);
                    if (TicketCode.f_CRC(prefix) != begin.Substring(4, 2))
                    {
                        ListBoxAdd("票号[" + begin + "]非法,录入失败", true); return;
                    }

                    prefix = end.Substring(0, 4) + end.Substring(6, end.Length - 6);
                    if (TicketCode.f_CRC(prefix) != end.Substring(4, 2))
                    {
                        ListBoxAdd("票号[" + end + "]非法,录入失败", true); return;
                    }

                    int lBegin = 0, lEnd = 0;
                    try
                    {
                        // Only the last six characters form the numeric serial. Any conversion
                        // exception is logged and entry stops.
                        lBegin = ConvertUtil.ToInt32(begin.Substring(begin.Length - 6, 6));
                        lEnd = ConvertUtil.ToInt32(end.Substring(end.Length - 6, 6));
                    }
                    catch (Exception exp)
                    {
                        ListBoxAdd(exp.Message, true); return;
                    }

                    // An equal start and end are accepted and enter a single ticket.
                    if (lBegin > lEnd)
                    {
                        ListBoxAdd("起始票号与结束票号不是递增连续票号,录入失败", true); return;
                    }

                    string cardno = "";
                    string pre = begin.Substring(0, 4);
                    // Loops lEnd − lBegin + 1 times. For example, serials 000120 to 000122
                    // generate three numbers.
                    for (int i = 0; i < lEnd - lBegin + 1; i++)
                    {
                        // Pads the serial back to six digits, e.g. 42 becomes "000042". Each
                        // generated number is rebuilt as prefix + fresh check code + serial.
                        cardno = (lBegin + i).ToString().PadLeft(6, '0');

                        string cc = pre + TicketCode.f_CRC(pre + cardno) + cardno;
                        // Stops the range at the first number AddCard rejects, and numbers already
                        // added stay in GridLuru. Duplicates return true, so the loop continues
                        // past them.
                        if (!AddCard(cc)) return;
                    }

                }
                catch (Exception exp)
                {
                    ListBoxAdd("异常:" + exp.Message, true);
                }
                finally
                {
                    // Runs on every path, so the user always starts the next range from an empty
                    // start box.
                    textBoxExtend3.Text = "";
                    textBoxExtend4.Text = "";
                    textBoxExtend3.Focus();
                }
            }
        }

        private bool AddCard(string Cardno)
        {
            // Returns true when a number is added or was already listed, and false when any check
            // rejects it. The finally block always rebuilds the per-kind count grid.
            bool bRepeat = false;
            try
            {
                // A number already in GridLuru is offered for removal and then treated as handled
                // without any further checks. Entering it again therefore acts as a remove toggle.
                for (int i = 0; i < GridLuru.Rows.Count; i++)
                {
                    if (GridLuru.Rows[i].Cells[Col票号.Name].Value.ToString() == Cardno)
                    {
                        if (FrmShowMessage.Show("票号[" + Cardno + "]已在列表,确定删除吗?", ShowMessageButton.OKCancel) == DialogResult.OK)
                        {
                            GridLuru.Rows.RemoveAt(i);
                        }
                        bRepeat = true;
                        break;
                    }
                }
                if (bRepeat) return true;

                //3.检验票号是否已经入库,未入库的票不能销售
                CardStockEntity cse = DBServiceHelper.CardStockService.GetEntityByCardno(UserInfo, Cardno);
                // Only numbers found in card stock may be sold.
                if (cse == null || string.IsNullOrEmpty(cse.Id.ToString()))
                {
                    ListBoxAdd("票号[" + Cardno + "]未入库,不能销售", true);
                    return false;
                }

                //检验票号是否已经销售，已经用过的票不能销售
                if (cse.Status != 0)
                {
                    //售出时间内>昨天
                    if (GetSystemInfo().ICCardBackStock == 1)
                    {
                        ListBoxAdd("票号[" + Cardno + "]已售出,不能重复销售", true);
                        return false;
                    }

                    DateTime now = DateTime.Now;
                    // If SaleDate is null, .Value throws, and the catch shows the message and
                    // returns false.
                    TimeSpan ts = (now - cse.SaleDate).Value;
                    // Compares against a rolling 24 hours, not the calendar day. A card sold 23
                    // hours ago prompts for confirmation; one sold 25 hours ago does not.
                    if (ts.TotalDays < 1)
                    {
                        if (FrmShowMessage.Show("当前IC卡在今天内已售出，确定继续操作吗?", ShowMessageButton.OKCancel) != DialogResult.OK) return false;
                    }
                }

                //4.是否存在该票类查询该票类门票的权限查询该用户，无权限不能销售
                if (cse.LevelUserID.ToString() != UserInfo.Id)
                {
                    DotNet.Business.BaseUserEntity user = DotNet.Business.DotNetService.Instance.UserService.GetEntity(UserInfo, cse.LevelUserID.ToString());
                    ListBoxAdd("票号[" + Cardno + "]的权限人为[" + user.RealName + "],当前用户不可销售", true);
                    return false;
                }

                //5.该票类是否存在
                ticketkindEntity kind = DBServiceHelper.ticketkindService.GetEntity(UserInfo, cse.Kind_no.ToString());
                if (kind == null || kind.Id.ToString() == "" || string.IsNullOrEmpty(kind.Id.ToString()))
                {
                    ListBoxAdd("票号[" + Cardno + "]所属票类不存在,不能销售", true);
                    return false;
                }

                // The quota comes from this kind's row in gvCardSelect2, and a
                // one-ticket-many-people row caps it at 1. A kind missing from that grid leaves
                // the quota at 0, so every number of that kind is rejected.
                int number = 0;
                for (int i = 0; i < gvCardSelect2.Rows.Count; i++)
                {
                    if (gvCardSelect2.Rows[i].Cells[Col票类ID.Name].Value.ToString() == kind.Id.ToString())
                    {
                        number = ConvertUtil.ToInt(gvCardSelect2.Rows[i].Cells[this.Col取票数量.Name].Value.ToString());
                        if (gvCardSelect2.Rows[i].Cells[Col一票多人.Name].Value.ToString() == "1") number = 1;
                        break;
                    }
                }

                // Counts numbers of the same kind already entered.
                int haved = 0;
                for (int i = 0; i < GridLuru.Rows.Count; i++)
                {
                    if (GridLuru.Rows[i].Cells[Col票类ID2.Name].Value.ToString() == kind.Id.ToString())
                    {
                        haved++;
                    }
                }

                // With quantity 3 and two numbers entered, haved is 2 and the third is accepted; a
                // fourth is then rejected.
                if (haved >= number)
                {
                    ListBoxAdd_Value = "票类[" + kind.Name + "]的取票数量为[" + number + "]，录入该票类的票号数量超出取票数量"; return false;
                }

                //IC卡回库: 已售出的卡在各项检查通过后才回库
                if (cse.Status != 0 && !IC卡回库(Cardno))
                {
                    return false;
                }

                //5.增加到当前票号激活列表
                DataGridViewRow row = new DataGridViewRow();
                foreach (DataGridViewColumn column in GridLuru.Columns)
                {
                    row.Cells.Add(column.CellTemplate.Clone() as DataGridViewCell);
                }
                row.Cells[0].Value = cse.Id.ToString();
                row.Cells[1].Value = kind.Id.ToString();
                row.Cells[2].Value = Cardno;
                row.Cells[3].Value = kind.Name.ToString();
                GridLuru.Rows.Add(row);
                Application.DoEvents();



                return true;
            }
            catch (Exception exp)
            {
                ListBoxAdd_Value = exp.Message;
                return false;
            }
            finally
            {
                // Runs on every exit path, including duplicates and rejections. It rebuilds one
                // row per kind name with its entered count: GridLuru holding A, A, B gives rows
                // (A, 2) and (B, 1). Grouping is by name, not by kind ID.
                dataGridViewExtend1.Rows.Clear();
                for (int i = 0; i < GridLuru.Rows.Count; i++)
                {
                    string mingc = GridLuru.Rows[i].Cells[Col票类2.Name].Value.ToString();
                    int rowid = -1;
                    for (int j = 0; j < dataGridViewExtend1.Rows.Count; j++)
                    {
                        if (mingc == dataGridViewExtend1.Rows[j].Cells[Col票类3.Name].Value.ToString())
                        {
                            rowid = j; break;
                        }
                    }
                    if (rowid > -1)
                    {
                        dataGridViewExtend1.Rows[rowid].Cells[Col录入数量.Name].Value = ConvertUtil.ToInt(dataGridViewExtend1.Rows[rowid].Cells[Col录入数量.Name].Value.ToString()) + 1;
                    }
                    else
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn column in dataGridViewExtend1.Columns)
                        {
                            row.Cells.Add(column.CellTemplate.Clone() as DataGridViewCell);
                        }
                        row.Cells[0].Value = mingc;
                        row.Cells[1].Value = 1;
                        dataGridViewExtend1.Rows.Add(row);
                        Application.DoEvents();
                    }
                }
            }
        }

        #region 读取RFID卡
        private void buttonExtend5_Click_1(object sender, EventArgs e)
        {
            // Tag "0" means reading is stopped. Tag is then set to an int, whose ToString gives
            // "0" or "1" for the next comparison.
            if (buttonExtend5.Tag.ToString() == "0")
            {
                buttonExtend5.Tag = 1;
                buttonExtend5.Text = "停止读卡(F2)";
                t_ReadCard.Enabled = true;
            }
            else
            {
                buttonExtend5.Tag = 0;
                buttonExtend5.Text = "启动读卡(F2)";
                t_ReadCard.Enabled = false;
            }
        }
        private void t_ReadCard_Tick(object sender, EventArgs e)
        {
            // Disables the timer during a read so ticks cannot overlap. The finally block always
            // re-enables it, and only the button stops polling.
            t_ReadCard.Enabled = false;
            string CardPhysicsID = "";
            bool bHalt = false;
            CardReader reader = null;
            try
            {
                string tag = string.Empty;
                bICCardReader_Active = true;
                CardReader_GetICBaseCardNO(this.Text, ref reader, out CardPhysicsID, out tag, true, true);

                // A non-empty physical ID is sent through the same checks as typed numbers.
                // AddCard's result is not used here, and its messages report the outcome.
                if (CardPhysicsID != "")
                {
                    AddCard(CardPhysicsID);
                }
            }
            catch (Exception exp)
            {
                ListBoxAdd("异常:" + exp.Message, true);
            }
            finally
            {
                if (bHalt) reader.Halt(true);

                t_ReadCard.Enabled = true;
            }
        }
        #endregion

        private void gvCardSelect_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits checkbox edits immediately, so CellValueChanged, and with it CountAllTicket,
            // fires on the click rather than when the cell loses focus.
            if (gvCardSelect.IsCurrentCellDirty)
            {
                gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void gvCardSelect_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Skips checks while the form is still loading or no row is current.
            if (!FormLoaded || gvCardSelect.CurrentRow == null) return;
            // Only the selection column is guarded. Whole-order pickups and rows already picked up
            // or refunded cannot be ticked or unticked.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (bAllGet)
                {
                    gvCardSelect.CancelEdit(); ListBoxAdd_Value = "该订单只能整单取票";
                }
                //判断是否在取票
                else if (gvCardSelect.Rows[e.RowIndex].Cells[this.Column5.Name].Value.ToString() != "未取票" ||
                    gvCardSelect.Rows[e.RowIndex].Cells[this.Column11.Name].Value.ToString() != "未退票")
                {
                    gvCardSelect.CancelEdit(); ListBoxAdd_Value = "不能操作已退或者已取的门票";
                }
            }
        }

        private void gvCardSelect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CountAllTicket();
        }
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ticks every row regardless of bAllGet or row status. CountAllTicket still counts
            // only rows not yet picked up and not refunded.
            for (int i = 0; i < gvCardSelect.Rows.Count; i++)
            {
                gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "1";
            }

            if (gvCardSelect.IsCurrentCellDirty)
            {
                gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bAllGet) { ListBoxAdd_Value = "该订单需要整单取票"; }
            else
            {
                for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                {
                    // Inverts each tick; any value other than "0" becomes "0".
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
        }

        private void gvCardSelect_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows already picked up or refunded are shaded MistyRose; available rows stay white.
            if (gvCardSelect.Rows[e.RowIndex].Cells[this.Column5.Name].Value.ToString() == "未取票" &&
                    gvCardSelect.Rows[e.RowIndex].Cells[this.Column11.Name].Value.ToString() == "未退票")
            {
                gvCardSelect.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                gvCardSelect.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.MistyRose;
            }
        }

        private void 获取全域通行程单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmQuanYuTongQuery dlg = null;
            try
            {
                dlg = new FrmQuanYuTongQuery();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
					// 从全域通读取的数据
					tabControl2.Visible = true;
                    QuanYuTong_QueryData = dlg.QuanYuTong_QueryData_Res;
                    this.textBoxExtend5.Text = QuanYuTong_QueryData.GuideNM;
                    this.textBoxExtend13.Text = QuanYuTong_QueryData.GroupCode;
                    this.textBoxExtend12.Text = QuanYuTong_QueryData.UseDate;

                    // Appends one row per person to dataGridViewExtend2 without clearing it first,
                    // so repeated queries add more rows.
                    for (int i = 0; i < QuanYuTong_QueryData.PeopleLst.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn column in dataGridViewExtend2.Columns)
                        {
                            row.Cells.Add(column.CellTemplate.Clone() as DataGridViewCell);
                        }
                        row.Cells[0].Value = QuanYuTong_QueryData.PeopleLst[i].Name;
                        row.Cells[1].Value = QuanYuTong_QueryData.PeopleLst[i].IDNumber;
                        dataGridViewExtend2.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                // The dialog is disposed whether it succeeded, was cancelled or threw.
                if (dlg != null) dlg.Dispose();
            }
        }
        private void 打印销售小票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints only when a sale with a nonzero order number is loaded.
            if (tbticketsaleEntity == null || tbticketsaleEntity.Orderno == null || tbticketsaleEntity.Orderno == 0) return;
            TicketCode.PrintSaleOrder(tbticketsaleEntity.Orderno.ToString());
        }
        private void 订单取票并打印成团体票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the group-ticket flag before running the cash-receive handler with null sender
            // and arguments.
            团体票打印 = true;
            BtnCashRec_Click(null, null);
        }

        // 绑定人员
        private void gvCardSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks have negative indexes and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (gvCardSelect.Columns[e.ColumnIndex] == this.Col绑定人员)
            {
                Business.OneCard.ticketkindEntity kind = DBServiceHelper.ticketkindService.GetEntity(UserInfo, gvCardSelect.Rows[e.RowIndex].Cells[this.Col票类ID5.Name].Value.ToString());
                // Binding is offered only for kinds that require an ID number or have Isprint set
                // to 1.
                if (kind.BindIDNumber > 0 || kind.Isprint == 1)
                {
                    FrmBindOtherMsg_People frm = new FrmBindOtherMsg_People();
                    frm.ParentText = this.Text;
                    frm.cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, this.gvCardSelect.Rows[e.RowIndex].Cells[this.Colcardid.Name].Value.ToString());
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    ListBoxAdd_Value = "该票类不支持绑定人员信息";
                }
            }
        }

        // 读证件勾选
        private void 读身份证勾选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refused for whole-order pickups, because it changes per-row ticks.
            if (bAllGet)
            {
                ListBoxAdd_Value = "该订单需要整单取票";
                return;
            }
            // Starting clears every tick and puts the reader in mode 1, so each card read ticks
            // its rows and polling continues. Stopping returns to mode 0 and halts the timer.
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
                this.timer1.Enabled = true;
                label5.Visible = true;

            }
            else
            {
                sfzoper = 0;
                btnsfzchecked.Tag = "0";
                btnsfzchecked.Text = "读证件勾选";
                this.timer1.Enabled = false;
                label5.Visible = false;
            }
        }
        private void buttonExtend6_Click(object sender, EventArgs e)
        {
            // Clears every tick without checking bAllGet or row status.
            for (int i = 0; i < gvCardSelect.Rows.Count; i++)
            {
                gvCardSelect.Rows[i].Cells[ColSelect.Name].Value = "0";
            }

            if (gvCardSelect.IsCurrentCellDirty)
            {
                gvCardSelect.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void buttonExtend7_Click(object sender, EventArgs e)
        {
			// Both buttons load an order and differ only in the flag passed to Load订单.
			Load订单(false);
        }

        private void buttonExtend9_Click(object sender, EventArgs e)
        {
            Load订单(true);
        }
    }
}
