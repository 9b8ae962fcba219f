/*
 * Runs the counter pickup of a booked ticket order. It first stops the card and ID readers, then
 * checks the order state, the count and the pickup window against the server clock, and may
 * compare the selected visitors with the QuanYuTong itinerary people. An unpaid order is charged
 * in FrmChargeMoney and becomes a sale bill through DSOrderBuildSaleBillNew. For a paid order, the
 * selected tickets, companion tickets, sessions and payment splits are gathered in memory. One
 * GetTicketUse call saves the pickup; cards are then read back, optionally bound into group
 * tickets and printed, and IC-card binding and face capture follow.
 */
using DotNet.Business.OneCard;
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_DuiHuan_Print : BaseForm
    {
        #region 取票
        /// <summary>
        /// 生成订单售票单售票
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            // Every exit, including each early return below, passes through the outer finally, so
            // the controls and flags are reset whatever happens. When tbticketsaleEntity is null,
            // the click does nothing except run that finally block.
            try
            {
                //订单信息检查
                if (tbticketsaleEntity != null)
                {
                    // While the card reader is running, pickup is refused. The click on
                    // buttonExtend5 tries to stop the reader first. If the timer is still enabled
                    // after that, the operator is told to stop reading and nothing changes.
                    if (t_ReadCard.Enabled == true)
                    {
                        // PerformClick raises the button's Click event synchronously, but only
                        // when the button is enabled and visible. If it is not, the reader timer
                        // stays on and the check that follows refuses the pickup.
                        buttonExtend5.PerformClick();
                        // Re-reading Enabled right after the click is what shows whether the stop
                        // took effect. The handler does not wait or retry.
                        if (t_ReadCard.Enabled == true)
                        {
                            ListBoxAdd("读卡中，请停止读卡", true);
                            return;
                        }
                    }
                    // The ID-card polling timer is stopped before pickup. If its toggle button is
                    // in the "on" state (Tag "1"), the button is clicked once more so its state
                    // matches the stopped timer.
                    if (timer1.Enabled == true)
                    {
                        timer1.Enabled = false;

                        if (btnsfzchecked.Tag.ToString() == "1")
                        {
                            btnsfzchecked.PerformClick();
                        }
                    }

                    // Order state rules: 0 means the order is invalid, and 4 means it was already
                    // collected. State 1 together with Ifpay 1 is an inconsistent order and cannot
                    // produce a sale bill.
                    if (tbticketsaleEntity.State == 0)
                    {
                        // These state checks run before the server time is read, so a rejected
                        // order costs no database round trip.
                        ListBoxAdd("订单无效,取票失败", true);
                        return;
                    }
                    if (tbticketsaleEntity.State == 1 && tbticketsaleEntity.Ifpay == 1)
                    {
                        ListBoxAdd("订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]信息有误,无法生成售票单信息", true);
                        return;
                    }
                    if (tbticketsaleEntity.State == 4)
                    {
                        ListBoxAdd("订单已取票，不可重复取票", true);
                        return;
                    }
                    // A blank box fails the first test. Otherwise ConvertUtil.ToInt must give at
                    // least 1, so a value such as "0" is rejected while "3" passes.
                    if (!(EdtSaleCount.Text.Trim() != "" && ConvertUtil.ToInt(EdtSaleCount.Text) >= 1))
                    {
                        ListBoxAdd("取票数量不能小于1", true);
                        return;
                    }
                    // Dates are compared against the server clock, not the local one, so terminals
                    // with wrong clocks cannot extend or shorten the pickup window.
                    DateTime serverTime = QueryServer.GetServerDateTime2(UserInfo);
                    //取票日期
                    if (tbticketsaleEntity.Edate < serverTime)
                    {
                        // Reached only when Edate is strictly earlier than the server time, so a
                        // pickup at exactly Edate is still allowed. A null Edate makes the lifted
                        // comparison false, so such an order is not rejected here.
                        ListBoxAdd("当前日期超出订单可取有效期,取票失败", true);
                        return;
                    }

                    // A null or 0 OrderPreGet means early pickup is not allowed. Pickup before
                    // Bdate is then rejected, and the window is shown to the operator.
                    if (GetSystemInfo().OrderPreGet == null || GetSystemInfo().OrderPreGet == 0)
                    {
                        // As with the Edate test, a null Bdate compares false and passes. A pickup
                        // at exactly Bdate is allowed because the test is strict.
                        if (tbticketsaleEntity.Bdate > serverTime)
                        {
                            ListBoxAdd("订单可取有效期大于当前日期，系统设置不支持提前取票，取票失败", true);
                            // Bdate.Value can be read here because the lifted greater-than only
                            // returns true when Bdate has a value. Both ends of the window are
                            // shown to the minute.
                            ListBoxAdd("订单(" + tbticketsaleEntity.OrderCode + ")可取票时间:" + tbticketsaleEntity.Bdate.Value.ToString("yyyy-MM-dd HH:mm") + "至" + tbticketsaleEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm"), true);

                            return;
                        }
                    }

                    // These controls are disabled so the selection cannot change while the pickup
                    // runs. The outer finally turns them back on on every path, including the
                    // early returns.
                    buttonExtend2.Enabled = false;
                    订单取票并打印成团体票ToolStripMenuItem.Enabled = false;
                    panel6.Enabled = false;
                    comboBoxExtend1.Enabled = false;
                    gvCardSelect.Enabled = false;
                    // DoEvents repaints the disabled controls before the long database and dialog
                    // work starts.
                    Application.DoEvents();

                    //第三方生成的数据，并且有支付
                    tQuanYuTongSheetEntity tQuanYuTongSheetEntity = null;
                    // The sheet stays null and this list stays empty unless the QuanYuTong branch
                    // below runs. GetTicketUse receives both either way, so a pickup without
                    // itinerary data passes a null sheet and no detail rows.
                    List<tQuanYuTongSheetDetailEntity> tQuanYuTongSheetDetailEntityList = new List<tQuanYuTongSheetDetailEntity>();//全域通门票取票
                    // This step applies only to paid orders that have QuanYuTong query data
                    // loaded. It compares the selected uncollected, unrefunded grid rows with the
                    // itinerary's people, matched by ID number.
                    if (tbticketsaleEntity.Ifpay == 1 && QuanYuTong_QueryData != null)
                    {
                        //全域通
                        tQuanYuTongSheetEntity = new DotNet.Business.OneCard.tQuanYuTongSheetEntity();
                        // The header copies UseDate, GroupCode and QueryCode from the loaded query
                        // data and starts with AuditStatus 0. It is written only later, by
                        // GetTicketUse, together with the detail rows built below.
                        tQuanYuTongSheetEntity.AuditStatus = 0;
                        tQuanYuTongSheetEntity.UseDate = QuanYuTong_QueryData.UseDate;
                        tQuanYuTongSheetEntity.GroupCode = QuanYuTong_QueryData.GroupCode;
                        tQuanYuTongSheetEntity.SheetCode = QuanYuTong_QueryData.QueryCode;
                        // The dialog is created up front so both comparison passes can add rows to
                        // its two grids. The finally below disposes it whether or not it is ever
                        // shown.
                        FrmQuanYuTongDataDiff frmQuanYuTongDataDiff = new FrmQuanYuTongDataDiff();
                        try
                        {
                            // Set by the first difference found in either direction. Both passes
                            // run to the end, so the dialog, when shown, lists every difference at
                            // once.
                            bool IsShowDialog = false;
                            // 人员信息检查
                            for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                            {
                                // Convert.ToInt32 turns a null cell into 0, so a row whose check
                                // box was never touched counts as unselected, just like an
                                // unchecked one.
                                if (Convert.ToInt32(gvCardSelect.Rows[i].Cells[ColSelect.Name].Value) != 1)
                                {
                                    continue;
                                }
                                // Rows that are already collected or refunded are skipped, going
                                // by the display text in Column5 and Column11. Changing these
                                // captions would change which rows are picked up.
                                if (gvCardSelect.Rows[i].Cells[Column5.Name].Value.ToString() != "未取票" || gvCardSelect.Rows[i].Cells[Column11.Name].Value.ToString() != "未退票")
                                {
                                    continue;
                                }
                                // Name and ID number are read as text. Only the ID number takes
                                // part in the match; the name is just shown in the dialog.
                                string PeopleName = gvCardSelect.Rows[i].Cells[Col姓名.Name].Value.ToString();
                                string PeopleIDNumber = gvCardSelect.Rows[i].Cells[Col证件号.Name].Value.ToString();
                                bool IsExist = false;
                                // A linear search by IDNumber alone. A grid row whose ID number
                                // appears on the itinerary counts as present even if the names
                                // differ.
                                for (int j = 0; j < QuanYuTong_QueryData.PeopleLst.Count; j++)
                                {
                                    if (QuanYuTong_QueryData.PeopleLst[j].IDNumber == PeopleIDNumber)
                                    {
                                        IsExist = true;
                                        break;
                                    }
                                }
                                // A selected visitor who is not on the itinerary is listed in
                                // dataGridViewExtend2 of the difference dialog.
                                if (!IsExist)
                                {
                                    IsShowDialog = true;
                                    // A row built from clones of each column's CellTemplate has
                                    // one cell per column of dataGridViewExtend2. Cells[0] and
                                    // Cells[1] therefore exist as long as that grid has at least
                                    // two columns.
                                    DataGridViewRow dr = new DataGridViewRow();
                                    foreach (DataGridViewColumn item in frmQuanYuTongDataDiff.dataGridViewExtend2.Columns)
                                    {
                                        dr.Cells.Add(item.CellTemplate.Clone() as DataGridViewCell);
                                    }
                                    dr.Cells[0].Value = PeopleName;
                                    dr.Cells[1].Value = PeopleIDNumber;
                                    frmQuanYuTongDataDiff.dataGridViewExtend2.Rows.Add(dr);
                                }
                            }
                            // The second pass runs the other way, from each itinerary person to
                            // the grid. It both fills the detail list and finds itinerary people
                            // missing from the selection.
                            for (int i = 0; i < QuanYuTong_QueryData.PeopleLst.Count; i++)
                            {
                                string PeopleName = QuanYuTong_QueryData.PeopleLst[i].Name;
                                string PeopleIDNumber = QuanYuTong_QueryData.PeopleLst[i].IDNumber;
                                // One detail row is recorded for every itinerary person. GetTicket
                                // is 1 only if that person's ID number matches a selected pickable
                                // grid row.
                                tQuanYuTongSheetDetailEntity tQuanYuTongSheetDetailEntity = new DotNet.Business.OneCard.tQuanYuTongSheetDetailEntity();
                                // IDNM holds the itinerary name, and IDType and Sex come straight
                                // from the itinerary entry. The ticket fields stay unset unless a
                                // matching grid row is found.
                                tQuanYuTongSheetDetailEntity.IDNM = PeopleName;
                                tQuanYuTongSheetDetailEntity.IDNumber = PeopleIDNumber;
                                tQuanYuTongSheetDetailEntity.IDType = QuanYuTong_QueryData.PeopleLst[i].IDType;
                                tQuanYuTongSheetDetailEntity.Sex = QuanYuTong_QueryData.PeopleLst[i].Sex;
                                tQuanYuTongSheetDetailEntity.GetTicket = 0;
                                bool IsExist = false;
                                // The same selection and status filters as in the first pass
                                // apply. A row that is collected or refunded therefore never sets
                                // GetTicket, even if its ID number matches.
                                for (int j = 0; j < gvCardSelect.Rows.Count; j++)
                                {
                                    if (Convert.ToInt32(gvCardSelect.Rows[j].Cells[ColSelect.Name].Value) != 1)
                                    {
                                        continue;
                                    }
                                    if (gvCardSelect.Rows[j].Cells[Column5.Name].Value.ToString() != "未取票" || gvCardSelect.Rows[j].Cells[Column11.Name].Value.ToString() != "未退票")
                                    {
                                        continue;
                                    }
                                    if (gvCardSelect.Rows[j].Cells[Col证件号.Name].Value.ToString() == PeopleIDNumber)
                                    {
                                        tQuanYuTongSheetDetailEntity.GetTicket = 1;
                                        // Ticket name, kind ID and price come from the first
                                        // matching selected row, through Column18, Col票类ID5 and
                                        // Column12. For example, a match on a row priced "80"
                                        // gives TicketPrice 80 through ConvertUtil.ToDecimal.
                                        tQuanYuTongSheetDetailEntity.TicketNM = gvCardSelect.Rows[j].Cells[Column18.Name].Value.ToString();
                                        tQuanYuTongSheetDetailEntity.TicketCode = gvCardSelect.Rows[j].Cells[Col票类ID5.Name].Value.ToString();
                                        tQuanYuTongSheetDetailEntity.TicketPrice = ConvertUtil.ToDecimal(gvCardSelect.Rows[j].Cells[Column12.Name].Value.ToString());
                                        IsExist = true;
                                        break;
                                    }
                                }
                                // Each itinerary person gets exactly one entry, matched or not, so
                                // the detail list has as many rows as PeopleLst. Unmatched people
                                // are recorded with GetTicket 0.
                                tQuanYuTongSheetDetailEntityList.Add(tQuanYuTongSheetDetailEntity);
                                // An itinerary person with no matching grid row is listed in
                                // dataGridViewExtend1 of the difference dialog.
                                if (!IsExist)
                                {
                                    IsShowDialog = true;
                                    DataGridViewRow dr = new DataGridViewRow();
                                    foreach (DataGridViewColumn item in frmQuanYuTongDataDiff.dataGridViewExtend1.Columns)
                                    {
                                        dr.Cells.Add(item.CellTemplate.Clone() as DataGridViewCell);
                                    }
                                    dr.Cells[0].Value = PeopleName;
                                    dr.Cells[1].Value = PeopleIDNumber;
                                    frmQuanYuTongDataDiff.dataGridViewExtend1.Rows.Add(dr);
                                }
                            }
                            // The dialog shows whenever a visitor is on only one of the two lists.
                            if (IsShowDialog)
                            {
                                // If the operator does not confirm the differences, pickup is
                                // cancelled before anything is written.
                                if (frmQuanYuTongDataDiff.ShowDialog() != DialogResult.OK)
                                {
                                    // The return leaves through both finally blocks, so the dialog
                                    // is disposed and the outer finally re-enables the controls.
                                    // Nothing has been saved yet, since all writes happen later.
                                    ListBoxAdd_Value = "订单游客信息与全域通行程单数据不一致，操作员取消此次售票"; return;
                                }
                            }
                        } 
                        catch (Exception EX)
                        {
                            // An exception during the comparison is only logged. Execution then
                            // continues past this block with the detail rows built so far.
                            ListBoxAdd_Value = EX.Message;
                        }
                        finally
                        {
                            frmQuanYuTongDataDiff.Dispose();
                        }
                    }
                    // A fresh id for each click. It becomes CheckId on every ticket collected in
                    // this pickup, companion tickets included, so all of them share one value.
                    string orderid = StringUtil.GetNewObjId();//取票订单号
                    // TQR gathers the quoted codes of the tickets collected in this click. It
                    // filters the cards read back for printing and is handed to the IC-card
                    // dialog. It stays empty on the unpaid path.
                    string TQR = "";//提取人
                    // One entry per session and kind, holding how many places to take. The paid
                    // path fills it from seatless session rows and from session-bound plain kinds.
                    // On the unpaid path it stays empty when passed to GetTicketUse.
                    List<取票选座> colSelectSeat = new List<取票选座>();
                    // The sale list entities to be saved as collected: the selected main tickets,
                    // plus their collectable companion tickets appended later. Its Count is
                    // compared with the order's Totalnum to choose how payments are handled.
                    List<tbticketsaleListEntity> tbticketsaleListEntityList = new List<tbticketsaleListEntity>();
                    List<tbticketsaleListEntity> child_tbticketsaleListEntityList = new List<tbticketsaleListEntity>();
                    // Payment rows passed to GetTicketUse. They are the order's unused
                    // ticketpayway rows and, for a partial pickup, new rows stamped with UseDate
                    // that carry the spent part.
                    List<ticketpaywayEntity> ticketpaywayEntityList = new List<ticketpaywayEntity>();//支付方式
                    List<tActivitySessionSeatEntity> tActivitySessionSeat_UpdateList = new List<tActivitySessionSeatEntity>();//更新场次座位为在场
                    List<cardEntity> cardEntity_AddList = new List<cardEntity>();
                    List<TActivitySessionSaleCount> tActivitySessionSaleCountList = new List<TActivitySessionSaleCount>();
                    List<tCardResCountEntity> tCardResCountList = new List<tCardResCountEntity>();//预约信息
                    List<ticketkindEntity> ticketkindEntityList = new List<ticketkindEntity>();//票型信息
                    List<tActivitySessionEntity> tActivitySessionEntityList = new List<tActivitySessionEntity>();//场次信息
                    // Pairs of card number and ID holder read from t_CardNoAndPeople. Printing
                    // copies the ID number and name onto each ticket, and a non-empty ID number is
                    // what lets a face-feature ticket join face capture.
                    List<取票证件信息> sellwithIDList = new List<取票证件信息>();//证件信息
                    // Companion cards of this order, found through sellWithId. They are merged
                    // into cardEntity_AddList for their main card. At print time, each one whose
                    // SellWithId equals a printed card number adds its Price2 to that ticket's
                    // insurance amount.
                    List<cardEntity> cardEntityList = new List<cardEntity>();

                    // An unpaid order (Ifpay not 1) first has to be charged and turned into a sale
                    // bill. A paid order goes to the pickup branch below.
                    if (tbticketsaleEntity.Ifpay != 1)
                    {
                        // The IN list starts with 0 so it is never empty. Kind IDs go through
                        // ToInt, so only numbers reach the SQL text.
                        string ticketkind_where = "(0";
                        // Builds the kind filter from every row of gvCardSelect2, whatever its
                        // pickup count, so kinds with a count of 0 are also loaded.
                        for (int i = 0; i < gvCardSelect2.Rows.Count; i++)
                        {
                            DataGridViewRow dr = gvCardSelect2.Rows[i];
                            // For example, rows with kind IDs 12 and 15 turn "(0" into "(0,12,15",
                            // which becomes "(0,12,15)" after the closing bracket.
                            ticketkind_where += "," + ConvertUtil.ToInt(dr.Cells[Col票类ID.Name].Value.ToString());

                        }
                        ticketkind_where += ")";

                        // One batch query for all kinds. Any kind it does not return is fetched on
                        // its own in the loop below.
                        DataTable ticketkind_dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select    *  from ticket_kind where id in " + ticketkind_where);
                        foreach (DataRow dr in ticketkind_dt.Rows)
                        {
                            ticketkindEntity ticketkind1 = new ticketkindEntity(dr);
                            ticketkindEntityList.Add(ticketkind1);
                        }

                        //验证用户选择的票类与取票数量是否一样
                        for (int i = 0; i < gvCardSelect2.Rows.Count; i++)
                        {
                            int rowCount = 0;
                            // The expected number of entered ticket numbers for this kind starts
                            // as the row's pickup count.
                            rowCount = ConvertUtil.ToInt(gvCardSelect2.Rows[i].Cells[Col取票数量.Name].Value.ToString());
                            string ticketid = gvCardSelect2.Rows[i].Cells[Col票类ID.Name].Value.ToString();
                            // A kind marked as one ticket for many people needs only one entered
                            // ticket number, whatever the pickup count is.
                            if (gvCardSelect2.Rows[i].Cells[Col一票多人.Name].Value.ToString() == "1")
                            {
                                rowCount = 1;
                            }
                            // rowCount1 counts the GridLuru rows of this kind. For example, a
                            // pickup count of 3 needs three entered numbers of that kind, while a
                            // one-ticket-for-many-people kind with the same count needs exactly
                            // one.
                            int rowCount1 = 0;
                            // When ticket numbers were entered in GridLuru, each kind's count of
                            // entered numbers must equal its expected count. When nothing was
                            // entered, this check does not run.
                            if (GridLuru.Rows.Count > 0)
                            {
                                for (int j = 0; j < GridLuru.Rows.Count; j++)
                                {
                                    if (GridLuru.Rows[j].Cells[Col票类ID2.Name].Value.ToString() == ticketid)
                                    {
                                        rowCount1++;
                                    }
                                }
                                if (rowCount1 != rowCount)
                                {
                                    ListBoxAdd_Value = "票类[" + gvCardSelect2.Rows[i].Cells[Col票类.Name].Value.ToString() + "]的取票数量与录入票号数量不相等，出票失败";
                                    return;
                                }
                            }
                            //验证票类是否可用于一号票售票
                            ticketkindEntity val = null;
                            // A linear search of the batch result by Id text; the first match is
                            // used.
                            foreach (ticketkindEntity entity1 in ticketkindEntityList)
                            {
                                if (entity1.Id.ToString() == ticketid)
                                {
                                    val = entity1;
                                    break;
                                }
                            }
                            // A kind missing from the batch query is fetched one at a time. Only
                            // kinds with DuiHuanValibleCard equal to 1 may be collected at the
                            // counter.
                            if (val == null)
                            {
                                // val is used right after this lookup, so the kind must exist
                                // either in the batch result or through this service call.
                                val = ((IticketkindServiceAuto)DotNet.Business.OneCard.DBServiceHelper.ticketkindService).GetEntity(UserInfo, ticketid);

                            }
                            // The first kind that fails stops the whole pickup before any payment
                            // is taken, because the charge dialog only opens after every row has
                            // passed.
                            if (val.DuiHuanValibleCard != 1)
                            {
                                ListBoxAdd_Value = "票类[" + gvCardSelect2.Rows[i].Cells[Col票类.Name].Value.ToString() + "]不允许票厅取票，出票失败";
                                return;
                            }
                        }

                        #region 预约订单取票验证
                        // A second click while a charge is running returns here without doing
                        // anything. The flag is cleared in the outer finally.
                        lock (Mutext)
                        {
                            // Only this unpaid path takes the busy flag. The paid pickup path
                            // further down does not check it.
                            if (bHandleing)
                            {
                                return;
                            }
                            bHandleing = true;
                        }
                        // FrmChargeMoney gets the same order entity. A completed payment is seen
                        // here only through Ifpay2 on that shared object.
                        if (tbticketsaleEntity.Ifpay2 != 1)
                        {
                            FrmChargeMoney frm = null;
                            try
                            {
                                // SaleTicketTypeCount is the number of kind rows with a pickup
                                // count above 0, not the number of tickets.
                                int quyuNumCount = 0;
                                // For example, rows with pickup counts 2, 0 and 3 give
                                // quyuNumCount 2.
                                for (int i = 0; i < gvCardSelect2.Rows.Count; i++)
                                {
                                    if (ConvertUtil.ToInt(gvCardSelect2.Rows[i].Cells[Col取票数量.Name].Value.ToString()) > 0)
                                    {
                                        quyuNumCount++;
                                    }
                                }
                                // The dialog gets the amount from Edt收款合计 through
                                // ConvertUtil.ToDecimal, the kind-row count from above and the
                                // filter text in sWhere.
                                frm = new FrmChargeMoney();
                                frm.sWhere = " and DYTT=1 ";
                                frm.ChargeMoney = ConvertUtil.ToDecimal(Edt收款合计.Text);
                                frm.SaleTicketTypeCount = quyuNumCount;
                                frm.tbticketsaleEntity = tbticketsaleEntity;
                                frm.ShowDialog();
                                // Any result other than OK, such as Cancel or closing the window,
                                // ends the pickup with no sale bill and no message.
                                if (frm.DialogResult != DialogResult.OK)
                                {
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure inside the dialog is logged with a payment prefix and
                                // ends the click. No sale bill is built.
                                ListBoxAdd("支付异常:" + ex.Message, true);
                                return;
                            }
                            finally
                            {
                                // frm is still null when the constructor throws, which is why
                                // Dispose is guarded.
                                if (frm != null)
                                {
                                    frm.Dispose();
                                }
                            }
                        }
                        // This check runs again after the dialog. If the dialog returns OK but
                        // Ifpay2 is still not 1, no sale bill is built.
                        if (tbticketsaleEntity.Ifpay2 != 1)
                        {
                            ListBoxAdd_Value = "预订单未支付，无法生成售票单";
                            return;
                        }
                        #endregion

                        // Detail IDs are text, so each one is escaped and quoted, and the leading
                        // '0' keeps the list valid. For example, IDs a1 and b2 give
                        // "('0','a1','b2')".
                        string saleDetailIdStr = "('0'";
                        List<tbticketsaledetailEntity> tbticketsaledetailEntry = new List<tbticketsaledetailEntity>();//预约的销售单明细
                        // Order type 4 sends its detail rows with the current per-row counts.
                        // Operateid carries the one-ticket-for-many-people flag and CurrentNum
                        // carries the pickup count. Other order types send an empty detail list.
                        if (tbticketsaleEntity.Ordertype == 4)
                        {
                            for (int i = 0; i < gvCardSelect2.Rows.Count; i++)
                            {
                                DataGridViewRow dr = gvCardSelect2.Rows[i];
                                saleDetailIdStr = saleDetailIdStr + ",'" + EscapeSqlText(dr.Cells[Col明细ID.Name].Value.ToString()) + "'";
                            }
                            saleDetailIdStr += ")";
                            // The detail rows are read once in a batch and then matched to grid
                            // rows in memory.
                            DataTable dtFull = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select   *  from tb_ticketsale_detail where id in " + saleDetailIdStr);
                            foreach (DataRow dr in dtFull.Rows)
                            {
                                tbticketsaledetailEntity tbticketsaledetailEntity = new tbticketsaledetailEntity(dr);
                                tbticketsaledetailEntry.Add(tbticketsaledetailEntity);
                            }
                            for (int i = 0; i < gvCardSelect2.Rows.Count; i++)
                            {
                                DataGridViewRow dr = gvCardSelect2.Rows[i];
                                foreach (tbticketsaledetailEntity entity1 in tbticketsaledetailEntry)
                                {
                                    // Matching is by Id text. Detail rows without a grid row keep
                                    // the values read from the database, and grid rows without a
                                    // detail row change nothing.
                                    if (entity1.Id.ToString() == dr.Cells[Col明细ID.Name].Value.ToString())
                                    {
                                        entity1.Operateid = dr.Cells[Col一票多人.Name].Value.ToString();
                                        entity1.CurrentNum = ConvertUtil.ToInt(dr.Cells[Col取票数量.Name].Value.ToString());
                                        break;
                                    }
                                }
                            }
                        }

                        // Each entered ticket number is resolved to its stock record and handed to
                        // DSOrderBuildSaleBillNew.
                        List<CardStockEntity> CardStockEntityList = new List<CardStockEntity>();
                        // Each entered number costs one GetEntity call on the card stock service,
                        // and the results keep GridLuru's order.
                        if (GridLuru.Rows.Count > 0)
                        {
                            for (int i = 0; i < GridLuru.Rows.Count; i++) 
                            {
                                CardStockEntity cardnokindInfo = ((ICardStockServiceAuto)DotNet.Business.OneCard.DBServiceHelper.CardStockService).GetEntity(UserInfo, GridLuru.Rows[i].Cells[Col票号ID.Name].Value.ToString());
                                CardStockEntityList.Add(cardnokindInfo);
                            }
                        }
                        //生成售票单
                        string NRetStr = "";
                        string ErrInfo = "";
                        // The call returns the new sale bill number and reports its status through
                        // NRetStr, which must equal StatusCode.OKAdd. ErrInfo carries the reason
                        // shown on failure.
                        string OrderNo = DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.DSOrderBuildSaleBillNew(UserInfo, tbticketsaleEntity, CardStockEntityList, tbticketsaledetailEntry, out NRetStr, out ErrInfo);
                        // On success the order is reloaded from the database, so the steps below
                        // work with the state the sale bill left behind. On failure the kind grid
                        // is cleared and nothing more happens.
                        if (NRetStr == StatusCode.OKAdd.ToString())
                        {
                            string strLog = "订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]生成售票单[" + OrderNo + "]成功";
                            ListBoxAdd(strLog, true);
                            // From here on, the field points at the reloaded entity. The State
                            // test and the Orderno used in the queries and updates below therefore
                            // come from the database.
                            tbticketsaleEntity = DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.GetEntityBytb_ticketsale_id(UserInfo, tbticketsaleEntity.Tb_ticketsale_id);

                        }
                        else
                        {
                            string strlog = "订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]生成售票失败[" + ErrInfo + "]";
                            ListBoxAdd(strlog, true);
                            // Clearing DataSource empties the kind grid. The return still runs the
                            // outer finally, which re-enables the controls.
                            gvCardSelect2.DataSource = null;
                            return;
                        }
                    }
                    //取票
                    else
                    {
                        // The two totals collect face price (Ticketprice) and actual price
                        // (Ticketrealprice) of every ticket collected now, companion tickets
                        // included. They drive the payment split below.
                        decimal totalMoney = 0;//可售票面金额
                        decimal realUseMoney = 0;//可实际用途金额
                        // YanChu meanings in this method: -1 means no session involved, 1 means a
                        // session without a seat, 0 means a seated session, and 2 means a plain
                        // kind that has a session in use today. Later rows overwrite earlier ones,
                        // and 2 overrides all of them.
                        int YanChu = -1;
                        // Kind IDs of selected rows without a session, as numbers through ToInt.
                        // Duplicates are kept, as in "(0,7,7,9)", which an IN list accepts.
                        string sellCardKind = "(0";
                        // True until the operator confirms the first late session. After that,
                        // later late rows pass without another prompt.
                        bool isFirst = true;
                        // Starts as the IN list of selected kinds. Further down, the same variable
                        // is reused to hold one kind_no at a time.
                        string 票类ID = "(0";

                        // Every IN list starts with a placeholder ('0', -1 or '-1'), so the SQL
                        // stays valid when nothing is selected. A list still equal to just the
                        // placeholder means no real entries, and that query is skipped.
                        string ids = "('0'";
                        // Collects session IDs: only selected rows that have a session and no seat
                        // add to it.
                        string tbticketsale_detail_ids = "('0'";
                        string cardidStr = "('0'";
                        // This first pass filters only on the selection, not on the collected or
                        // refunded text. The batch lookups therefore also load rows that the
                        // second pass later skips.
                        for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                        {
                            DataGridViewRow dr = gvCardSelect.Rows[i];
                            if (Convert.ToInt32(dr.Cells[ColSelect.Name].Value) != 1)
                            {
                                continue;
                            }

                            //票类
                            票类ID += "," + ConvertUtil.ToInt(dr.Cells[Col票类ID5.Name].Value.ToString());

                            // Collistid holds the sale list entity id that the second pass uses to
                            // find each row's tbticketsaleListEntity.
                            ids = ids + ",'" + EscapeSqlText(dr.Cells[Collistid.Name].Value.ToString()) + "'";
                            //场次id
                            if (!string.IsNullOrEmpty(dr.Cells[ColActivitySessionID.Name].Value.ToString()) && string.IsNullOrEmpty(dr.Cells[Colseatid.Name].Value.ToString()))
                            {
                                tbticketsale_detail_ids += ",'" + EscapeSqlText(dr.Cells[ColActivitySessionID.Name].Value.ToString()) + "'";
                            }
                            // Colcardid holds the card id. Every selected row adds one, so each
                            // row's card can be found in cardEntity_AddList later.
                            cardidStr = cardidStr + ",'" + EscapeSqlText(dr.Cells[Colcardid.Name].Value.ToString()) + "'";
                        }

                        票类ID += ")";
                        //门票
                        DataTable dtListKind = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select   *  from ticket_kind where id in " + 票类ID);
                        // These kinds feed the print step. It looks up each printed card's kind
                        // here first and makes one service call per kind missing from this list.
                        foreach (DataRow dr in dtListKind.Rows)
                        {
                            ticketkindEntity ticketkind1 = new ticketkindEntity(dr);
                            ticketkindEntityList.Add(ticketkind1);
                        }

                        ids += ")";
                        // Sale list entities for every selected row. The second pass checks them
                        // against their database state, not the grid text.
                        DataTable dtList = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select   *  from tb_ticketsale_List where id in " + ids);
                        foreach (DataRow dr in dtList.Rows)
                        {
                            tbticketsaleListEntity tbticketsale1 = new tbticketsaleListEntity(dr);
                            tbticketsaleListEntityList.Add(tbticketsale1);
                        }

                        tbticketsale_detail_ids += ")";
                        // Skipped when no selected row has a session without a seat, since the
                        // list then holds only the placeholder.
                        if (tbticketsale_detail_ids != "('0')")
                        {
                            //取票场次
                            DataTable _dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select   *  from tActivitySession where id in " + tbticketsale_detail_ids);
                            foreach (DataRow dr in _dt.Rows)
                            {
                                tActivitySessionEntity tActivitySession = new tActivitySessionEntity(dr);
                                tActivitySessionEntityList.Add(tActivitySession);
                            }
                        }

                        //卡
                        cardidStr += ")";
                        string sellwithIdWhere = "('-1'";
                        // cardidStr holds at least the placeholder, so this query always runs.
                        // Every card returned is put into cardEntity_AddList, which GetTicketUse
                        // receives.
                        DataTable dtCard = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select    *  from card where id in " + cardidStr);
                        foreach (DataRow dr in dtCard.Rows)
                        {
                            cardEntity card = new cardEntity(dr);
                            cardEntity_AddList.Add(card);

                            // Cards with a SellWithId (other than VIPMode 5) have companion
                            // tickets, looked up by card number. Those companion tickets are
                            // collected together with the main ticket.
                            if (!string.IsNullOrEmpty(card.SellWithId) && card.VIPMode != 5)
                            {
                                // The companion lookup is keyed by the main card's Cardno. VIPMode
                                // 5 cards add nothing.
                                sellwithIdWhere += ",'" + EscapeSqlText(card.Cardno) + "'";
                            }
                        }
                        sellwithIdWhere += ")";
                        if (sellwithIdWhere != "('-1')")
                        {
                            //优待票子票
                            DataTable dtChildList = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select    *  from tb_ticketsale_List where SellWithId in " + sellwithIdWhere);
                            // All list rows whose SellWithId matches are loaded regardless of
                            // state. The per-ticket loop below keeps only the uncollected,
                            // unrefunded ones.
                            foreach (DataRow dr in dtChildList.Rows)
                            {
                                tbticketsaleListEntity list = new tbticketsaleListEntity(dr);
                                child_tbticketsaleListEntityList.Add(list);
                            }
                        }

                        // Codes of both main and companion tickets, so ID information is read for
                        // every ticket that may be printed.
                        string cardCodeStrIn = "('-1'";
                        foreach (tbticketsaleListEntity item in tbticketsaleListEntityList)
                        {
                            cardCodeStrIn += ",'" + EscapeSqlText(item.Code) + "'";
                        }
                        foreach (tbticketsaleListEntity item in child_tbticketsaleListEntityList)
                        {
                            cardCodeStrIn += ",'" + EscapeSqlText(item.Code) + "'";
                        }
                        cardCodeStrIn += ")";
                        // With a null Orderno no ID information is loaded. Printed tickets then
                        // carry no ID number, and no face-feature ticket joins face capture.
                        if (tbticketsaleEntity.Orderno != null)
                        {
                            // The left join keeps cards whose person is missing from BaseStaffNew.
                            // Their IDNumber and Name come back as DBNull, which ToString turns
                            // into empty strings, so those tickets print without ID data.
                            DataTable dtsellwithID = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select  a.Cardno ,b.IDNumber,b.Name from t_CardNoAndPeople a left join BaseStaffNew b on a.IDNumber = b.IDNumber\r\n                            where     a.Cardno in " + cardCodeStrIn + " and a.Orderno=" + tbticketsaleEntity.Orderno);
                            foreach (DataRow dr in dtsellwithID.Rows)
                            {
                                取票证件信息 con = new 取票证件信息();
                                con.票号 = dr["Cardno"].ToString();
                                con.证件号码 = dr["IDNumber"].ToString();
                                con.证件姓名 = dr["Name"].ToString();
                                sellwithIDList.Add(con);
                            }
                        }

                        if (sellwithIdWhere != "('-1')")
                        {
                            // Companion card entities of this order. They are merged per main card
                            // in the loop below and used again for the insurance amounts when
                            // printing.
                            string sql = "select  *  from card where orderno =" + tbticketsaleEntity.Orderno + " and sellWithId in " + sellwithIdWhere;
                            DataTable dtcard = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                            for (int i = 0; i < dtcard.Rows.Count; i++)
                            {
                                cardEntity card = new cardEntity(dtcard.Rows[i]);
                                cardEntityList.Add(card);
                            }
                        }

                        // The second pass applies both the selection filter and the collected or
                        // refunded text filter, then validates and marks each remaining row.
                        for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(gvCardSelect.Rows[i].Cells[ColSelect.Name].Value) != 1)
                            {
                                continue;
                            }
                            if (gvCardSelect.Rows[i].Cells[Column5.Name].Value.ToString() != "未取票" || gvCardSelect.Rows[i].Cells[Column11.Name].Value.ToString() != "未退票")
                            {
                                continue;
                            }
                            string tbticketsaledetailid = gvCardSelect.Rows[i].Cells[Collistid.Name].Value.ToString();
                            tbticketsaleListEntity tbticketsaleDetial = null;
                            // Matching is by Id text against the batch loaded in the first pass.
                            foreach (tbticketsaleListEntity entity1 in tbticketsaleListEntityList)
                            {
                                if (entity1.Id.ToString() == tbticketsaledetailid)
                                {
                                    tbticketsaleDetial = entity1;
                                    break;
                                }
                            }
                            // Each selected row must match a sale list entity that is neither
                            // collected (Enabled 0) nor refunded (Rstate 0). This is checked
                            // against fresh database data, not the grid text.
                            if (tbticketsaleDetial == null)
                            {
                                // A selected row with no matching entity ends the pickup before
                                // anything is saved.
                                ListBoxAdd("门票信息有误", true);
                                return;
                            }
                            if (tbticketsaleDetial.Enabled != 0)
                            {
                                ListBoxAdd("门票[" + tbticketsaleDetial.Code + "]已取票,不能重复取票", true);
                                return;
                            }
                            if (tbticketsaleDetial.Rstate != 0)
                            {
                                ListBoxAdd("门票[" + tbticketsaleDetial.Code + "]已退票,不能取票", true);
                                return;
                            }
                            // A session row without a seat adds one to the 取票选座 entry for that
                            // session and kind. These counts decide how many places GetTicketUse
                            // takes per session.
                            if (!string.IsNullOrEmpty(gvCardSelect.Rows[i].Cells[ColActivitySessionID.Name].Value.ToString()) && string.IsNullOrEmpty(gvCardSelect.Rows[i].Cells[Colseatid.Name].Value.ToString()))
                            {
                                YanChu = 1;
                                tActivitySessionEntity act = null;
                                foreach (tActivitySessionEntity entity1 in tActivitySessionEntityList)
                                {
                                    if (entity1.Id.ToString() == gvCardSelect.Rows[i].Cells[ColActivitySessionID.Name].Value.ToString())
                                    {
                                        act = entity1;
                                        break;
                                    }
                                }
                                // For the "slh" system code, pickup after the session's
                                // TicketSaleEndTime needs confirmation. isFirst makes sure the
                                // operator is asked only once per click.
                                if (act != null && act.TicketSaleEndTime.Value < serverTime && GetSystemInfo().Code.ToLower() == "slh")
                                {
                                    // Short-circuit: once isFirst is false, the prompt is not
                                    // shown again. For example, with two late rows, the first one
                                    // asks and OK clears isFirst, so the second passes silently.
                                    // Cancel on the first one logs and returns.
                                    if (!isFirst || (FrmShowMessage.Show("已过排班截止取票时间[" + act.TicketSaleEndTime.Value.ToString("HH:mm:ss") + "],确定要取票吗?", MessageBoxButtons.OKCancel) == DialogResult.OK))
                                    {
                                        isFirst = false;
                                    }
                                    else
                                    {
                                        ListBoxAdd("已过排班截止取票时间[" + act.TicketSaleEndTime.Value.ToString("HH:mm:ss") + "],不能取票", true);
                                        return;
                                    }
                                }
                                // Keyed on session ID and kind ID together. For example, three
                                // seatless rows of kind 5 in session S plus one of kind 6 in S
                                // give two entries, with counts 3 and 1.
                                取票选座 act1 = colSelectSeat.FirstOrDefault(ac =>
                                                                             {
                                                                                 return ac.选座场次ID == gvCardSelect.Rows[i].Cells[ColActivitySessionID.Name].Value.ToString()
                                                                                     && ac.票类ID == gvCardSelect.Rows[i].Cells[Col票类ID5.Name].Value.ToString();
                                                                             });
                                if (act1 == null)
                                {
                                    act1 = new 取票选座();
                                    act1.取票数量 = 1;
                                    act1.票类ID = gvCardSelect.Rows[i].Cells[Col票类ID5.Name].Value.ToString();
                                    act1.选座场次ID = gvCardSelect.Rows[i].Cells[ColActivitySessionID.Name].Value.ToString();
                                    colSelectSeat.Add(act1);
                                }
                                else
                                {
                                    act1.取票数量 = act1.取票数量 + 1;
                                }
                            }
                            else if (!string.IsNullOrEmpty(gvCardSelect.Rows[i].Cells[ColActivitySessionID.Name].Value.ToString()) && !string.IsNullOrEmpty(gvCardSelect.Rows[i].Cells[Colseatid.Name].Value.ToString()))
                            {
                                // Seated rows only set YanChu and add no 取票选座 entry.
                                YanChu = 0;
                            }
                            else
                            {
                                // Rows without a session add their kind to sellCardKind, which the
                                // session-in-use query below checks.
                                sellCardKind += "," + ConvertUtil.ToInt(gvCardSelect.Rows[i].Cells[Col票类ID5.Name].Value.ToString());
                            }
                            cardEntity card = null;
                            foreach (cardEntity entity1 in cardEntity_AddList)
                            {
                                if (entity1.Id.ToString() == gvCardSelect.Rows[i].Cells[Colcardid.Name].Value.ToString())
                                {
                                    card = entity1;
                                    break;
                                }
                            }
                            if (card == null)
                            {
                                // Nothing has been written yet, so returning here leaves the
                                // database untouched. Tickets marked in earlier iterations were
                                // only changed in memory.
                                ListBoxAdd("找不到票号信息", true);
                                return;
                            }
                            // From this point on, the ticket counts toward the money totals and is
                            // marked collected with the server time and this pickup's id. The
                            // database is written only later, in GetTicketUse.
                            totalMoney += tbticketsaleDetial.Ticketprice.Value;
                            realUseMoney += tbticketsaleDetial.Ticketrealprice.Value;
                            // Checkdate uses the server time fetched at the start of the click, so
                            // every ticket in one pickup gets the same time.
                            tbticketsaleDetial.Checkdate = serverTime;
                            tbticketsaleDetial.CheckId = orderid;
                            tbticketsaleDetial.Enabled = 1;
                            ListBoxAdd("门票[" + tbticketsaleDetial.Code + "]取票", false);
                            // TQR collects quoted card codes with a trailing comma, for example
                            // "'A','B',". The comma is removed before the list is used in SQL.
                            TQR += "'" + EscapeSqlText(tbticketsaleDetial.Code) + "',";
                            //优待票子票
                            if (!string.IsNullOrEmpty(tbticketsaleDetial.SellWithId))
                            {
                                // Only uncollected, unrefunded companion tickets of this card are
                                // collected. They are added to the same list, so they count toward
                                // the totals and the full-order check.
                                foreach (tbticketsaleListEntity childTicketsale in child_tbticketsaleListEntityList)
                                {
                                    // A companion belongs to this ticket when its SellWithId
                                    // equals this ticket's Code.
                                    if (childTicketsale.SellWithId == tbticketsaleDetial.Code && childTicketsale != null && childTicketsale.Id != null && childTicketsale.Enabled == 0 && childTicketsale.Rstate == 0)
                                    {
                                        totalMoney += childTicketsale.Ticketprice.Value;
                                        realUseMoney += childTicketsale.Ticketrealprice.Value;
                                        childTicketsale.Checkdate = serverTime;
                                        childTicketsale.CheckId = orderid;
                                        childTicketsale.Enabled = 1;

                                        // Appended to the same list, companions raise its Count,
                                        // which the Totalnum comparison uses later. For example,
                                        // an order of 4 with 3 selected tickets and one companion
                                        // counts as a full pickup.
                                        tbticketsaleListEntityList.Add(childTicketsale);
                                        TQR += "'" + EscapeSqlText(childTicketsale.Code) + "',";
                                    }
                                }
                                foreach (cardEntity childTicketsale in cardEntityList)
                                {
                                    // Companion cards are matched on the main card's Cardno and
                                    // added to the cards GetTicketUse receives. Unlike the list
                                    // entries, their state is not checked here.
                                    if (childTicketsale.SellWithId == card.Cardno)
                                    {
                                        cardEntity_AddList.Add(childTicketsale);
                                    }
                                }
                            }
                        }
                        //单票
                        sellCardKind += ")";
                        // These are plain-kind tickets whose kind has a session in use on today's
                        // database date. They must be placed into a session before pickup.
                        string sessionKindSql = "select  distinct  a.Kindno kind_no  from  tActivitySessionTicketInUse(nolock)  a  \r\n                          where isnull(a.DeletionStateCode,0)=0 and a.bodate =convert(varchar(10),getdate(),21)  and a.Kindno  in  " + sellCardKind;
                        // The query reads with nolock and compares bodate with getdate() in style
                        // 21 cut to ten characters, which is the database server's current date as
                        // yyyy-mm-dd.
                        DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sessionKindSql);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Any returned kind sets YanChu to 2, replacing the 1 or 0 set by
                            // session rows.
                            YanChu = 2;
                        }
                        if (YanChu == 2)
                        {
                            try
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // 票类ID now holds one kind_no at a time instead of the IN list.
                                    票类ID = dr["kind_no"].ToString();
                                    int count = 0;

                                    //判断挂散客票单
                                    for (int i = 0; i < gvCardSelect.Rows.Count; i++)
                                    {
                                        if (Convert.ToInt32(gvCardSelect.Rows[i].Cells[ColSelect.Name].Value) != 1)
                                        {
                                            continue;
                                        }
                                        if (gvCardSelect.Rows[i].Cells[Column5.Name].Value.ToString() != "未取票" || gvCardSelect.Rows[i].Cells[Column11.Name].Value.ToString() != "未退票")
                                        {
                                            continue;
                                        }
                                        // Only selected, pickable rows of this kind that have no
                                        // session are counted. Each kind gets one 取票选座 entry with
                                        // no session yet.
                                        if (string.IsNullOrEmpty(gvCardSelect.Rows[i].Cells[ColActivitySessionID.Name].Value.ToString()) && 票类ID == gvCardSelect.Rows[i].Cells[Col票类ID5.Name].Value.ToString())
                                        {
                                            count++;
                                        }

                                    }
                                    // For example, four selected, pickable rows of kind 7 without
                                    // a session give count 4 and an entry with 取票数量 4.
                                    if (count > 0)
                                    {
                                        // FirstOrDefault matches on kind alone. If an entry of the
                                        // same kind was already added from a seatless session row,
                                        // the count goes onto that entry, and because that entry
                                        // already has a session, no dialog is shown for it.
                                        取票选座 act1 = colSelectSeat.FirstOrDefault(ac =>
                                                                                     {
                                                                                         return ac.票类ID == 票类ID;
                                                                                     });
                                        if (act1 == null)
                                        {
                                            act1 = new 取票选座();
                                            act1.取票数量 = count;
                                            act1.票类ID = 票类ID;
                                            colSelectSeat.Add(act1);
                                        }
                                        else
                                        {
                                            act1.取票数量 = act1.取票数量 + count;
                                        }
                                    }
                                }
                                if (colSelectSeat.Count > 0)
                                {
                                    foreach (var item in colSelectSeat)
                                    {
                                        // Entries that already have a session are skipped. Every
                                        // other entry asks the operator for a session, and a
                                        // cancel stops the whole pickup.
                                        if (!string.IsNullOrEmpty(item.选座场次ID))
                                        {
                                            continue;
                                        }
                                        // The dialog receives the place count and the kind, and
                                        // its 选中场次ID becomes the entry's session.
                                        Frm选择演出排班 frm = new Frm选择演出排班();
                                        frm.取票数量 = item.取票数量;
                                        frm.票类id = item.票类ID;
                                        if (frm.ShowDialog() != DialogResult.OK)
                                        {
                                            ListBoxAdd("用户取消选择排班信息,不能取票", true);
                                            return;
                                        }
                                        item.选座场次ID = frm.选中场次ID;
                                        frm.Dispose();
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception while counting or choosing sessions ends the pickup
                                // before the payment rows are read or anything is saved.
                                ListBoxAdd("选座异常" + ex.Message, true);
                                return;

                            }
                        }

                        // TQR is empty when no row got through the checks, and then there is no
                        // trailing comma to remove.
                        if (!string.IsNullOrEmpty(TQR))
                        {
                            // Removes the trailing comma, so TQR can be used directly inside "in
                            // (...)".
                            TQR = TQR.Substring(0, TQR.Length - 1);
                        }

                        #region 记录支付信息

                        // Only payway rows with no UseDate are read. A row already stamped by an
                        // earlier partial pickup is not spent again.
                        DataTable dtPayway = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from ticketpayway where  usedate is null and orderno =" + tbticketsaleEntity.Orderno);
                        // If every ticket of the order is in this pickup, each unused payway row
                        // is simply stamped with the server time, and no row is split.
                        if (tbticketsaleListEntityList.Count == tbticketsaleEntity.Totalnum)
                        {
                            // In the full case, every unused payway row is stamped with the server
                            // time and passed on. totalMoney and realUseMoney are not used.
                            for (int i = 0; i < dtPayway.Rows.Count; i++)
                            {
                                ticketpaywayEntity ticketpayway = new ticketpaywayEntity(dtPayway.Rows[i]);
                                ticketpayway.UseDate = serverTime;
                                ticketpaywayEntityList.Add(ticketpayway);
                            }
                        }
                        else
                        {
                            // Split the recorded payments when only part of the order is collected
                            // now. Each payway row is added as it stands, and while money is still
                            // owed it also gets a new row stamped with UseDate, which takes the
                            // part spent on this pickup. For example, say this pickup needs
                            // realUseMoney 80 and totalMoney 100, and the first row has
                            // JieSuanMoney 50 and Rec_money 60. That row is smaller, so a copy of
                            // 50/60 is added and 30/40 is still owed. If the next row has
                            // JieSuanMoney 200, it covers the rest: the original row is cut down
                            // to 30/40, the new row also gets 30/40, and both totals drop to zero.
                            // Any later rows are then added unchanged.
                            for (int i = 0; i < dtPayway.Rows.Count; i++)
                            {
                                // The original row is added first and keeps its null UseDate. In a
                                // partial pickup, a stamped row for the spent part is added after
                                // it.
                                ticketpaywayEntity ticketpayway = new ticketpaywayEntity(dtPayway.Rows[i]);
                                ticketpaywayEntityList.Add(ticketpayway);
                                // Once both totals reach zero, the rest of the rows are passed on
                                // untouched and get no split row.
                                if (realUseMoney > 0)
                                {
                                    // Each split is logged with the row's amounts and the amounts
                                    // still owed, which shows how the split was reached.
                                    ListBoxAdd("[" + TQR + "]取票,JieSuanMoney=" + ticketpayway.JieSuanMoney + ",Rec_money:" + ticketpayway.Rec_money + ",usejiesuanmoney:" + realUseMoney + ",usemoney:" + totalMoney, false);
                                    ticketpaywayEntity _ticketpayway = new ticketpaywayEntity();
                                    // A row that covers the rest of the amount is also trimmed on
                                    // the original entity, so that entity and its new copy both
                                    // carry only what this pickup uses.
                                    if (ticketpayway.JieSuanMoney >= realUseMoney)
                                    {
                                        ticketpayway.JieSuanMoney = realUseMoney;
                                        _ticketpayway.Rec_money = totalMoney;
                                        _ticketpayway.JieSuanMoney = realUseMoney;
                                        ticketpayway.Rec_money = totalMoney;
                                        totalMoney = 0;
                                        realUseMoney = 0;
                                    }
                                    else
                                    {
                                        // A row smaller than the actual amount still owed is taken
                                        // whole. Both totals drop by its JieSuanMoney and
                                        // Rec_money, and the new row copies those values.
                                        realUseMoney -= ticketpayway.JieSuanMoney.Value;
                                        totalMoney -= ticketpayway.Rec_money.Value;
                                        _ticketpayway.Rec_money = ticketpayway.Rec_money.Value;
                                        _ticketpayway.JieSuanMoney = ticketpayway.JieSuanMoney.Value;
                                    }
                                    // The new row gets a fresh Code and copies the descriptive
                                    // fields of its source row. The terminal and window numbers
                                    // are taken from this terminal instead.
                                    _ticketpayway.Code = StringUtil.GetNewObjId();
                                    _ticketpayway.Name = ticketpayway.Name;
                                    _ticketpayway.Add_date = ticketpayway.Add_date;
                                    _ticketpayway.BillType = ticketpayway.BillType;
                                    _ticketpayway.Bodate = ticketpayway.Bodate;
                                    _ticketpayway.CreateBy = ticketpayway.CreateBy;
                                    _ticketpayway.CreateOn = ticketpayway.CreateOn;
                                    _ticketpayway.CreateUserId = ticketpayway.CreateUserId;
                                    _ticketpayway.DeletionStateCode = ticketpayway.DeletionStateCode;
                                    _ticketpayway.Description = ticketpayway.Description;
                                    _ticketpayway.Enabled = ticketpayway.Enabled;
                                    _ticketpayway.TerminalNum = Terminal;
                                    _ticketpayway.IsSuccess = ticketpayway.IsSuccess;
                                    _ticketpayway.MerchantInfoID = ticketpayway.MerchantInfoID;
                                    _ticketpayway.ModifiedBy = ticketpayway.ModifiedBy;
                                    _ticketpayway.ModifiedOn = ticketpayway.ModifiedOn;
                                    _ticketpayway.ModifiedUserId = ticketpayway.ModifiedUserId;
                                    _ticketpayway.Name = ticketpayway.Name;
                                    _ticketpayway.OperateOrder = ticketpayway.OperateOrder;
                                    _ticketpayway.Orderno = ticketpayway.Orderno;
                                    _ticketpayway.Paidtype = ticketpayway.Paidtype;
                                    _ticketpayway.PayType = ticketpayway.PayType;
                                    _ticketpayway.SaleDate = ticketpayway.SaleDate;
                                    _ticketpayway.SaleIP = ticketpayway.SaleIP;
                                    _ticketpayway.SaleUser = ticketpayway.SaleUser;
                                    _ticketpayway.SocialNM = ticketpayway.SocialNM;
                                    _ticketpayway.Socialno = ticketpayway.Socialno;
                                    _ticketpayway.SortCode = ticketpayway.SortCode;
                                    _ticketpayway.TbackticketMainID = ticketpayway.TbackticketMainID;
                                    _ticketpayway.Tb_ticketsale_id = ticketpayway.Tb_ticketsale_id;
                                    _ticketpayway.TPayWayid = ticketpayway.TPayWayid;
                                    // UseDate uses the server time fetched at the start, the same
                                    // value stamped on the collected tickets.
                                    _ticketpayway.UseDate = serverTime;
                                    _ticketpayway.Userid = ticketpayway.Userid;
                                    _ticketpayway.Windowsno = Equip_GetEquipCode();
                                    ticketpaywayEntityList.Add(_ticketpayway);

                                }
                            }
                        }
                        #endregion
                    }
                    #region 生成售票单
                    {
                        // States 2 and 3 become 3 (collected). GetTicketTime uses the local clock.
                        // If that falls before Bdate, it is moved to Bdate plus 2 seconds, so the
                        // record never shows pickup before the window opened.
                        if (tbticketsaleEntity.State == 2 || tbticketsaleEntity.State == 3)
                        {
                            // Orders in state 2 or 3 are set to 3. Other states that passed the
                            // checks above keep their state.
                            ListBoxAdd("订单" + tbticketsaleEntity.Tb_ticketsale_id + "取票,state=3", false);
                            tbticketsaleEntity.State = 3;
                            tbticketsaleEntity.GetTicketTime = System.DateTime.Now;
                            if (tbticketsaleEntity.GetTicketTime < tbticketsaleEntity.Bdate)
                            {
                                // For example, Bdate 10:00:00 and a local time of 09:59:30 give
                                // GetTicketTime 10:00:02.
                                tbticketsaleEntity.GetTicketTime = tbticketsaleEntity.Bdate.Value.AddSeconds(2);
                            }
                        }
                        // izk and errInfo are reused for the group binding save further down.
                        string izk = "", errInfo = "";
                        // All changes are saved in this one call: tickets, payments, itinerary
                        // data, seats, cards and sessions. Nothing before this point writes the
                        // pickup itself.
                        DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.GetTicketUse(UserInfo, tbticketsaleEntity, tbticketsaleListEntityList, ticketpaywayEntityList, tQuanYuTongSheetEntity, tQuanYuTongSheetDetailEntityList, tActivitySessionSeat_UpdateList, cardEntity_AddList, tCardResCountList, tActivitySessionSaleCountList, colSelectSeat, out izk, out errInfo, "");
                        // Success here is StatusCode.OK, unlike the sale bill step, which expects
                        // StatusCode.OKAdd.
                        if (izk != StatusCode.OK.ToString())
                        {
                            // On failure the error text goes to the log and the method ends.
                            // Nothing is printed.
                            ListBoxAdd("订单ID[" + tbticketsaleEntity.Tb_ticketsale_id + "]取票处理失败", errInfo);
                            return;
                        }
                        else
                        {
                            // Errors from here on are logged as pickup exceptions. They do not
                            // undo the pickup already saved by GetTicketUse.
                            try
                            {
                                // 上一笔单 keeps the order just collected.
                                上一笔单 = tbticketsaleEntity;
                                // The paid-for main record whose id equals Orderno gets this
                                // terminal's equipment code.
                                DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update tpaidfor_main set TerminalNum='" + EscapeSqlText(Equip_GetEquipCode()) + "'  where id='" + tbticketsaleEntity.Orderno + "'");
                                // Tickets are printed only when no ticket numbers were entered by
                                // hand. Entered numbers are just listed.
                                if (GridLuru.Rows.Count == 0)
                                {

                                    // These flags are set while the cards are turned into print
                                    // records. They decide whether the IC-card dialog and face
                                    // capture run afterwards.
                                    bool IsBianxin_Iccard = false;
                                    bool IsFaceTicket = false;
                                    // Starts with '-1' so the IN list in the face-capture query is
                                    // valid. Each face ticket adds its quoted card number.
                                    string _cardnostr = "'-1'";
                                    // Only the cards collected in this pickup are read, filtered
                                    // by TQR. Ordering by kind_no keeps the printed tickets of one
                                    // kind together.
                                    string sql = "select cardno,kind_no,saletimes,price2,cast(price2*saletimes as decimal(10,2)) as totolmoney,id,\r\n                    starttime,endtime,SellWithId,VIPMode,bodate,CreateOn,dtnow=getdate(),seatid,CreateUserId ,CreateBy,SocialNM \r\nfrom  card(nolock)   where orderno=" + tbticketsaleEntity.Orderno;
                                    // On the unpaid path TQR is empty, so every card of the order
                                    // is read and printed after the sale bill is built. totolmoney
                                    // is price2 times saletimes; for example, 50 times 2 gives
                                    // 100.00.
                                    if (!string.IsNullOrEmpty(TQR))
                                    {
                                        sql += " and cardno in (" + TQR + ")";
                                    }
                                    sql += "order by kind_no";
                                    // dtnow comes from getdate(), so the printed time is the
                                    // database server's time.
                                    DataTable _data = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql);
                                    List<PrintCardNoMsg> PrintCardNoMsgList = new List<PrintCardNoMsg>();

                                    //自动生成组团卡子卡绑定数据
                                    List<CardBindEntity> ChildKindCardBindEntityList = new List<CardBindEntity>();
                                    // Group printing gives every card that is not yet bound one
                                    // new main card number per kind. A kind already seen in this
                                    // run reuses the main card number it got earlier.
                                    if (团体票打印)
                                    {
                                        // Existing bindings for this order are read once. A card
                                        // already listed there is left out of the new group
                                        // bindings.
                                        var dtChildKindMsg = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select   a.*  from  CardBind(nolock) a  where a.MainOrderno= " + tbticketsaleEntity.Orderno);
                                        string equip = Equip_GetEquipCode();
                                        foreach (DataRow item in _data.Rows)
                                        {
                                            bool ExistChildCard = false;
                                            foreach (DataRow dr in dtChildKindMsg.Rows)
                                            {
                                                CardBindEntity CardBindEntity1 = new CardBindEntity(dr);
                                                if (CardBindEntity1.CardNo == item["cardno"].ToString())
                                                {
                                                    ExistChildCard = true;
                                                    break;
                                                }
                                            }
                                            if (ExistChildCard)
                                            {
                                                continue;
                                            }
                                            // Main card numbers are reused per kind, but only from
                                            // bindings built in this run. For example, unbound
                                            // cards A and B of kind 3 and C of kind 4 give A a new
                                            // number M1, B reuses M1, and C gets a new M2.
                                            string MainCardNo = "";
                                            foreach (CardBindEntity item1 in ChildKindCardBindEntityList)
                                            {
                                                if (item1.MainKindno.ToString() == item["kind_no"].ToString())
                                                {
                                                    MainCardNo = item1.MainCardNo;
                                                    break;
                                                }
                                            }
                                            if (string.IsNullOrEmpty(MainCardNo))
                                            {
                                                // GetCardnoList is asked for one number, given "GPT"
                                                // and this terminal's equipment code.
                                                List<string> Cardnos = StringUtil.GetCardnoList("GPT", equip, 1);
                                                MainCardNo = Cardnos[0];
                                            }
                                            // Kindno equals MainKindno, since the bindings group
                                            // cards of one kind under one main card.
                                            CardBindEntity CardBindEntity_Add = new CardBindEntity();
                                            CardBindEntity_Add.Id = StringUtil.GetNewObjId();
                                            CardBindEntity_Add.MainOrderno = tbticketsaleEntity.Orderno;
                                            CardBindEntity_Add.MainCardNo = MainCardNo;
                                            CardBindEntity_Add.MainKindno = ConvertUtil.ToInt(item["kind_no"].ToString());
                                            CardBindEntity_Add.CardNo = item["cardno"].ToString();
                                            CardBindEntity_Add.Kindno = CardBindEntity_Add.MainKindno;
                                            CardBindEntity_Add.Orderno = tbticketsaleEntity.Orderno;
                                            // SortCode is always null on a new entity, so every
                                            // binding gets 1 here.
                                            CardBindEntity_Add.SortCode = CardBindEntity_Add.SortCode == null ? 1 : CardBindEntity_Add.SortCode + 1;
                                            CardBindEntity_Add.OperType = 1;
                                            ChildKindCardBindEntityList.Add(CardBindEntity_Add);
                                        }
                                        // Nothing is saved when every card was already bound. The
                                        // print step then prints each card on its own.
                                        if (ChildKindCardBindEntityList.Count > 0)
                                        {
                                            ((ICardBindServiceAuto)DotNet.Business.OneCard.DBServiceHelper.CardBindService).BatchAdd(UserInfo, ChildKindCardBindEntityList.ToArray(), out izk, out errInfo);
                                            // If saving the bindings fails, the list is cleared,
                                            // so all cards print as single tickets instead.
                                            if (izk != StatusCode.OKAdd.ToString())
                                            {
                                                ListBoxAdd("订单ID[" + tbticketsaleEntity.Tb_ticketsale_id + "]合并成团体票打印失败", errInfo);
                                                ChildKindCardBindEntityList.Clear();
                                            }
                                        }

                                    }

                                    // One print record is made per main card. Every bound card
                                    // adds one to the person count and adds its amount; the price,
                                    // dates and seller come from the first bound card.
                                    foreach (CardBindEntity item1 in ChildKindCardBindEntityList)
                                    {
                                        // Print records are looked up by main card number, so all
                                        // cards bound to one main card fold into a single record.
                                        PrintCardNoMsg PrintCardNoMsg1 = null;
                                        foreach (PrintCardNoMsg item in PrintCardNoMsgList)
                                        {
                                            if (item.Cardno == item1.MainCardNo)
                                            {
                                                PrintCardNoMsg1 = item;
                                                break;
                                            }
                                        }
                                        if (PrintCardNoMsg1 == null)
                                        {
                                            PrintCardNoMsg1 = new PrintCardNoMsg();
                                            PrintCardNoMsg1.Cardno = item1.MainCardNo;
                                            // The record's 票ID is the card id of the main card
                                            // number, if such a card row exists. Otherwise it
                                            // stays unset.
                                            DataTable cardDataTable = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select id from card where cardno='" + EscapeSqlText(PrintCardNoMsg1.Cardno) + "'");
                                            if (cardDataTable.Rows.Count > 0)
                                            {
                                                PrintCardNoMsg1.票ID = cardDataTable.Rows[0]["id"].ToString();
                                            }
                                            PrintCardNoMsg1.KindNo = item1.MainKindno.ToString();
                                            ticketkindEntity ticketkind = null;
                                            foreach (ticketkindEntity entity1 in ticketkindEntityList)
                                            {
                                                if (entity1.Id.ToString() == PrintCardNoMsg1.KindNo)
                                                {
                                                    ticketkind = entity1;
                                                    break;
                                                }
                                            }
                                            if (ticketkind == null)
                                            {
                                                ticketkind = ((IticketkindServiceAuto)DotNet.Business.OneCard.DBServiceHelper.ticketkindService).GetEntity(UserInfo, PrintCardNoMsg1.KindNo);

                                            }
                                            PrintCardNoMsg1.票类名称 = ticketkind.Name;
                                            PrintCardNoMsg1.游玩项目 = ticketkind.Description;
                                            PrintCardNoMsg1.ReportID = ticketkind.Report_ID;
                                            PrintCardNoMsg1.门票类型 = ticketkind.VIPMode.ToString();
                                            // The person count starts at 1 for the first bound
                                            // card, and each further card under the same main
                                            // number adds one. A main card with three bound cards
                                            // therefore prints 3.
                                            PrintCardNoMsg1.包含人次 = "1";
                                            PrintCardNoMsg1.是否含保险 = "不含保险";
                                            PrintCardNoMsg1.保险价格 = "0";
                                            PrintCardNoMsg1.保险金额 = "0";

                                            // Price, amount, dates, seller and times are taken
                                            // from the first bound card's row in _data.
                                            for (int j = 0; j < _data.Rows.Count; j++)
                                            {
                                                if (_data.Rows[j]["cardno"].ToString() == item1.CardNo)
                                                {
                                                    PrintCardNoMsg1.票价 = _data.Rows[j]["price2"].ToString();
                                                    PrintCardNoMsg1.实收金额 = _data.Rows[j]["totolmoney"].ToString();
                                                    PrintCardNoMsg1.有效期始 = Convert.ToDateTime(_data.Rows[j]["starttime"]).ToString("yyyy-MM-dd HH:mm:ss");
                                                    PrintCardNoMsg1.有效期至 = Convert.ToDateTime(_data.Rows[j]["endtime"]).ToString("yyyy-MM-dd HH:mm:ss");
                                                    PrintCardNoMsg1.销售单位 = _data.Rows[j]["SocialNM"].ToString();
                                                    PrintCardNoMsg1.售票员 = _data.Rows[j]["CreateBy"].ToString();
                                                    PrintCardNoMsg1.售票员id = _data.Rows[j]["CreateUserId"].ToString();
                                                    PrintCardNoMsg1.游玩日期 = Convert.ToDateTime(_data.Rows[j]["bodate"]).ToString("yyyy-MM-dd");
                                                    PrintCardNoMsg1.售票时间 = Convert.ToDateTime(_data.Rows[j]["createon"]).ToString("yyyy-MM-dd HH:mm:ss");
                                                    PrintCardNoMsg1.打印时间 = Convert.ToDateTime(_data.Rows[j]["dtnow"]).ToString("yyyy-MM-dd HH:mm:ss");


                                                    // Companion cards (SellWithId equal to this card)
                                                    // count as insurance unless the kind's VIPMode is 5.
                                                    // Each one adds its Price2 to the insurance total.
                                                    // For example, two companions at 10 give 20.
                                                    if (ticketkind.VIPMode != 5)
                                                    {
                                                        foreach (cardEntity entity1 in cardEntityList)
                                                        {
                                                            if (entity1.SellWithId == item1.CardNo)
                                                            {
                                                                PrintCardNoMsg1.是否含保险 = "含保险";
                                                                PrintCardNoMsg1.保险价格 = entity1.Price2.ToString();
                                                                if (string.IsNullOrEmpty(PrintCardNoMsg1.保险金额))
                                                                {
                                                                    PrintCardNoMsg1.保险金额 = "0";
                                                                }
                                                                PrintCardNoMsg1.保险金额 = (ConvertUtil.ToDecimal(PrintCardNoMsg1.保险金额) + entity1.Price2).ToString();
                                                            }
                                                        }

                                                    }
                                                    // BbaoXian 1 marks the ticket as insured even when
                                                    // no companion card exists.
                                                    if (ticketkind.BbaoXian == 1)
                                                    {
                                                        PrintCardNoMsg1.是否含保险 = "含保险";
                                                    }
                                                    break;
                                                }
                                            }

                                            PrintCardNoMsg1.优惠金额 = "0";
                                            PrintCardNoMsg1.联系人 = tbticketsaleEntity.Personname;
                                            PrintCardNoMsg1.销售单号 = tbticketsaleEntity.Orderno.ToString();
                                            PrintCardNoMsgList.Add(PrintCardNoMsg1);
                                        }
                                        else
                                        {
                                            // For later bound cards, only the person count,
                                            // insurance and amount change. The first card's other
                                            // fields stay.
                                            PrintCardNoMsg1.包含人次 = (ConvertUtil.ToInt(PrintCardNoMsg1.包含人次) + 1).ToString();

                                            for (int j = 0; j < _data.Rows.Count; j++)
                                            {
                                                if (_data.Rows[j]["cardno"].ToString() == item1.CardNo)
                                                {
                                                    // This VIPMode test uses the stored 门票类型 text "5"
                                                    // rather than the kind entity. It gives the same
                                                    // result, because 门票类型 was set from
                                                    // ticketkind.VIPMode.
                                                    if (PrintCardNoMsg1.门票类型 != "5")
                                                    {
                                                        foreach (cardEntity entity1 in cardEntityList)
                                                        {
                                                            if (entity1.SellWithId == item1.CardNo)
                                                            {
                                                                PrintCardNoMsg1.是否含保险 = "含保险";
                                                                PrintCardNoMsg1.保险价格 = entity1.Price2.ToString();
                                                                if (string.IsNullOrEmpty(PrintCardNoMsg1.保险金额))
                                                                {
                                                                    PrintCardNoMsg1.保险金额 = "0";
                                                                }
                                                                PrintCardNoMsg1.保险金额 = (ConvertUtil.ToDecimal(PrintCardNoMsg1.保险金额) + entity1.Price2).ToString();
                                                            }
                                                        }

                                                    }
                                                    // Amounts are summed and formatted with N2, which
                                                    // uses the current culture, two decimals and group
                                                    // separators. For example, 100 plus 80 gives
                                                    // "180.00".
                                                    PrintCardNoMsg1.实收金额 = (ConvertUtil.ToDecimal(PrintCardNoMsg1.实收金额) + ConvertUtil.ToDecimal(_data.Rows[j]["totolmoney"].ToString())).ToString("N2");
                                                    break;
                                                }
                                            }
                                        }



                                    }
                                    // Seat rows are loaded once for all printed cards, so the
                                    // session fields can be filled without a query per card.
                                    string _Seat = "('-1'";
                                    for (int j = 0; j < _data.Rows.Count; j++)
                                    {
                                        // DBNull turns into an empty string, so cards without a
                                        // seat add nothing.
                                        if (_data.Rows[j]["seatid"] != null && _data.Rows[j]["seatid"].ToString() != "")
                                        {
                                            _Seat += ",'" + EscapeSqlText(_data.Rows[j]["seatid"].ToString()) + "'";
                                        }
                                    }
                                    _Seat += ")";
                                    List<tActivitySessionSeatEntity> tActivitySessionSeatEntityList = new List<tActivitySessionSeatEntity>();
                                    if (_Seat != "('-1')")
                                    {
                                        DataTable dt11 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select    *  from tActivitySessionSeat where id in " + _Seat);
                                        foreach (DataRow dr in dt11.Rows)
                                        {
                                            tActivitySessionSeatEntity entity = new tActivitySessionSeatEntity(dr);
                                            tActivitySessionSeatEntityList.Add(entity);
                                        }
                                    }

                                    // Cards already printed under a group main card are skipped
                                    // here, so they are not printed twice.
                                    for (int j = 0; j < _data.Rows.Count; j++)
                                    {
                                        // Cards bound in this run were already folded into their
                                        // main card's record, so they are skipped here.
                                        bool IsChildKind = false;
                                        foreach (CardBindEntity entity1 in ChildKindCardBindEntityList)
                                        {
                                            if (_data.Rows[j]["cardno"].ToString() == entity1.CardNo)
                                            {
                                                IsChildKind = true;
                                                break;
                                            }
                                        }
                                        if (IsChildKind)
                                        {
                                            continue;
                                        }
                                        // Each unbound card gets its own record, with 票ID and
                                        // KindNo taken straight from its row.
                                        PrintCardNoMsg PrintCardNoMsg1 = new PrintCardNoMsg();
                                        PrintCardNoMsg1.Cardno = _data.Rows[j]["cardno"].ToString();
                                        PrintCardNoMsg1.票ID = _data.Rows[j]["id"].ToString();
                                        PrintCardNoMsg1.KindNo = _data.Rows[j]["kind_no"].ToString();
                                        ticketkindEntity ticketkind = null;
                                        foreach (ticketkindEntity entity1 in ticketkindEntityList)
                                        {
                                            if (entity1.Id.ToString() == PrintCardNoMsg1.KindNo)
                                            {
                                                ticketkind = entity1;
                                                break;
                                            }
                                        }
                                        if (ticketkind == null)
                                        {
                                            ticketkind = ((IticketkindServiceAuto)DotNet.Business.OneCard.DBServiceHelper.ticketkindService).GetEntity(UserInfo, PrintCardNoMsg1.KindNo);

                                        }
                                        PrintCardNoMsg1.票类名称 = ticketkind.Name;
                                        PrintCardNoMsg1.游玩项目 = ticketkind.Description;
                                        PrintCardNoMsg1.ReportID = ticketkind.Report_ID;
                                        // For a single card, the person count is its saletimes,
                                        // not 1.
                                        PrintCardNoMsg1.包含人次 = _data.Rows[j]["saletimes"].ToString();
                                        PrintCardNoMsg1.票价 = _data.Rows[j]["price2"].ToString();
                                        PrintCardNoMsg1.优惠金额 = "0";
                                        PrintCardNoMsg1.实收金额 = _data.Rows[j]["totolmoney"].ToString();
                                        PrintCardNoMsg1.有效期始 = Convert.ToDateTime(_data.Rows[j]["starttime"]).ToString("yyyy-MM-dd HH:mm:ss");
                                        PrintCardNoMsg1.有效期至 = Convert.ToDateTime(_data.Rows[j]["endtime"]).ToString("yyyy-MM-dd HH:mm:ss");
                                        PrintCardNoMsg1.是否含保险 = "不含保险";
                                        PrintCardNoMsg1.保险价格 = "0";
                                        PrintCardNoMsg1.保险金额 = "0";
                                        if (ticketkind.VIPMode != 5)
                                        {
                                            foreach (cardEntity entity1 in cardEntityList)
                                            {
                                                if (entity1.SellWithId == PrintCardNoMsg1.Cardno)
                                                {
                                                    PrintCardNoMsg1.是否含保险 = "含保险";
                                                    PrintCardNoMsg1.保险价格 = entity1.Price2.ToString();
                                                    if (string.IsNullOrEmpty(PrintCardNoMsg1.保险金额))
                                                    {
                                                        PrintCardNoMsg1.保险金额 = "0";
                                                    }
                                                    PrintCardNoMsg1.保险金额 = (ConvertUtil.ToDecimal(PrintCardNoMsg1.保险金额) + entity1.Price2).ToString();
                                                }
                                            }

                                        }
                                        if (ticketkind.BbaoXian == 1)
                                        {
                                            PrintCardNoMsg1.是否含保险 = "含保险";
                                        }

                                        PrintCardNoMsg1.销售单位 = _data.Rows[j]["SocialNM"].ToString();
                                        PrintCardNoMsg1.联系人 = tbticketsaleEntity.Personname;
                                        PrintCardNoMsg1.售票员 = _data.Rows[j]["CreateBy"].ToString();
                                        PrintCardNoMsg1.售票员id = _data.Rows[j]["CreateUserId"].ToString();
                                        PrintCardNoMsg1.销售单号 = tbticketsaleEntity.Orderno.ToString();
                                        PrintCardNoMsg1.游玩日期 = Convert.ToDateTime(_data.Rows[j]["bodate"]).ToString("yyyy-MM-dd");
                                        PrintCardNoMsg1.售票时间 = Convert.ToDateTime(_data.Rows[j]["createon"]).ToString("yyyy-MM-dd HH:mm:ss");
                                        PrintCardNoMsg1.打印时间 = Convert.ToDateTime(_data.Rows[j]["dtnow"]).ToString("yyyy-MM-dd HH:mm:ss");

                                        // ID data is copied when the card number appears in
                                        // sellwithIDList. Without it, the ticket prints without an
                                        // ID number and cannot join face capture.
                                        取票证件信息 sellwithIDEntity = null;
                                        foreach (取票证件信息 entity1 in sellwithIDList)
                                        {
                                            if (entity1.票号 == PrintCardNoMsg1.Cardno)
                                            {
                                                sellwithIDEntity = entity1;
                                                break;
                                            }
                                        }
                                        if (sellwithIDEntity != null)
                                        {
                                            PrintCardNoMsg1.证件号码 = sellwithIDEntity.证件号码;
                                            PrintCardNoMsg1.证件姓名 = sellwithIDEntity.证件姓名;
                                        }

                                        if (_data.Rows[j]["seatid"] != null && _data.Rows[j]["seatid"].ToString() != "")
                                        {
                                            tActivitySessionSeatEntity sEntity = null;
                                            foreach (tActivitySessionSeatEntity item in tActivitySessionSeatEntityList)
                                            {
                                                if (item.Id == _data.Rows[j]["seatid"].ToString())
                                                {
                                                    sEntity = item;
                                                    break;
                                                }

                                            }
                                            if (sEntity != null && sEntity.Id != null)
                                            {
                                                // The session is fetched through the service once
                                                // per seated card, so N seated cards mean N lookups.
                                                // Its times are printed to the second.
                                                var act = ((ItActivitySessionServiceAuto)DotNet.Business.OneCard.DBServiceHelper.tActivitySessionService).GetEntity(UserInfo, sEntity.ActivitySessionID);
                                                PrintCardNoMsg1.区域 = sEntity.PlaceArea;
                                                PrintCardNoMsg1.座位 = sEntity.SText;
                                                PrintCardNoMsg1.场次时段类型 = sEntity.ActivityName;
                                                PrintCardNoMsg1.场次时段 = sEntity.Name;

                                                PrintCardNoMsg1.场次开始时间 = act.ShowBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                                PrintCardNoMsg1.场次截止时间 = act.ShowOverTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                                PrintCardNoMsg1.场次开始检票时间 = act.TicketCheckBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                                PrintCardNoMsg1.场次截止检票时间 = act.TicketCheckEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                            }
                                        }
                                        // Only kinds with NoPrint 1 and a positive Report_ID are
                                        // printed. The other flags below are still checked for
                                        // every card.
                                        if (ticketkind.NoPrint == 1 && !string.IsNullOrEmpty(ticketkind.Report_ID) && ConvertUtil.ToInt(ticketkind.Report_ID) > 0)
                                        {
                                            PrintCardNoMsgList.Add(PrintCardNoMsg1);
                                        }
                                        // IC-card binding is triggered by the kind's BindICCard
                                        // flag even for kinds that are not printed.
                                        if (ticketkind.BindICCard == 1)
                                        {
                                            IsBianxin_Iccard = true;
                                        }
                                        // Face capture is collected only for face-feature kinds
                                        // whose card has an ID number on file.
                                        if (ticketkind.IsFeatures == 1 && ticketkind.FeaturesType == "人脸")
                                        {
                                            // A face-feature ticket without an ID number is left
                                            // out of _cardnostr, so it gets no capture.
                                            if (!string.IsNullOrEmpty(PrintCardNoMsg1.证件号码))
                                            {
                                                IsFaceTicket = true;
                                                _cardnostr = _cardnostr + ",'" + EscapeSqlText(PrintCardNoMsg1.Cardno) + "'";
                                            }
                                        }
                                    }
                                    // The count reported is the number of print records, so a
                                    // group main card counts once however many cards it covers.
                                    ListBoxAdd_Value = "售票单:" + tbticketsaleEntity.Orderno + ", 打印门票" + PrintCardNoMsgList.Count + "张";
                                    for (int i = 0; i < PrintCardNoMsgList.Count; i++)
                                    {
                                        // Records print in list order: group main cards first,
                                        // then single cards ordered by kind_no.
                                        TicketCode.PrintTicket(PrintCardNoMsgList[i]);
                                        this.ListBoxAdd("打印门票[" + PrintCardNoMsgList[i].Cardno.ToString() + "]", true);
                                        // For the "slh" system code, seated tickets are also sent
                                        // on through SendCheck after printing.
                                        if (GetSystemInfo().Code.ToLower() == "slh" && !string.IsNullOrEmpty(PrintCardNoMsgList[i].座位))
                                        {
                                            SendCheck(PrintCardNoMsgList[i]);
                                        }
                                    }
                                    if (IsBianxin_Iccard)
                                    {
                                        FrmBindOtherMsg_ICCard frm1 = null;
                                        try
                                        {
                                            frm1 = new FrmBindOtherMsg_ICCard();
                                            frm1.ParentText = this.Text;
                                            // The dialog receives the order number and, when
                                            // tickets were collected in this click, TQR as its
                                            // card list, still in quoted, comma-separated form.
                                            frm1.售票单 = tbticketsaleEntity.Orderno.Value;
                                            if (!string.IsNullOrEmpty(TQR))
                                            {
                                                frm1.cardno = TQR;
                                            }
                                            frm1.ShowDialog();
                                        }
                                        catch (Exception ex)
                                        {
                                            ListBoxAdd_Value = ex.Message;
                                        }
                                        finally
                                        {
                                            if (frm1 != null)
                                            {
                                                frm1.Dispose();
                                            }
                                        }
                                    }
                                    if (IsFaceTicket)
                                    {
                                        ListBoxAdd_Value = "开始采集人员的人脸信息...";
                                        // People are found through PeopleID here, while the
                                        // earlier ID lookup joined on IDNumber.
                                        sql = "select a.IDNumber,a.Name,a.PeopleID,b.FaceID from t_CardNoAndPeople a left join BaseStaffNew b on a.PeopleID =b.id where a.cardno in (" + _cardnostr + ") and a.orderno=" + tbticketsaleEntity.Orderno + "";
                                        DataTable cardLog = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                                        // Each person is handled in its own try, so one failed
                                        // capture is logged and the loop moves on to the next
                                        // person.
                                        for (int j = 0; j < cardLog.Rows.Count; j++)
                                        {
                                            try
                                            {
                                                DotNet.Business.OneCard.tFaceFingerInfoEntity entity = null;
                                                string sMsg = "";
                                                // People who already have a FaceID are skipped. A
                                                // new face id is saved to the person only if the
                                                // capture returned an id above 0.
                                                if (ConvertUtil.ToInt(cardLog.Rows[j]["FaceID"]) > 0)
                                                {
                                                    ListBoxAdd_Value = "取票,【" + cardLog.Rows[j]["Name"].ToString() + "】已采集人脸,不需要再次采集";
                                                    continue;
                                                }
                                                else
                                                {
                                                    entity = new DotNet.Business.OneCard.tFaceFingerInfoEntity();
                                                    entity.Name = cardLog.Rows[j]["Name"].ToString();
                                                    // Pic_SaveImageMsg takes the new entity, the ID
                                                    // number and 2, and returns the entity whose Id
                                                    // decides whether it is linked.
                                                    entity = Pic_SaveImageMsg(entity, cardLog.Rows[j]["IDNumber"].ToString(), 2, out sMsg);
                                                    if (entity.Id > 0)
                                                    {
                                                        // The person's FaceID is set and BCopyInServer is
                                                        // reset to 0.
                                                        DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update BaseStaffNew set BCopyInServer = 0,FaceID=" + entity.Id + " where id =" + cardLog.Rows[j]["PeopleID"].ToString());
                                                    }
                                                    ListBoxAdd_Value = "取票,【" + cardLog.Rows[j]["Name"].ToString() + "】采集人脸成功";
                                                }
                                            }
                                            catch (Exception ex) { ListBoxAdd(ex.Message, true); }
                                        }
                                    }
                                }
                                else
                                {
                                    // With entered numbers, nothing is printed; each number is
                                    // only logged.
                                    for (int i = 0; i < GridLuru.Rows.Count; i++)
                                    {
                                        ListBoxAdd("售出门票[" + GridLuru.Rows[i].Cells["Col票号"].Value + "]", true);
                                    }
                                }
                                // buttonExtend3 is clicked after a successful pickup, whether
                                // tickets were printed or only listed.
                                buttonExtend3.PerformClick();
                            }
                            catch (Exception ex)
                            {
                                ListBoxAdd_Value = "取票异常:" + ex.Message;
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught by an inner block ends up here as a log line. The
                // finally still runs.
                ListBoxAdd_Value = "取票异常:" + ex.Message;
            }
            finally
            {
                // This runs on every exit path: it clears the group print flag and the busy flag
                // and turns the controls back on.
                团体票打印 = false;
                Cursor = Cursors.Default;
                bHandleing = false;
                panel6.Enabled = true;
                comboBoxExtend1.Enabled = true;
                gvCardSelect.Enabled = true;
                buttonExtend2.Enabled = true;
                订单取票并打印成团体票ToolStripMenuItem.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal. Null becomes
            // an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
