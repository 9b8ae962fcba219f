/*
 * Looks up one wristband card by the number or id typed or scanned into Edt金额. It then shows the
 * card's open rentals in Grd可消费项目列表, each with rent worked out from elapsed minutes by 计算租金, its
 * finished rentals in dataGridViewExtend1, and its 租赁押金/租赁余额 ledger rows in dataGridViewExtend3,
 * with totals in the summary labels. CountAll recomputes the labels from the ticked rows whenever
 * a tick or a damage amount changes. The return button closes every ticked rental in one service
 * call, charging each item's total to the card balance first and then to the deposit. When no open
 * rental is left and money remains, it opens the refund form. cardEntity must be set by a
 * successful lookup before LoadData or the return button runs; b加载 and 流水租赁扣费 carry state from
 * LoadData into CountAll.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DotNet.Utilities;
using DevComponents.DotNetBar;
using DotNet.Business.OneCard;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.WinForm.CommonModule.Utilities.UserControl.Device;
using System.Data;
using DevComponents.DotNetBar.Controls;

namespace DotNet.WinForm
{
    public partial class Frm门票退租退款 : BaseForm
    {
        /// <summary>
        /// The card being worked on. buttonExtend2_Click sets it from the lookup, and
        /// btnCancel_Click replaces it with a fresh database read after a return so the balances
        /// shown are current. LoadData and btnCancel_Click both dereference it, so a card must be
        /// looked up first.
        /// </summary>
        public DotNet.Business.OneCard.cardEntity cardEntity = null;
       

        public Frm门票退租退款()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Focuses the input, then runs the clear handler so every label starts at 0 and all three
        /// grids start unbound.
        /// </summary>
        public override void FormOnLoad()
        {
            Edt金额.Focus();

            buttonExtend1_Click_1(null, null);
        }

        /// <summary>
        /// True only while LoadData binds and fills the open-rentals grid, so the many cell writes
        /// there do not each call CountAll through CellValueChanged; CountAll runs once at the end
        /// instead.
        /// </summary>
        bool b加载 = false;
        /// <summary>
        /// The ledger's 租赁扣费 amounts minus its 租赁撤销 amounts, kept from the last LoadData so
        /// CountAll can add the ticked rows' prices to it without rereading the ledger.
        /// </summary>
        decimal 流水租赁扣费 = 0;//流水中的租赁扣费合计

        /// <summary>
        /// Fills all three grids and the summary labels for cardEntity. It reads
        /// cardEntity.Yajin.Value and Lastmoney.Value, so both must have values; any failure lands
        /// in the catch and is shown as a message.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Set before DataSource is assigned, because binding and the per-row writes below
                // raise CellValueChanged.
                b加载 = true;
                L押金余额.Text = cardEntity.Yajin.Value.ToString("N2");
                L充值余额.Text = cardEntity.Lastmoney.Value.ToString("N2");
                // Only open rentals (State 0) are listed. 选择归还 comes back as 1, so every row
                // starts ticked. The ticket_kind join supplies the item name and PostArea_no as
                // 方案ID. PostItem is selected but has no column; it is read from the bound
                // DataRowView below.
                string searchWorld = "select  1 as 选择归还,a.id as 租赁单号,  b.name as 物品,a.BeginTime as 租赁时间 ,a.RentMoney2 as 租赁价格,"
                    + "\r\ncase a.State when 0 then '租赁中' when 1 then '已归还' when 2 then '已撤销' else ''  end as 状态,a.Kindno,b.PostArea_no as 方案ID,a.PostItem"
                + "\r\n                                from RentRecordList a   "
                + "\r\n                                left join ticket_kind b on a.Kindno=b.id "
                + "\r\n                                where   a.CardNo= '" + ToSqlText(cardEntity.Cardno) + "'  and  a.State=0";
                System.Data.DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, searchWorld);
                // Without this, the grid would add a column for every query field. With it, only
                // the designer's columns show, matched by DataPropertyName.
                this.Grd可消费项目列表.AutoGenerateColumns = false;
                this.Grd可消费项目列表.DataSource = dt;

                TimeSpan ts;
                foreach (DataGridViewRow dgvr in this.Grd可消费项目列表.Rows)
                {
                    // Elapsed time from the rental start to the local clock now.
                    ts = System.DateTime.Now - ConvertUtil.ToDateTime(dgvr.Cells[Col租赁时间.Name].Value.ToString());
                    // For example, 95 elapsed minutes show as "1时35分" and 40 minutes as "40分".
                    if (ts.Hours > 0)
                        dgvr.Cells[Col租赁时长.Name].Value = ts.Hours + "时" + ts.Minutes + "分";
                    else
                        dgvr.Cells[Col租赁时长.Name].Value = ts.Minutes + "分";
                    // Rent is worked out for rows whose plan id is a positive number, or whose unit
                    // carries its rental item (PostItem, 检票租赁项目): an item without a plan of its
                    // own is charged by that item's settings, as the counter rented it. Other rows
                    // show 0 rent and an empty breakdown.
                    CardPosItemEntity 项目 = DBServiceHelper.CardPosItemService.GetEntity(UserInfo, ((DataRowView)dgvr.DataBoundItem)["PostItem"].ToString());
                    if (ConvertUtil.ToInt(Convert.ToString(dgvr.Cells[Col方案ID.Name].Value)) > 0 || (项目.Id ?? 0) > 0)
                    {
                        // A positive plan id loads that time-pricing plan. Otherwise a plan is
                        // built from the rental item's own fields, copying FreeTimeHour, FirstHour
                        // and SecondHour into the minute fields as they stand.
                        TimeCountPayEntity TimeCountPayEntity = ConvertUtil.ToInt(Convert.ToString(dgvr.Cells[Col方案ID.Name].Value)) > 0 ? DBServiceHelper.TimeCountPayService.GetEntity(UserInfo, dgvr.Cells[Col方案ID.Name].Value.ToString())
                            : new TimeCountPayEntity { Id = 项目.Id, CountType = 项目.CountType, DCMoney = 项目.DCMoney, FreeTimeMinute = 项目.FreeTimeHour, FirstMinute = 项目.FirstHour, FirstMoney = 项目.FirstMoney, SecondMinute = 项目.SecondHour, SecondeMoney = 项目.SecondeMoney, SecondHourLimit = 项目.SecondHourLimit, UpLimite = 项目.UpLimite };
                        string msg = "";
                        // The cast truncates the fractional minutes, so 95.8 elapsed minutes are
                        // priced as 95.
                        decimal tsMondey = 计算租金((int)ts.TotalMinutes, TimeCountPayEntity, out msg);
                        // Stored as N2 text; CountAll and btnCancel_Click parse it back with
                        // ConvertUtil.ToDecimal.
                        dgvr.Cells[Col租金金额.Name].Value = tsMondey.ToString("N2");
                        dgvr.Cells[Col租金费用明细.Name].Value = msg;
                    }
                    else
                    {
                        dgvr.Cells[Col租金金额.Name].Value = 0;
                        dgvr.Cells[Col租金费用明细.Name].Value = ""; 
                    }
                    // Keeps the untruncated minutes. btnCancel_Click later converts them to an int
                    // for ILongTime.
                    dgvr.Cells[Col租赁时长分钟.Name].Value = ts.TotalMinutes;
                }
                // From here on, a tick change recalculates the totals through CellValueChanged.
                b加载 = false;

                //已退
                searchWorld = "select a.id as 租赁单号,b.name as 租赁物品,a.RentMoney2 as 租赁价格,a.RentMoney as 租赁租金,"
+"\r\na.RentBadMoney as 租赁报损, (a.RentMoney2 +a.RentMoney+a.RentBadMoney) as 合计金额, c.id as 腕带编号,"
                            + "\r\n                            a.BeginTime as 租赁时间, a.EndTime as 结束时间, a.Orderno as 收款单号,a.Code as 收款凭证票号,"
+ "\r\ncase a.State when 0 then '租赁中' when 1 then '已归还' when 2 then '已撤销' else ''  end as 租赁状态,a.BadMsg as 报损描述"
                            + "\r\n                            from RentRecordList a "
                            + "\r\n                            left join ticket_kind b on a.Kindno=b.id "
                            + "\r\n                            left join card c on a.CardNo=c.CardNo "
                            + "\r\n                            where a.State > 0 and a.CardNo='" + ToSqlText(cardEntity.Cardno) + "'  order by a.ModifiedOn desc";
                // Finished rentals (State above 0, so both returned and cancelled), newest change
                // first. 合计金额 is price plus rent plus damage, summed in SQL.
                dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, searchWorld);
                this.dataGridViewExtend1.AutoGenerateColumns = false;
                this.dataGridViewExtend1.DataSource = dt;
                // Counts every finished row, returned and cancelled alike.
                L已退数量.Text = dt.Rows.Count.ToString();
                decimal iChongZhi = 0;//已充值
                // Sums top-ups into the deposit account; it is shown as 押金合计.
                decimal iZuLin = 0;

                //充值流水
                searchWorld = "select  a.name as 类别, "
                            + "\r\n                            case a.Rectype when 0 then '充值' when 3 then '租赁扣费' when 4 then '租赁撤销' when 5 then '结算退款' end as 操作,"
                            + "\r\na.Description as 物品,cast(a.BeforeMoney as decimal(10,2)) as 操作前余额,"+
"\r\ncast(a.Rec_money as decimal(10,2))  as 操作金额,cast(a.LastMoney as decimal(10,2))  as 操作后余额,a.Passdt as 操作时间"
+ "\r\n                             from ticketmoneyList a where  a.name in ('租赁押金','租赁余额')  and a.Cardno= '" + ToSqlText(cardEntity.Cardno) + "' order by  a.id";
                // Ledger rows for both rental accounts in id order. Rectype 0, 3, 4 and 5 map to
                // 充值, 租赁扣费, 租赁撤销 and 结算退款; any other Rectype gives a null 操作, so that row enters
                // none of the sums below.
                dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, searchWorld);
                this.dataGridViewExtend3.AutoGenerateColumns = false;
                this.dataGridViewExtend3.DataSource = dt;

                // Despite its name, this sums deductions from both accounts. 租赁扣费 rows add and
                // 租赁撤销 rows subtract. Because the return button writes deductions as negative
                // amounts, two deductions of -5 and -3 give -8.00.
                decimal iYajin = 0;
                decimal iTuiKuan = 0;//流水中的退款
                foreach (DataRow dr in dt.Rows)
                {
                    // Top-ups are split by account: 租赁余额 rows go to 充值合计, and every other row here
                    // (租赁押金) goes to 押金合计.
                    if (dr["类别"].ToString() == "租赁余额")
                    {
                        if (dr["操作"].ToString() == "充值")
                        { 
                            iChongZhi += ConvertUtil.ToDecimal(dr["操作金额"].ToString());
                        }
                    }
                    else
                    {
                        if (dr["操作"].ToString() == "充值")
                        {
                            iZuLin += ConvertUtil.ToDecimal(dr["操作金额"].ToString());
                        }
                    }

                    // These three checks run for both accounts, unlike the top-up split above.
                    if (dr["操作"].ToString() == "租赁扣费")
                    {
                        iYajin += ConvertUtil.ToDecimal(dr["操作金额"].ToString());
                    }
                    if (dr["操作"].ToString() == "租赁撤销")
                    {
                        iYajin -= ConvertUtil.ToDecimal(dr["操作金额"].ToString());
                    }
                    // Refund amounts are summed with the sign they were stored with.
                    if (dr["操作"].ToString() == "结算退款")
                    {
                        iTuiKuan += ConvertUtil.ToDecimal(dr["操作金额"].ToString());
                    }
                }
                L押金合计.Text = iZuLin.ToString("N2");
                L充值合计.Text = iChongZhi.ToString("N2");
                L租赁扣费.Text = iYajin.ToString("N2");
                // Saved before CountAll, which adds the ticked prices to it.
                流水租赁扣费 = iYajin;
                L结算退款.Text = iTuiKuan.ToString("N2");

                // Runs last, because it reads the balance labels and grid rows filled above.
                CountAll();
            }
            catch (Exception ex)
            {
                // Labels set before the failure keep their new values.
                FrmShowMessage.Show(ex.Message, false);

            }
            finally
            {
               
            }

        }

        public override void  DoSaveFormControlStyle()
        {
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example O'K
        /// becomes O''K. Convert.ToString turns null into an empty string.
        /// </summary>
        private static string ToSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Turns elapsed minutes into rent under a plan and writes a text breakdown to MSg. In
        /// tiered mode (CountType 0), minutes are used up in order: free time, then one starting
        /// block, then repeating units, then the cap. Example with free 30, first 60 minutes for
        /// 10, units of 30 minutes for 5, and 150 minutes: 120 left after free time, 60 left after
        /// the first block (10 charged), 2 units (10 more), 20 in all. With UpLimite 15, the result
        /// becomes 15.
        /// </summary>
        public decimal 计算租金(int ts, TimeCountPayEntity TimeCountPayEntity,out string MSg)
        {
            MSg = "";
           
            string tsMSg = ""; 
            decimal Moneys = 0;
            // A decimal copy of the minutes that is reduced step by step as each tier consumes
            // them.
            decimal tsdw = ts;
            tsMSg += "总时间：[" + tsdw + "]分钟 " + Environment.NewLine;
            // Any CountType other than 0, including null, takes the fixed-amount branch and
            // charges no rent.
            if(TimeCountPayEntity .CountType ==0)
            {
                if (TimeCountPayEntity.FreeTimeMinute > 0)
                {
                    tsMSg += "起始免费[" + TimeCountPayEntity.FreeTimeMinute + "分钟内免费] ,第0分钟至第" + TimeCountPayEntity.FreeTimeMinute
                        + "分钟，收费[0元] " + Environment.NewLine;

                   
                }
                // FreeTimeMinute must have a value. The subtraction happens even when no free time
                // is set.
                tsdw = tsdw - TimeCountPayEntity.FreeTimeMinute.Value;
                // Entirely inside free time: the charge is 0 and the later tiers and cap are
                // skipped.
                if (tsdw <= 0)
                {
                    tsMSg += "总计收费：[" + Moneys + "]元 ";
                }
                else
                {
                    // The whole starting fee is charged as soon as any minute lies past free time.
                    // With 5 minutes past it and a 60-minute block, FirstMoney is still added in
                    // full.
                    if (TimeCountPayEntity.FirstMinute > 0)
                    {
                        tsMSg += "起步收费[" + TimeCountPayEntity.FirstMinute + "分钟/" + TimeCountPayEntity.FirstMoney.Value.ToString("N2") + "元]  ,第"+
                            TimeCountPayEntity.FreeTimeMinute + "分钟至第" + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute)
                            + "分钟，收费[" + TimeCountPayEntity.FirstMoney.Value.ToString("N2") + "元]"
                            + Environment.NewLine;
                        Moneys = Moneys + TimeCountPayEntity.FirstMoney.Value;
                    }
                    // May go negative; 0 or below means the rental ended inside the starting
                    // block.
                    tsdw = tsdw - TimeCountPayEntity.FirstMinute.Value;
                    if (tsdw <= 0)
                    {
                        tsMSg += "总计收费：[" + Moneys + "]元 ";
                    }
                    else
                    {
                        // With no positive unit length, minutes past the starting block add
                        // nothing.
                        if (TimeCountPayEntity.SecondMinute > 0)
                        {
                            tsMSg += "计价收费(" + TimeCountPayEntity.SecondMinute + "分钟/" + TimeCountPayEntity.SecondeMoney.Value.ToString("N2") + "元):";
                            // tsdw1 is the leftover minutes after whole units; tsdw2 is the exact
                            // decimal quotient, turned into a whole unit count by
                            // ConvertUtil.ToInt below.
                            decimal tsdw1 = tsdw % TimeCountPayEntity.SecondMinute.Value;//超过数，不足
                            decimal tsdw2 = tsdw / TimeCountPayEntity.SecondMinute.Value;//计算，超过算一个
                            // A leftover counts as one more unit only when it exceeds
                            // SecondHourLimit. With 30-minute units and a limit of 10, a 20-minute
                            // leftover adds a unit and a 10-minute leftover is dropped. A null
                            // limit makes the test false.
                            if (tsdw1 > TimeCountPayEntity.SecondHourLimit)
                            {
                                tsMSg += "超时[" + tsdw1 + "]分钟算1单位时长,合计使用[" + (ConvertUtil.ToInt(tsdw2) + 1) + "单位时长],第"
                                    + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute) + "分钟至第"
                                    + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute + tsdw)
                                    + "分钟 ,收费[" + ((ConvertUtil.ToInt(tsdw2) + 1) * TimeCountPayEntity.SecondeMoney).Value.ToString("N2") + "元]  " + Environment.NewLine;
                                Moneys = Moneys + (ConvertUtil.ToInt(tsdw2) + 1) * TimeCountPayEntity.SecondeMoney.Value;
                            }
                            else
                            {
                                tsMSg += "合计使用[" + (ConvertUtil.ToInt(tsdw2)) + "单位时长],第"
                                    + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute) + "分钟至第" + (TimeCountPayEntity.FreeTimeMinute + TimeCountPayEntity.FirstMinute + tsdw)
                                    + "分钟 ,收费[" + (ConvertUtil.ToInt(tsdw2) * TimeCountPayEntity.SecondeMoney).Value.ToString("N2") + "元]  " + Environment.NewLine;
                                Moneys = Moneys + (ConvertUtil.ToInt(tsdw2)) * TimeCountPayEntity.SecondeMoney.Value;
                            }
                        }
                    }

                    // The cap applies only when UpLimite is positive, and it applies to the sum of
                    // all tiers.
                    if (Moneys > TimeCountPayEntity.UpLimite && TimeCountPayEntity.UpLimite > 0)
                    {
                        Moneys = TimeCountPayEntity.UpLimite.Value;
                        tsMSg += "超过封顶收费额度：[" + TimeCountPayEntity.UpLimite.Value.ToString("#0.00") + "]元,实际收费:[" + TimeCountPayEntity.UpLimite.Value.ToString("#0.00") + "]元  ";
                    }
                    tsMSg += "总计收费：[" + Moneys.ToString("N2") + "]元 ";
                }
                MSg = tsMSg;
                return Moneys;
            }
            else
            {
                MSg = "收费模式是固定金额收费，租金为0";
                return 0;
            }
        }

        /// <summary>
        /// 清单信息刷新
        /// </summary>
        public void CountAll()
        {
            try
            {
                // Visits ticked rows only. Blank rent, price and damage cells are filled with "0",
                // 合计 is rewritten as rent plus damage, and 合计 and price are summed separately,
                // since the price column is shown as already deducted. Example: deposit 50,
                // balance 20, two ticked rows with 合计 15 and 3 give 未退待扣 -18.00, 余额合计 70.00 and
                // 结算金额 52.00.
                int iSelectCount = 0;//选择的数
                decimal iHeJi = 0;//租金+报损
                decimal iZulin = 0;//租金
                foreach (DataGridViewRow dgvr in this.Grd可消费项目列表.Rows)
                {
                    // A row counts as ticked when its value's text is "1". Rows arrive as 1 from
                    // the query, and the content-click handler flips them between 1 and 0.
                    if (dgvr.Cells[Col选择归还.Name].Value.ToString() == "1")
                    {
                        iSelectCount += 1;
                        if (dgvr.Cells[Col租金金额.Name].Value == null || string.IsNullOrEmpty(dgvr.Cells[Col租金金额.Name].Value.ToString())) dgvr.Cells[Col租金金额.Name].Value = "0";
                        if (dgvr.Cells[Col租赁价格.Name].Value == null || string.IsNullOrEmpty(dgvr.Cells[Col租赁价格.Name].Value.ToString())) dgvr.Cells[Col租赁价格.Name].Value = "0";
                     
                         if (dgvr.Cells[Col报损金额.Name].Value == null || string.IsNullOrEmpty(dgvr.Cells[Col报损金额.Name].Value.ToString())) dgvr.Cells[Col报损金额.Name].Value = "0";

                        // Rewritten on every pass, so a damage amount added later is included.
                        dgvr.Cells[Col合计金额.Name].Value = ConvertUtil.ToDecimal(dgvr.Cells[Col租金金额.Name].Value.ToString())
                                    + ConvertUtil.ToDecimal(dgvr.Cells[Col报损金额.Name].Value.ToString());
                     
                        iHeJi += ConvertUtil.ToDecimal(dgvr.Cells[Col合计金额.Name].Value.ToString());
                        iZulin += ConvertUtil.ToDecimal(dgvr.Cells[Col租赁价格.Name].Value.ToString());

                    }
                }
                // Shown negative, as money still to come off the card.
                L未退待扣.Text = (-1 * iHeJi).ToString("N2");
                L待退数量.Text = iSelectCount.ToString();


                L未退待扣2.Text = (-1 * iHeJi).ToString("N2");
                // Reads the balance labels that LoadData set; after a clear they hold "0".
                l余额合计.Text = (ConvertUtil.ToDecimal(L押金余额.Text) + ConvertUtil.ToDecimal(L充值余额.Text)).ToString("N2");
                L结算金额.Text = (ConvertUtil.ToDecimal(L押金余额.Text) + ConvertUtil.ToDecimal(L充值余额.Text) - iHeJi).ToString("N2");

                // The ledger's 租赁扣费 total plus the ticked rows' rental prices, worked out afresh each time.
                L租赁扣费.Text = (流水租赁扣费 + iZulin).ToString("N2");
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message, false);

            }
        }

        //区分单元格，解决点击复选框不验值问题
        private void Grd可消费项目列表_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Leaving a cell still in edit mode clears CurrentCell, which ends the edit and
                // commits the value so CellValueChanged fires. Errors are written to
                // ListBoxAdd_ShowBox.
                if (Grd可消费项目列表.CurrentCell != null
                  && Grd可消费项目列表.CurrentCell.IsInEditMode)
                {
                    Grd可消费项目列表.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
            }

        }

        private void Grd可消费项目列表_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Ignores the writes LoadData makes while it fills the grid.
                if (b加载) return;

                // Only the tick column recalculates here; the damage handler calls CountAll
                // itself.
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
        private void Grd可消费项目列表_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and every other column are ignored.
            if (e.RowIndex < 0 || Grd可消费项目列表.Columns[e.ColumnIndex] != Col选择归还) return;
            // Toggles the tick between 1 and 0. The edit the click began is cancelled, not
            // committed: Mono ticks a cell whose value is no Boolean on every click.
            Grd可消费项目列表.CancelEdit();
            DataGridViewCell cell = Grd可消费项目列表.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Writing the value raises CellValueChanged, which runs CountAll. The int 1 written
            // here passes the "1" text test used elsewhere.
            cell.Value = cell.Value.ToString() == "1" ? 0 : 1;
        }
        private void Grd可消费项目列表_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Declared outside the try so the finally block can dispose of it whichever way the
            // try ends.
            Frm报损 frm = null;
            try
            {
                // A click on a header has a negative index and does nothing.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (Grd可消费项目列表.Columns[e.ColumnIndex] == Col添加报损)
                {
                    frm = new Frm报损();
                    // Only OK writes the dialog's amount and note into the row; cancelling leaves
                    // the row as it was. CountAll is called directly because the damage column
                    // does not go through CellValueChanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    { 
                        Grd可消费项目列表.Rows[e.RowIndex].Cells[Col报损金额.Name].Value = frm.金额;
                        Grd可消费项目列表.Rows[e.RowIndex].Cells[Col报损备注.Name].Value = frm.报损备注;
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
                if (frm != null) frm.Dispose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //把卡上没有撤销的租赁全部退租
            try
            {

                // Blocks tick changes while the rows are processed; the finally block re-enables
                // the grid even after an early return.
                Grd可消费项目列表.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // Server time is used for EndTime, ModifiedOn and the ledger's Passdt, so those
                // stamps share one clock; CreateOn uses the local clock.
                DateTime serverTime = QueryServer.GetServerDateTime2(UserInfo);
                // Rental updates, raw SQL and ledger entries are collected across all ticked rows
                // and handed to one service call at the end.
                List<RentRecordListEntity> rentList = new List<RentRecordListEntity>();
                decimal TotalMoney = 0;
                //要处理的单位
                List<String> sqllist= new List<string>();
                List<ticketmoneyListEntity> ticketmoneyListEntitys = new List<ticketmoneyListEntity>();
                // 卡上余额与押金逐件扣减, 下一件从扣后的余额起算
                decimal 余额 = cardEntity.Lastmoney ?? 0, 押金 = cardEntity.Yajin ?? 0;
                foreach (DataGridViewRow dgvr in this.Grd可消费项目列表.Rows)
                {
                    if (dgvr.Cells[Col选择归还.Name].Value.ToString() == "1")
                    {
                        // Blanks are defaulted so the parses below have text to read.
                        if (dgvr.Cells[Col租金金额.Name].Value == null || string.IsNullOrEmpty(dgvr.Cells[Col租金金额.Name].Value.ToString())) dgvr.Cells[Col租金金额.Name].Value = "0";
                        if (dgvr.Cells[Col报损金额.Name].Value == null || string.IsNullOrEmpty(dgvr.Cells[Col报损金额.Name].Value.ToString())) dgvr.Cells[Col报损金额.Name].Value = "0";
                        if (dgvr.Cells[Col报损备注.Name].Value == null || string.IsNullOrEmpty(dgvr.Cells[Col报损备注.Name].Value.ToString())) dgvr.Cells[Col报损备注.Name].Value = "";
                        // Each rental is reread from the database by its id, and its closing
                        // fields are overwritten from the row.
                        RentRecordListEntity _entity = DBServiceHelper.RentRecordListService.GetEntity(UserInfo, dgvr.Cells[Col租赁单号.Name].Value.ToString());
                        _entity.ModifiedBy = UserInfo.RealName;
                        _entity.ModifiedOn = serverTime;
                        _entity.ModifiedUserId = UserInfo.Id;
                        _entity.EndTime = serverTime.ToString("yyyy-MM-dd HH:mm:ss");
                        _entity.State = 1; //租赁完成归还
                        _entity.RentBadMoney = ConvertUtil.ToDecimal(dgvr.Cells[Col报损金额.Name].Value.ToString());
                        _entity.RentMoney = ConvertUtil.ToDecimal(dgvr.Cells[Col租金金额.Name].Value.ToString());
                        _entity.BadMsg = dgvr.Cells[Col报损备注.Name].Value.ToString();
                        // The stored fractional minutes become whole minutes here.
                        _entity.ILongTime = ConvertUtil.ToInt(dgvr.Cells[Col租赁时长分钟.Name].Value.ToString());
                        _entity.Description = dgvr.Cells[Col租赁时长.Name].Value.ToString();
                        _entity.RentFeeMsg = dgvr.Cells[Col租金费用明细.Name].Value.ToString();
                        rentList.Add(_entity);


                        // Puts one unit back into stock for each returned row.
                        sqllist.Add("update ticket_kind set Stock = Stock+1 where  id=" + ConvertUtil.ToInt(dgvr.Cells[ColKindno.Name].Value.ToString()));
                        // 合计 is rent plus damage as CountAll last wrote it; the price already
                        // deducted is not charged again.
                        decimal ToMoney = ConvertUtil.ToDecimal(dgvr.Cells[Col合计金额.Name].Value.ToString());
                        TotalMoney += ToMoney;

                        // Takes as much as possible from the running balance and the rest from the
                        // deposit. With balance 8, deposit 50 and 合计 15, RentMoney is 8 and
                        // YajinMoney is 7; the next row starts from balance 0 and deposit 43.
                        decimal RentMoney = 余额;
                        if(RentMoney> ToMoney )
                        {
                            RentMoney = ToMoney;
                        }
                        decimal YajinMoney = ToMoney - RentMoney;//超出押金部分


                        // One update per row, each subtracting only that row's share, so together
                        // they remove the same amounts as the running totals. The card is matched
                        // on both card number and Orderno.
                        sqllist.Add("update card set Lastmoney = isnull(Lastmoney,0)-" + RentMoney + ",Yajin=Yajin-" + YajinMoney + "  where cardno = '" + ToSqlText(cardEntity.Cardno) + "' and Orderno="+ cardEntity.Orderno);
                         
                        string Description = dgvr.Cells[Col物品.Name].Value.ToString();
                        int kindno=ConvertUtil.ToInt(dgvr.Cells[ColKindno.Name].Value.ToString());
                        // A ledger row for the balance account is written only when it bears part
                        // of the cost. Its amounts are negative, and its before and after values
                        // come from the running balance.
                        if (RentMoney > 0)
                        { 
                            ticketmoneyListEntity ticketmoneyListEntity = new ticketmoneyListEntity();
                            ticketmoneyListEntity.Orderno = cardEntity.Orderno;
                            ticketmoneyListEntity.Cardno = cardEntity.Cardno;
                            ticketmoneyListEntity.Name = "租赁余额";
                            ticketmoneyListEntity.Logiccardno = "";
                            ticketmoneyListEntity.Passdt = serverTime;
                            ticketmoneyListEntity.CheckIP = "";
                            ticketmoneyListEntity.Ecuno = 220;
                            ticketmoneyListEntity.Mcno = "";
                            ticketmoneyListEntity.PosItem = 0;
                            ticketmoneyListEntity.TerminalSerialno = 0;
                            ticketmoneyListEntity.TerminalNum = "";
                            // Rectype 3 is what LoadData reads back as 租赁扣费.
                            ticketmoneyListEntity.Rectype = 3; //退租流水
                            
                              ticketmoneyListEntity.CardSerialno = 1;
                            ticketmoneyListEntity.Kind_no = kindno;
                            ticketmoneyListEntity.PosItemType = 0;
                            ticketmoneyListEntity.BeforeMoney = 余额;
                            ticketmoneyListEntity.Rec_money = -1* RentMoney;
                            ticketmoneyListEntity.LastMoney = 余额 - RentMoney;
                            ticketmoneyListEntity.IsWrite = 0;
                            ticketmoneyListEntity.DeletionStateCode = 0;
                            ticketmoneyListEntity.Enabled = 0;
                            ticketmoneyListEntity.CreateBy = "";
                            ticketmoneyListEntity.CreateOn = System.DateTime.Now;
                            ticketmoneyListEntity.CreateUserId = UserInfo.Id;
                            ticketmoneyListEntity.OperateOrder = 1;
                            ticketmoneyListEntity.Status = 0;
                            ticketmoneyListEntity.BackMoney = 0;
                            ticketmoneyListEntity.BackTimes = 0;
                            ticketmoneyListEntity.UpLoaded = 0;
                            ticketmoneyListEntity.OperateID = 0;
                            ticketmoneyListEntity.MerchantInfoID =  UserInfo.MerchantID;
                            ticketmoneyListEntity.ISend = 0;
                            ticketmoneyListEntity.Description = Description;
                            ticketmoneyListEntity.InOut = 0;
                            ticketmoneyListEntity.Idnolist  = "";
                            ticketmoneyListEntity.Idnamelist = "";
                            ticketmoneyListEntity.TActivitySessionId = "";
                            ticketmoneyListEntity.CheckIP = "";
                            ticketmoneyListEntity.PayType = 0;
                            ticketmoneyListEntity.Paymoney = -1 * RentMoney;
                            ticketmoneyListEntity.Givemoney = 0;
                            ticketmoneyListEntity.AllGivemoney = 0;
                            ticketmoneyListEntity.RefundGivemoney = 0;
                            ticketmoneyListEntity.RefundPaymoney = 0;
                            ticketmoneyListEntity.LastGiveMoney = 0;
                            ticketmoneyListEntity.AllPaymoney = 0;
                            ticketmoneyListEntity.LastPayMoney = 0;
                            ticketmoneyListEntity.Allowtimes = 0;
                            ticketmoneyListEntity.Posttimes = 0;
                            ticketmoneyListEntity.Willmoney = -1 * RentMoney;
                            ticketmoneyListEntity.Rebate =1;
                            ticketmoneyListEntitys.Add(ticketmoneyListEntity);
                           
                        }
                        // Likewise for the deposit share, with before and after values from the
                        // running deposit.
                        if (YajinMoney>0)
                        { 
                            ticketmoneyListEntity ticketmoneyListEntity = new ticketmoneyListEntity();
                            ticketmoneyListEntitys.Add(ticketmoneyListEntity);
                            ticketmoneyListEntity.Orderno = cardEntity.Orderno;
                            ticketmoneyListEntity.Cardno = cardEntity.Cardno;
                            ticketmoneyListEntity.Name = "租赁押金";
                            ticketmoneyListEntity.Logiccardno = "";
                            ticketmoneyListEntity.Passdt = serverTime;
                            ticketmoneyListEntity.CheckIP = "";
                            ticketmoneyListEntity.Ecuno = 220;
                            ticketmoneyListEntity.Mcno = "";
                            ticketmoneyListEntity.PosItem = 0;
                            ticketmoneyListEntity.TerminalSerialno = 0;
                            ticketmoneyListEntity.TerminalNum = "";
                            ticketmoneyListEntity.Rectype =3; //退租流水

                            ticketmoneyListEntity.CardSerialno = 1;
                            ticketmoneyListEntity.Kind_no = kindno;
                            ticketmoneyListEntity.PosItemType = 0;
                            ticketmoneyListEntity.BeforeMoney = 押金;
                            ticketmoneyListEntity.Rec_money = -1 * YajinMoney;
                            ticketmoneyListEntity.LastMoney = 押金 - YajinMoney;
                            ticketmoneyListEntity.IsWrite = 0;
                            ticketmoneyListEntity.DeletionStateCode = 0;
                            ticketmoneyListEntity.Enabled = 0;
                            ticketmoneyListEntity.CreateBy = "";
                            ticketmoneyListEntity.CreateOn = System.DateTime.Now;
                            ticketmoneyListEntity.CreateUserId = UserInfo.Id;
                            ticketmoneyListEntity.OperateOrder = 1;
                            ticketmoneyListEntity.Status = 0;
                            ticketmoneyListEntity.BackMoney = 0;
                            ticketmoneyListEntity.BackTimes = 0;
                            ticketmoneyListEntity.UpLoaded = 0;
                            ticketmoneyListEntity.OperateID = 0;
                            ticketmoneyListEntity.MerchantInfoID = UserInfo.MerchantID;
                            ticketmoneyListEntity.ISend = 0;
                            ticketmoneyListEntity.Description =Description;
                            ticketmoneyListEntity.InOut = 0;
                            ticketmoneyListEntity.Idnolist = "";
                            ticketmoneyListEntity.Idnamelist = "";
                            ticketmoneyListEntity.TActivitySessionId = "";
                            ticketmoneyListEntity.CheckIP = "";
                            ticketmoneyListEntity.PayType = 0;
                            ticketmoneyListEntity.Paymoney = -1 * YajinMoney;
                            ticketmoneyListEntity.Givemoney = 0;
                            ticketmoneyListEntity.AllGivemoney = 0;
                            ticketmoneyListEntity.RefundGivemoney = 0;
                            ticketmoneyListEntity.RefundPaymoney = 0;
                            ticketmoneyListEntity.LastGiveMoney = 0;
                            ticketmoneyListEntity.AllPaymoney = 0;
                            ticketmoneyListEntity.LastPayMoney = 0;
                            ticketmoneyListEntity.Allowtimes = 0;
                            ticketmoneyListEntity.Posttimes = 0;
                            ticketmoneyListEntity.Willmoney = -1 * YajinMoney;
                            ticketmoneyListEntity.Rebate = 1;

                        }
                        // Carries the reduced amounts into the next ticked row.
                        余额 -= RentMoney;
                        押金 -= YajinMoney;
                    }
                }
                // With nothing ticked, no write happens and the code goes straight to the
                // open-rental check below.
                if (rentList.Count > 0)
                {

                   decimal Lastmoney= (cardEntity.Lastmoney ?? 0);
                    if (cardEntity.Lastmoney==null) cardEntity.Lastmoney = 0;
                    // Checked once for the whole batch, before anything is written, against the
                    // balances as loaded. A total of 80 against balance 50 plus deposit 20 stops
                    // with a message and writes nothing.
                    if (TotalMoney > (Lastmoney + (cardEntity.Yajin ?? 0)))
                    {
                        FrmShowMessage.Show("租赁押金与租赁余额不足，请先充值", false);
                        return;
                    }

                    String tRefund, tInfo;
                    // Every rental update, stock and card statement, and ledger entry goes in this
                    // one call. Success is judged only by tRefund matching StatusCode.OK.
                    String sMessage = DBServiceHelper.tRoomUsePlanService.RentBackInTicket(UserInfo, rentList, sqllist, ticketmoneyListEntitys, out tRefund, out tInfo);
                    if (tRefund == StatusCode.OK.ToString())
                    {
                        // Rereads the card so LoadData shows the balances after the deductions.
                        cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, cardEntity.Id.ToString());
                        // Returned rows are now State 1, so they move from the open grid to the
                        // history grid.
                        LoadData();//继续退租
                    }
                    else
                    {
                        FrmShowMessage.Show("退租失败，请重新操作", false);
                        return;
                    }
                }

                //验证是否全部退了？（价格0,退过了）
                String searchWorld00 = "select * from RentRecordList where  CardNo='" + ToSqlText(cardEntity.Cardno) + "' and State=0";
                // Asks the database whether any rental on the card is still open. This runs even
                // when nothing was ticked, so a card with no open rentals goes straight to the
                // refund step.
                System.Data.DataTable dt00 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(searchWorld00);
                if (dt00.Rows.Count == 0)
                {
                    this.Cursor = Cursors.Default;
                    // Read again so the refund decision uses stored balances, not the ones on
                    // screen.
                    cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, cardEntity.Id.ToString());
                    if (cardEntity.Lastmoney == null) cardEntity.Lastmoney = 0;
                    // With Yajin null, the lifted sum is null, the test is false, and the
                    // already-refunded message is shown.
                    if (cardEntity.Lastmoney+ cardEntity.Yajin>0)
                    {

                        //退款
                        Frm门票租赁退款 fr = null;
                        try
                        {
                            fr = new Frm门票租赁退款();
                            // The refund form gets the freshly read card and runs modally; it is
                            // disposed of afterwards whatever happens.
                            fr.cardEntity主 = cardEntity;
                            fr.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            FrmShowMessage.Show("退款失败：" + ex.Message, false);
                            return;
                        }
                        finally
                        {
                            if (fr != null) fr.Dispose();
                        }
                    }
                    else
                    {
                        FrmShowMessage.Show("该腕带已经退款", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to ListBoxAdd_ShowBox; the finally block restores the cursor and the
                // grid.
                ListBoxAdd_ShowBox = ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                Grd可消费项目列表.Enabled = true;
            }
        }

        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog.
            DialogResult = DialogResult.Cancel;
        }

        private void Frm门票单物品退租_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview lets these keys work while focus is in the input or the grid.
            // Keypad plus runs the return, Esc clears, and Enter looks up the card.
            if (e.KeyCode == System.Windows.Forms.Keys.Add)
                btnCancel_Click(null, null);
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                buttonExtend1_Click_1(null, null);
            if (e.KeyCode  == System.Windows.Forms.Keys.Return)
            {
                buttonExtend2_Click(null, null);
            }
        }

        private void Frm门票退租退款_Activated(object sender, EventArgs e)
        {
            // Selecting the text on activation lets the next scan replace the previous number.
            Edt金额.SelectAll();
            Edt金额.Focus();
        }
        //清空
        private void buttonExtend1_Click_1(object sender, EventArgs e)
        {
            // Resets every summary label to "0" and unbinds all three grids; cardEntity keeps the
            // last card.
            Edt金额.Text = "";
            L待退数量.Text = "0";
            L未退待扣.Text = "0";
            L已退数量.Text = "0";
            L租赁扣费.Text = "0";
            L结算退款.Text = "0";
            L押金合计.Text = "0";
            L押金余额.Text = "0";
            L充值合计.Text = "0";
            L充值余额.Text = "0";
            l余额合计.Text = "0";
            L未退待扣2.Text = "0";
            L结算金额.Text = "0";
            this.dataGridViewExtend3.DataSource = null;

            this.Grd可消费项目列表.DataSource = null;

            //已退
            this.dataGridViewExtend1.DataSource = null;
            Edt金额.Focus();
        }
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty input does nothing.
                if (string.IsNullOrEmpty(Edt金额.Text)) return;
                // Quotes are doubled here just as ToSqlText does.
                string cardNo = Edt金额.Text.Replace("'", "''");
                // Matches either the card number or the numeric id as text; if both match
                // different cards, the first row returned is used.
                string searchWorld = "select *  from card where cardno ='" + cardNo +
                    "' or cast(id as varchar(20))='" + cardNo + "'";
                System.Data.DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, searchWorld);
                if (dt == null || dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("腕带二维码或编号不存在，请重新输入", false);
                    return;
                }
                cardEntity = new cardEntity(dt.Rows[0]);
                if (cardEntity == null)
                {
                    FrmShowMessage.Show("数据有误", false);
                    return;
                }
                // Defaulted so LoadData can read Lastmoney.Value.
                if (cardEntity.Lastmoney == null) cardEntity.Lastmoney = 0;
                LoadData();
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message, false);

            }
        }

        private void Edt金额_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets digits and control characters (Backspace, Enter, Ctrl shortcuts) through
                // and drops everything else, so a letter or "-" never reaches the box. Enter is
                // passed on and picked up by the form's KeyDown handler as the lookup.
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != 8 )
                {
                    if (e.KeyChar == (char)13)
                    { 
                    }
                    else
                    { 
                        e.Handled = true;
                    }
                }

            }
            catch (Exception ex)
            { 
                FrmShowMessage.Show(ex.Message, false);
            }
        }
    }
}
