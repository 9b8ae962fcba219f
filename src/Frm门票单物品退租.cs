/*
 * A WinForms dialog for returning rented items of one kind against one card. The caller sets 物品,
 * TimeCountPayEntity and cardEntity, and FormOnLoad then loads that card's open rentals into the
 * grid and prices each one through 计算租金. CountAll keeps the checked-row count in labelExtend3 and
 * the money total in labelExtend9. It reruns when a checkbox changes or when a damage amount comes
 * back from Frm报损. On confirm, btnCancel_Click turns each checked row into a closed
 * RentRecordListEntity, splits the combined charge between card balance and deposit, builds the
 * card and stock SQL and the money records, and passes them all to RentBackInTicket. DialogResult
 * becomes OK only when that call reports StatusCode.OK.
 */
using DevExpress.XtraPrinting;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.WinForm.DataImport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Linq;

namespace DotNet.WinForm
{
    public class Frm门票单物品退租 : BaseForm
    {
        private Panel panel1;
        private LabelExtend labelExtend6;
        private LabelExtend labelExtend7;
        private LabelExtend labelExtend4;
        private LabelExtend labelExtend5;
        private LabelExtend labelExtend2;
        private LabelExtend labelExtend1;
        private Panel panel2;
        private DataGridViewExtend Grd可消费项目列表;
        private LabelExtend labelExtend9;
        private LabelExtend labelExtend10;
        private LabelExtend labelExtend3;
        private LabelExtend labelExtend8;
        private ButtonExtend buttonExtend1;
        private ButtonExtend btnCancel;
        private DataGridViewCheckBoxColumn Col选择归还;
        private DataGridViewTextBoxColumn Col租赁单号;
        private DataGridViewTextBoxColumn Col租赁时间;
        private DataGridViewTextBoxColumn Col租赁时长;
        private DataGridViewTextBoxColumn Col租金金额;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加报损;
        private DataGridViewTextBoxColumn Col报损金额;
        private DataGridViewTextBoxColumn Col合计金额;
        private DataGridViewTextBoxColumn Col报损备注;
        private DataGridViewTextBoxColumn Col租金费用明细;
        private DataGridViewTextBoxColumn Col租赁时长分钟;
        private LabelExtend labelExtend11;
        private LabelExtend labelExtend12;
        private LabelExtend labelExtend13;
        private LabelExtend labelExtend14;
        /// <summary>
        /// Item kind being returned. Its Id filters the rental query, selects the stock row and is
        /// stamped on money records, and its Name is shown and used as the record description. It
        /// must be set before FormOnLoad runs.
        /// </summary>
        public ticketkindEntity 物品 = null;
        /// <summary>
        /// Tariff read by 计算租金 for every row; it must be set before FormOnLoad, because its
        /// CountType is read for each rental.
        /// </summary>
        public TimeCountPayEntity TimeCountPayEntity = null;
        /// <summary>
        /// Card whose rentals are returned. Lastmoney and Yajin feed both the display and the
        /// balance-then-deposit split, and Cardno with Orderno keys the card update. A null value
        /// makes FormOnLoad cancel the dialog.
        /// </summary>
        public cardEntity cardEntity = null;
        /// <summary>
        /// True only while FormOnLoad fills the grid; Grd可消费项目列表_CellValueChanged checks it and
        /// returns early.
        /// </summary>
        bool b加载 = false;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; the grid is filled later by FormOnLoad from the public fields
        /// above.
        /// </summary>
        public Frm门票单物品退租()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Loads the open rentals (State=0) of this item kind on this card and prices each row as
        /// of now; any failure closes the dialog with Cancel.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Suppresses the CellValueChanged handler while the grid is filled, so CountAll
                // runs once at the end instead of once per cell.
                b加载 = true;
                // The check runs before any label or query uses the card, so a missing card never
                // reaches the SQL below.
                if (cardEntity == null)
                {
                    FrmShowMessage.Show("数据有误", false);
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // A card with no balance is treated as zero, both for the label here and for the
                // later deduction. Yajin has no such default and must have a value.
                if (!cardEntity.Lastmoney.HasValue) cardEntity.Lastmoney = 0;
                labelExtend11.Text = cardEntity.Lastmoney.Value.ToString("N2");
                labelExtend13.Text = cardEntity.Yajin.Value.ToString("N2");
                // labelExtend2 sits beside the 归还物品 caption, and labelExtend4 beside 腕带编号, which
                // here shows the card Id.
                labelExtend2.Text = 物品.Name;
                labelExtend4.Text = cardEntity.Id.ToString();
                // Every row starts with 选择归还 = 1, which matches the check column's TrueValue "1",
                // so all open rentals are preselected.
                string sql = @"select  1 as 选择归还,a.id as 租赁单号,  a.BeginTime as 租赁时间 
                                from RentRecordList a   
                                where  a.State=0  and a.CardNo= '" + SqlText(cardEntity.Cardno) + "'  and a.Kindno=" + 物品.Id;
                // The returned table carries only 选择归还, 租赁单号 and 租赁时间; the remaining grid columns
                // get their values from the loop below.
                DataTable dt归还 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // With auto-generation off, only the designer columns appear, each matched to
                // table fields through its DataPropertyName.
                Grd可消费项目列表.AutoGenerateColumns = false;
                Grd可消费项目列表.DataSource = dt归还;


                // Each row is priced on its own, so the tariff's free period, starting fee and cap
                // apply per rental and not to the group.
                foreach (DataGridViewRow row in Grd可消费项目列表.Rows)
                {

                    // Duration is measured against the local clock, while the saved EndTime uses
                    // server time, so the two can differ slightly.
                    TimeSpan ts = System.DateTime.Now - ConvertUtil.ToDateTime(row.Cells[Col租赁时间.Name].Value.ToString());
                    // TimeSpan.Hours drops whole days, so a rental of 1 day 2 hours shows as 2时.
                    // The fee below uses TotalMinutes and is not affected.
                    if (ts.Hours > 0)
                        row.Cells[Col租赁时长.Name].Value = ts.Hours + "时" + ts.Minutes + "分";
                    else
                        row.Cells[Col租赁时长.Name].Value = ts.Minutes + "分";
                    string msg = "";
                    // The int cast truncates, so partial minutes are never charged. For example,
                    // 59.9 minutes is priced as 59.
                    decimal 租金 = 计算租金((int)ts.TotalMinutes, out msg);
                    row.Cells[Col租金金额.Name].Value = 租金.ToString("N2");
                    row.Cells[Col租金费用明细.Name].Value = msg;
                    // The full fractional minute count is kept in the hidden column and later
                    // converted with ConvertUtil.ToInt into the saved ILongTime.
                    row.Cells[Col租赁时长分钟.Name].Value = ts.TotalMinutes;
                }
                // labelExtend6 shows every open rental of this kind, while labelExtend3 (set by
                // CountAll) counts only the checked ones.
                labelExtend6.Text = dt归还.Rows.Count.ToString();
                // Runs while b加载 is still true, so writing 合计金额 cells here does not re-enter
                // CountAll through CellValueChanged.
                CountAll();
                b加载 = false;
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message, false);
                this.DialogResult = DialogResult.Cancel;
            }

        }

        /// <summary>
        /// Prices a rental of ts minutes and returns the fee plus a readable breakdown in MSg. Only
        /// CountType 0 is time-based; any other type yields 0.
        /// </summary>
        public decimal 计算租金(int ts, out string MSg)
        {
            MSg = "";
            // Worked example with FreeTimeMinute 30, FirstMinute 60, FirstMoney 20, SecondMinute
            // 30, SecondeMoney 10 and ts 150: 150-30 leaves 120, the starting fee gives 20, 120-60
            // leaves 60, and 60 splits into two whole units with no leftover, so the fee is
            // 20+2*10=40. With UpLimite 35 the result drops to 35.
            if (TimeCountPayEntity.CountType == 0)
            {
                var strTstr = "";
                decimal total = 0;
                // totalhour holds the minutes still to be priced, and each stage subtracts the
                // minutes it covers before the next stage looks at it.
                decimal totalhour = ts;
                strTstr += "总时间：[" + totalhour + "]分钟 " + Environment.NewLine;
                // The free-period line is added to the breakdown only when a positive free time is
                // set; the subtraction below still runs either way.
                if ((TimeCountPayEntity.FreeTimeMinute ?? 0) > 0)
                {
                    strTstr += "起始免费[" + TimeCountPayEntity.FreeTimeMinute + "分钟内免费] ," +
                                "第0分钟至第" + TimeCountPayEntity.FreeTimeMinute + "分钟，收费[0元] " + Environment.NewLine;
                }
                // FreeTimeMinute and FirstMinute are read with .Value, so a tariff with either one
                // null throws here rather than being treated as 0.
                totalhour -= TimeCountPayEntity.FreeTimeMinute.Value;//默认免费时长
                // Rentals that end inside the free period cost nothing, and the cap check is
                // skipped.
                if (totalhour <= 0)
                {
                    strTstr += "总计收费：[" + total + "]元 ";
                }
                else
                {
                    // A null or non-positive FirstMinute skips the starting fee, but the
                    // subtraction after this block still reads FirstMinute.Value.
                    if ((TimeCountPayEntity.FirstMinute ?? 0) > 0)
                    {
                        strTstr += "起步收费[" + TimeCountPayEntity.FirstMinute + "分钟/" + TimeCountPayEntity.FirstMoney.Value.ToString("N2") + "元]  " +
                                  ",第" + TimeCountPayEntity.FreeTimeMinute + "分钟至第" + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute) +
                                   "分钟，收费[" + TimeCountPayEntity.FirstMoney.Value.ToString("N2") + "元]" + Environment.NewLine;
                        // The starting fee is charged in full as soon as the free period is
                        // exceeded, even by one minute.
                        total += TimeCountPayEntity.FirstMoney.Value;

                    }
                    // Runs whether or not a starting fee was charged; a zero FirstMinute leaves
                    // totalhour unchanged and all remaining minutes go to unit pricing.
                    totalhour -= TimeCountPayEntity.FirstMinute.Value;//首段计价时长
                    if (totalhour <= 0)
                    {
                        strTstr += "总计收费：[" + total + "]元 ";
                    }
                    else
                    {
                        // A null or non-positive SecondMinute skips unit pricing entirely, so
                        // minutes beyond the starting period cost nothing; this guard also keeps
                        // the modulo and division below from using zero.
                        if ((TimeCountPayEntity.SecondMinute ?? 0) > 0)
                        {
                            strTstr += "计价收费(" + TimeCountPayEntity.SecondMinute + "分钟/" + TimeCountPayEntity.SecondeMoney.Value.ToString("N2") + "元):";
                            // totalMinute is the leftover beyond whole units. It adds one extra
                            // unit only when it is strictly greater than SecondHourLimit;
                            // otherwise those minutes are free.
                            decimal totalMinute = totalhour % (TimeCountPayEntity.SecondMinute ?? 0);
                            // mok is a decimal quotient that keeps its fraction, for example 45/30
                            // = 1.5. The whole-unit count billed therefore depends on how
                            // ConvertUtil.ToInt handles that fraction.
                            decimal mok = totalhour / (TimeCountPayEntity.SecondMinute ?? 0);
                            // If SecondHourLimit is null, the lifted comparison is false, so the
                            // leftover minutes are never charged as an extra unit.
                            if (totalMinute > TimeCountPayEntity.SecondHourLimit)
                            {
                                strTstr += "超时[" + totalMinute + "]分钟算1单位时长,合计使用[" + (ConvertUtil.ToInt(mok) + 1) + "单位时长],第"
                                          + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute) + "分钟至第" + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute + totalhour) + "分钟 ,收费[" + ((ConvertUtil.ToInt(mok) + 1) * TimeCountPayEntity.SecondeMoney.Value).ToString("N2") + "元]  " + Environment.NewLine;
                                total += (ConvertUtil.ToInt(mok) + 1) * TimeCountPayEntity.SecondeMoney.Value;
                            }
                            else
                            {
                                strTstr += "合计使用[" + ConvertUtil.ToInt(mok) + "单位时长],第"
                                         + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute) + "分钟至第" + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute + totalhour) + "分钟 ,收费[" + ((ConvertUtil.ToInt(mok)) * TimeCountPayEntity.SecondeMoney.Value).ToString("N2") + "元]  " + Environment.NewLine;
                                total += ConvertUtil.ToInt(mok) * TimeCountPayEntity.SecondeMoney.Value;
                            }
                        }
                    }
                    // The cap applies only when UpLimite is positive; zero or null means no cap.
                    // It limits rent only, not damage charges.
                    if (total > (TimeCountPayEntity.UpLimite ?? 0) && (TimeCountPayEntity.UpLimite ?? 0) > 0)
                    {
                        // Only the total is capped; the unit and starting-fee lines already added
                        // to the breakdown still show the uncapped amounts.
                        total = TimeCountPayEntity.UpLimite.Value;
                        strTstr += "超过封顶收费额度：[" + TimeCountPayEntity.UpLimite.Value.ToString("#0.00") + "]元,实际收费:[" + TimeCountPayEntity.UpLimite.Value.ToString("#0.00") + "]元  ";
                    }
                    strTstr += "总计收费：[" + total.ToString("N2") + "]元 ";
                }
                // MSg is set only here and in the fixed-amount branch, so a thrown exception
                // leaves it empty for the caller.
                MSg=strTstr;
                return total;
            }
            else
            {
                // Non-zero CountType values all land here, so rent is 0 and only damage amounts
                // can make the row total non-zero.
                MSg = "收费模式是固定金额收费，租金为0";
                return 0;
            }
        }

        /// <summary>
        /// 合计
        /// </summary>
        public void CountAll()
        {
            try
            {
                // Recomputes everything from the grid each time instead of adjusting running
                // totals, so it can be called after any change.
                int counts = 0;
                decimal toalAmounts = 0;
                // Unchecked rows are skipped entirely, so their 合计金额 keeps whatever value was last
                // written to it.
                foreach (DataGridViewRow rows in Grd可消费项目列表.Rows)
                {
                    // Compares against the column's TrueValue "1"; an unchecked row holds "0".
                    if (rows.Cells[Col选择归还.Name].Value.ToString() == "1")
                    {
                        counts += 1;
                        // Blank rent and damage cells are written back as "0", so the parsing
                        // below and btnCancel_Click always find a value.
                        if (rows.Cells[Col租金金额.Name].Value == null || string.IsNullOrEmpty(rows.Cells[Col租金金额.Name].Value.ToString())) rows.Cells[Col租金金额.Name].Value = "0";
                        if (rows.Cells[Col报损金额.Name].Value == null || string.IsNullOrEmpty(rows.Cells[Col报损金额.Name].Value.ToString())) rows.Cells[Col报损金额.Name].Value = "0";
                        // Row total is rent plus damage. For example, rent 12.50 and damage 30
                        // give 42.50, which is stored as a decimal in the cell.
                        rows.Cells[Col合计金额.Name].Value = ConvertUtil.ToDecimal(rows.Cells[Col租金金额.Name].Value.ToString()) + ConvertUtil.ToDecimal(rows.Cells[Col报损金额.Name].Value.ToString());
                        // Re-reads the cell just written, so the label total always equals the sum
                        // of the visible row totals of checked rows.
                        toalAmounts += ConvertUtil.ToDecimal(rows.Cells[Col合计金额.Name].Value.ToString());
                    }
                }
                // btnCancel_Click parses this label as the returned count and the stock increment,
                // so it must reflect the checked rows.
                labelExtend3.Text = counts.ToString();
                labelExtend9.Text = toalAmounts.ToString("N2");
            }
            catch (Exception ex)
            {
                // On an error the labels keep their previous values, and the dialog stays open.
                FrmShowMessage.Show(ex.Message, false);
            }
        }
        #region 事件-----------------------------------------------------
        /// <summary>
        /// Leaving a cell that is in edit mode clears CurrentCell. This commits a pending checkbox
        /// edit, so CellValueChanged fires and the totals update.
        /// </summary>
        private void Grd可消费项目列表_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only an edit in progress needs committing; outside edit mode the current cell is
                // left alone.
                if (Grd可消费项目列表.CurrentCell != null && Grd可消费项目列表.CurrentCell.IsInEditMode)
                {
                    Grd可消费项目列表.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                // Errors go to ListBoxAdd_ShowBox instead of a message box, so a mouse move never
                // interrupts the operator.
                ListBoxAdd_ShowBox = ex.Message;
            }
        }

        private void Grd可消费项目列表_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips recalculation while FormOnLoad writes cells; FormOnLoad calls CountAll
                // once itself at the end.
                if (b加载)
                {
                    return;
                }
                // Only the check column triggers a recount; damage entries call CountAll directly
                // from Grd可消费项目列表_CellClick.
                if (Grd可消费项目列表.Columns[e.ColumnIndex] == Col选择归还)
                {
                    CountAll();
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
            }
        }


        private void Grd可消费项目列表_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Frm报损 frmDesposit = null;
            try
            {
                // Header clicks report index -1, which would otherwise index outside Rows or
                // Columns.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (Grd可消费项目列表.Columns[e.ColumnIndex] == Col添加报损)
                {
                    frmDesposit = new Frm报损();
                    // Cancelling the damage dialog leaves the row's damage amount and remark
                    // unchanged.
                    if ((frmDesposit.ShowDialog()) == DialogResult.OK)
                    {
                        // A second damage entry on the same row replaces the first; it is not
                        // added to it.
                        Grd可消费项目列表.Rows[e.RowIndex].Cells[Col报损金额.Name].Value = frmDesposit.金额;
                        Grd可消费项目列表.Rows[e.RowIndex].Cells[Col报损备注.Name].Value = frmDesposit.报损备注;
                        // The new damage counts toward the totals only if the row is checked,
                        // because CountAll skips unchecked rows.
                        CountAll();
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
            }
            finally
            {
                // The damage dialog is disposed here whether it was confirmed, cancelled or threw.
                if (frmDesposit != null) frmDesposit.Dispose();
            }
        }


        /// <summary>
        /// Confirms the return of all checked rows. It closes rentals, takes the charge from the
        /// balance and then the deposit, records the money movements and restocks the item, all in
        /// one service call.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is disabled during the save and re-enabled in the finally block,
                // including after each early return.
                Grd可消费项目列表.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                if (string.IsNullOrEmpty(labelExtend3.Text)) labelExtend3.Text = "0";
                // The count comes from the label CountAll maintains. It is also the amount added
                // back to stock, so the label must stay in step with the checked rows.
                int counts = ConvertUtil.ToInt(labelExtend3.Text);
                // Zero checked rows stop the save before any server call; the finally block still
                // restores the cursor and grid.
                if (counts <= 0)
                {
                    FrmShowMessage.Show("请先打勾选择归还", false);
                    return;
                }
                //封装数据
                DateTime ServerDateTime = QueryServer.GetServerDateTime2(UserInfo);

                List<RentRecordListEntity> lists = new List<RentRecordListEntity>();

                //租金总金额
                decimal 租金总金额 = 0;
                foreach (DataGridViewRow row in Grd可消费项目列表.Rows)
                {
                    if (row.Cells[Col选择归还.Name].Value.ToString() == "1")
                    {
                        // Blank cells are normalised again here, so rows whose cells CountAll
                        // never touched still parse and save.
                        if (row.Cells[Col租金金额.Name].Value == null || string.IsNullOrEmpty(row.Cells[Col租金金额.Name].Value.ToString())) row.Cells[Col租金金额.Name].Value = "0";
                        if (row.Cells[Col报损金额.Name].Value == null || string.IsNullOrEmpty(row.Cells[Col报损金额.Name].Value.ToString())) row.Cells[Col报损金额.Name].Value = "0";
                        if (row.Cells[Col报损备注.Name].Value == null || string.IsNullOrEmpty(row.Cells[Col报损备注.Name].Value.ToString())) row.Cells[Col报损备注.Name].Value = "";
                        #region 租赁保存
                        // Each rental is reloaded by its id, and then closed with State 1 plus the
                        // rent, damage and duration taken from the grid.
                        RentRecordListEntity entity = DBServiceHelper.RentRecordListService.GetEntity(UserInfo, row.Cells[Col租赁单号.Name].Value.ToString());
                        entity.ModifiedBy = UserInfo.RealName;
                        entity.ModifiedOn = ServerDateTime;
                        entity.ModifiedUserId = UserInfo.Id;
                        entity.EndTime = ServerDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                        entity.State = 1;
                        entity.RentBadMoney = ConvertUtil.ToDecimal(row.Cells[Col报损金额.Name].Value.ToString());
                        entity.RentMoney = ConvertUtil.ToDecimal(row.Cells[Col租金金额.Name].Value.ToString());
                        entity.BadMsg = row.Cells[Col报损备注.Name].Value.ToString();
                        entity.ILongTime = ConvertUtil.ToInt(row.Cells[Col租赁时长分钟.Name].Value.ToString());
                        entity.Description = row.Cells[Col租赁时长.Name].Value.ToString();
                        entity.RentFeeMsg = row.Cells[Col租金费用明细.Name].Value.ToString();
                        lists.Add(entity);
                        #endregion


                        // Sums the 合计金额 cells that CountAll wrote, so the charge equals the
                        // labelExtend9 total when the labels are current.
                        租金总金额 += ConvertUtil.ToDecimal(row.Cells[Col合计金额.Name].Value.ToString());
                    }
                }

                List<string> listSql = new List<string>();
                List<ticketmoneyListEntity> ticketmoney = new List<ticketmoneyListEntity>();

                #region 租金扣除卡余额，不足扣除租赁押金
                // A zero total, meaning no rent and no damage, skips the card update and writes no
                // money records; only the rentals and stock change.
                if (租金总金额 > 0)
                {
                    //租金钱不足
                    if (租金总金额 > (cardEntity.Lastmoney ?? 0) + (cardEntity.Yajin ?? 0))
                    {
                        FrmShowMessage.Show("租赁押金与租赁余额不足，请先充值", false);
                        return;
                    }
                    // Forces a value so the .Value reads below cannot fail on a card with no
                    // balance.
                    if (!cardEntity.Lastmoney.HasValue) cardEntity.Lastmoney = 0;
                    // The balance is used first and the deposit covers the rest. Example: total
                    // 50, balance 30, deposit 40 gives 30 from the balance and 20 from the
                    // deposit.
                    decimal 租赁余额 = 租金总金额 > (cardEntity.Lastmoney ?? 0) ? cardEntity.Lastmoney.Value : 租金总金额;
                    // Whatever the balance does not cover comes from the deposit, which the check
                    // above guarantees is large enough.
                    decimal 租赁押金 = 租金总金额 - 租赁余额;
                    // The update is keyed on both card number and Orderno, so only this order's
                    // card row is charged.
                    listSql.Add(@" update card set Lastmoney = isnull(Lastmoney,0)-" + 租赁余额 + ",Yajin=Yajin-" + 租赁押金 + "  where cardno = '" + SqlText(cardEntity.Cardno) + "' and Orderno=" + cardEntity.Orderno);

                    //租金充值记录、保证金充值记录
                    if (租赁余额 > 0)
                    {
                        ticketmoneyListEntity de = new ticketmoneyListEntity();
                        de.Orderno = cardEntity.Orderno;
                        de.Cardno = cardEntity.Cardno;
                        de.Name = "租赁余额";
                        de.Logiccardno = "";
                        de.Passdt = ServerDateTime;
                        de.CheckIP = "";
                        // Marks the record as a rental movement; the same code is used for the
                        // deposit record below.
                        de.Ecuno = 220;      //租赁
                        de.Mcno = "";
                        de.PosItem = 0;
                        de.TerminalSerialno = 0;
                        de.TerminalNum = "";
                        de.Rectype = 3;
                        de.CardSerialno = 1;
                        de.Kind_no = 物品.Id;
                        de.PosItemType = 0;
                        // Before and after amounts come from cardEntity as loaded by the caller;
                        // this method never writes the deducted values back to that object.
                        de.BeforeMoney = cardEntity.Lastmoney;
                        // Amounts are stored as negatives because money leaves the card.
                        de.Rec_money = -1 * 租赁余额;
                        de.LastMoney = cardEntity.Lastmoney - 租赁余额;      //充值后余额
                        de.IsWrite = 0;
                        de.DeletionStateCode = 0;
                        de.Enabled = 0;
                        de.CreateBy = "";
                        de.CreateOn = System.DateTime.Now;
                        de.CreateUserId = UserInfo.Id;

                        de.OperateOrder = 1;
                        de.Status = 0;
                        de.BackMoney = 0;
                        de.BackTimes = 0;
                        de.UpLoaded = 0;
                        de.OperateID = 0;
                        de.MerchantInfoID = UserInfo.MerchantID;
                        de.ISend = 0;
                        de.Description = 物品.Name;
                        de.InOut = 0;
                        de.Idnolist = "";
                        de.Idnamelist = "";
                        de.TActivitySessionId = "";
                        de.CheckIP = "";
                        de.PayType = 0;//现金方式充值
                        de.Paymoney = -1 * 租赁余额;//充值金额
                        de.Givemoney = 0;//赠送金额，默认0
                        de.AllGivemoney = 0;
                        de.RefundGivemoney = 0;
                        de.RefundPaymoney = 0;
                        de.LastGiveMoney = 0;//本次操作前总赠送额度
                        de.AllPaymoney = 0;
                        de.LastPayMoney = 0;//本次操作前总充值额度
                        de.Allowtimes = 0;
                        de.Posttimes = 0;
                        de.Willmoney = -1 * 租赁余额;
                        de.Rebate = 1;//充值费率 0.8=8折，1=无折扣
                        ticketmoney.Add(de);
                    }
                    // A deposit record is written only when the balance alone could not cover the
                    // charge.
                    if (租赁押金 > 0)
                    {
                        ticketmoneyListEntity de2 = new ticketmoneyListEntity();
                        // Adding before filling the fields is fine, because the list holds the
                        // same object that is filled below.
                        ticketmoney.Add(de2);
                        de2.Orderno = cardEntity.Orderno;
                        de2.Cardno = cardEntity.Cardno;
                        de2.Name = "租赁押金";
                        de2.Logiccardno = "";
                        de2.Passdt = ServerDateTime;
                        de2.CheckIP = "";
                        de2.Ecuno = 220;      //租赁
                        de2.Mcno = "";
                        de2.PosItem = 0;
                        de2.TerminalSerialno = 0;
                        de2.TerminalNum = "";
                        de2.Rectype = 3;
                        de2.CardSerialno = 1;
                        de2.Kind_no = 物品.Id;
                        de2.PosItemType = 0;
                        // The deposit record tracks Yajin, so its before and after values come
                        // from the deposit, not the balance.
                        de2.BeforeMoney = cardEntity.Yajin;
                        de2.Rec_money = -1 * 租赁押金;
                        de2.LastMoney = cardEntity.Yajin - 租赁押金;      //充值后余额
                        de2.IsWrite = 0;
                        de2.DeletionStateCode = 0;
                        de2.Enabled = 0;
                        de2.CreateBy = "";
                        de2.CreateOn = System.DateTime.Now;
                        de2.CreateUserId = UserInfo.Id;

                        de2.OperateOrder = 1;
                        de2.Status = 0;
                        de2.BackMoney = 0;
                        de2.BackTimes = 0;
                        de2.UpLoaded = 0;
                        de2.OperateID = 0;
                        de2.MerchantInfoID = UserInfo.MerchantID;
                        de2.ISend = 0;
                        de2.Description = 物品.Name;
                        de2.InOut = 0;
                        de2.Idnolist = "";
                        de2.Idnamelist = "";
                        de2.TActivitySessionId = "";
                        de2.CheckIP = "";
                        de2.PayType = 0;//现金方式充值
                        de2.Paymoney = -1 * 租赁押金;//充值金额
                        de2.Givemoney = 0;//赠送金额，默认0
                        de2.AllGivemoney = 0;
                        de2.RefundGivemoney = 0;
                        de2.RefundPaymoney = 0;
                        de2.LastGiveMoney = 0;//本次操作前总赠送额度
                        de2.AllPaymoney = 0;
                        de2.LastPayMoney = 0;//本次操作前总充值额度
                        de2.Allowtimes = 0;
                        de2.Posttimes = 0;
                        de2.Willmoney = -1 * 租赁押金;
                        de2.Rebate = 1;//充值费率 0.8=8折，1=无折扣
                    }
                }
                #endregion

                // Stock is raised by the number of returned rows, not by any per-row quantity.
                listSql.Add(" update ticket_kind set Stock = Stock+" + counts + "  where  id=" + 物品.Id);


                string iResult = string.Empty;
                string strResultMsg = string.Empty;
                //租赁都退租成功时再退租余额
                var stra = DBServiceHelper.tRoomUsePlanService.RentBackInTicket(UserInfo, lists, listSql, ticketmoney, out iResult, out strResultMsg);
                // Only an exact match with the OK status string counts as success.
                if (iResult == StatusCode.OK.ToString())
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    // On failure DialogResult is left unset, so the dialog stays open with the
                    // grid re-enabled for another attempt.
                    FrmShowMessage.Show("退租失败，请重新操作", false);
                    return;
                }



            }
            catch (Exception ex)
            {
                // An exception during the save also leaves the dialog open, and the message goes
                // to ListBoxAdd_ShowBox.
                ListBoxAdd_ShowBox = ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                Grd可消费项目列表.Enabled = true;
            }
        }




        #endregion 事件-----------------------------------------------------

        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            // The 取消(Esc) button closes the dialog as Cancel without changing any data.
            this.DialogResult = DialogResult.Cancel;
        }

        private void Frm门票单物品退租_KeyDown(object sender, KeyEventArgs e)
        {
            // The numeric-keypad plus key triggers the same confirm action as the button labelled
            // 确认归还(+).
            if (e.KeyCode == Keys.Add)
                btnCancel_Click(null, null);

            // Escape matches the 取消(Esc) button caption and cancels without saving.
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Releases the designer container before the base form disposes its controls.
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
        /// Designer layout. The top panel holds the item name, card Id, open count (labelExtend6),
        /// balance (labelExtend11 beside 充值余额) and deposit (labelExtend13 beside 押金余额). The grid
        /// fills the middle, and the bottom panel holds the returned count (labelExtend3), the
        /// total (labelExtend9) and both buttons. It also wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm门票单物品退租));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.labelExtend6 = new LabelExtend();
            this.labelExtend7 = new LabelExtend();
            this.labelExtend4 = new LabelExtend();
            this.labelExtend5 = new LabelExtend();
            this.labelExtend2 = new LabelExtend();
            this.labelExtend1 = new LabelExtend();
            this.panel2 = new Panel();
            this.buttonExtend1 = new ButtonExtend();
            this.btnCancel = new ButtonExtend();
            this.labelExtend9 = new LabelExtend();
            this.labelExtend10 = new LabelExtend();
            this.labelExtend3 = new LabelExtend();
            this.labelExtend8 = new LabelExtend();
            this.Grd可消费项目列表 = new DataGridViewExtend();
            this.Col选择归还 = new DataGridViewCheckBoxColumn();
            this.Col租赁单号 = new DataGridViewTextBoxColumn();
            this.Col租赁时间 = new DataGridViewTextBoxColumn();
            this.Col租赁时长 = new DataGridViewTextBoxColumn();
            this.Col租金金额 = new DataGridViewTextBoxColumn();
            this.Col添加报损 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col报损金额 = new DataGridViewTextBoxColumn();
            this.Col合计金额 = new DataGridViewTextBoxColumn();
            this.Col报损备注 = new DataGridViewTextBoxColumn();
            this.Col租金费用明细 = new DataGridViewTextBoxColumn();
            this.Col租赁时长分钟 = new DataGridViewTextBoxColumn();
            this.labelExtend11 = new LabelExtend();
            this.labelExtend12 = new LabelExtend();
            this.labelExtend13 = new LabelExtend();
            this.labelExtend14 = new LabelExtend();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.Grd可消费项目列表)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.labelExtend11);
            this.panel1.Controls.Add(this.labelExtend12);
            this.panel1.Controls.Add(this.labelExtend13);
            this.panel1.Controls.Add(this.labelExtend14);
            this.panel1.Controls.Add(this.labelExtend6);
            this.panel1.Controls.Add(this.labelExtend7);
            this.panel1.Controls.Add(this.labelExtend4);
            this.panel1.Controls.Add(this.labelExtend5);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1163, 230);
            this.panel1.TabIndex = 81;
            // 
            // labelExtend6
            // 
            this.labelExtend6.BackColor = Color.White;
            this.labelExtend6.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = Color.DodgerBlue;
            this.labelExtend6.Location = new Point(865, 81);
            this.labelExtend6.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new Size(255, 65);
            this.labelExtend6.TabIndex = 67;
            this.labelExtend6.Tag = "0";
            this.labelExtend6.Text = "1";
            this.labelExtend6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = Color.Transparent;
            this.labelExtend7.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = SystemColors.WindowText;
            this.labelExtend7.Location = new Point(627, 81);
            this.labelExtend7.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new Size(228, 65);
            this.labelExtend7.TabIndex = 66;
            this.labelExtend7.Tag = "0";
            this.labelExtend7.Text = "未还数量";
            this.labelExtend7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend4
            // 
            this.labelExtend4.BackColor = Color.White;
            this.labelExtend4.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = Color.DodgerBlue;
            this.labelExtend4.Location = new Point(269, 81);
            this.labelExtend4.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new Size(327, 65);
            this.labelExtend4.TabIndex = 65;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "1001";
            this.labelExtend4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = Color.Transparent;
            this.labelExtend5.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = SystemColors.WindowText;
            this.labelExtend5.Location = new Point(31, 81);
            this.labelExtend5.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new Size(228, 65);
            this.labelExtend5.TabIndex = 64;
            this.labelExtend5.Tag = "0";
            this.labelExtend5.Text = "腕带编号";
            this.labelExtend5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.BackColor = Color.White;
            this.labelExtend2.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = Color.DodgerBlue;
            this.labelExtend2.Location = new Point(269, 8);
            this.labelExtend2.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new Size(851, 65);
            this.labelExtend2.TabIndex = 62;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "雪服雪服雪服雪服雪服雪服雪服";
            this.labelExtend2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = Color.Transparent;
            this.labelExtend1.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = SystemColors.WindowText;
            this.labelExtend1.Location = new Point(31, 8);
            this.labelExtend1.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new Size(228, 65);
            this.labelExtend1.TabIndex = 61;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "归还物品";
            this.labelExtend1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.buttonExtend1);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.labelExtend9);
            this.panel2.Controls.Add(this.labelExtend10);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.labelExtend8);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 551);
            this.panel2.Margin = new Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1163, 157);
            this.panel2.TabIndex = 82;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.BackColor = Color.WhiteSmoke;
            this.buttonExtend1.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = FlatStyle.Flat;
            this.buttonExtend1.Font = new Font("微软雅黑", 35F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.打叉;
            this.buttonExtend1.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new Point(864, 34);
            this.buttonExtend1.Margin = new Padding(4);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new Size(289, 85);
            this.buttonExtend1.TabIndex = 275;
            this.buttonExtend1.Text = "取消(Esc)";
            this.buttonExtend1.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new EventHandler(this.buttonExtend1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Info;
            this.btnCancel.FlatAppearance.BorderColor = Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("微软雅黑", 35F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.打勾;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(512, 34);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(340, 85);
            this.btnCancel.TabIndex = 274;
            this.btnCancel.Text = "确认归还(+)";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // labelExtend9
            // 
            this.labelExtend9.BackColor = Color.White;
            this.labelExtend9.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = Color.DodgerBlue;
            this.labelExtend9.Location = new Point(245, 83);
            this.labelExtend9.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new Size(255, 65);
            this.labelExtend9.TabIndex = 71;
            this.labelExtend9.Tag = "0";
            this.labelExtend9.Text = "0.00";
            this.labelExtend9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = Color.Transparent;
            this.labelExtend10.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = SystemColors.WindowText;
            this.labelExtend10.Location = new Point(7, 83);
            this.labelExtend10.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new Size(228, 65);
            this.labelExtend10.TabIndex = 70;
            this.labelExtend10.Tag = "0";
            this.labelExtend10.Text = "合计金额";
            this.labelExtend10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.BackColor = Color.White;
            this.labelExtend3.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = Color.DodgerBlue;
            this.labelExtend3.Location = new Point(245, 11);
            this.labelExtend3.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new Size(255, 65);
            this.labelExtend3.TabIndex = 69;
            this.labelExtend3.Tag = "0";
            this.labelExtend3.Text = "1";
            this.labelExtend3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = Color.Transparent;
            this.labelExtend8.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = SystemColors.WindowText;
            this.labelExtend8.Location = new Point(7, 11);
            this.labelExtend8.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new Size(228, 65);
            this.labelExtend8.TabIndex = 68;
            this.labelExtend8.Tag = "0";
            this.labelExtend8.Text = "归还数量";
            this.labelExtend8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grd可消费项目列表
            // 
            this.Grd可消费项目列表.AllowUserToAddRows = false;
            this.Grd可消费项目列表.AllowUserToDeleteRows = false;
            this.Grd可消费项目列表.BackgroundColor = Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grd可消费项目列表.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Silver;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.Silver;
            this.Grd可消费项目列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grd可消费项目列表.ColumnHeadersHeight = 40;
            this.Grd可消费项目列表.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd可消费项目列表.Columns.AddRange(new DataGridViewColumn[] {
            this.Col选择归还,
            this.Col租赁单号,
            this.Col租赁时间,
            this.Col租赁时长,
            this.Col租金金额,
            this.Col添加报损,
            this.Col报损金额,
            this.Col合计金额,
            this.Col报损备注,
            this.Col租金费用明细,
            this.Col租赁时长分钟});
            this.Grd可消费项目列表.Dock = DockStyle.Fill;
            this.Grd可消费项目列表.EnableHeadersVisualStyles = false;
            this.Grd可消费项目列表.Location = new Point(0, 230);
            this.Grd可消费项目列表.MultiSelect = false;
            this.Grd可消费项目列表.Name = "Grd可消费项目列表";
            this.Grd可消费项目列表.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Silver;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.Grd可消费项目列表.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grd可消费项目列表.RowHeadersWidth = 50;
            this.Grd可消费项目列表.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grd可消费项目列表.RowTemplate.Height = 30;
            this.Grd可消费项目列表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grd可消费项目列表.Size = new Size(1163, 321);
            this.Grd可消费项目列表.TabIndex = 83;
            this.Grd可消费项目列表.CellClick += new DataGridViewCellEventHandler(this.Grd可消费项目列表_CellClick);
            this.Grd可消费项目列表.CellMouseLeave += new DataGridViewCellEventHandler(this.Grd可消费项目列表_CellMouseLeave);
            this.Grd可消费项目列表.CellValueChanged += new DataGridViewCellEventHandler(this.Grd可消费项目列表_CellValueChanged);
            // 
            // Col选择归还
            // 
            this.Col选择归还.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择归还.DataPropertyName = "选择归还";
            this.Col选择归还.FalseValue = "0";
            this.Col选择归还.HeaderText = "选择归还";
            this.Col选择归还.Name = "Col选择归还";
            this.Col选择归还.Resizable = DataGridViewTriState.True;
            this.Col选择归还.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Col选择归还.TrueValue = "1";
            this.Col选择归还.Width = 94;
            // 
            // Col租赁单号
            // 
            this.Col租赁单号.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁单号.DataPropertyName = "租赁单号";
            this.Col租赁单号.HeaderText = "租赁单号";
            this.Col租赁单号.Name = "Col租赁单号";
            this.Col租赁单号.ReadOnly = true;
            this.Col租赁单号.Width = 94;
            // 
            // Col租赁时间
            // 
            this.Col租赁时间.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁时间.DataPropertyName = "租赁时间";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.Col租赁时间.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col租赁时间.HeaderText = "租赁时间";
            this.Col租赁时间.Name = "Col租赁时间";
            this.Col租赁时间.ReadOnly = true;
            this.Col租赁时间.Width = 94;
            // 
            // Col租赁时长
            // 
            this.Col租赁时长.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁时长.DataPropertyName = "租赁时长";
            this.Col租赁时长.HeaderText = "租赁时长";
            this.Col租赁时长.Name = "Col租赁时长";
            this.Col租赁时长.ReadOnly = true;
            this.Col租赁时长.Width = 94;
            // 
            // Col租金金额
            // 
            this.Col租金金额.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租金金额.DataPropertyName = "租金金额";
            dataGridViewCellStyle4.BackColor = Color.Khaki;
            this.Col租金金额.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col租金金额.HeaderText = "租金金额";
            this.Col租金金额.Name = "Col租金金额";
            this.Col租金金额.ReadOnly = true;
            this.Col租金金额.Width = 94;
            // 
            // Col添加报损
            // 
            this.Col添加报损.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col添加报损.HeaderText = "添加报损";
            this.Col添加报损.Image = ((Image)(resources.GetObject("Col添加报损.Image")));
            this.Col添加报损.Name = "Col添加报损";
            this.Col添加报损.Resizable = DataGridViewTriState.True;
            this.Col添加报损.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Col添加报损.Text = null;
            this.Col添加报损.Width = 94;
            // 
            // Col报损金额
            // 
            this.Col报损金额.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损金额.DataPropertyName = "报损金额";
            this.Col报损金额.HeaderText = "报损金额";
            this.Col报损金额.Name = "Col报损金额";
            this.Col报损金额.ReadOnly = true;
            this.Col报损金额.Width = 94;
            // 
            // Col合计金额
            // 
            this.Col合计金额.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col合计金额.DataPropertyName = "合计金额";
            dataGridViewCellStyle5.BackColor = Color.Khaki;
            this.Col合计金额.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col合计金额.HeaderText = "合计金额";
            this.Col合计金额.Name = "Col合计金额";
            this.Col合计金额.ReadOnly = true;
            this.Col合计金额.Width = 94;
            // 
            // Col报损备注
            // 
            this.Col报损备注.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损备注.DataPropertyName = "报损备注";
            this.Col报损备注.HeaderText = "报损备注";
            this.Col报损备注.Name = "Col报损备注";
            this.Col报损备注.ReadOnly = true;
            this.Col报损备注.Width = 94;
            // 
            // Col租金费用明细
            // 
            this.Col租金费用明细.DataPropertyName = "租金费用明细";
            this.Col租金费用明细.HeaderText = "租金费用明细";
            this.Col租金费用明细.Name = "Col租金费用明细";
            this.Col租金费用明细.ReadOnly = true;
            this.Col租金费用明细.Visible = false;
            // 
            // Col租赁时长分钟
            // 
            this.Col租赁时长分钟.DataPropertyName = "租赁时长分钟";
            this.Col租赁时长分钟.HeaderText = "租赁时长分钟";
            this.Col租赁时长分钟.Name = "Col租赁时长分钟";
            this.Col租赁时长分钟.Visible = false;
            // 
            // labelExtend11
            // 
            this.labelExtend11.BackColor = Color.White;
            this.labelExtend11.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = Color.DodgerBlue;
            this.labelExtend11.Location = new Point(865, 154);
            this.labelExtend11.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new Size(255, 65);
            this.labelExtend11.TabIndex = 71;
            this.labelExtend11.Tag = "0";
            this.labelExtend11.Text = "1";
            this.labelExtend11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = Color.Transparent;
            this.labelExtend12.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = SystemColors.WindowText;
            this.labelExtend12.Location = new Point(627, 154);
            this.labelExtend12.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new Size(228, 65);
            this.labelExtend12.TabIndex = 70;
            this.labelExtend12.Tag = "0";
            this.labelExtend12.Text = "充值余额";
            this.labelExtend12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend13
            // 
            this.labelExtend13.BackColor = Color.White;
            this.labelExtend13.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = Color.DodgerBlue;
            this.labelExtend13.Location = new Point(269, 154);
            this.labelExtend13.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new Size(327, 65);
            this.labelExtend13.TabIndex = 69;
            this.labelExtend13.Tag = "0";
            this.labelExtend13.Text = "1001";
            this.labelExtend13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = Color.Transparent;
            this.labelExtend14.Font = new Font("微软雅黑", 50F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = SystemColors.WindowText;
            this.labelExtend14.Location = new Point(31, 154);
            this.labelExtend14.Margin = new Padding(5, 8, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new Size(228, 65);
            this.labelExtend14.TabIndex = 68;
            this.labelExtend14.Tag = "0";
            this.labelExtend14.Text = "押金余额";
            this.labelExtend14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Frm门票单物品退租
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1163, 708);
            this.Controls.Add(this.Grd可消费项目列表);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm门票单物品退租";
            this.Text = "单物品退租";
            this.KeyDown += new KeyEventHandler(this.Frm门票单物品退租_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.Grd可消费项目列表)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
