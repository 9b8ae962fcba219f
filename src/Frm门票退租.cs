/*
 * Returns rented items that were booked against a ticket (card) and settles their rent and damage
 * against the deposit held on that ticket. LoadData looks up the typed ticket number, sets
 * cardEntity and the server time, and calls LoadDetail to fill the left grid with that ticket's
 * unreturned rental records. Clicking a row's return button moves it into the right grid, where
 * 计算租金 prices it. Count合计 then refreshes the footer totals after every change, and
 * buttonExtend3_Click can reprice all selected rows against a new return time. btnPay_Click
 * rereads the card and each record, then either hands the records and the deposit difference to
 * RentBack or, when the deposit cannot cover the charges, collects the shortfall through a payment
 * form. Every step after the lookup depends on cardEntity and on the two grids that these methods
 * share, so a successful LoadData must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    /// The form builds on BaseForm and uses its UserInfo, its ListBoxAdd message members,
    /// IsAuthorized and SaveStyleControls. FormOnLoad and DoSaveFormControlStyle override members
    /// of that base.
    /// </summary>
    public class Frm门票退租 : DotNet.WinForm.BaseForm
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private DotNet.WinForm.TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TabControl tabControl6;
        /// <summary>
        /// Its Click is wired to buttonExtend5_Click, which clears the screen.
        /// </summary>
        private ButtonExtend btnCancel;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Shows the rent breakdown text stored in Col租金费用内容 for the current row of the selected
        /// grid.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        /// <summary>
        /// Read-only echo of the card number as the database returned it. textBoxExtend1 holds what
        /// staff typed.
        /// </summary>
        private TextBoxExtend Edt门票票号;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private TabControl tabControl2;
        private TabPage tabPage2;
        private Panel panel7;
        private Panel panel10;
        private ButtonExtend buttonExtend3;
        /// <summary>
        /// Read-only return time used to price each newly selected row. It is set only by LoadData
        /// and buttonExtend3_Click.
        /// </summary>
        private TextBoxExtend textBoxExtend14;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        private MenuStrip menuStrip1;
        /// <summary>
        /// The "确认退租" menu item. Its Click is wired to btnPay_Click.
        /// </summary>
        private ToolStripMenuItem btnAdd;
        /// <summary>
        /// Left grid of unreturned records. It is bound to the DataTable from LoadDetail with
        /// AutoGenerateColumns off. An empty grid means every record of the ticket is either
        /// selected or already returned, and Count合计 and btnPay_Click both test for that.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend1;
        /// <summary>
        /// Right grid of selected records. It is unbound, and rows are added by hand. Its CellClick
        /// is wired to dataGridViewExtend1_CellClick.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend2;
        private ToolStripMenuItem 退押金ToolStripMenuItem;
        /// <summary>
        /// Footer panel filled by Count合计 and LoadData. textBoxExtend4 holds hjyj, textBoxExtend5
        /// holds hj, textBoxExtend6 holds cha, and textBoxExtend7 holds the deposit after the
        /// return. textBoxExtend2 holds the deposit loaded by LoadData, and labelExtend9 holds the
        /// summary sentence.
        /// </summary>
        private Panel panel4;
        private TextBoxExtend textBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private TextBoxExtend textBoxExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private ButtonExtend buttonExtend1;
        /// <summary>
        /// The right grid's columns are read both by Name and by Index. The row built in
        /// dataGridViewExtend1_CellClick_1 uses Index, so the order in which the columns are added
        /// to that grid must stay as it is.
        /// </summary>
        private DataGridViewTextBoxColumn Col明细ID;
        private DataGridViewTextBoxColumn Col项目ID;
        private DataGridViewTextBoxColumn Col物品名称;
        private DataGridViewTextBoxColumn Col租赁时间;
        private DataGridViewTextBoxColumn Col退租时间;
        private DataGridViewTextBoxColumn Col租赁时长;
        private DataGridViewTextBoxColumn Col暂扣押金;
        private DataGridViewTextBoxColumn Col租金金额;
        /// <summary>
        /// Button column that opens the damage form for its row.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加报损;
        private DataGridViewTextBoxColumn Col报损金额;
        private DataGridViewTextBoxColumn Col合计费用;
        private DataGridViewTextBoxColumn Col报损内容;
        /// <summary>
        /// Hidden column holding the breakdown text from 计算租金. btnPay_Click saves it as RentFeeMsg.
        /// </summary>
        private DataGridViewTextBoxColumn Col租金费用内容;
        /// <summary>
        /// Button column that sends its row back to the left grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private Splitter splitter1;
        private Splitter splitter2;
        /// <summary>
        /// The left grid's columns bind by DataPropertyName to the aliases in LoadDetail's query
        /// (明细ID, 项目ID, 物品名称, 租赁时间, 暂扣押金). Renaming an alias there leaves the matching column
        /// empty. Col归还 is an unbound button column.
        /// </summary>
        private DataGridViewTextBoxColumn Col明细ID2;
        private DataGridViewTextBoxColumn Col项目ID2;
        private DataGridViewTextBoxColumn Col物品名称2;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col归还;
        private DataGridViewTextBoxColumn Col租赁时间2;
        private DataGridViewTextBoxColumn Col暂扣押金2;
        /// <summary>
        /// Re-entry flag for btnPay_Click. It is tested and set under a lock on Mutext, and cleared
        /// in that method's finally block.
        /// </summary>
        private bool HandleRecMoney = false;
        /// <summary>
        /// Set by the caller before the form is shown. FormOnLoad copies it into textBoxExtend1,
        /// because LoadData reads the text box rather than this field.
        /// </summary>
        public string 票号 = "";

        /// <summary>
        /// Lock object that guards the check-and-set of HandleRecMoney in btnPay_Click.
        /// </summary>
        object Mutext = new object();
        /// <summary>
        /// The loaded ticket row. It is null until LoadData finds a card. btnPay_Click replaces it
        /// with a fresh copy before settling and again after a successful return.
        /// </summary>
        private cardEntity cardEntity = null;
        private DateTime systime = DateTime.Now;
        /// <summary>
        /// Container for designer components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Data is loaded in FormOnLoad.
        /// </summary>
        public Frm门票退租()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A ticket number set in 票号 before the form opens is loaded straight away. Otherwise the
        /// form waits for input.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Running EmptyData first replaces the designer's sample texts, such as 999.99 in
                // textBoxExtend4 and the sample sentence in labelExtend9, before anything shows.
                EmptyData();
                textBoxExtend1.Text = 票号;
                textBoxExtend1.Focus();
                if (!string.IsNullOrEmpty(票号))
                    LoadData();
            }
            catch (Exception er)
            {
                // A load error goes to the base form's message list instead of stopping the form
                // from opening.
                ListBoxAdd(er.Message, true);
            }
        }

        /// <summary>
        /// Resets the screen to its state before a lookup. It also drops cardEntity, so any code
        /// that reads it afterwards needs a successful LoadData first.
        /// </summary>
        public void EmptyData()
        {
            Edt门票票号.Text = "";
            textBoxExtend3.Text = "";
            textBoxExtend14.Text = "";
            // Setting DataSource to null empties the bound left grid. The right grid is unbound,
            // so its rows are cleared directly.
            dataGridViewExtend1.DataSource = null;
            dataGridViewExtend2.Rows.Clear();
            labelExtend15.Text = "";
            cardEntity = null;
            textBoxExtend2.Text = "";
            textBoxExtend4.Text = "";
            textBoxExtend5.Text = "";
            textBoxExtend6.Text = "";
            textBoxExtend7.Text = "";
            // With no ticket loaded, the summary label shows a prompt to enter a ticket number.
            labelExtend9.Text = "请录入票号";
        }

        /// <summary>
        /// Wired to btnCancel. EmptyData leaves textBoxExtend1 untouched, so the typed number stays
        /// in the box for a new lookup.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            EmptyData();
            textBoxExtend1.Focus();
        }


        /// <summary>
        /// The two tab controls go into SaveStyleControls before the base implementation runs, so
        /// they are in the list when it does.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            this.SaveStyleControls.Add(this.tabControl6);
            this.SaveStyleControls.Add(this.tabControl5);
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// Only Enter ('\r') starts a lookup. Every other key is left to the text box.
        /// </summary>
        private void textBoxExtend1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    LoadData();
                }
            }
            catch (Exception er)
            {
                this.ListBoxAdd_Value = er.Message;
            }
        }

        /// <summary>
        /// Looks up the ticket typed into textBoxExtend1. The server time is fetched here and shown
        /// as the return time, so pricing does not depend on the cashier machine's clock.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Everything is cleared first, so a failed lookup never leaves the previous
                // ticket's items on screen.
                EmptyData();

                // This check comes after EmptyData, so pressing Enter in an empty box still clears
                // the screen.
                if (string.IsNullOrEmpty(textBoxExtend1.Text))
                {
                    ListBoxAdd_ShowBox = "请先输入门票票号";
                    textBoxExtend1.Focus();
                    return;
                }

                DateTime systime = QueryServer.GetServerDateTime2(UserInfo);
                // Seconds are kept in this text. When rows are priced, ConvertUtil.ToDateTime
                // parses it back and the (int) cast drops any part-minute.
                this.textBoxExtend14.Text = systime.ToString("yyyy-MM-dd HH:mm:ss");

                // Single quotes in the typed number are doubled before the text goes into the
                // literal. Only the first matching card row is used.
                string sqlStr = "select  a.* from  card(nolock) a where  a.cardno ='" + textBoxExtend1.Text.Replace("'", "''") + "' ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqlStr);
                // On zero rows cardEntity stays null, so the finally block skips Count合计.
                if (dt.Rows.Count == 0)
                {
                    ListBoxAdd_ShowBox = "门票票号[" + textBoxExtend1.Text + "]不存在";
                    textBoxExtend1.Focus();
                    return;
                }

                cardEntity = new cardEntity(dt.Rows[0]);
                Edt门票票号.Text = cardEntity.Cardno;

                // The ticket kind is fetched by the card's Kind_no only to show its name.
                ticketkindEntity kindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, cardEntity.Kind_no.ToString());
                textBoxExtend3.Text = kindEntity.Name;
                // This is the deposit before the return, shown with two decimals. Count合计 reads
                // cardEntity.Yajin, not this text.
                textBoxExtend2.Text = cardEntity.Yajin.Value.ToString("N2");
                // LoadDetail runs after cardEntity is set, because its query reads Cardno and
                // Orderno from it.
                LoadDetail();

            }
            catch (Exception er)
            {
                ListBoxAdd_Value = er.Message;
            }
            finally
            {
                // Worked example: with an empty right grid, hjyj, hj and cha are all 0.00, and the
                // remaining deposit equals the card's deposit. The label then shows the
                // all-returned wording when the left grid is also empty.
                if (cardEntity != null) Count合计();
            }
        }

        /// <summary>
        /// Reloads the unreturned records for this ticket and order, leaving out those already
        /// moved to the selected grid. The literal '0' keeps the NOT IN list valid when nothing is
        /// selected yet.
        /// </summary>
        private void LoadDetail()
        {
            try
            {
                // With selected IDs 15 and 18 the list becomes ('0','15','18'). Each ID has its
                // quotes doubled.
                string wherestr = "('0'";
                // The old DataSource is dropped before the query, so a failed query leaves the
                // left grid empty rather than stale.
                dataGridViewExtend1.DataSource = null;
                foreach (DataGridViewRow dr in dataGridViewExtend2.Rows)
                {
                    wherestr += ",'" + dr.Cells[this.Col明细ID.Name].Value.ToString().Replace("'", "''") + "'";
                }
                wherestr += ")";
                // Only records in State 0 are listed. btnPay_Click sets State to 1, so returned
                // records drop out. The left join keeps a record whose item row is missing, with
                // an empty name. Orderno is placed unquoted, and a null Cardno becomes an empty
                // string.
                string sqlstr = @"select  a.id as 明细ID,b.id as 项目ID,  b.name  as 物品名称,  a.BeginTime as 租赁时间  , a.YJMoney as 暂扣押金
                                        from RentRecordList(nolock) a 
                                       left join CardPosItem b on a.PostItem = b.id
                                        where  a.State =0 and   a.CardNo = '" + (cardEntity.Cardno ?? "").Replace("'", "''") + "'  and a.Orderno=" + cardEntity.Orderno + " and a.id not in  " + wherestr;
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqlstr);
                // With AutoGenerateColumns off, only the designer columns appear, filled through
                // their DataPropertyName.
                dataGridViewExtend1.AutoGenerateColumns = false;
                dataGridViewExtend1.DataSource = dt;

            }
            catch (Exception er)
            {
                ListBoxAdd_Value = er.Message;
            }
        }

        /// <summary>
        /// Moves one unreturned record into the selected grid and prices it. Calling LoadDetail
        /// afterwards drops the record from the left grid, so it cannot be added twice.
        /// </summary>
        private void dataGridViewExtend1_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have an index of -1, so they stop here together with clicks on an
            // empty grid.
            if (this.dataGridViewExtend1.CurrentRow == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only the return button column acts. Clicks on other cells do nothing.
            if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col归还)
            {
                try
                {
                    // The row is built cell by cell from the selected grid's column templates so
                    // its indexes match those columns.
                    DataGridViewRow drow = new DataGridViewRow();
                    foreach (DataGridViewColumn dc in dataGridViewExtend2.Columns)
                    {
                        // Each cell is cloned from its column's template, so its type matches that
                        // column, including the button columns.
                        drow.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                    }
                    // Values are stored as strings. Col租赁时间 keeps the start time text from the
                    // DataTable, and buttonExtend3_Click parses it again when repricing.
                    drow.Cells[this.Col明细ID.Index].Value = this.dataGridViewExtend1.CurrentRow.Cells[Col明细ID2.Name].Value.ToString();
                    drow.Cells[this.Col项目ID.Index].Value = this.dataGridViewExtend1.CurrentRow.Cells[Col项目ID2.Name].Value.ToString();
                    drow.Cells[this.Col物品名称.Index].Value = this.dataGridViewExtend1.CurrentRow.Cells[Col物品名称2.Name].Value.ToString();
                    drow.Cells[this.Col租赁时间.Index].Value = this.dataGridViewExtend1.CurrentRow.Cells[this.Col租赁时间2.Name].Value.ToString();
                    drow.Cells[this.Col退租时间.Index].Value = this.textBoxExtend14.Text;
                    // The return time is whatever textBoxExtend14 shows: the server time from
                    // LoadData, or the time staff picked. Minutes are truncated to a whole number
                    // before pricing.
                    TimeSpan ts = DotNet.Utilities.ConvertUtil.ToDateTime(this.textBoxExtend14.Text) - DotNet.Utilities.ConvertUtil.ToDateTime(dataGridViewExtend1.CurrentRow.Cells[Col租赁时间2.Name].Value.ToString());
                    // Worked example: a start of 10:00:00 and a return of 11:30:50 give a
                    // TotalMinutes of 90.83, so 90 is stored and priced.
                    drow.Cells[this.Col租赁时长.Index].Value = (int)ts.TotalMinutes;
                    drow.Cells[this.Col暂扣押金.Index].Value = this.dataGridViewExtend1.CurrentRow.Cells[Col暂扣押金2.Name].Value.ToString();
                    string MSg = "";
                    // The record is fetched by its ID so that its RentMoney2 can be passed in as
                    // fixed rent already paid. A null value becomes 0. The item ID selects the
                    // rate plan.
                    decimal jg = 计算租金((int)ts.TotalMinutes, this.dataGridViewExtend1.CurrentRow.Cells[Col项目ID2.Name].Value.ToString(), out MSg, DBServiceHelper.RentRecordListService.GetEntity(UserInfo, this.dataGridViewExtend1.CurrentRow.Cells[Col明细ID2.Name].Value.ToString()).RentMoney2 ?? 0);
                    // Amounts are kept as N2 strings. Count合计 and btnPay_Click convert them back
                    // to decimals.
                    drow.Cells[this.Col租金金额.Index].Value = jg.ToString("N2");
                    // Damage starts at "0" so that Count合计 always has a number to read.
                    drow.Cells[this.Col报损金额.Index].Value = "0";
                    drow.Cells[this.Col合计费用.Index].Value = jg.ToString("N2");
                    drow.Cells[this.Col报损内容.Index].Value = "";
                    drow.Cells[this.Col租金费用内容.Index].Value = MSg;

                    this.dataGridViewExtend2.Rows.Add(drow);
                    // LoadDetail then sees the new row's ID in the right grid and leaves it out of
                    // the left grid.
                    LoadDetail();
                }
                catch (Exception er)
                {
                    this.ListBoxAdd_Value = er.Message;
                }
                finally
                {
                    // The footer is recomputed even when building the row failed.
                    Count合计();
                }
            }
        }

        /// <summary>
        /// Recomputes each row's total and the footer figures from the selected grid. hjyj is the
        /// deposit held for the selected items, hj is rent plus damage, and cha = hjyj - hj. A
        /// negative cha is taken from the ticket's remaining deposit, and a positive one is added
        /// back to it.
        /// </summary>
        private void Count合计()
        {
            try
            {
                decimal hjyj = 0;
                decimal hj = 0;
                foreach (DataGridViewRow dr in this.dataGridViewExtend2.Rows)
                {
                    // Every cell read here is filled when the row is built in
                    // dataGridViewExtend1_CellClick_1, so each one has a value to convert.
                    decimal bsjg = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[this.Col报损金额.Name].Value.ToString());
                    decimal zlje = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[this.Col租金金额.Name].Value.ToString());
                    decimal yjje = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[this.Col暂扣押金.Name].Value.ToString());
                    hjyj += yjje;

                    decimal fe = bsjg + zlje;
                    hj += bsjg + zlje;
                    // The row total is rewritten on every pass, so it follows any change to rent
                    // or damage.
                    dr.Cells[this.Col合计费用.Name].Value = fe.ToString("N2");
                }
                textBoxExtend4.Text = hjyj.ToString("N2");
                textBoxExtend5.Text = hj.ToString("N2");
                labelExtend9.Text = "";
                // Worked example: a held deposit of 50.00, rent of 11.00 and damage of 20.00 give
                // hj = 31.00 and cha = 19.00. That 19.00 is added back to the ticket deposit.
                decimal cha = hjyj - hj;
                textBoxExtend6.Text = cha.ToString("N2");
                if (cha < 0)
                {
                    // This mirrors the payment test in btnPay_Click. Worked example: a card
                    // deposit of 20.00 with cha of -30.00 and nothing left unreturned shows 0.00
                    // remaining and 10.00 to collect.
                    if (cardEntity.Yajin.Value + cha < 0 && dataGridViewExtend1.Rows.Count == 0)
                    {
                        textBoxExtend7.Text = "0.00";
                        labelExtend9.Text = "租赁已全退，将收款[" + Math.Abs(cardEntity.Yajin.Value + cha).ToString("N2") + "]元，门票剩余押金为[0.00]元";
                    }
                    else
                    {
                        // Worked example: a card deposit of 100.00 with cha of -30.00 shows 70.00
                        // remaining. The wording depends on whether unreturned items are still
                        // listed.
                        textBoxExtend7.Text = (cardEntity.Yajin.Value + cha).ToString("N2");
                        if (dataGridViewExtend1.Rows.Count == 0)
                            labelExtend9.Text = "租赁已全退，门票押金余额将扣除[" + Math.Abs(cha).ToString("N2") + "]元，门票剩余押金为[" + textBoxExtend7.Text + "]元，可结算退款";
                        else labelExtend9.Text = "门票押金余额将扣除[" + Math.Abs(cha).ToString("N2") + "]元，门票剩余押金为[" + textBoxExtend7.Text + "]元";
                    }
                }
                else
                {
                    // A cha of zero or more always increases, or keeps, the remaining deposit.
                    textBoxExtend7.Text = (cardEntity.Yajin.Value + cha).ToString("N2");
                    if (dataGridViewExtend1.Rows.Count == 0)
                        labelExtend9.Text = "租赁已全退，将返还金额[" + cha.ToString("N2") + "]元至门票押金余额，门票剩余押金为[" + textBoxExtend7.Text + "]元，可结算退款";
                    else labelExtend9.Text = "将返还金额[" + cha.ToString("N2") + "]元至门票押金余额，门票剩余押金为[" + textBoxExtend7.Text + "]元";

                }
            }
            catch (Exception er)
            {
                this.ListBoxAdd_Value = er.Message;
            }
        }


        /// <summary>
        /// Works out the rent for one returned item from its rate plan, identified by 方案ID, for a
        /// rental of ts minutes. MSg receives a readable breakdown that is stored with the record
        /// and shown under 租金计算明细. A plan whose CountMoneyLog is not exactly 1 is never charged and
        /// returns 0 with an empty breakdown. A fixed charge is due less 已付固定租金, the fixed rent
        /// the rental counter already took (RentMoney2).
        /// </summary>
        public decimal 计算租金(int ts, string 方案ID, out string MSg, decimal 已付固定租金 = 0)
        {
            MSg = "";
            // 方案ID is the item ID (项目ID), which is used to fetch the item's pricing settings.
            CardPosItemEntity aa = DBServiceHelper.CardPosItemService.GetEntity(UserInfo, 方案ID);

            if (aa.CountMoneyLog == null || aa.CountMoneyLog != 1)
                return 0;

            // CountType 0 charges by time in this order: free minutes, then one starting block at
            // a fixed price, then repeated units, then the cap. Worked example: 130 minutes with
            // FreeTimeHour 10, FirstHour 60 at 5.00 and SecondHour 30 at 3.00 leaves 120 after the
            // free part and 60 after the start block. That is 2 units at 3.00, so the total is
            // 5.00 + 6.00 = 11.00.
            if (aa.CountType == 0)//按时计算
            {
                string sbfeiyong = "";

                decimal 金额 = 0;
                decimal 总时间 = ts;
                sbfeiyong += "总时间：[" + 总时间 + "]分钟 " + Environment.NewLine;
                // The free-minutes line is written only when FreeTimeHour is positive, but the
                // subtraction below always runs.
                if (aa.FreeTimeHour > 0)
                {
                    sbfeiyong += "起始免费[" + aa.FreeTimeHour + "分钟内免费] ,第0分钟至第"
                        + aa.FreeTimeHour + "分钟，收费[0元] " + Environment.NewLine;
                }
                // The free minutes are subtracted even when FreeTimeHour is 0, so the value must
                // not be null. A rental that ends inside the free window costs 0.
                总时间 = 总时间 - aa.FreeTimeHour.Value;
                if (总时间 <= 0)
                {
                    sbfeiyong += "总计收费：[" + 金额 + "]元 ";
                    MSg = sbfeiyong;
                    return 金额;
                }

                // The start-block line and charge apply only when FirstHour is positive, but
                // FirstHour.Value is subtracted below in every case, so it must not be null.
                if (aa.FirstHour > 0)
                {
                    sbfeiyong += "起步收费[" + aa.FirstHour + "分钟/" + aa.FirstMoney.Value.ToString("N2") +
                                 "元]  ,第" + aa.FirstHour + "分钟至第" + (aa.FirstHour + aa.FirstHour) + "分钟，收费[" + aa.FirstMoney.Value.ToString("N2") + "元]" + Environment.NewLine;
                    金额 += aa.FirstMoney.Value;
                }
                // FirstMoney is charged in full as soon as any time remains after the free part,
                // even a single minute. Only the minutes beyond FirstHour go on to the unit
                // pricing.
                总时间 = 总时间 - aa.FirstHour.Value;
                if (总时间 <= 0)
                {
                    sbfeiyong += "总计收费：[" + 金额 + "]元 ";
                }
                else if (aa.SecondHour > 0)
                {
                    sbfeiyong += "计价收费(" + aa.SecondHour + "分钟/" + aa.SecondeMoney.Value.ToString("N2") + "元):";
                    // goodss is the leftover minutes after whole units. A leftover longer than
                    // SecondHourLimit counts as one more full unit, and a leftover at or under the
                    // limit is not charged at all.
                    decimal goodss = (总时间 % aa.SecondHour.Value);
                    decimal mods = Math.Floor(总时间 / aa.SecondHour.Value);
                    // Worked example: 70 minutes with SecondHour 30 gives mods 2 and goodss 10.
                    // With SecondHourLimit 5 that is 3 units, and with 15 it is 2 units. A null
                    // limit makes this comparison false.
                    if (goodss > aa.SecondHourLimit)
                    {
                        sbfeiyong += "超时[" + goodss + "]分钟算1单位时长,合计使用[" + (ConvertUtil.ToInt(mods) + 1) + "单位时长],第"
                            + (aa.FreeTimeHour + aa.FirstHour) + "分钟至第" + (aa.FreeTimeHour + aa.FirstHour + 总时间) + "分钟 ,收费[" +
                            ((ConvertUtil.ToInt(mods) + 1) * aa.SecondeMoney.Value).ToString("N2") + "元]  " + Environment.NewLine;
                        金额 += ((ConvertUtil.ToInt(mods) + 1) * aa.SecondeMoney.Value);
                    }
                    else
                    {
                        sbfeiyong += "合计使用[" + ConvertUtil.ToInt(mods) + "单位时长],第"
                            + (aa.FreeTimeHour + aa.FirstHour) + "分钟至第" + (aa.FreeTimeHour + aa.FirstHour + 总时间) + "分钟 ,收费[" +
                            (ConvertUtil.ToInt(mods) * aa.SecondeMoney.Value).ToString("N2") + "元]  " + Environment.NewLine;
                        金额 += (ConvertUtil.ToInt(mods) * aa.SecondeMoney.Value);
                    }
                }
                // The cap applies only when UpLimite is positive, so a cap of 0 means no cap. The
                // cap covers the starting block and the units together, but not the free part.
                if (金额 > aa.UpLimite && aa.UpLimite > 0)
                {
                    金额 = aa.UpLimite.Value;
                    sbfeiyong += "超过封顶收费额度：[" + aa.UpLimite.Value.ToString("#0.00") + "]元,实际收费:[" + aa.UpLimite.Value.ToString("#0.00") + "]元  ";
                }

                sbfeiyong += "总计收费：[" + 金额.ToString("N2") + "]元 ";
                MSg = sbfeiyong;
                return 金额;
            }
            else //按次计算
            {
                // Worked example: a DCMoney of 10.00 with 4.00 already paid charges 6.00. With
                // 10.00 or more paid it charges 0.00, never a negative amount.
                decimal 租金 = Math.Max(aa.DCMoney.Value - 已付固定租金, 0);
                MSg = "收费模式是固定金额收费，退租租金" + 租金.ToString("N2") + "元";
                return 租金;
            }
        }

        /// <summary>
        /// Changes the return time for all selected rows. Staff without BackRent_ChangeTime, and
        /// who are not an administrator, need another user to authorize in FrmBackTicket_Authorize
        /// first.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            Frm选取时间 fm = null;
            try
            {
                // The permission check runs first. Administrators and super administrators skip
                // the authorization window even without that permission.
                if (!IsAuthorized("BackRent_ChangeTime", "更改退租时间") && !UserInfo.IsAdministrator && !UserInfo.IsSuperAdministrator)
                {
                    using (FrmBackTicket_Authorize fm_授权窗口 = new FrmBackTicket_Authorize())
                    {
                        try
                        {
                            fm_授权窗口.AuthorizeCode = "BackRent_ChangeTime";
                            fm_授权窗口.AuthorizeText = "更改退租时间";
                            fm_授权窗口.ParentName = this.Name;
                            fm_授权窗口.ParentText = this.Text;
                            // Only OK continues, and the authorizing user's ID is written to the
                            // message list. Any other result leaves the return time unchanged.
                            if (fm_授权窗口.ShowDialog() == DialogResult.OK)
                            {
                                ListBoxAdd_Value = fm_授权窗口.AuthorizeUserID + ",授权更改退租时间成功";
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (Exception er)
                        {
                            ListBoxAdd_Value = er.Message;
                            return;
                        }
                    }
                }

                fm = new Frm选取时间();
                fm.模式 = 0;
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // textBoxExtend14 is updated too, so rows selected later are priced against
                    // the new time.
                    textBoxExtend14.Text = fm.选取时间;
                    try
                    {
                        // Every selected row is repriced against the new time. Damage amounts
                        // already entered are kept and added back into the row total.
                        foreach (DataGridViewRow dr in this.dataGridViewExtend2.Rows)
                        {
                            // Each row keeps its own start time, so only the return time changes
                            // between rows.
                            TimeSpan ts = DotNet.Utilities.ConvertUtil.ToDateTime(fm.选取时间) - DotNet.Utilities.ConvertUtil.ToDateTime(dr.Cells[this.Col租赁时间.Name].Value.ToString());
                            dr.Cells[this.Col退租时间.Name].Value = fm.选取时间;
                            dr.Cells[this.Col租赁时长.Name].Value = (int)ts.TotalMinutes;
                            string MSg = "";
                            decimal jg = 计算租金((int)ts.TotalMinutes, dr.Cells[this.Col项目ID.Name].Value.ToString(), out MSg, DBServiceHelper.RentRecordListService.GetEntity(UserInfo, dr.Cells[this.Col明细ID.Name].Value.ToString()).RentMoney2 ?? 0);
                            dr.Cells[this.Col租金金额.Name].Value = jg.ToString("N2");
                            dr.Cells[this.Col租金费用内容.Name].Value = MSg;
                            // The total is stored here as a decimal rather than an N2 string.
                            // Count合计 in the finally block rewrites it as N2.
                            dr.Cells[this.Col合计费用.Name].Value = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[this.Col报损金额.Name].Value.ToString()) + DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[this.Col租金金额.Name].Value.ToString());
                            // Each row makes database calls, so the UI gets a chance to repaint
                            // between rows.
                            Application.DoEvents();
                        }

                    }
                    catch (Exception er)
                    {

                        FrmShowMessagePos.Show(er.Message);
                    }
                    finally
                    {
                        Count合计();
                    }
                }
                // The breakdown label is refreshed for the current row, which may just have been
                // repriced.
                if (this.dataGridViewExtend2.CurrentRow != null)
                    this.labelExtend15.Text = this.dataGridViewExtend2.CurrentRow.Cells[Col租金费用内容.Name].Value.ToString();
            }
            catch (Exception er)
            {
                FrmShowMessagePos.Show(er.Message);
            }
            finally
            {
                // fm is still null when authorization returns early, so only a picker that was
                // created gets disposed.
                if (fm != null)
                    fm.Dispose();
            }

        }

        /// <summary>
        /// Despite its name, this handler is wired to dataGridViewExtend2, the selected grid. It
        /// handles adding damage and removing a row.
        /// </summary>
        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Frm门票退租报损 ff = null;
            try
            {
                if (this.dataGridViewExtend2.CurrentRow == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col添加报损)
                {
                    ff = new Frm门票退租报损();
                    // The damage form receives the item ID of the current row.
                    ff.票类ID = dataGridViewExtend2.CurrentRow.Cells[Col项目ID.Name].Value.ToString();
                    if (ff.ShowDialog() == DialogResult.OK)
                    {
                        // A new damage entry replaces the previous amount and description rather
                        // than adding to them.
                        this.dataGridViewExtend2.CurrentRow.Cells[this.Col报损金额.Name].Value = ff.金额;
                        this.dataGridViewExtend2.CurrentRow.Cells[this.Col报损内容.Name].Value = ff.描述;
                        this.dataGridViewExtend2.CurrentRow.Cells[this.Col合计费用.Name].Value =
                            ff.金额 + DotNet.Utilities.ConvertUtil.ToDecimal(dataGridViewExtend2.CurrentRow.Cells[Col租金金额.Name].Value.ToString());
                    }
                }
                else if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col移除)
                {
                    // A removed row becomes unreturned again, so LoadDetail puts it back in the
                    // left grid.
                    this.dataGridViewExtend2.Rows.Remove(dataGridViewExtend2.CurrentRow);
                    LoadDetail();
                }
                // After a removal the current row may be another row or null, so the label is
                // refreshed only when a row remains.
                if (this.dataGridViewExtend2.CurrentRow != null)
                    this.labelExtend15.Text = this.dataGridViewExtend2.CurrentRow.Cells[Col租金费用内容.Name].Value.ToString();

                Application.DoEvents();
            }
            catch (Exception er)
            {
                FrmShowMessagePos.Show(er.Message);
            }
            finally
            {
                if (ff != null) ff.Dispose();
                // The footer is recomputed after every click on this grid, including clicks that
                // change nothing.
                Count合计();
            }
        }

        /// <summary>
        /// Confirms the return of every item in the selected grid and settles the difference
        /// against the ticket's deposit. HandleRecMoney and disabling the form keep a second click
        /// from running this twice. The finally block always clears both, including on every early
        /// return.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the test and set of HandleRecMoney are inside the lock. The slow work below
                // runs outside it.
                lock (Mutext)
                {
                    if (HandleRecMoney)
                    {
                        return;
                    }
                    this.HandleRecMoney = true;
                }
                // Disabling the form blocks input to it while the modal dialogs opened below are
                // shown.
                this.Enabled = false;

                // Without a loaded ticket there is nothing to settle.
                if (cardEntity == null)
                    return;

                // Staff confirm before the empty-grid check, so an empty selection still shows the
                // prompt first.
                if (FrmShowMessage.Show("确定退租吗？", ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                if (dataGridViewExtend2.Rows.Count == 0)
                {
                    this.ListBoxAdd_ShowBox = "已选退租租赁记录为空";
                    return;
                }
                // The card is read again from the database so the deposit balance used below is
                // current, not the one loaded when the ticket was looked up.
                this.cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, cardEntity.Id.ToString());

                DateTime systime = QueryServer.GetServerDateTime2(UserInfo);
                List<RentRecordListEntity> RentRecordListEntityLstUpdate = new List<RentRecordListEntity>();
                decimal tzmoney = 0;
                foreach (DataGridViewRow dr in this.dataGridViewExtend2.Rows)
                {
                    // The record is re-read by its ID from Col明细ID, so its state and held deposit
                    // are current.
                    RentRecordListEntity entity = DBServiceHelper.RentRecordListService.GetEntity(UserInfo, dr.Cells[this.Col明细ID.Name].Value.ToString());
                    // Each record is re-read and must still be in state 0 (not returned). If any
                    // row fails, the whole batch is abandoned before anything is written.
                    if (entity.State != 0)
                    {
                        this.ListBoxAdd_ShowBox = "物品【" + dr.Cells[this.Col物品名称.Name].Value.ToString() + "】租赁状态有误，请重新操作";
                        return;
                    }

                    decimal bssk = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[this.Col报损金额.Name].Value.ToString());
                    decimal zlnj = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[this.Col租金金额.Name].Value.ToString());
                    decimal zlfeilv = bssk + zlnj;
                    // tz is the deposit held for this item minus its charges. The sum tzmoney is
                    // what goes back to, or comes out of, the ticket deposit. YJMoney is then
                    // overwritten with the charges, so after the update it holds the amount kept
                    // from the deposit rather than the amount held.
                    decimal tz = entity.YJMoney.Value - zlfeilv;
                    // Worked example: rows with tz of 19.00 and -12.00 give a tzmoney of 7.00 to
                    // add to the deposit.
                    tzmoney += tz;
                    entity.YJMoney = zlfeilv;
                    entity.EndTime = dr.Cells[Col退租时间.Name].Value.ToString();
                    // State 1 takes the record out of LoadDetail's State 0 filter.
                    entity.State = 1;
                    entity.RentBadMoney = bssk;
                    entity.RentMoney = zlnj;
                    entity.BadMsg = dr.Cells[this.Col报损内容.Name].Value.ToString();
                    // The stored minutes are the truncated whole minutes that were used for
                    // pricing.
                    entity.ILongTime = ConvertUtil.ToInt(dr.Cells[this.Col租赁时长.Name].Value.ToString());
                    entity.RentFeeMsg = dr.Cells[this.Col租金费用内容.Name].Value.ToString();
                    RentRecordListEntityLstUpdate.Add(entity);
                }
                // A payment is collected only when the deposit would go negative and no unreturned
                // items remain. While items are still out, a shortfall is passed to RentBack as a
                // negative tzmoney instead.
                if (cardEntity.Yajin + tzmoney < 0 && dataGridViewExtend1.Rows.Count == 0)
                {
                    // fees is the part of the charges that the deposit cannot cover, as a positive
                    // amount.
                    decimal fees = Math.Abs(cardEntity.Yajin.Value + tzmoney);
                    if (FrmShowMessage.Show("押金余额不足，需收款[" + fees + "]元", ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    // The top-up is sold as a ticket kind with code -105. Without that row there
                    // is nothing to sell, so the return stops here.
                    string 门票sql = "select   *   from  ticket_kind  where   Code='-105' and DeletionStateCode=0 ";
                    DataTable 门票dt = DBServiceHelper.businessDbHelper.Fill(门票sql);
                    if (门票dt.Rows.Count == 0)
                    {
                        this.ListBoxAddShowBox("请先升级数据库", true);
                        return;
                    }

                    // The updated records and the fresh card go together into Rent_Back2, which is
                    // serialized below.
                    Rent_Back2 Rent_Backs = new Rent_Back2();
                    Rent_Backs.RentRecordListEntityLstUpdate = RentRecordListEntityLstUpdate;
                    Rent_Backs.cardEntity = cardEntity;
                    ticketkindEntity ke = new ticketkindEntity(门票dt.Rows[0]);

                    // The order head is fetched by the card's Orderno to supply the buyer name and
                    // phone for the payment order.
                    tpaidformainEntity fmain = DBServiceHelper.tpaidformainService.GetEntity(UserInfo, cardEntity.Orderno.ToString());
                    csOrderBuy _csOrderBuy = new csOrderBuy();
                    // The token joins the user's Id and Code with '#'.
                    _csOrderBuy.token = this.UserInfo.Id + "#" + UserInfo.Code;
                    _csOrderBuy.Buyer = fmain.People;
                    _csOrderBuy.BuyerPhone = fmain.Phone;
                    _csOrderBuy.SocialNO = "SK";
                    _csOrderBuy.paidtype = 0;
                    _csOrderBuy.totalnum = 1;
                    _csOrderBuy.remark = this.Text;
                    _csOrderBuy.JobType = 4;
                    _csOrderBuy.RoomOperType = 3;
                    _csOrderBuy.saleticketlist = new List<csOderBuyTicket>();
                    csOderBuyTicket ticket = new csOderBuyTicket();
                    ticket.ticketno = ke.Id.ToString();
                    ticket.ticketname = ke.Name;
                    // One ticket at the price fees, with a quantity of 1, makes the order total
                    // equal the shortfall.
                    ticket.price = fees;
                    ticket.oneout = 1;
                    ticket.MainKindno = 0;
                    ticket.Subject = "租赁租金";
                    ticket.salenum = 1;
                    ticket.idlist = new List<csOderBuyTicketIDMsg>();
                    _csOrderBuy.saleticketlist.Add(ticket);
                    // The records to update and the card travel with the payment as JSON in
                    // OtherData. In this branch RentBack is never called, so the records are not
                    // updated here.
                    _csOrderBuy.OtherData = JsonConvert.SerializeObject(Rent_Backs);
                    using (FrmChargeMoneybySevice fm = new FrmChargeMoneybySevice())
                    {
                        try
                        {
                            // ChargeMoney is the shortfall. Worked example: a card deposit of
                            // 20.00 with tzmoney of -30.00 gives fees of 10.00.
                            fm.sWhere = " and DYSK=1 ";
                            fm.ChargeMoney = fees;
                            fm.SaleTicketTypeCount = 1;
                            fm.orderBuy = _csOrderBuy;
                            fm.ParentText = this.Text;
                            // A cancelled payment returns here, and this form writes nothing.
                            if (fm.ShowDialog() != DialogResult.OK)
                            {
                                this.ListBoxAddShowBox("收款取消", true);
                                return;
                            }
                            tMobileBillMainEntity bill = fm.tMobileBillMainEntity_成功;
                            // Success is judged by a non-null bill from the payment form. The
                            // screen is then cleared for the next ticket.
                            if (bill != null)
                            {
                                csOrderPayQueryRes csom = fm.csOrderPayQueryRes;
                                this.ListBoxAddShowBox("收款成功，退租成功", true);
                                EmptyData();
                                textBoxExtend1.Text = "";
                                textBoxExtend1.Focus();
                            }
                            else
                            {
                                // On failure the screen keeps its data.
                                this.ListBoxAddShowBox("收款失败，退租失败", true);
                            }
                        }
                        catch (Exception er)
                        {
                            this.ListBoxAddShowBox("收款异常:" + er.Message, true);
                            return;
                        }
                    }
                }
                else
                {
                    string statusCode = string.Empty;
                    string statusMessage = string.Empty;
                    // Only StatusCode.RequestOK counts as success. On any other status the screen
                    // keeps its data, so staff can retry.
                    string code = DBServiceHelper.tRoomUsePlanService.RentBack(UserInfo, cardEntity, RentRecordListEntityLstUpdate, tzmoney, out statusCode, out statusMessage);
                    if (statusCode == StatusCode.RequestOK.ToString())
                    {
                        this.ListBoxAdd_ShowBox = "退租成功";

                        // Once every item is back, the card is read again to offer a refund of any
                        // deposit that is still left.
                        if (dataGridViewExtend1.Rows.Count == 0)
                        {
                            this.cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, cardEntity.Id.ToString());
                            // A null Yajin makes this comparison false, so no refund is offered.
                            if (cardEntity.Yajin > 0)
                            {
                                if (FrmShowMessage.Show("该票租赁物品已全退，是否退剩余押金？", ShowMessageButton.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                {
                                    using (Frm退押金 ff = new Frm退押金())
                                    {
                                        try
                                        {
                                            // The refund form receives the card number of the
                                            // ticket just settled.
                                            ff.票号 = cardEntity.Cardno;
                                            ff.ShowDialog();
                                        }
                                        catch (Exception er)
                                        {
                                            this.ListBoxAdd_ShowBox = er.Message;
                                        }
                                    }
                                }

                            }

                        }

                        // After a successful return the screen and input box are cleared in both
                        // cases, whether or not a refund was offered.
                        EmptyData();
                        textBoxExtend1.Text = "";
                        textBoxExtend1.Focus();
                        return;

                    }
                    else
                    {
                        // The service's message is shown, and both grids keep their rows so staff
                        // can retry.
                        this.ListBoxAdd_ShowBox = statusMessage;
                    }
                }
            }
            catch (Exception er)
            {
                this.ListBoxAdd_ShowBox = er.Message;
            }
            finally
            {
                this.HandleRecMoney = false;
                this.Enabled = true;
                // The cursor is reset along with the flag and the enabled state, on every exit
                // path.
                this.Cursor = Cursors.Default;
            }

        }



        /// <summary>
        /// Opens the deposit refund form without passing a card number, unlike the call in
        /// btnPay_Click.
        /// </summary>
        private void 退押金ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Frm退押金 ff = new Frm退押金())
            {
                try
                {
                    ff.ShowDialog();
                }
                catch (Exception er)
                {

                    this.ListBoxAdd_Value = er.Message;
                }
            }
        }

        /// <summary>
        /// Does the same as pressing Enter in textBoxExtend1.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            LoadData();
        }



        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is when called through
            // Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm门票退租));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DotNet.WinForm.DataGridViewExtend();
            this.Col明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col项目ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col物品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退租时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁时长 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col暂扣押金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租金金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col添加报损 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col报损金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col合计费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col报损内容 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租金费用内容 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBoxExtend7 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend6 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel10 = new System.Windows.Forms.Panel();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend14 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.退押金ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt门票票号 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.btnCancel = new DotNet.WinForm.ButtonExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.Col明细ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col项目ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col物品名称2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col归还 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col租赁时间2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col暂扣押金2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.tabControl6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel10.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Controls.Add(this.splitter2);
            this.panel3.Controls.Add(this.menuStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(383, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1134, 685);
            this.panel3.TabIndex = 109;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(5, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1129, 642);
            this.tabControl1.TabIndex = 109;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.dataGridViewExtend2);
            this.tabPage1.Controls.Add(this.splitter1);
            this.tabPage1.Controls.Add(this.tabControl6);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel10);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1121, 605);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "已选租赁记录列表";
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col明细ID,
            this.Col项目ID,
            this.Col物品名称,
            this.Col租赁时间,
            this.Col退租时间,
            this.Col租赁时长,
            this.Col暂扣押金,
            this.Col租金金额,
            this.Col添加报损,
            this.Col报损金额,
            this.Col合计费用,
            this.Col报损内容,
            this.Col租金费用内容,
            this.Col移除});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 40);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(1121, 288);
            this.dataGridViewExtend2.TabIndex = 162;
            this.dataGridViewExtend2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick);
            // 
            // Col明细ID
            // 
            this.Col明细ID.HeaderText = "明细ID";
            this.Col明细ID.Name = "Col明细ID";
            this.Col明细ID.Visible = false;
            // 
            // Col项目ID
            // 
            this.Col项目ID.HeaderText = "项目ID";
            this.Col项目ID.Name = "Col项目ID";
            this.Col项目ID.Visible = false;
            // 
            // Col物品名称
            // 
            this.Col物品名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col物品名称.HeaderText = "物品名称";
            this.Col物品名称.Name = "Col物品名称";
            this.Col物品名称.ReadOnly = true;
            this.Col物品名称.Width = 107;
            // 
            // Col租赁时间
            // 
            this.Col租赁时间.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁时间.HeaderText = "租赁时间";
            this.Col租赁时间.Name = "Col租赁时间";
            this.Col租赁时间.ReadOnly = true;
            this.Col租赁时间.Width = 107;
            // 
            // Col退租时间
            // 
            this.Col退租时间.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退租时间.HeaderText = "退租时间";
            this.Col退租时间.Name = "Col退租时间";
            this.Col退租时间.ReadOnly = true;
            this.Col退租时间.Width = 107;
            // 
            // Col租赁时长
            // 
            this.Col租赁时长.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁时长.HeaderText = "租赁时长(分钟)";
            this.Col租赁时长.Name = "Col租赁时长";
            this.Col租赁时长.ReadOnly = true;
            this.Col租赁时长.Width = 155;
            // 
            // Col暂扣押金
            // 
            this.Col暂扣押金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col暂扣押金.HeaderText = "暂扣押金";
            this.Col暂扣押金.Name = "Col暂扣押金";
            this.Col暂扣押金.ReadOnly = true;
            this.Col暂扣押金.Width = 107;
            // 
            // Col租金金额
            // 
            this.Col租金金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租金金额.HeaderText = "租金金额";
            this.Col租金金额.Name = "Col租金金额";
            this.Col租金金额.ReadOnly = true;
            this.Col租金金额.Width = 107;
            // 
            // Col添加报损
            // 
            this.Col添加报损.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col添加报损.HeaderText = "添加报损";
            this.Col添加报损.Image = ((System.Drawing.Image)(resources.GetObject("Col添加报损.Image")));
            this.Col添加报损.Name = "Col添加报损";
            this.Col添加报损.ReadOnly = true;
            this.Col添加报损.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col添加报损.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col添加报损.Text = null;
            this.Col添加报损.Width = 107;
            // 
            // Col报损金额
            // 
            this.Col报损金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损金额.HeaderText = "报损金额";
            this.Col报损金额.Name = "Col报损金额";
            this.Col报损金额.ReadOnly = true;
            this.Col报损金额.Width = 107;
            // 
            // Col合计费用
            // 
            this.Col合计费用.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.Col合计费用.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col合计费用.HeaderText = "合计费用";
            this.Col合计费用.Name = "Col合计费用";
            this.Col合计费用.ReadOnly = true;
            this.Col合计费用.Width = 107;
            // 
            // Col报损内容
            // 
            this.Col报损内容.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损内容.HeaderText = "报损内容";
            this.Col报损内容.Name = "Col报损内容";
            this.Col报损内容.ReadOnly = true;
            this.Col报损内容.Width = 107;
            // 
            // Col租金费用内容
            // 
            this.Col租金费用内容.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租金费用内容.HeaderText = "租金费用内容";
            this.Col租金费用内容.Name = "Col租金费用内容";
            this.Col租金费用内容.ReadOnly = true;
            this.Col租金费用内容.Visible = false;
            this.Col租金费用内容.Width = 143;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 71;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 328);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1121, 5);
            this.splitter1.TabIndex = 165;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage3);
            this.tabControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl6.Location = new System.Drawing.Point(0, 333);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(1121, 128);
            this.tabControl6.TabIndex = 108;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.labelExtend15);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1113, 91);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "租金计算明细";
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend15.ForeColor = System.Drawing.Color.Black;
            this.labelExtend15.Location = new System.Drawing.Point(3, 3);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(74, 189);
            this.labelExtend15.TabIndex = 270;
            this.labelExtend15.Text = "示例文本\r\n示例文本\r\n示例文本\r\n示例文本\r\n示例文本\r\n示例文本\r\n示例文本\r\n示例文本\r\n示例文本";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.Controls.Add(this.textBoxExtend7);
            this.panel4.Controls.Add(this.labelExtend6);
            this.panel4.Controls.Add(this.textBoxExtend6);
            this.panel4.Controls.Add(this.labelExtend5);
            this.panel4.Controls.Add(this.labelExtend9);
            this.panel4.Controls.Add(this.textBoxExtend5);
            this.panel4.Controls.Add(this.labelExtend4);
            this.panel4.Controls.Add(this.textBoxExtend4);
            this.panel4.Controls.Add(this.labelExtend3);
            this.panel4.Controls.Add(this.textBoxExtend2);
            this.panel4.Controls.Add(this.labelExtend2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 461);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1121, 144);
            this.panel4.TabIndex = 164;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend7.Location = new System.Drawing.Point(656, 43);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.ReadOnly = true;
            this.textBoxExtend7.Size = new System.Drawing.Size(191, 37);
            this.textBoxExtend7.TabIndex = 288;
            this.textBoxExtend7.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(440, 46);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(211, 30);
            this.labelExtend6.TabIndex = 287;
            this.labelExtend6.Tag = "0";
            this.labelExtend6.Text = "退租后门票剩余押金";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend6.Location = new System.Drawing.Point(706, 4);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.ReadOnly = true;
            this.textBoxExtend6.Size = new System.Drawing.Size(138, 37);
            this.textBoxExtend6.TabIndex = 286;
            this.textBoxExtend6.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(601, 7);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(101, 30);
            this.labelExtend5.TabIndex = 285;
            this.labelExtend5.Tag = "0";
            this.labelExtend5.Text = "退回押金";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("楷体", 20F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.labelExtend9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend9.Location = new System.Drawing.Point(6, 83);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(898, 56);
            this.labelExtend9.TabIndex = 284;
            this.labelExtend9.Text = "将返还金额[200.00]元至门票押金余额，门票剩余押金为[300.00]元将返还金额[200.00]元至门票押金余额，门票剩余押金为[300.00]元";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend5.Location = new System.Drawing.Point(455, 4);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.ReadOnly = true;
            this.textBoxExtend5.Size = new System.Drawing.Size(133, 37);
            this.textBoxExtend5.TabIndex = 254;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(308, 7);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(145, 30);
            this.labelExtend4.TabIndex = 253;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "退租费用合计";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend4.Location = new System.Drawing.Point(162, 4);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.ReadOnly = true;
            this.textBoxExtend4.Size = new System.Drawing.Size(133, 37);
            this.textBoxExtend4.TabIndex = 252;
            this.textBoxExtend4.Text = "999.99";
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(15, 7);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(145, 30);
            this.labelExtend3.TabIndex = 251;
            this.labelExtend3.Tag = "0";
            this.labelExtend3.Text = "暂扣押金合计";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend2.Location = new System.Drawing.Point(231, 43);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(191, 37);
            this.textBoxExtend2.TabIndex = 250;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(15, 46);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(211, 30);
            this.labelExtend2.TabIndex = 249;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "退租前门票剩余押金";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.buttonExtend3);
            this.panel10.Controls.Add(this.textBoxExtend14);
            this.panel10.Controls.Add(this.labelExtend22);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1121, 40);
            this.panel10.TabIndex = 163;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(375, 3);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(150, 34);
            this.buttonExtend3.TabIndex = 251;
            this.buttonExtend3.Text = "更改退租时间";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // textBoxExtend14
            // 
            this.textBoxExtend14.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend14.Location = new System.Drawing.Point(94, 4);
            this.textBoxExtend14.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend14.Name = "textBoxExtend14";
            this.textBoxExtend14.ReadOnly = true;
            this.textBoxExtend14.Size = new System.Drawing.Size(274, 31);
            this.textBoxExtend14.TabIndex = 250;
            this.textBoxExtend14.TextLen = 0;
            // 
            // labelExtend22
            // 
            this.labelExtend22.AutoSize = true;
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend22.Location = new System.Drawing.Point(6, 7);
            this.labelExtend22.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(84, 25);
            this.labelExtend22.TabIndex = 249;
            this.labelExtend22.Tag = "0";
            this.labelExtend22.Text = "退租时间";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.退押金ToolStripMenuItem,
            new System.Windows.Forms.ToolStripMenuItem("退出", null, (sender, e) => this.Close())});
            this.menuStrip1.Location = new System.Drawing.Point(0, 642);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1134, 43);
            this.menuStrip1.TabIndex = 103;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.Text = "确认退租";
            this.btnAdd.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // 退押金ToolStripMenuItem
            // 
            this.退押金ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.退押金ToolStripMenuItem.Name = "退押金ToolStripMenuItem";
            this.退押金ToolStripMenuItem.Size = new System.Drawing.Size(124, 39);
            this.退押金ToolStripMenuItem.Text = "退押金";
            this.退押金ToolStripMenuItem.Click += new System.EventHandler(this.退押金ToolStripMenuItem_Click);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage6);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl5.Location = new System.Drawing.Point(0, 41);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(383, 685);
            this.tabControl5.TabIndex = 106;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel2);
            this.tabPage6.Controls.Add(this.panel6);
            this.tabPage6.Location = new System.Drawing.Point(4, 33);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(375, 648);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "门票与租赁信息";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 77);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(375, 571);
            this.panel2.TabIndex = 109;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tabControl2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(375, 571);
            this.panel7.TabIndex = 111;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(375, 571);
            this.tabControl2.TabIndex = 110;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tabPage2.Controls.Add(this.dataGridViewExtend1);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(367, 534);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "未退租赁记录列表";
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col明细ID2,
            this.Col项目ID2,
            this.Col物品名称2,
            this.Col归还,
            this.Col租赁时间2,
            this.Col暂扣押金2});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(367, 534);
            this.dataGridViewExtend1.TabIndex = 162;
            this.dataGridViewExtend1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick_1);
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel6.Controls.Add(this.textBoxExtend3);
            this.panel6.Controls.Add(this.labelExtend18);
            this.panel6.Controls.Add(this.Edt门票票号);
            this.panel6.Controls.Add(this.labelExtend20);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(375, 77);
            this.panel6.TabIndex = 107;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend3.Location = new System.Drawing.Point(89, 38);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(280, 31);
            this.textBoxExtend3.TabIndex = 101;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend18.Location = new System.Drawing.Point(3, 41);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(82, 24);
            this.labelExtend18.TabIndex = 100;
            this.labelExtend18.Text = "门票票类";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt门票票号
            // 
            this.Edt门票票号.BackColor = System.Drawing.SystemColors.Window;
            this.Edt门票票号.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt门票票号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Edt门票票号.Location = new System.Drawing.Point(89, 3);
            this.Edt门票票号.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt门票票号.Name = "Edt门票票号";
            this.Edt门票票号.ReadOnly = true;
            this.Edt门票票号.Size = new System.Drawing.Size(280, 31);
            this.Edt门票票号.TabIndex = 99;
            this.Edt门票票号.TextLen = 0;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend20.Location = new System.Drawing.Point(3, 6);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(82, 24);
            this.labelExtend20.TabIndex = 98;
            this.labelExtend20.Text = "门票票号";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1517, 41);
            this.panel1.TabIndex = 76;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.refresh;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(421, 2);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(126, 37);
            this.buttonExtend1.TabIndex = 274;
            this.buttonExtend1.Text = "加载数据";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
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
            this.label2.TabIndex = 149;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Location = new System.Drawing.Point(103, 4);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(310, 31);
            this.textBoxExtend1.TabIndex = 61;
            this.textBoxExtend1.TextLen = 0;
            this.textBoxExtend1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend1_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(553, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(126, 37);
            this.btnCancel.TabIndex = 273;
            this.btnCancel.Text = "取消清空";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(18, 7);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 60;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "门票票号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Location = new System.Drawing.Point(0, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 642);
            this.splitter2.TabIndex = 166;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // Col明细ID2
            // 
            this.Col明细ID2.DataPropertyName = "明细ID";
            this.Col明细ID2.HeaderText = "明细ID";
            this.Col明细ID2.Name = "Col明细ID2";
            this.Col明细ID2.Visible = false;
            // 
            // Col项目ID2
            // 
            this.Col项目ID2.DataPropertyName = "项目ID";
            this.Col项目ID2.HeaderText = "项目ID";
            this.Col项目ID2.Name = "Col项目ID2";
            this.Col项目ID2.Visible = false;
            // 
            // Col物品名称2
            // 
            this.Col物品名称2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col物品名称2.DataPropertyName = "物品名称";
            this.Col物品名称2.HeaderText = "物品名称";
            this.Col物品名称2.Name = "Col物品名称2";
            this.Col物品名称2.ReadOnly = true;
            this.Col物品名称2.Width = 107;
            // 
            // Col归还
            // 
            this.Col归还.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col归还.HeaderText = "归还";
            this.Col归还.Image = ((System.Drawing.Image)(resources.GetObject("Col归还.Image")));
            this.Col归还.Name = "Col归还";
            this.Col归还.ReadOnly = true;
            this.Col归还.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col归还.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col归还.Text = null;
            this.Col归还.Width = 71;
            // 
            // Col租赁时间2
            // 
            this.Col租赁时间2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁时间2.DataPropertyName = "租赁时间";
            this.Col租赁时间2.HeaderText = "租赁时间";
            this.Col租赁时间2.Name = "Col租赁时间2";
            this.Col租赁时间2.ReadOnly = true;
            this.Col租赁时间2.Width = 107;
            // 
            // Col暂扣押金2
            // 
            this.Col暂扣押金2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col暂扣押金2.DataPropertyName = "暂扣押金";
            this.Col暂扣押金2.HeaderText = "暂扣押金";
            this.Col暂扣押金2.Name = "Col暂扣押金2";
            this.Col暂扣押金2.ReadOnly = true;
            this.Col暂扣押金2.Width = 107;
            // 
            // Frm门票退租
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1517, 726);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tabControl5);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "Frm门票退租";
            this.Text = "门票退租";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.tabControl6.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
