/*
 * Drives the rental return screen: an operator finds an open rental (State 0) by phone number,
 * rental id or a picker dialog. QueryBill then fills the item grid with each detail's outstanding
 * count and a per-unit rent that 计算租金 derives from the elapsed minutes and the item's
 * time-charging scheme. Editing return counts, adding or removing damage rows, or changing the
 * return time all end in Count退合计, which rewrites row amounts and form totals and decides whether
 * every outstanding unit is being returned. btnPay_Click posts a partial return as is, or closes
 * the record on a full return, spreads the discount over units and settles the balance, with 主表 as
 * the shared record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    ///  退租管理
    /// </summary>
    public partial class Frm退租 : BaseForm
    {
        /// <summary>
        /// Set while btnPay_Click is posting; a click that finds it already true returns at once.
        /// </summary>
        private Boolean HandleRecMoney = false;
        /// <summary>
        /// Lock object used only around the test-and-set of HandleRecMoney.
        /// </summary>
        private Object Mutext = new object();

        /// <summary>
        /// The open rental record being returned, or null when nothing is loaded. QueryBill sets it
        /// and EmptyData clears it. btnPay_Click reloads it from the database before posting and
        /// again after any failure, because it adds this return's money to it in place.
        /// </summary>
        private RentRecordEntity 主表 = null;
        /// <summary>
        /// Refreshed from the server clock on each QueryBill.
        /// </summary>
        private DateTime systime = DateTime.Now;
        /// <summary>
        /// Set by Count退合计: true when no row returns fewer units than it has outstanding, which
        /// also holds for an empty grid. btnPay_Click takes the partial path when it is false and
        /// the closing, settlement path when it is true.
        /// </summary>
        private bool b全退 = true;
        /// <summary>
        /// Damage total of this return, summed over the item rows by Count退合计 and added to
        /// 主表.RentBadMoney when posting.
        /// </summary>
        private decimal 报损总金额 = 0;
        /// <summary>
        /// Rent total of this return, summed over the item rows by Count退合计 and added to
        /// 主表.RentMoney when posting.
        /// </summary>
        private decimal 租金总金额 = 0;
        /// <summary>
        /// True while a bill is searched for or picked; comboBox1_SelectedIndexChanged then skips
        /// its own query and the grid's CellValueChanged and CellMouseLeave handlers ignore events.
        /// </summary>
        private bool b加载中 = false;

        public Frm退租()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体级别的load， 包括空值校验。 在load事件之前调用
        /// </summary>
        public override void FormOnLoad()
        {
            // The form opens on an empty screen; a failure is logged to the list box instead of
            // being thrown.
            try
            {
                EmptyData();
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }
        /// <summary>
        /// Resets the screen to its no-bill state: search text, times, both grids, every money
        /// label, the breakdown text and 主表. comboBox1 is left as it is, so QueryBill can call this
        /// without losing the other matches of a phone search; callers that want the list gone
        /// clear it themselves.
        /// </summary>
        public void EmptyData()
        {
            this.textBoxExtend1.Text = "";
            this.textBoxExtend3.Text = "";
            this.textBoxExtend14.Text = "";
            this.textBoxExtend10.Text = "";

            this.dataGridViewExtend1.Rows.Clear();
            this.dataGridViewExtend3.Rows.Clear();

            this.L报损合计.Text = "￥0.00";
            this.L租金合计.Text = "￥0.00";
            this.L退租数量.Text = "0";
            this.L报损总额.Text = "￥0.00";
            this.L租金总额.Text = "￥0.00";

            this.labelExtend15.Text = "";
            // Puts the cursor back in the search box for the next phone number or rental id.
            this.textBoxExtend1.Focus();

            this.textBoxExtend2.Text = "￥0.00";
            this.labelExtend16.Text = "￥0.00";
            // With 主表 null, Count退合计 only zeroes the labels, buttonExtend3_Click does nothing and
            // btnPay_Click returns before any work.
            主表 = null;
        }

        /// <summary>
        /// Clear button: drops the list of matching bills as well as the screen contents.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            this.comboBox1.Items.Clear();
            EmptyData();
        }
        /// <summary>
        /// 保存窗体类型
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            // Adds tabControl6 to SaveStyleControls before the base class saves the form's control
            // styles.
            this.SaveStyleControls.Add(this.tabControl6);
            base.DoSaveFormControlStyle();
        }
        /// <summary>
        /// Loads one open rental (State 0) into the screen by id. It empties the screen first, so
        /// an id with no open record leaves a blank form and a message. The finally block always
        /// runs Count退合计, which fills the totals, or leaves them at zero when no record was found.
        /// </summary>
        private void QueryBill(string id)
        {
            try
            {
                labelExtend2.Text = "";
                EmptyData();
                systime = QueryServer.GetServerDateTime2(UserInfo);
                string sql = "select  a.*  from RentRecord(nolock) a   where  a.id = '" + id + "' and State = 0";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // No open record with that id: the message is shown and the form stays empty.
                if (dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("找不到相应可退订单，请检查", false);
                    return;
                }
                // The entity is built from the first returned row.
                主表 = new RentRecordEntity(dt.Rows[0]);

                textBoxExtend3.Text = 主表.BeginTime;
                // These two labels show what earlier partial returns of this rental already
                // booked; Count退合计 adds this return on top for the grand totals.
                textBoxExtend2.Text = "￥" + 主表.RentMoney.Value.ToString("N2");
                labelExtend16.Text = "￥" + 主表.RentBadMoney.Value.ToString("N2");
                // The default return time is the server clock. It goes into textBoxExtend14, which
                // btnPay_Click later reads as each returned unit's end time.
                DateTime endtime = QueryServer.GetServerDateTime2(UserInfo);
                textBoxExtend14.Text = endtime.ToString("yyyy-MM-dd HH:mm:ss");
                // Elapsed time is shown as whole hours plus minutes, with days folded into hours:
                // 1 day, 2 hours and 30 minutes gives "26小时30分钟". Under one minute the text stays
                // empty.
                TimeSpan ts = endtime - 主表.BeginTime.ToDateTime();
                string sztr = "";
                int hour = 0;
                if (ts.Days > 0) hour += ts.Days * 24;
                if (ts.Hours > 0) hour += ts.Hours;
                if (hour > 0) sztr += hour + "小时";
                if (ts.Minutes > 0) sztr += ts.Minutes + "分钟";
                textBoxExtend10.Text = sztr;

                // Only details with units still out (iCount - BackCount > 0) are listed. The
                // scheme id comes from ticket_kind.PostArea_no through the item kind, and a null
                // or 0 Enabled is labelled as time charging.
                sql = @"select  a.id,  b.PostArea_no,  a.Kindno,b.name  as 租赁商品, (a.iCount-a.BackCount) as  退数量 ,
case when isnull(a.Enabled,0)=0 then '计时收费' else '固定金额收费' end as 租赁模式
                                        from RentRecordDetail(nolock) a   left join ticket_kind b on a.Kindno = b.id
                                        where  a.MainID = '" + 主表.Id + "'  and (a.iCount-a.BackCount) >0 ";
                dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                DataGridViewRow dr;
                foreach (DataRow d in dt.Rows)
                {
                    // Cells are cloned from each column's template in column order, so the indexes
                    // below follow the designer's columns: 0 明细ID, 1 票类ID, 2 物品名称, 3 收费模式, 4 剩余未退,
                    // 5 此次退租, through to 12 方案ID.
                    dr = new DataGridViewRow();
                    foreach (DataGridViewColumn c in dataGridViewExtend1.Columns)
                    {
                        dr.Cells.Add(c.CellTemplate.Clone() as DataGridViewCell);
                    }

                    dr.Cells[0].Value = d["id"].ToString();
                    dr.Cells[1].Value = d["KindNo"].ToString();
                    dr.Cells[2].Value = d["租赁商品"].ToString();
                    dr.Cells[3].Value = d["租赁模式"].ToString();
                    dr.Cells[4].Value = d["退数量"].ToString();
                    // 此次退租 starts equal to the outstanding count, so by default every remaining
                    // unit is returned.
                    dr.Cells[5].Value = d["退数量"].ToString();

                    string msg = "";
                    // One unit's rent for the whole elapsed time; the cast truncates TotalMinutes
                    // to whole minutes.
                    decimal money = 计算租金((int)ts.TotalMinutes, d["PostArea_no"].ToString(), out msg);

                    dr.Cells[6].Value = money.ToString("N2");
                    // Row rent is per-unit rent times the returned count, e.g. 12.50 × 3 = 37.50.
                    dr.Cells[7].Value = money * d["退数量"].ToString().ToInt();
                    // Damage count and amount start at zero; Count退合计 fills them from the damage
                    // grid.
                    dr.Cells[8].Value = "0";
                    dr.Cells[9].Value = "0";
                    dr.Cells[10].Value = "";
                    dr.Cells[11].Value = msg;
                    dr.Cells[12].Value = d["PostArea_no"].ToString();

                    dataGridViewExtend1.Rows.Add(dr);

                    // The breakdown panel ends up showing the last row's breakdown.
                    labelExtend15.Text = msg;

                    // The rate fields are filled from the scheme of the grid's current row, not
                    // necessarily the row just added, and are rewritten on every pass of the loop.
                    string 方案ID= dataGridViewExtend1.CurrentRow.Cells[this.Col方案ID.Name].Value.ToString();
                    TimeCountPayEntity tp = DBServiceHelper.TimeCountPayService.GetEntity(UserInfo, 方案ID);
                    // A null scheme value shows as empty text; the others get two decimals, except
                    // the overtime limit, which uses its plain text form.
                    Edt起始免费时长.Text = tp.FreeTimeMinute == null ? "" : ((decimal)tp.FreeTimeMinute).ToString("N2");
                    Edt最高收费金额.Text = tp.UpLimite == null ? "" : tp.UpLimite.Value.ToString("N2");
                    Edt定额收费时长.Text = tp.FirstMinute == null ? "" : ((decimal)tp.FirstMinute).ToString("N2");
                    Edt定额收费金额.Text = tp.FirstMoney == null ? "" : tp.FirstMoney.Value.ToString("N2");
                    Edt单位收费时长.Text = tp.SecondMinute == null ? "" : ((decimal)tp.SecondMinute).ToString("N2");
                    Edt单位收费金额.Text = tp.SecondeMoney == null ? "" : tp.SecondeMoney.Value.ToString("N2");
                    Edt超时.Text = tp.SecondHourLimit == null ? "" : tp.SecondHourLimit.ToString();

                }
            }
            catch (Exception ex)
            {
                // Errors go to the list box; the finally block still recomputes the totals.
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                Count退合计();
            }
        }
        /// <summary>
        /// Computes one unit's rent for ts minutes under scheme 方案ID and returns a readable
        /// breakdown in MSg. With CountType 0 the minutes pass through free time, a starting block
        /// and repeating units, in that order, with an optional cap at the end; any other CountType
        /// charges 0. Example: 30 free minutes, a 60-minute start at 10.00, 30-minute units at 5.00
        /// and ts = 180 leave 150, charge 10.00 leaving 90, then 90 / 30 = 3 units with no
        /// remainder for 15.00, total 25.00.
        /// </summary>
        public decimal 计算租金(int ts, string 方案ID, out string MSg)
        {
            MSg = "";

            // The scheme is read from the service on every call; nothing is cached here.
            TimeCountPayEntity tp = DBServiceHelper.TimeCountPayService.GetEntity(UserInfo, 方案ID);
            if (tp.CountType == 0)
            {
                string SZ = "";
                decimal zfy = 0;
                decimal 时 = ts ;
                SZ += "总时间：[" + 时 + "]分钟 " + Environment.NewLine;
                // Null or non-positive free minutes add no text, but the subtraction below reads
                // FreeTimeMinute.Value, so the scheme must carry a value.
                if (tp.FreeTimeMinute > 0)
                {
                    SZ += "起始免费[" + tp.FreeTimeMinute + "分钟内免费] ,第0分钟至第" + tp.FreeTimeMinute + "分钟，收费[0元] " + Environment.NewLine;
                }
                时 -= tp.FreeTimeMinute.Value;
                // Use that stays within the free time costs nothing: ts = 20 with 30 free minutes
                // returns 0.
                if (时 <= 0)
                {
                    SZ += "总计收费：[" + zfy + "]元 ";
                    MSg = SZ;
                    return zfy;
                }

                // The starting fee is charged in full once any minutes remain after the free time,
                // however few.
                if (tp.FirstMinute > 0)
                {
                    SZ += "起步收费[" + tp.FirstMinute + "分钟/" + tp.FirstMoney.Value.ToString("N2") + "元]  ,第" + tp.FreeTimeMinute + "分钟至第" + (tp.FreeTimeMinute + tp.FirstMinute) + "分钟，收费[" + tp.FirstMoney.Value.ToString("N2") + "元]" + Environment.NewLine;
                    zfy += tp.FirstMoney.Value;
                }
                // Minutes covered by the starting block are removed; if none remain, the starting
                // fee is the whole charge.
                时 -= tp.FirstMinute.Value;
                if (时 <= 0)
                {
                    SZ += "总计收费：[" + zfy + "]元 ";
                    MSg = SZ;
                    return zfy;
                }

                // Without a unit length nothing beyond the starting fee is charged, however long
                // the rental lasts.
                if (tp.SecondMinute > 0)
                {
                    SZ += "计价收费(" + tp.SecondMinute + "分钟/" + tp.SecondeMoney.Value.ToString("N2") + "元):";
                    // 余数 is the leftover minutes after whole units; 整数 is a decimal quotient,
                    // which ConvertUtil.ToInt turns into the unit count used below.
                    decimal 余数 = 时 % tp.SecondMinute.Value;
                    decimal 整数 = 时 / tp.SecondMinute.Value;
                    // A leftover longer than SecondHourLimit is charged as one extra unit. A
                    // leftover up to the limit, or any leftover when the limit is null, is not
                    // charged: with 30-minute units and a limit of 5, a leftover of 20 minutes
                    // adds a unit and one of 5 minutes does not.
                    if (余数 > tp.SecondHourLimit)
                    {
                        SZ += "超时[" + 余数 + "]分钟算1单位时长,合计使用[" + (ConvertUtil.ToInt(整数)+1) + "单位时长],第" + (tp.FreeTimeMinute+ tp.FirstMinute) + "分钟至第" + (tp.FreeTimeMinute + tp.FirstMinute + 时) + "分钟 ,收费[" + ((ConvertUtil.ToInt(整数) + 1) * tp.SecondeMoney.Value).ToString("N2") + "元]  " + Environment.NewLine;
                        zfy += (ConvertUtil.ToInt(整数) + 1) * tp.SecondeMoney.Value;
                    }
                    else
                    {
                        SZ += "合计使用[" + ConvertUtil.ToInt(整数) + "单位时长],第" + (tp.FreeTimeMinute + tp.FirstMinute) + "分钟至第" + (tp.FreeTimeMinute + tp.FirstMinute + 时) + "分钟 ,收费[" + (ConvertUtil.ToInt(整数) * tp.SecondeMoney.Value).ToString("N2") + "元]  " + Environment.NewLine;
                        zfy += ConvertUtil.ToInt(整数) * tp.SecondeMoney.Value;
                    }
                }

                // A positive UpLimite caps the total; a zero or null cap leaves it unlimited. With
                // a 20.00 cap the 25.00 example above becomes 20.00.
                if (zfy > tp.UpLimite && tp.UpLimite > 0)
                {
                    zfy = tp.UpLimite.Value;
                    SZ += "超过封顶收费额度：[" + tp.UpLimite.Value.ToString("#0.00") + "]元,实际收费:[" + tp.UpLimite.Value.ToString("#0.00") + "]元  ";

                }
                SZ += "总计收费：[" + zfy.ToString("N2") + "]元 ";

                MSg = SZ;
                return zfy;
            }
            else
            {
                // Schemes other than time charging charge no rent at return and say so in the
                // breakdown.
                MSg = "收费模式是固定金额收费，退租租金0元";
                return 0;
            }



        }
        /// <summary>
        /// 计算合计
        /// </summary>
        private void Count退合计()
        {
            // Recomputes each row's rent and damage from the two grids, then the form-wide totals
            // and b全退. Totals and labels are reset first, so with no record loaded they stay at
            // zero. Every change to counts, damage rows or the return time must end here, because
            // btnPay_Click posts 租金总金额, 报损总金额 and b全退 without recomputing them.
            try
            {
                报损总金额 = 0;
                租金总金额 = 0;
                this.Cursor = Cursors.WaitCursor;
                this.labelExtend2.Text = "部分退租，仅退租不退款";
                L报损合计.Text = "￥0.00";
                L租金合计.Text = "￥0.00";
                L租金总额.Text = "￥0.00";
                L退租数量.Text = "0";
                L报损总额.Text = "￥0.00";
                int 退数量 = 0;
                // Starts true and is cleared by any row that returns fewer units than it has
                // outstanding.
                b全退 = true;

                if (主表 == null) return;

                foreach (DataGridViewRow d in this.dataGridViewExtend1.Rows)
                {
                    // A blank count is written back as "0". That write raises CellValueChanged,
                    // whose handler calls this method again, and the nested pass finds the cell
                    // filled.
                    if (string.IsNullOrEmpty(d.Cells[this.Col此次退租.Name].Value.ToString())) d.Cells[this.Col此次退租.Name].Value = "0";

                    // Row rent = per-unit rent × count returned now, e.g. 5.00 × 4 = 20.00.
                    d.Cells[this.Col租金金额.Name].Value = d.Cells[this.Col单件租金.Name].Value.ToString().ToDecimal() * d.Cells[this.Col此次退租.Name].Value.ToString().ToInt();
                    退数量 += d.Cells[this.Col此次退租.Name].Value.ToString().ToInt();

                    decimal 总计 = 0;
                    decimal 总数量 = 0;
                    // Damage rows are matched to the item row by 票类ID, so several entries for one
                    // item add up: 2 units for 30.00 plus 1 unit for 10.00 give 3 units and 40.00.
                    foreach (DataGridViewRow dd in this.dataGridViewExtend3.Rows)
                    {
                        if (d.Cells[this.Col票类ID.Name].Value.ToString() == dd.Cells[this.Col票类ID2.Name].Value.ToString())
                        {
                            总计 += dd.Cells[this.Col报损金额2.Name].Value.ToString().ToDecimal();
                            总数量 += dd.Cells[this.Col报损数量.Name].Value.ToString().ToInt();
                        }
                    }
                    d.Cells[this.Col报损金额.Name].Value = 总计;
                    报损总金额 += 总计;
                    d.Cells[this.Col报损数量2.Name].Value = 总数量;
                    租金总金额 += d.Cells[this.Col租金金额.Name].Value.ToString().ToDecimal();

                    if (d.Cells[this.Col剩余未退.Name].Value.ToString().ToInt() > d.Cells[this.Col此次退租.Name].Value.ToString().ToInt())
                    {
                        b全退 = false;
                    }

                }

                L报损合计.Text = "￥" + 报损总金额.ToString("N2");
                L租金合计.Text = "￥" + 租金总金额.ToString("N2");
                // Grand totals add this return to what the record already holds from earlier
                // partial returns.
                L租金总额.Text = "￥" + (主表.RentMoney.Value + 租金总金额).ToString("N2");
                L报损总额.Text = "￥" + (主表.RentBadMoney.Value + 报损总金额).ToString("N2");
                L退租数量.Text = 退数量.ToString();

                // The status line tells the operator whether posting will close and settle the
                // order or only record the returned units.
                if (b全退)
                {

                    this.labelExtend2.Text = "订单完结，结算退/收款";
                }
                else
                {
                    this.labelExtend2.Text = "部分退租，仅退租不退款";
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Lets the operator pick a rental from the record list instead of typing an id.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            Frm租赁记录 frm = null;
            // Set before the combo box is refilled, so setting SelectedIndex does not run a second
            // QueryBill.
            b加载中 = true;
            try
            {
                frm = new Frm租赁记录();
                frm.b选择 = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The combo box is narrowed to the picked id alone.
                    this.comboBox1.Items.Clear();
                    ComboboxItem item = new ComboboxItem();
                    item.Text = frm.租赁单号;
                    item.Value = frm.租赁单号;
                    this.comboBox1.Items.Add(item);
                    comboBox1.SelectedIndex = 0;

                    QueryBill(frm.租赁单号);

                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                // Cleared even after an error, or the grid handlers would stay silenced.
                b加载中 = false;
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// Acts only when the operator switches among the matches of a search; with an empty list
        /// or during loading it does nothing.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.Items.Count == 0 || b加载中) return;
            QueryBill(((ComboboxItem)comboBox1.SelectedItem).Value.ToString());
        }

        /// <summary>
        /// Changes the return time and reprices every row for the new duration; nothing happens
        /// without a loaded record. Operators lacking the BackRent_ChangeTime right who are not
        /// administrators need another user's authorization first. Cancelling that dialog, or an
        /// error in it, ends the click.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            Frm选取时间 frm = null;
            try
            {
                if (主表 == null) return;

                if (!IsAuthorized("BackRent_ChangeTime", "更改退租时间") && !UserInfo.IsAdministrator && !UserInfo.IsSuperAdministrator)
                {
                    using ( FrmBackTicket_Authorize frmAuthorize = new FrmBackTicket_Authorize())
                    {
                        try
                        {
                            frmAuthorize.AuthorizeCode = "BackRent_ChangeTime";
                            frmAuthorize.AuthorizeText = "更改退租时间";
                            frmAuthorize.ParentName = this.Name;
                            frmAuthorize.ParentText = this.Text;
                            if (frmAuthorize.ShowDialog() == DialogResult.OK)
                            {
                                // The authorizing user is logged before the time picker opens.
                                this.ListBoxAdd_Value = frmAuthorize.AuthorizeUserID + ",授权更改退租时间成功";
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (Exception exAuthorize)
                        {
                            this.ListBoxAdd_Value = exAuthorize.Message;
                            return;
                        }
                    }
                }
                
                frm = new Frm选取时间();
                frm.模式 = 0;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The chosen text becomes the return time that btnPay_Click stamps on each
                    // returned unit and measures its minutes from. 主表.EndTime on a full return
                    // still takes the server clock.
                    textBoxExtend14.Text = frm.选取时间;
                    try
                    {
                        // Same hours-and-minutes text as in QueryBill, measured from the record's
                        // begin time.
                        TimeSpan ts = frm.选取时间.ToDateTime() - 主表.BeginTime.ToDateTime();
                        string sztr = "";
                        int hour = 0;
                        if (ts.Days > 0) hour += ts.Days * 24;
                        if (ts.Hours > 0) hour += ts.Hours;
                        if (hour > 0) sztr += hour + "小时";
                        if (ts.Minutes > 0) sztr += ts.Minutes + "分钟";
                        textBoxExtend10.Text = sztr;


                        // Scheme ids are fetched again by item kind, and each grid row takes the
                        // first detail of its kind. Because the id comes from ticket_kind, every
                        // detail of one kind resolves to the same scheme.
                        string sql = @"select  b.PostArea_no,a.Kindno   from RentRecordDetail(nolock) a   left join ticket_kind b on a.Kindno = b.id
                                        where  a.MainID = '" + 主表.Id + "'  and (a.iCount-a.BackCount) >0  ";
                        DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);

                        foreach (DataGridViewRow d in this.dataGridViewExtend1.Rows)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (d.Cells[this.Col票类ID.Name].Value.ToString() != dr["Kindno"].ToString())
                                { continue; }

                                string msg = "";
                                decimal money = 计算租金((int)ts.TotalMinutes, dr["PostArea_no"].ToString(), out msg);

                                // A blank count is treated as 0 before it is multiplied.
                                if (string.IsNullOrEmpty(d.Cells[this.Col此次退租.Name].Value.ToString())) d.Cells[this.Col此次退租.Name].Value = "0";

                                d.Cells[this.Col单件租金.Name].Value = money.ToString("N2");
                                // Row rent is the new per-unit rent times the current return
                                // count.
                                d.Cells[this.Col租金金额.Name].Value = money * d.Cells[this.Col此次退租.Name].Value.ToString().ToInt();
                                d.Cells[this.Col计费明细.Name].Value = msg;
                                labelExtend15.Text = msg;
                                break;
                            }
                        }
                        // Pending window messages are processed before the totals are recomputed.
                        Application.DoEvents();
                    }
                    catch (Exception exp)
                    {
                        FrmShowMessagePos.Show(exp.Message);
                    }
                    finally
                    {
                        // Runs even after an error, so the totals match whatever prices were
                        // written.
                        Count退合计();
                    }
                }
                // Refreshes the breakdown with the current row's text, because the loop left the
                // panel on the last matched row.
                if (this.dataGridViewExtend1.CurrentRow != null)
                    this.labelExtend15.Text = this.dataGridViewExtend1.CurrentRow.Cells[this.Col计费明细.Name].Value.ToString();
            }
            catch (Exception ex)
            {
                FrmShowMessagePos.Show(ex.Message);
            }
            finally
            {
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// A click on the 添加报损 button column opens the damage dialog for the row's item kind and
        /// appends its result to the damage grid. A click on any other cell shows that row's
        /// breakdown and scheme rates.
        /// </summary>
        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Frm租赁报损 frm = null;
            try
            {
                if (this.dataGridViewExtend1.CurrentRow == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;

                if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col添加报损)
                {
                    frm = new Frm租赁报损();
                    frm.票类ID = dataGridViewExtend1.CurrentRow.Cells[this.Col票类ID.Name].Value.ToString();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            DataGridViewRow dr = new DataGridViewRow();
                            foreach (DataGridViewColumn c in dataGridViewExtend3.Columns)
                            {
                                dr.Cells.Add(c.CellTemplate.Clone() as DataGridViewCell);
                            }

                            // Cell order follows dataGridViewExtend3's columns: kind id, item
                            // name, damage count, damage amount, remove button, description, and
                            // the 已标志 counter that btnPay_Click uses to hand damage out per unit.
                            dr.Cells[0].Value = frm.票类ID;
                            dr.Cells[1].Value = dataGridViewExtend1.CurrentRow.Cells[this.Col物品名称.Name].Value.ToString();
                            dr.Cells[2].Value = frm.数量;
                            dr.Cells[3].Value = frm.金额;
                            dr.Cells[4].Value = "";
                            dr.Cells[5].Value = frm.描述;
                            dr.Cells[6].Value = "0";

                            dataGridViewExtend3.Rows.Add(dr);
                        }
                        catch (Exception ex)
                        {
                            FrmShowMessagePos.Show(ex.Message);
                        }
                        finally
                        {
                            // Recomputes so the new damage shows in the item row and the totals.
                            Count退合计();
                        }
                    }
                }
                else
                {
                    labelExtend15.Text = dataGridViewExtend1.CurrentRow.Cells[this.Col计费明细.Name].Value.ToString();

                    // Fields are cleared first, so a failed scheme lookup leaves them empty
                    // instead of showing another row's rates.
                    Edt起始免费时长.Text = "";
                    Edt最高收费金额.Text = "";
                    Edt定额收费时长.Text = "";
                    Edt定额收费金额.Text = "";
                    Edt单位收费时长.Text = "";
                    Edt单位收费金额.Text = "";
                    Edt超时.Text = "";

                    string 方案ID = dataGridViewExtend1.CurrentRow.Cells[this.Col方案ID.Name].Value.ToString();
                    TimeCountPayEntity tp = DBServiceHelper.TimeCountPayService.GetEntity(UserInfo, 方案ID);
                    Edt起始免费时长.Text = tp.FreeTimeMinute == null ? "" : ((decimal)tp.FreeTimeMinute).ToString("N2");
                    Edt最高收费金额.Text = tp.UpLimite == null ? "" : tp.UpLimite.Value.ToString("N2");
                    Edt定额收费时长.Text = tp.FirstMinute == null ? "" : ((decimal)tp.FirstMinute).ToString("N2");
                    Edt定额收费金额.Text = tp.FirstMoney == null ? "" : tp.FirstMoney.Value.ToString("N2");
                    Edt单位收费时长.Text = tp.SecondMinute == null ? "" : ((decimal)tp.SecondMinute).ToString("N2");
                    Edt单位收费金额.Text = tp.SecondeMoney == null ? "" : tp.SecondeMoney.Value.ToString("N2");
                    Edt超时.Text = tp.SecondHourLimit == null ? "" : tp.SecondHourLimit.ToString();
                }
            }
            catch (Exception ex)
            {
                FrmShowMessagePos.Show(ex.Message);
            }
            finally
            {
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// Only edits to 此次退租 change the totals. The other columns are written by Count退合计 itself
        /// and are ignored here, which keeps those writes from looping.
        /// </summary>
        private void dataGridViewExtend1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend1.CurrentRow == null || e.ColumnIndex < 0 || e.RowIndex < 0 || b加载中) return;

                if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col此次退租)
                {
                    Count退合计();

                }
            }
            catch (Exception ex)
            {
                FrmShowMessagePos.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ends an edit of 此次退租 when the pointer leaves the cell. Clearing CurrentCell commits the
        /// typed value, which raises CellValueChanged and refreshes the totals without the operator
        /// pressing Enter.
        /// </summary>
        private void dataGridViewExtend1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend1.CurrentRow == null || e.ColumnIndex < 0 || e.RowIndex < 0 || b加载中) return;

                if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col此次退租)
                {
                    if (this.dataGridViewExtend1.CurrentCell != null && this.dataGridViewExtend1.CurrentCell.IsInEditMode)
                    {
                        this.dataGridViewExtend1.CurrentCell = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
            }

        }

        /// <summary>
        /// The 移除 column deletes that damage entry, and the totals are recomputed without it.
        /// </summary>
        private void dataGridViewExtend3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend3.CurrentRow == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this.dataGridViewExtend3.Columns[e.ColumnIndex] == this.Col移除)
                {
                    dataGridViewExtend3.Rows.Remove(this.dataGridViewExtend3.CurrentRow);
                    Count退合计();

                }
            }
            catch (Exception ex)
            {
                FrmShowMessagePos.Show(ex.Message);
            }
        }




        /// <summary>
        /// Validates and posts the return. A partial return sends the changed detail and unit
        /// records to RentBack and takes no money. A full return closes the record, takes a
        /// discount from Frm租赁优惠, works out each unit's refund, then runs the charge dialog if any
        /// unit still owes money or calls RentBack directly, and starts online refunds. On any
        /// failure the finally block reloads 主表.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            bool b退租成功 = false;
            try
            {
                // A click arriving while a posting is in progress returns at once.
                lock (Mutext) //lock object -- 给对象加锁
                {
                    if (HandleRecMoney)
                    {
                        return;
                    }
                    HandleRecMoney = true;
                }
                // The whole form is disabled while posting; the finally block enables it again.
                this.Enabled = false;

                if (主表 == null) return;

                // Works from the stored record, so RentMoney and RentBadMoney hold their stored
                // values before this return is added.
                主表 = DBServiceHelper.RentRecordService.GetEntity(UserInfo, 主表.Id);//重新获取一次最新一一主表数据库集合。

                foreach (DataGridViewRow d in dataGridViewExtend3.Rows)
                {
                    // 已标志 counts damaged units already assigned during this posting; resetting it
                    // lets a retried click hand them out again from zero.
                    d.Cells[this.Col已标志.Name].Value = "0";
                }

                // Server time read once; a full return uses it as the record's end time.
                DateTime nowtime_t = QueryServer.GetServerDateTime2(UserInfo);
                int 此次退数量t = 0;
                foreach (DataGridViewRow d in this.dataGridViewExtend1.Rows)
                {
                    int 此次数量t = d.Cells[this.Col剩余未退.Name].Value.ToString().ToInt();
                    int 退数量t = d.Cells[this.Col此次退租.Name].Value.ToString().ToInt();
                    int 已报损数量t = d.Cells[this.Col报损数量2.Name].Value.ToString().ToInt();
                    string 物品名t = d.Cells[this.Col物品名称.Name].Value.ToString();

                    // Every row is checked before anything changes: no more than outstanding, not
                    // negative, and no more damaged units than returned ones. The first failing
                    // row stops the click with a message.
                    if (退数量t > 此次数量t)
                    {
                        this.ListBoxAdd_ShowBox = "物品[" + 物品名t + "]此次退租数量不能大于剩余未退数量";
                        return;
                    }
                    if (退数量t < 0)
                    {
                        this.ListBoxAdd_ShowBox = "物品[" + 物品名t + "]此次退租数量不能小于0";
                        return;
                    }
                    if (已报损数量t > 退数量t)
                    {
                        this.ListBoxAdd_ShowBox = "物品[" + 物品名t + "]此次报损数量不能大于此次退租数量";
                        return;
                    }
                    此次退数量t += 退数量t;
                }

                // At least one unit must be returned in total.
                if (!(此次退数量t > 0))
                {
                    this.ListBoxAdd_ShowBox = "未选择退租数量";
                    return;
                }

                //组定金明细表
                List<RentRecordDetailEntity> list_租赁详细 = new List<RentRecordDetailEntity>();
                // All details of the record are loaded, not only those with units out; the
                // full-return path passes this whole list on.
                string sql = "select  a.*  from RentRecordDetail(nolock) a    where  a.MainID = '" + 主表.Id + "' ";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                foreach (DataRow dr in dt.Rows)
                {
                    RentRecordDetailEntity rdEntity = new RentRecordDetailEntity(dr);
                    list_租赁详细.Add(rdEntity);
                }

                //组定金明细表
                List<RentRecordListEntity> list_租赁明细 = new List<RentRecordListEntity>();
                // Each RentRecordList row is treated below as a single unit, linked to its detail
                // by DetailID, with State 0 meaning still out.
                sql = "select  a.*  from RentRecordList(nolock) a    where  a.MainID = '" + 主表.Id + "' ";
                DataTable dt表 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                foreach (DataRow dr in dt表.Rows)
                {
                    RentRecordListEntity r = new RentRecordListEntity(dr);
                    list_租赁明细.Add(r);
                }
                //需要更新数据库的list_租赁明细集合
                List<RentRecordListEntity> list_租赁明细_待更新List = new List<RentRecordListEntity>();
                //需要更新数据库的list_租赁详细集合
                List<RentRecordDetailEntity> list_租赁详细_待更新List = new List<RentRecordDetailEntity>();

                foreach (DataGridViewRow dr in dataGridViewExtend1.Rows)
                {
                    int 此次数量t = dr.Cells[this.Col剩余未退.Name].Value.ToString().ToInt();
                    int 退数量t = dr.Cells[this.Col此次退租.Name].Value.ToString().ToInt();
                    decimal 已报损金额t = dr.Cells[this.Col报损金额.Name].Value.ToString().ToDecimal();
                    decimal 租金金额t = dr.Cells[this.Col租金金额.Name].Value.ToString().ToDecimal();
                    decimal 单件租金金额t = dr.Cells[this.Col单件租金.Name].Value.ToString().ToDecimal();
                    string 票类IDt = dr.Cells[this.Col票类ID.Name].Value.ToString();
                    string 明细IDt = dr.Cells[this.Col明细ID.Name].Value.ToString();
                    string 计费明细t = dr.Cells[this.Col计费明细.Name].Value.ToString();


                    // Rows returning nothing change no detail or unit.
                    if (退数量t > 0)
                    {
                        foreach (RentRecordDetailEntity de in list_租赁详细)
                        {
                            // The matching detail gains the returned count and this row's rent and
                            // damage amounts; its refund is zeroed here and worked out only on a
                            // full return.
                            if (de.Id == 明细IDt)
                            {
                                de.BackCount += 退数量t;
                                de.RentBadMoney += 已报损金额t;
                                de.RentMoney += 租金金额t;
                                de.BackMoney = 0;

                                list_租赁详细_待更新List.Add(de);
                            }
                        }

                        // j counts the units marked so far: the first 退数量t units of this detail
                        // still in State 0 are returned, in the order the query produced them.
                        int j = 0;
                        foreach (RentRecordListEntity dd in list_租赁明细)
                        {
                            if (j < 退数量t)
                            {
                                if (dd.DetailID == 明细IDt && dd.State == 0)
                                {
                                    j += 1;
                                    //查找 可报损数量
                                    foreach (DataGridViewRow ddt in dataGridViewExtend3.Rows)
                                    {
                                        // Each returned unit takes at most one damaged unit from a
                                        // damage row of the same kind whose 已标志 is below its
                                        // count. The unit's damage is that row's amount split
                                        // evenly: 30.00 over 2 units gives 15.00 each.
                                        if (ddt.Cells[this.Col票类ID2.Name].Value.ToString() == 票类IDt)
                                        {
                                            int 当前报损数量t = ddt.Cells[this.Col已标志.Name].Value.ToString().ToInt();
                                            int 总可报损数量 = ddt.Cells[this.Col报损数量.Name].Value.ToString().ToInt();

                                            if (当前报损数量t < 总可报损数量)
                                            {
                                                当前报损数量t += 1;
                                                dd.BadMsg = ddt.Cells[this.Col报损描述.Name].Value.ToString();
                                                dd.RentBadMoney = ddt.Cells[this.Col报损金额2.Name].Value.ToString().ToDecimal() / 总可报损数量;
                                                ddt.Cells[this.Col已标志.Name].Value = 当前报损数量t;
                                                break;
                                            }
                                        }
                                    }

                                    // Duration and end time come from the return-time text box, so
                                    // a time changed through buttonExtend3_Click is what gets
                                    // stored.
                                    TimeSpan ts = textBoxExtend14.Text.ToDateTime() - 主表.BeginTime.ToDateTime();
                                    dd.ILongTime = (int)ts.TotalMinutes;
                                    dd.EndTime = textBoxExtend14.Text;
                                    dd.RentFeeMsg = 计费明细t;

                                    // The unit is marked returned and charged the row's per-unit
                                    // rent; its refund is worked out only on a full return.
                                    dd.State = 1;
                                    dd.RentMoney = 单件租金金额t;
                                    dd.BackMoney = 0;
                                    list_租赁明细_待更新List.Add(dd);
                                }
                            }
                        }
                    }
                }

                // Adds this return's totals as last computed by Count退合计 to the freshly loaded
                // record.
                主表.RentMoney += 租金总金额;
                主表.RentBadMoney += 报损总金额;

                // Partial return: only the changed details and units are posted, and no money
                // moves.
                if (!b全退)
                {
                    string msg = "";
                    string returnMessage = "";
                    string result = DotNet.Business.OneCard.DBServiceHelper.tRoomUsePlanService.RentBack(
                        this.UserInfo,
                        主表,
                        list_租赁详细_待更新List,list_租赁明细_待更新List,
                        out msg, out returnMessage);
                    // RentBack reports success by setting msg to StatusCode.OK's text; anything
                    // else shows returnMessage.
                    if (msg == StatusCode.OK.ToString())
                    {
                        b退租成功 = true;
                        this.ListBoxAdd_Value = "退租成功";
                        this.comboBox1.Items.Clear();
                        // EmptyData also clears 主表, so the finally block skips the reload.
                        EmptyData();
                        return;
                    }
                    else
                    {
                        this.ListBoxAdd_ShowBox = "退租失败：" + returnMessage;
                        return;
                    }
                }


                //先确定 要在哪个支付方式中记账
                Frm租赁优惠 frm = null;

                try
                {

                    // A full return needs the pay way named 租赁押金支付; its id is given to the charge
                    // dialog as the second pay way, the one that draws on the deposit.
                    string sql_支付方式 = "select   id   from   t_PayWay  where   Name='租赁押金支付'  ";
                    DataTable dt支付方式 = DBServiceHelper.businessDbHelper.Fill(sql_支付方式);
                    if (dt支付方式.Rows.Count == 0)
                    {
                        ListBoxAdd_ShowBox = "未找到租赁押金支付方式，请先在登录页面升级系统数据库";
                        return;
                    }

                    string 支付方式 = dt支付方式.Rows[0]["id"].ToString();

                    // The discount dialog works on the record with this return's totals already
                    // added.
                    frm = new Frm租赁优惠();
                    frm.主表 = 主表;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.labelExtend2.Text = "订单已完成，" + frm.labelExtend28.Text;

                        // rb carries the whole record: 主表 plus every detail and every unit, not
                        // only those returned now.
                        DotNet.Business.OneCard.Rent_Back rb = frm.Rent_Back;
                        rb.RentRecordEntity = 主表;
                        rb.RentRecordDetailEntityLst = list_租赁详细;
                        rb.RentRecordListEntityLstUpdate = list_租赁明细;

                        DotNet.Business.OneCard.csOrderBuy orderBuy = new DotNet.Business.OneCard.csOrderBuy();
                        // The order token is the user's Id and Code joined by "#".
                        orderBuy.token = UserInfo.Id + "#" + UserInfo.Code;
                        orderBuy.Buyer = 主表.UserNM;
                        orderBuy.BuyerPhone = 主表.UserPhone;
                        orderBuy.SocialNO = "SK";
                        orderBuy.paidtype = 0;
                        // Each unit's and detail's refund starts as deposit minus rent minus
                        // damage with no discount: a 100.00 deposit with 30.00 rent and 10.00
                        // damage gives 60.00.
                        foreach (RentRecordListEntity de in list_租赁明细)
                        {
                            de.BackDiscountMoney = 0;
                            de.BackMoney = de.YJMoney - de.RentMoney - de.RentBadMoney + de.BackDiscountMoney;
                        }
                        foreach (var z in list_租赁详细)
                        {
                            z.BackDiscountMoney = 0;
                            z.BackMoney = z.YJMoney - z.RentMoney - z.RentBadMoney + z.BackDiscountMoney;
                        }

                        // The record's total discount is spread over the units in list order; each
                        // unit absorbs up to its own rent plus damage, and its detail gets the
                        // same amount. A 25.00 discount over units charged 10.00 and 20.00 gives
                        // them 10.00 and 15.00.
                        decimal 总优惠金额 = 主表.BackDiscountMoney.Value;

                        foreach (var d in list_租赁明细)
                        {
                            if (总优惠金额 <= 0) break;

                            decimal m = d.RentMoney.Value + d.RentBadMoney.Value;
                            if (m > 0)
                            {
                                decimal mm = ((m > 总优惠金额) ? 总优惠金额 : m);

                                d.BackDiscountMoney = mm;
                                d.BackMoney = d.YJMoney - d.RentMoney - d.RentBadMoney + d.BackDiscountMoney;
                                foreach (var de in list_租赁详细)
                                {
                                    if (d.DetailID == de.Id)
                                    {
                                        de.BackDiscountMoney += mm;
                                        de.BackMoney = de.YJMoney - de.RentMoney - de.RentBadMoney + de.BackDiscountMoney;
                                        break;
                                    }
                                }

                                总优惠金额 -= mm;
                            }
                        }

                        // Discount still left means it exceeds every charge on the record; the
                        // return stops without posting.
                        if (总优惠金额 > 0)
                        {
                            this.ListBoxAdd_ShowBox = "数据出错，优惠金额无法进行入档";
                            return;
                        }

                        orderBuy.remark = this.Text;
                        orderBuy.JobType = 4;
                        orderBuy.RoomOperType = 1;

                        DotNet.Business.OneCard.csOderBuyTicket buyT;
                        orderBuy.saleticketlist = new List<csOderBuyTicket>();
                        int i = 0;
                        // Only units still owing after discount become sale lines, each at its net
                        // amount with count 1; totalnum is the number of such lines.
                        foreach (var d in list_租赁明细)
                        {
                            if (d.RentMoney + d.RentBadMoney - d.BackDiscountMoney > 0)
                            {
                                i += 1;
                                buyT = new DotNet.Business.OneCard.csOderBuyTicket();
                                buyT.ticketno = d.Kindno.ToString();
                                buyT.ticketname = d.Name;
                                buyT.price = d.RentMoney.Value + d.RentBadMoney.Value - d.BackDiscountMoney.Value;
                                buyT.oneout = 0;
                                buyT.MainKindno = 0;
                                buyT.salenum = 1;
                                buyT.idlist = new List<csOderBuyTicketIDMsg>();
                                orderBuy.saleticketlist.Add(buyT);
                            }
                        }

                        orderBuy.totalnum = i;

                        // The record is closed with the server time read at the start. A positive
                        // or zero 合计金额 is refunded; a negative one is charged as its absolute
                        // value, so -15.00 charges 15.00.
                        主表.State = 1;
                        主表.EndTime = nowtime_t.ToString("yyyy-MM-dd HH:mm:ss");

                        if (frm.合计金额 >= 0)
                        {
                            主表.BackMoney = frm.合计金额;
                            主表.ChargeMoney = 0;
                        }
                        else
                        {
                            主表.BackMoney = 0;
                            主表.ChargeMoney = Math.Abs(frm.合计金额);
                        }

                        // Serialized after the record is closed and its refund or charge set, so
                        // OtherData carries those values through rb's reference to 主表.
                        orderBuy.OtherData = JsonConvert.SerializeObject(rb);


                        // If some unit still owes money, the charge dialog settles it; otherwise
                        // the discount covers everything and RentBack is called without a sale
                        // order.
                        if (orderBuy.saleticketlist.Count > 0)
                        {

                            FrmChargeMoneybySevice f = null;

                            try
                            {
                                f = new FrmChargeMoneybySevice();
                                // Limits the pay ways offered with the DYSK=1 condition.
                                f.sWhere = " and DYSK=1 ";
                                f.第二种支付方式 = 支付方式;
                                // The deposit not refunded, YJMoney - BackMoney, is booked through
                                // the deposit pay way: a 100.00 deposit with 60.00 refunded puts
                                // 40.00 there.
                                f.第二种支付方式金额 = 主表.YJMoney.Value - 主表.BackMoney.Value;

                                if (frm.合计金额 < 0)
                                    f.ChargeMoney = Math.Abs(frm.合计金额);
                                else
                                    f.ChargeMoney = 0;

                                f.SaleTicketTypeCount = 1;

                                f.orderBuy = orderBuy;//销售对象
                                f.ParentText = this.Text;
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    tMobileBillMainEntity tP = f.tMobileBillMainEntity_成功;
                                    // Success needs the dialog to return a saved bill entity; OK
                                    // without one counts as failure.
                                    if (tP != null)
                                    {
                                        b退租成功 = true;
                                        csOrderPayQueryRes res = f.csOrderPayQueryRes;
                                        this.ListBoxAdd("退租成功", true);
                                        this.comboBox1.Items.Clear();
                                        EmptyData();

                                        // Refunds start only when 合计金额 is positive, one
                                        // FrmOnlinePay per refund method that has online pay info.
                                        // A failed refund leaves the return posted and tells the
                                        // operator to retry from 租赁记录.
                                        if (frm.合计金额 > 0)
                                        {
                                            foreach (Rent_BackMoneyPayway p in rb.退款方式)
                                            {
                                                if (p.tPayInfoEntity != null)
                                                {
                                                    FrmOnlinePay frmO = null;
                                                    try
                                                    {
                                                        tPayInfoEntity tP支付方式 = DBServiceHelper.tPayInfoService.GetEntityByCode(UserInfo, p.tPayInfoEntity.Code);
                                                        frmO = new FrmOnlinePay();
                                                        frmO.iType = 1;
                                                        frmO.tPayInfoEntity = tP支付方式;
                                                        if (frmO.ShowDialog() == DialogResult.OK)
                                                        {
                                                            ListBoxAdd("退款成功", true);
                                                        }
                                                        else FrmShowMessage.Show("退款失败，请在[租赁记录]中重新发起退款", false);
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                        FrmShowMessage.Show(exp.Message, false);
                                                        FrmShowMessage.Show("退款失败，请在[租赁记录]中重新发起退款", false);
                                                    }
                                                    finally
                                                    {
                                                        if (frmO != null) frmO.Dispose();
                                                    }

                                                }
                                            }
                                        }


                                    }
                                    else
                                    {
                                        // Without a saved bill the record is reloaded in the
                                        // finally block and nothing is cleared.
                                        ListBoxAddShowBox("退租失败", true);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Closing the charge dialog without OK cancels the posting;
                                    // the record is reloaded from the database.
                                    ListBoxAdd("取消退租", true);
                                    return;
                                }
                            }
                            catch (Exception exp)
                            {
                                ListBoxAddShowBox("支付异常:" + exp.Message, true);
                            }
                            finally
                            {
                                if (f != null) f.Dispose();
                            }
                        }
                        else//没有出租记录，优惠够抵扣的，不进入订单记录。
                        {
                            // The discount covers every charge, so the full record goes straight
                            // to RentBack without a sale order.
                            string msg = "";
                            string returnMessage = "";
                            string result = DotNet.Business.OneCard.DBServiceHelper.tRoomUsePlanService.RentBack(
                                this.UserInfo,
                                rb,
                                out msg, out returnMessage);
                            if (msg == StatusCode.OK.ToString())
                            {
                                b退租成功 = true;
                                this.ListBoxAdd_Value = "退租成功";
                                this.comboBox1.Items.Clear();
                                EmptyData();

                                // Same refund step as after a successful charge dialog.
                                if (frm.合计金额 > 0)
                                {
                                    foreach (Rent_BackMoneyPayway p in rb.退款方式)
                                    {
                                        if (p.tPayInfoEntity != null)
                                        {
                                            FrmOnlinePay frmO = null;
                                            try
                                            {
                                                tPayInfoEntity tP支付方式 = DBServiceHelper.tPayInfoService.GetEntityByCode(UserInfo, p.tPayInfoEntity.Code);
                                                frmO = new FrmOnlinePay();
                                                frmO.iType = 1;
                                                frmO.tPayInfoEntity = tP支付方式;
                                                if (frmO.ShowDialog() == DialogResult.OK)
                                                {
                                                    ListBoxAdd("退款成功", true);
                                                }
                                                else FrmShowMessage.Show("退款失败，请在[租赁记录]中重新发起退款", false);
                                            }
                                            catch (Exception exp)
                                            {
                                                FrmShowMessage.Show(exp.Message, false);
                                                FrmShowMessage.Show("退款失败，请在[租赁记录]中重新发起退款", false);
                                            }
                                            finally
                                            {
                                                if (frmO != null) frmO.Dispose();
                                            }

                                        }
                                    }
                                }
                            }
                            else
                            {
                                this.ListBoxAdd_ShowBox = "退租失败：" + returnMessage;
                                return;
                            }
                        }

                    }
                }
                catch (Exception exp)
                {
                    FrmShowMessagePos.Show(exp.Message);
                }
                finally
                {
                    if (frm != null) frm.Dispose();
                }



            }
            catch (Exception exp_t)
            {
                this.ListBoxAdd_ShowBox = exp_t.Message;
            }
            finally
            {
                // On any failure the in-memory record, already changed by the additions and
                // closing above, is replaced by the stored one so a retry starts clean. After
                // success 主表 is already null.
                if (!b退租成功)
                {
                    if (主表 != null) 主表 = DBServiceHelper.RentRecordService.GetEntity(UserInfo, 主表.Id);
                }
                // Releases the posting guard and gives the form back to the operator.
                HandleRecMoney = false;
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Enter in the search box looks up open rentals whose phone number or id equals the text.
        /// Every match is listed in comboBox1 and the first is loaded; the operator can switch to
        /// the others through the combo box.
        /// </summary>
        private void textBoxExtend1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Set for every key press, Enter or not, and cleared in the finally block.
                b加载中 = true;
                if (e.KeyChar == '\r')
                {
                    if (string.IsNullOrEmpty(this.textBoxExtend1.Text))
                    {
                        this.ListBoxAdd_Value = "请先输入租赁手机号码或者租赁单号";
                        this.textBoxExtend1.Focus();
                        return;
                    }
                    this.comboBox1.Items.Clear();

                    // Single quotes are doubled so the keyword stays inside the SQL string
                    // literals.
                    string keyword = this.textBoxExtend1.Text.Replace("'", "''");
                    string sql = @"select  a.*  from RentRecord(nolock) a  
                                        where (a.UserPhone = '" + keyword + "'  or a.id = '" + keyword + "') and State = 0";
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    if (dt.Rows.Count == 0)
                    {
                        FrmShowMessage.Show("找不到相应可退订单，请检查", false);
                        return;
                    }
                    ComboboxItem item;
                    foreach (DataRow d in dt.Rows)
                    {
                        item = new ComboboxItem();
                        item.Text = d["Id"].ToString();
                        item.Value = d["Id"].ToString();
                        this.comboBox1.Items.Add(item);
                    }
                    // Selecting the first match is silenced by b加载中, so QueryBill is called
                    // explicitly once.
                    comboBox1.SelectedIndex = 0;

                    QueryBill(dt.Rows[0]["id"].ToString());
                }

            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                b加载中 = false;
            }
        }
    }
}
