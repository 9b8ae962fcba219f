/*
 * Drives the ticket-selection side of the sale form. Clicks and edits in Grid售票汇总 and Grid证件
 * toggle one-ticket-many-people, remove lines, collect certificates through a dialog and regroup
 * those certificates into numbered tickets. After these changes CountAllTicket recomputes each
 * line's amounts and the form totals from the grid contents. The grids themselves are the state
 * the handlers share: a line is tied to its certificates by kind ID and session ID, and to
 * Grid预制票号 by kind ID alone. Session stock is reserved by TimeLimUseStock under a generated code
 * and released by that code, or for all of today's locks by this user and terminal, with up to
 * five attempts each.
 */
using DevComponents.DotNetBar;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using ICSharpCode.TextEditor.Document;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_YuZhi : BaseForm
    {
        /// <summary>
        /// The clicked column picks one of three actions. The finally block recomputes totals, so
        /// an early return or an error still leaves the amount cells matching the current rows. The
        /// kind entity is fetched from the service on every click, even outside the action columns.
        /// </summary>
        private void GridSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Blocks changes while money is being collected. This check sits outside the try, so
            // totals are not recomputed on this path.
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                // Column-header clicks (RowIndex -1) and row-header clicks (ColumnIndex -1) are
                // ignored.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                if (this.Grid售票汇总.CurrentRow == null)
                {
                    return;
                }
                // Kind and session IDs come from CurrentRow, while the actions below write to
                // Rows[e.RowIndex]. Clicking a cell makes its row current, so both refer to the
                // same line.
                string value = this.Grid售票汇总.CurrentRow.Cells[this.Col票类ID.Name].Value.ToString();
                string timeLimId = this.Grid售票汇总.CurrentRow.Cells[this.Col场次id.Name].Value.ToString();
                ticketkindEntity entity = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, value);
                // Toggling needs three checks to pass: the kind has BindHandMsg 1, it is not
                // real-name (Isprint 1 unless SaleTicketType is also 1), and it allows at most one
                // certificate (ZjMaxNum not above 1). Any failure cancels the pending edit, so the
                // checkbox keeps its stored value.
                if (this.Grid售票汇总.Columns[e.ColumnIndex] == this.Col一票多人)
                {
                    int? bindHandMsg = entity.BindHandMsg;
                    int num = 1;
                    // A null BindHandMsg also counts as unsupported.
                    if (bindHandMsg.GetValueOrDefault() != num || !bindHandMsg.HasValue)
                    {
                        this.Grid售票汇总.CancelEdit();
                        this.ListBoxAdd("门票不支持使用一票多人", true);
                    }
                    else
                    {
                        int? isprint = entity.Isprint;
                        int? saleTicketType = entity.SaleTicketType;
                        bool flag;
                        // Example: Isprint 1 with SaleTicketType 0 or null is rejected; Isprint 1
                        // with SaleTicketType 1 goes on to the certificate-count check.
                        if (isprint.GetValueOrDefault() == num && isprint.HasValue && !(saleTicketType.GetValueOrDefault() == num && saleTicketType.HasValue))
                        {
                            this.Grid售票汇总.CancelEdit();
                            this.ListBoxAdd("实名门票不允许一票多人", true);
                            flag = false;
                        }
                        else
                        {
                            // isprint is reused here to hold ZjMaxNum; a null value passes the
                            // check.
                            isprint = entity.ZjMaxNum;
                            if (isprint.GetValueOrDefault() > num && isprint.HasValue)
                            {
                                this.Grid售票汇总.CancelEdit();
                                this.ListBoxAdd("门票支持录入多个证件，无法使用一票多人", true);
                                flag = false;
                            }
                            else
                            {
                                flag = true;
                            }
                        }
                        if (flag)
                        {
                            // Flips the stored value between 1 and 0, and anything other than "1"
                            // becomes 1. CountAllTicket reads this "1" to count the whole line as
                            // a single ticket.
                            this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col一票多人.Name].Value = ((this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col一票多人.Name].Value.ToString() == "1") ? 0 : 1);
                        }
                    }
                }
                // Dependent rows are dropped before the line itself: certificates matching both
                // kind and session, and pre-made ticket numbers matching the kind only, so those
                // for the same kind under other sessions go as well. The loops run backwards so
                // each removal does not shift rows not yet visited.
                if (this.Grid售票汇总.Columns[e.ColumnIndex] == this.Col移除)
                {
                    for (int i = this.Grid证件.Rows.Count - 1; i >= 0; i--)
                    {
                        DataGridViewRow dataGridViewRow = this.Grid证件.Rows[i];
                        if (dataGridViewRow.Cells[0].Value.ToString() == value && dataGridViewRow.Cells[this.Col证件时段场次id.Name].Value.ToString() == timeLimId)
                        {
                            this.Grid证件.Rows.Remove(dataGridViewRow);
                        }
                    }
                    for (int j = this.Grid预制票号.Rows.Count - 1; j >= 0; j--)
                    {
                        DataGridViewRow dataGridViewRow2 = this.Grid预制票号.Rows[j];
                        if (dataGridViewRow2.Cells[1].Value.ToString() == value)
                        {
                            this.Grid预制票号.Rows.Remove(dataGridViewRow2);
                        }
                    }
                    // The summary row goes last, after its IDs have been used for matching.
                    this.Grid售票汇总.Rows.RemoveAt(e.RowIndex);
                }
                // The dialog opens only for kinds with Isprint 1 whose line still needs
                // certificates (需录证件数 above 0). For example, Isprint 1 with 需录证件数 0 makes the
                // click do nothing.
                if (this.Grid售票汇总.Columns[e.ColumnIndex] == this.Col添加证件)
                {
                    FrmCardTypeSaleSelect frmCardTypeSaleSelect = null;
                    try
                    {
                        int num2 = ConvertUtil.ToInt32(this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col需录证件数.Name].Value.ToString());
                        int? isprint2 = entity.Isprint;
                        int num = 1;
                        if (isprint2.GetValueOrDefault() == num && isprint2.HasValue && num2 > 0)
                        {
                            // The dialog receives the line's session, quantity and price plus the
                            // certificates already entered, so it starts from the current state.
                            // Price area is empty and the seat field is fixed.
                            frmCardTypeSaleSelect = new FrmCardTypeSaleSelect();
                            frmCardTypeSaleSelect.CurForm = this.Text;
                            frmCardTypeSaleSelect.ticketkindEntity = entity;
                            frmCardTypeSaleSelect.TimeLim = this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col时段场次.Name].Value.ToString();
                            frmCardTypeSaleSelect.TimeLimId = this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col场次id.Name].Value.ToString();
                            frmCardTypeSaleSelect.Pricearea = "";
                            frmCardTypeSaleSelect.Priceareaid = "";
                            frmCardTypeSaleSelect.IsSeat = "无座";
                            frmCardTypeSaleSelect.购票数量 = ConvertUtil.ToInt32(this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col购买数量.Name].Value.ToString());
                            // Only certificates of this kind and session are passed in. ID cells
                            // are parsed with Convert.ToInt32, so a non-numeric cell throws and is
                            // reported by the inner catch.
                            for (int k = 0; k < this.Grid证件.Rows.Count; k++)
                            {
                                DataGridViewRow dataGridViewRow3 = this.Grid证件.Rows[k];
                                if (dataGridViewRow3.Cells[0].Value.ToString() == value && dataGridViewRow3.Cells[this.Col证件时段场次id.Name].Value.ToString() == timeLimId)
                                {
                                    IdnoInfo idnoInfo = new IdnoInfo();
                                    idnoInfo.kindno = Convert.ToInt32(dataGridViewRow3.Cells[this.colzj票类ID.Name].Value.ToString());
                                    idnoInfo.zjid = Convert.ToInt32(dataGridViewRow3.Cells[this.Col折扣方案ID.Name].Value.ToString());
                                    idnoInfo.staffid = Convert.ToInt32(dataGridViewRow3.Cells[this.Col人员ID.Name].Value.ToString());
                                    idnoInfo.flag = Convert.ToInt32(dataGridViewRow3.Cells[this.Col已标注.Name].Value.ToString());
                                    idnoInfo.TimeLim = dataGridViewRow3.Cells[this.Col证件时段场次.Name].Value.ToString();
                                    idnoInfo.idname = dataGridViewRow3.Cells[this.Col证件姓名.Name].Value.ToString();
                                    idnoInfo.idno = dataGridViewRow3.Cells[this.Col证件号码.Name].Value.ToString();
                                    idnoInfo.kindname = dataGridViewRow3.Cells[this.col证件票类.Name].Value.ToString();
                                    idnoInfo.zjguize = dataGridViewRow3.Cells[this.Col证件规则.Name].Value.ToString();
                                    idnoInfo.zjtype = dataGridViewRow3.Cells[this.Col证件类型.Name].Value.ToString();
                                    idnoInfo.TimeLimID = dataGridViewRow3.Cells[this.Col证件时段场次id.Name].Value.ToString();
                                    idnoInfo.Pricearea = "";
                                    idnoInfo.Priceareaid = "";
                                    idnoInfo.IsSeat = "无座";
                                    frmCardTypeSaleSelect.idlist.Add(idnoInfo);
                                }
                            }
                            frmCardTypeSaleSelect.TicketPrice = ConvertUtil.ToDecimal(this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col价格.Name].Value.ToString());
                            // On OK the dialog's rows replace this line's certificates outright:
                            // matching rows are deleted first, then each dialog row is copied into
                            // a new row built from this grid's column templates, so its cells
                            // match Grid证件's cell types. Cancel leaves the grid untouched.
                            if (frmCardTypeSaleSelect.ShowDialog() == DialogResult.OK)
                            {
                                for (int l = this.Grid证件.Rows.Count - 1; l >= 0; l--)
                                {
                                    DataGridViewRow dataGridViewRow4 = this.Grid证件.Rows[l];
                                    if (dataGridViewRow4.Cells[0].Value.ToString() == value && dataGridViewRow4.Cells[this.Col证件时段场次id.Name].Value.ToString() == timeLimId)
                                    {
                                        this.Grid证件.Rows.Remove(dataGridViewRow4);
                                    }
                                }
                                for (int m = 0; m < frmCardTypeSaleSelect.GridSFZ.Rows.Count; m++)
                                {
                                    DataGridViewRow dataGridViewRow5 = frmCardTypeSaleSelect.GridSFZ.Rows[m];
                                    DataGridViewRow dataGridViewRow6 = new DataGridViewRow();
                                    foreach (DataGridViewColumn dataGridViewColumn in this.Grid证件.Columns)
                                    {
                                        dataGridViewRow6.Cells.Add((DataGridViewCell)dataGridViewColumn.CellTemplate.Clone());
                                    }
                                    // The dialog's columns map to this grid's columns out of order
                                    // (10→5, 7→6, 8→7, 11→9, 12→10); the ticket number (8) is
                                    // given below. Both sets of indexes must change together if
                                    // either grid's layout changes.
                                    dataGridViewRow6.Cells[0].Value = dataGridViewRow5.Cells[0].Value.ToString();
                                    dataGridViewRow6.Cells[1].Value = dataGridViewRow5.Cells[1].Value.ToString();
                                    dataGridViewRow6.Cells[2].Value = dataGridViewRow5.Cells[2].Value.ToString();
                                    dataGridViewRow6.Cells[3].Value = dataGridViewRow5.Cells[3].Value.ToString();
                                    dataGridViewRow6.Cells[4].Value = dataGridViewRow5.Cells[4].Value.ToString();
                                    dataGridViewRow6.Cells[5].Value = dataGridViewRow5.Cells[10].Value.ToString();
                                    dataGridViewRow6.Cells[6].Value = dataGridViewRow5.Cells[7].Value.ToString();
                                    dataGridViewRow6.Cells[7].Value = dataGridViewRow5.Cells[8].Value.ToString();
                                    dataGridViewRow6.Cells[9].Value = dataGridViewRow5.Cells[11].Value.ToString();
                                    dataGridViewRow6.Cells[10].Value = dataGridViewRow5.Cells[12].Value.ToString();
                                    // Cell 11 of every copied row starts as "0".
                                    dataGridViewRow6.Cells[11].Value = "0";
                                    this.Grid证件.Rows.Add(dataGridViewRow6);
                                }
                                // Assigns ticket sequence numbers to this kind and session's
                                // certificates now that the new rows are in place.
                                this.buildticketnum(value, timeLimId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.ListBoxAdd(ex.Message, true);
                    }
                    finally
                    {
                        // The dialog is disposed whether it was confirmed, cancelled or threw. It
                        // stays null when the Isprint check fails, so nothing is disposed then.
                        if (frmCardTypeSaleSelect != null)
                        {
                            frmCardTypeSaleSelect.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                this.ListBoxAdd(ex2.Message, true);
            }
            finally
            {
                this.CountAllTicket();
            }
        }
        /// <summary>
        /// Reacts only to edits in the quantity column. Other columns, including the
        /// one-ticket-many-people flag written by the click handler, pass through here unchanged;
        /// that handler refreshes totals itself.
        /// </summary>
        private void GridSelect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.Grid售票汇总.CurrentRow == null)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (this.Grid售票汇总.Columns[e.ColumnIndex] == this.Col购买数量)
            {
                // Here the kind ID is read from cell 0 rather than by column name.
                string value = this.Grid售票汇总.Rows[e.RowIndex].Cells[0].Value.ToString();
                ticketkindEntity entity = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, value);
                int num = ConvertUtil.ToInt(this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col需录证件数.Name].Value.ToString());
                // int times int? gives int?, so a null ZjNum stores null in the cell. Example: a
                // cell value of 2 with ZjNum 3 stores 6.
                this.Grid售票汇总.Rows[e.RowIndex].Cells[this.Col需录证件数.Name].Value = num * entity.ZjNum;
                this.CountAllTicket();
            }
        }
        /// <summary>
        /// Recomputes every line's due, received and discount amounts and the form totals from
        /// Grid售票汇总 alone. It keeps no state of its own, so calling it after each change is
        /// harmless.
        /// </summary>
        private void CountAllTicket()
        {
            int num = 0;
            int num2 = 0;
            decimal num3 = 0m;
            decimal num4 = 0m;
            decimal num5 = 0m;
            // The boxes are cleared first, so if a row fails to parse they stay empty and a
            // message is logged instead of partial totals being shown.
            this.EdtSaleCount.Text = "";
            this.EdtTicketCount.Text = "";
            this.textBoxExtend2.Text = "";
            this.textBoxExtend1.Text = "";
            this.EdtNeedPay.Text = "";
            try
            {
                for (int i = 0; i < this.Grid售票汇总.Rows.Count; i++)
                {
                    DataGridViewRow dataGridViewRow = this.Grid售票汇总.Rows[i];
                    decimal d = ConvertUtil.ToDecimal(dataGridViewRow.Cells[this.Col价格.Name].Value.ToString());
                    int num6 = ConvertUtil.ToInt(dataGridViewRow.Cells[this.Col购买数量.Name].Value.ToString());
                    string a = dataGridViewRow.Cells[this.Col一票多人.Name].Value.ToString();
                    // d2, the per-line discount, starts at 0 and nothing in the loop changes it.
                    // Received therefore equals due, and the clamp below only matters for a
                    // discount larger than due.
                    decimal d2 = 0m;
                    // Example: price 20 and quantity 3 give a due amount of 60, written as
                    // "60.00".
                    decimal d3 = num6 * d;
                    int num7 = 0;
                    for (int j = 0; j < this.Grid证件.Rows.Count; j++)
                    {
                        if (this.Grid证件.Rows[j].Cells[0].Value.ToString() == dataGridViewRow.Cells[this.Col票类ID.Name].Value.ToString())
                        {
                            num7++;
                        }
                    }
                    decimal num8 = (d3 - d2 >= 0m) ? (d3 - d2) : 0m;
                    num += num6;
                    // The sale count adds the full quantity, but a one-ticket-many-people line
                    // adds only 1 to the ticket count. Quantity 3 adds 3 to EdtSaleCount and 1 to
                    // EdtTicketCount, or 3 to both when the flag is not "1".
                    if (a == "1")
                    {
                        num2++;
                    }
                    else
                    {
                        num2 += num6;
                    }
                    dataGridViewRow.Cells[this.Col应收金额.Name].Value = string.Format("{0:N2}", d3);
                    dataGridViewRow.Cells[this.Col实收金额.Name].Value = string.Format("{0:N2}", num8);
                    // The discount cell gets a raw decimal, while the two amount cells get
                    // N2-formatted strings.
                    dataGridViewRow.Cells[this.Col优惠金额.Name].Value = d2;
                    num3 += d3;
                    num4 += d2;
                    num5 += num8;
                }
                this.EdtSaleCount.Text = num.ToString();
                this.EdtTicketCount.Text = num2.ToString();
                this.textBoxExtend2.Text = string.Format("{0:N2}", num3);
                this.textBoxExtend1.Text = string.Format("{0:N2}", num4);
                this.EdtNeedPay.Text = string.Format("{0:N2}", num5);
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("计算汇总购票信息异常:" + ex.Message, true);
            }
        }
        /// <summary>
        /// Removes one certificate when its remove column is clicked, then renumbers the remaining
        /// certificates of that kind and session and refreshes totals in the finally block.
        /// </summary>
        private void GridCardno_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                if (e.ColumnIndex < 0)
                {
                    return;
                }
                if (this.Grid证件.Columns[e.ColumnIndex] == this.Col移除证件)
                {
                    // Kind ID and session ID (cell 10) are read before the removal, because
                    // CurrentRow no longer points at that row afterwards.
                    string strKindID = this.Grid证件.CurrentRow.Cells[0].Value.ToString();
                    string value = this.Grid证件.CurrentRow.Cells[10].Value.ToString();
                    this.Grid证件.Rows.Remove(this.Grid证件.CurrentRow);
                    this.buildticketnum(strKindID, value);
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
            finally
            {
                this.CountAllTicket();
            }
        }
        /// <summary>
        /// Groups the certificate rows of one kind and session into tickets of ZjNum certificates
        /// each, in grid order. Each ticket's sequence number goes into Col门票序号. num is the current
        /// ticket number and num2 the position within that ticket.
        /// </summary>
        private int buildticketnum(string kindid, string timelimid)
        {
            int num = 1;
            int num2 = 1;
            ticketkindEntity entity = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, kindid);
            for (int i = 0; i < this.Grid证件.Rows.Count; i++)
            {
                // Example with ZjNum 2 and five matching rows: they get 1, 1, 2, 2, 3, and the
                // fifth row starts ticket 3, which is still incomplete.
                if (this.Grid证件.Rows[i].Cells[0].Value.ToString() == kindid && this.Grid证件.Rows[i].Cells[10].Value.ToString() == timelimid)
                {
                    int? zjNum = entity.ZjNum;
                    if (zjNum.GetValueOrDefault() > num2 && zjNum.HasValue)
                    {
                        this.Grid证件.Rows[i].Cells[this.Col门票序号.Name].Value = num;
                        num2++;
                    }
                    else
                    {
                        zjNum = entity.ZjNum;
                        // When ZjNum is null or below 1 neither branch matches and no row is
                        // numbered. ZjNum 1 gives every row its own number.
                        if (zjNum.GetValueOrDefault() == num2 && zjNum.HasValue)
                        {
                            this.Grid证件.Rows[i].Cells[this.Col门票序号.Name].Value = num;
                            num2 = 1;
                            num++;
                        }
                    }
                }
            }
            // Returns one more than the number of complete tickets: 3 for the five-row example,
            // and also 3 for four rows. The callers here ignore it.
            return num;
        }
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            this.LoadTree();
            this.EmptyData();
        }
        /// <summary>
        /// Numeric-pad plus, Escape and F1 click the pay, cancel and order buttons, so those
        /// buttons' own handlers and checks run. Every key is marked handled, including keys not
        /// mapped here.
        /// </summary>
        private void FrmFitSaleCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                this.btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.btnCancel.PerformClick();
            }
            if (e.KeyCode == Keys.F1)
            {
                this.btnOrder.PerformClick();
            }
            e.Handled = true;
        }
        /// <summary>
        /// Prints the bill for the current Orderno stamped with the current time, and is blocked
        /// during money collection like the other actions.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            this.Ticket_ShowBill(DateTime.Now, this.Orderno, "", true, null);
        }
        /// <summary>
        /// The controls are added to SaveStyleControls before the base method is called, so they
        /// are in the list when it runs.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            this.SaveStyleControls.Add(this.tabControl1);
            this.SaveStyleControls.Add(this.tabControl3);
            this.SaveStyleControls.Add(this.panel7);
            this.SaveStyleControls.Add(this.Grid录入汇总);
            base.DoSaveFormControlStyle();
        }
        /// <summary>
        /// Reloads data on every text change, including each typed character.
        /// </summary>
        private void comboBoxExtend3_TextChanged(object sender, EventArgs e)
        {
            this.LoadData();
        }
        /// <summary>
        /// Reserves no-seat capacity for each requested session and returns the reservation code,
        /// or "ERROR". The code is generated once, before the retries, so every attempt uses it. It
        /// is stored as both Code and OrderID of each lock, which is how
        /// TimeLimUseStockCancel(string) finds the locks again.
        /// </summary>
        private string TimeLimUseStock(List<ActivityCount> aclist)
        {
            string result = StringUtil.GetNewObjId();
            // Up to five attempts. Only an exception or a false result from the service leads to
            // another attempt; a missing session or exceeded capacity returns "ERROR" at once.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    // The grouping list is rebuilt on each attempt, so locks built in a failed
                    // attempt are not carried into the next.
                    List<tActivitySessionAll> list = new List<tActivitySessionAll>();
                    foreach (ActivityCount ac in aclist)
                    {
                        // Entries with the same ActivityId share one tActivitySessionAll, which is
                        // loaded from the service only the first time. Their lock rows and
                        // lockcount accumulate on it.
                        tActivitySessionAll tActivitySessionAll = list.FirstOrDefault(p => p.tActivitySession.Id == ac.ActivityId.ToString());
                        if (tActivitySessionAll == null)
                        {
                            tActivitySessionAll = new tActivitySessionAll();
                            tActivitySessionAll.tActivitySession = DBServiceHelper.tActivitySessionService.GetEntity(this.UserInfo, ac.ActivityId.ToString());
                            list.Add(tActivitySessionAll);
                        }
                        if (tActivitySessionAll.tActivitySession == null || tActivitySessionAll.tActivitySession.Id == null)
                        {
                            return "ERROR";
                        }
                        int? noseatnum = tActivitySessionAll.tActivitySession.Noseatnum;
                        // Lifted nullable arithmetic: if either sold count or salecount is null,
                        // num is null and the check passes; a null Noseatnum also passes. Example:
                        // capacity 100, 30 sold offline, 60 online and 15 requested gives 105, so
                        // the method returns "ERROR".
                        int? num = tActivitySessionAll.tActivitySession.NoseatofflinesaleCount + tActivitySessionAll.tActivitySession.NoseatsaleCount + ac.salecount;
                        if (noseatnum < num && noseatnum != null && num != null)
                        {
                            return "ERROR";
                        }
                        tActivitySessionAll.lockcount += ac.salecount;
                        tActivitySessionLockEntity tActivitySessionLockEntity = new tActivitySessionLockEntity();
                        tActivitySessionLockEntity.ActivityID = ac.ActivityId;
                        // The lock date comes from the server date, and the release queries below
                        // match it against the database's current date.
                        tActivitySessionLockEntity.Bodate = BaseForm.GetServerDateTime2(this.UserInfo).Date;
                        tActivitySessionLockEntity.Activitytype = 0;
                        tActivitySessionLockEntity.IsUseSeat = 0;
                        tActivitySessionLockEntity.Code = result;
                        tActivitySessionLockEntity.Enabled = 0;
                        tActivitySessionLockEntity.DeletionStateCode = 0;
                        tActivitySessionLockEntity.LockCount = ac.salecount;
                        tActivitySessionLockEntity.OrderID = result;
                        tActivitySessionLockEntity.Orderno = "";
                        tActivitySessionLockEntity.PlaceID = tActivitySessionAll.tActivitySession.PlaceID;
                        tActivitySessionLockEntity.SeatId = "";
                        // The terminal code is stored so that TimeLimUseStockCancel() can release
                        // locks by user and terminal.
                        tActivitySessionLockEntity.TerminalNum = base.Equip_GetEquipCode();
                        if (tActivitySessionAll.locklist == null)
                        {
                            tActivitySessionAll.locklist = new List<tActivitySessionLockEntity>();
                        }
                        // seatlist is left empty; these are no-seat locks, with IsUseSeat 0 and an
                        // empty SeatId.
                        if (tActivitySessionAll.seatlist == null)
                        {
                            tActivitySessionAll.seatlist = new List<tActivitySessionSeatEntity>();
                        }
                        tActivitySessionAll.locklist.Add(tActivitySessionLockEntity);
                    }
                    // All sessions' locks are submitted in one service call; only a true result
                    // returns the code.
                    if (DBServiceHelper.tActivitySessionService.TimeLimUseStock(this.UserInfo, list, 1))
                    {
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    // The message carries the exception and the request list serialized with
                    // JsonConvert, and the loop then moves to the next attempt.
                    this.ListBoxAdd_Value = string.Concat(new object[]
                    {
                        "占用时段场次库存异常",
                        ex,
                        ",数据:",
                        JsonConvert.SerializeObject(aclist)
                    });
                }
            }
            return "ERROR";
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Releases the locks taken today under one reservation code, returning "OK" on the first
        /// successful release.
        /// </summary>
        private string TimeLimUseStockCancel(string StockCode)
        {
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    // convert(varchar(10),getdate(),21) yields the database server's date as
                    // yyyy-mm-dd, so only locks dated today match.
                    string sql = "select * from tActivitySessionLock where Activitytype = 0 and DeletionStateCode=0 and Enabled =0 and orderID ='" + SqlText(StockCode) + "' and bodate=convert(varchar(10),getdate(),21)";
                    DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                    List<tActivitySessionLockEntity> list = new List<tActivitySessionLockEntity>();
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        tActivitySessionLockEntity item = new tActivitySessionLockEntity(dataTable.Rows[j]);
                        list.Add(item);
                    }
                    // The loaded rows are handed back to the service for release; a false result
                    // repeats both the query and the release on the next attempt.
                    if (DBServiceHelper.tActivitySessionService.TimeLimUseStockCancel(this.UserInfo, list, 1))
                    {
                        return "OK";
                    }
                }
                catch (Exception ex)
                {
                    StockCode = "ERROR";
                    this.ListBoxAdd_Value = string.Concat(new object[]
                    {
                        "按占用编号释放时段场次库存异常",
                        ex,
                        ",数据:",
                        StockCode
                    });
                }
            }
            // Returns the code it was given if all five attempts return false without throwing, or
            // "ERROR" once any attempt has thrown.
            return StockCode;
        }
        /// <summary>
        /// Releases all of today's locks created by the current user on this terminal, whatever
        /// their reservation code. Returns "OK" on the first successful release, or "ERROR" after
        /// five failed attempts.
        /// </summary>
        private string TimeLimUseStockCancel()
        {
            string result = "ERROR";
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    // The user ID and terminal code both pass through SqlText before being placed
                    // inside the quoted literals.
                    string sql = "select * from tActivitySessionLock where Activitytype=0 and DeletionStateCode=0 and Enabled =0 and CreateUserId ='" + SqlText(Convert.ToString(this.UserInfo.Id)) + "' and bodate=convert(varchar(10),getdate(),21) and TerminalNum ='" + SqlText(base.Equip_GetEquipCode()) + "'";
                    DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                    List<tActivitySessionLockEntity> list = new List<tActivitySessionLockEntity>();
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        tActivitySessionLockEntity item = new tActivitySessionLockEntity(dataTable.Rows[j]);
                        list.Add(item);
                    }
                    if (DBServiceHelper.tActivitySessionService.TimeLimUseStockCancel(this.UserInfo, list, 1))
                    {
                        result = "OK";
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception keeps the result at "ERROR" and the loop goes on to the next
                    // attempt.
                    result = "ERROR";
                    this.ListBoxAdd_Value = "按当前用户和设备编号释放时段场次库存异常" + ex;
                }
            }
            return result;
        }
    }
}
