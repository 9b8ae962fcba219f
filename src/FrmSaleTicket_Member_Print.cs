/*
 * Sells member cards at a counter. The operator picks a card type, then adds each card holder and
 * the people who will use the card, one holder at a time through a dialog or many at once from an
 * Excel sheet. Grid证件 holds one row per holder ID number, and each row becomes one card.
 * dataGridViewExtend1 holds one row per card user and points back to its card through the holder's
 * ID number. CountAll rebuilds the card count and total from Grid证件 after each change, and
 * BtnCashRec_Click charges that total, builds every card, sale, account and user record from both
 * grids and hands them to one save call. It then prints tickets, offers IC card binding and
 * captures faces, while the HandleRecMoney flag blocks clearing and re-entry during that work.
 */
namespace DotNet.WinForm
{
    using DotNet.Business;
    using DotNet.Business.OneCard;
    using DotNet.Utilities;
    using DotNet.WinForm.CommonModule.Utilities.UserControl;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class FrmSaleTicket_Member_Print : BaseForm
    {
        private Panel panel4;
        private Panel PnlPrint;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private DataGridViewExtend Grid证件;
        private Panel panel2;
        private Label label1;
        private Panel panel7;
        private TextBoxExtend EdtNeedPay;
        private LabelExtend labelExtend8;
        private LabelExtend labelExtend7;
        private TextBoxExtend EdtTicketCount;
        private MenuStrip miniToolStrip;
        private ToolStripMenuItem btnPay;
        private ToolStripMenuItem btnCancel;
        private ToolStripMenuItem btnOrder;
        private MenuStrip menuStrip1;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private DataGridViewCheckBoxColumn Col一票多人;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加证件;
        private DataGridViewTextBoxColumn Colmaxid;
        private DataGridViewTextBoxColumn Col证件数;
        private DataGridViewTextBoxColumn Col实收金额;
        private DataGridViewTextBoxColumn Col优惠金额;
        private DataGridViewCheckBoxColumn Col实名购票2;
        private DataGridViewTextBoxColumn Col应收金额;
        private DataGridViewTextBoxColumn Col购买数量;
        private DataGridViewTextBoxColumn Col票类;
        private DataGridViewTextBoxColumn Col票类ID;
        private ToolStripMenuItem buttonExtend5;
        private Label label4;
        private LabelExtend labelExtend15;
        private LabelExtend labelExtend13;
        private TextBoxExtend textBoxExtend4;
        private TextBoxExtend textBoxExtend3;
        private DataGridViewTextBoxColumn Col录入数量;
        private DataGridViewTextBoxColumn Col票类3;
        private DataGridViewTextBoxColumn Col票类2;
        private DataGridViewTextBoxColumn Col票号;
        private DataGridViewTextBoxColumn Col票类ID2;
        private DataGridViewTextBoxColumn Col票号ID;
        private TextBoxExtend edtnum;
        private LabelExtend labelExtend10;
        private TextBoxExtend edtprice;
        private ComboBox cbsocial;
        private LabelExtend labelExtend1;
        private LabelExtend labelExtend11;
        private DateTimePicker dp2;
        private DateTimePicker dp1;
        private LabelExtend labelExtend4;
        private LabelExtend labelExtend5;
        private ButtonExtend buttonExtend2;
        private TabPage tabPage1;
        private DataGridViewExtend dataGridViewExtend1;
        private LabelExtend labelExtend2;
        private LabelExtend labelExtend6;
        private TextBoxExtend textBoxExtend2;
        private LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend1;
        private DataGridViewTextBoxColumn colzj票类ID;
        private DataGridViewTextBoxColumn col证件票类;
        private DataGridViewTextBoxColumn Col价格;
        private DataGridViewTextBoxColumn Col证件姓名;
        private DataGridViewTextBoxColumn Col证件号码;
        private DataGridViewTextBoxColumn Col办卡手机号码;
        private DataGridViewTextBoxColumn Col已购会员卡;
        private DataGridViewTextBoxColumn Col有效期起;
        private DataGridViewTextBoxColumn Col有效期止;
        private DataGridViewTextBoxColumn Col已购会员卡ID;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除证件;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Col办卡证件号码;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Col使用人员姓名;
        private DataGridViewTextBoxColumn Col使用人员证件;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除2;
        private ToolStripMenuItem 批量导入Excel模板下载ToolStripMenuItem;
        private ButtonExtend buttonExtend1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Sale number returned by the last successful save; BtnPrint_Click passes it to the bill
        /// view. It stays empty until a sale succeeds and EmptyData does not reset it, so the
        /// tracking button keeps showing the last sale after the grids are cleared.
        /// </summary>
        private string Orderno = "";
        /// <summary>
        /// Set while BtnCashRec_Click runs and cleared in its finally block; EmptyData and
        /// BtnPrint_Click refuse to act while it is true.
        /// </summary>
        private bool HandleRecMoney = false;
        /// <summary>
        /// Lock object for the test-and-set of HandleRecMoney, so a second entry into the payment
        /// handler sees the flag already set and returns.
        /// </summary>
        private object Mutext = new object();
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All controls and event wiring come from InitializeComponent; state is filled later by
        /// FormOnLoad.
        /// </summary>
        public FrmSaleTicket_Member_Print()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load order matters: LoadData fills the card types, then the index is forced to -1 and
        /// back to 0 so SelectedIndexChanged fires even if 0 was already selected, which fills
        /// price, user count and the date preview. EmptyData runs last and resets the totals to 0,
        /// overwriting the one-card preview that the selection handler writes while the grid is
        /// still empty. With no sellable types the index stays -1 and the fields stay blank.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                this.LoadData();
                this.cbsocial.SelectedIndex = -1;
                if (this.cbsocial.Items.Count > 0)
                    this.cbsocial.SelectedIndex = 0;
                this.EmptyData();
            }
            catch (Exception exception)
            {
                base.ListBoxAdd(exception.Message, true);
            }
        }

        /// <summary>
        /// Clears both pending grids, the totals and the contact fields, but keeps the selected
        /// card type and its date preview. It is called on load, from the cancel button and the Esc
        /// key, at the start of an Excel import, and after a successful sale.
        /// </summary>
        public void EmptyData()
        {
            // Clearing during payment would leave the payment handler reading grids that no longer
            // match what was charged, so the request is refused with a message.
            if (HandleRecMoney)
            {
                base.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }

            try
            {
                this.Grid证件.Rows.Clear();
                this.dataGridViewExtend1.Rows.Clear();
                this.EdtTicketCount.Text = "0";
                this.EdtNeedPay.Text = "0";
                this.textBoxExtend1.Text = "";
                this.textBoxExtend2.Text = "";
            }
            catch (Exception exception)
            {
                base.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// Fills the card type list with types that are not deleted, have SankeValibleCard set to 1
        /// and VIPMode set to 1, sorted by SortCode. When the merchant may not sell every type, the
        /// list is narrowed to types linked to the user's merchant shop with isunsale set to 1 and
        /// not deleted. A query failure is logged and can leave the list empty.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // 实名购票 is an alias for Isprint with null read as 0; the row is kept whole, so this
                // column travels with the item's Tag.
                string strSql = "select *,isnull(a.Isprint,0) as 实名购票\r\n                                from  ticket_kind a\r\n                                where ISNULL(a.DeletionStateCode,0)=0 and SankeValibleCard=1  and isnull(VIPMode,0)=1 ";
                // Merchant-level switch: any value other than 1 adds the shop restriction.
                if (GetMerchantInfoEntity().CanSaleAllTicket != 1)
                {
                    strSql = strSql + " and a.id in (select  kindno    from ticket_kind_Shop where  ShopID =" + this.UserInfo.MerchantID + " and isunsale =1  and isnull(DeletionStateCode,0) =0)";
                }
                strSql = strSql + "   order by a.SortCode ";
                DataTable dataTable = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strSql);
                // Cleared before refilling so a second call does not list the same types twice.
                this.cbsocial.Items.Clear();
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    ComboboxItem item = new ComboboxItem();
                    item.Value = dataTable.Rows[i]["id"].ToString();
                    item.Text = dataTable.Rows[i]["name"].ToString();
                    // The full data row is kept in Tag so every handler can rebuild a
                    // ticketkindEntity from it without another query.
                    item.Tag = dataTable.Rows[i];
                    this.cbsocial.Items.Add(item);
                }
            }
            catch (Exception exception)
            {
                base.ListBoxAdd("获取票类可售信息异常:" + exception.Message, true);
            }
        }
        /// <summary>
        /// Runs on SelectedIndexChanged. It shows the type's price and ZjMaxNum and previews the
        /// validity period in the two disabled date pickers; dp1 is later read as the begin time
        /// when cards are added or saved. A null selection (index -1) does nothing.
        /// </summary>
        private void cbsocial_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cbsocial.SelectedItem != null)
            {
                ComboboxItem selected = (ComboboxItem)this.cbsocial.SelectedItem;
                DataRow tag = selected.Tag as DataRow;
                DotNet.Business.OneCard.ticketkindEntity entity = new DotNet.Business.OneCard.ticketkindEntity(tag);
                this.edtprice.Text = entity.TicketPrice.ToString();
                this.edtnum.Text = entity.ZjMaxNum.ToString();
                // Before any rows exist, the totals show one card at the list price; once rows
                // exist they keep the totals CountAll made from the rows.
                if (this.Grid证件.Rows.Count == 0)
                {
                    this.EdtNeedPay.Text = this.edtprice.Text;
                    this.EdtTicketCount.Text = "1";
                }
                // Server time is used rather than the local clock, so the preview matches the
                // times the save step computes.
                DateTime serverDateTime2 = QueryServer.GetServerDateTime2(this.UserInfo);
                DateTime beginDate = serverDateTime2;
                DateTime date = serverDateTime2.Date.AddDays(1.0);
                DateTime endDate = date.AddSeconds(-1.0);
                // ValidDateType 0 is a period relative to the sale: it starts now and ends at
                // CheckTicketEndTime on the last day. Any other value uses the fixed begin and end
                // dates stored on the card type.
                if (entity.ValidDateType == 0)
                {
                    // Joins today's date text with the configured CheckTicketEndTime text and
                    // parses the result, giving today's closing time.
                    date = DotNet.Utilities.ConvertUtil.ToDateTime((serverDateTime2.ToString("yyyy-MM-dd ") + SystemInfoEntity.CheckTicketEndTime));
                    // Adds TicketDays - 1 days: TicketDays 1 ends today at closing time, and
                    // TicketDays 3 ends at closing time two days after today.
                    endDate = date.AddDays(DotNet.Utilities.ConvertUtil.ToDouble(entity.TicketDays - 1));
                }
                else
                {
                    // Value requires both fixed dates to be filled on the card type.
                    beginDate = entity.ValidDateBegin.Value;
                    endDate = entity.ValidDateEnd.Value;
                }
                this.dp1.Value = beginDate;
                this.dp2.Value = endDate;
            }
        }

        /// <summary>
        /// Handles the 选购 button and adds one holder through the FrmSaleTicket_Member_Print_AddID
        /// dialog. The holder becomes one row in Grid证件 and each user entered in the dialog becomes
        /// one row in dataGridViewExtend1. Failures, including an empty type selection, end in the
        /// catch and are shown in the message list. The dialog is always disposed in finally.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            FrmSaleTicket_Member_Print_AddID pid = null;
            try
            {
                ComboboxItem selected = (ComboboxItem)this.cbsocial.SelectedItem;
                DataRow tag = selected.Tag as DataRow;
                DotNet.Business.OneCard.ticketkindEntity entity = new DotNet.Business.OneCard.ticketkindEntity(tag);
                // A type with no required number of real-name IDs (ZjNum 0 or below) cannot be
                // sold here.
                if ((entity.ZjNum <= 0))
                {
                    base.ListBoxAdd_Value = "会员卡[" + entity.Name + "]未设置实名制证件数，无法出售";
                }
                else
                {
                    pid = new FrmSaleTicket_Member_Print_AddID();
                    pid.ParentText = base.Text;
                    pid.ticketkindEntity = entity;
                    // Anything other than OK skips the add, but CountAll still runs below and
                    // reapplies the totals.
                    if (pid.ShowDialog() == DialogResult.OK)
                    {
                        // A holder ID already in Grid证件 rejects the whole dialog result, so
                        // nothing from it is added. The comparison is an exact string match.
                        int index = 0;
                        while (index < this.Grid证件.Rows.Count)
                        {
                            if (this.Grid证件.Rows[index].Cells[this.Col证件号码.Name].Value.ToString() == pid.办卡人证件)
                            {
                                base.ListBoxAdd_Value = "办卡证件[" + pid.办卡人证件 + "]已录入,不能重复";
                                return;
                            }
                            index++;
                        }
                        // Compares every existing user ID with every user ID from the dialog. The
                        // first clash rejects the whole result before any row is added, which
                        // keeps both grids consistent.
                        index = 0;
                        while (index < this.dataGridViewExtend1.Rows.Count)
                        {
                            for (int j = 0; j < pid.dataGridViewExtend1.Rows.Count; j++)
                            {
                                if (this.dataGridViewExtend1.Rows[index].Cells[this.Col使用人员证件.Name].Value.ToString() == pid.dataGridViewExtend1.Rows[j].Cells[this.Col使用人员证件.Name].Value.ToString())
                                {
                                    base.ListBoxAdd_Value = "使用人员证件[" + this.dataGridViewExtend1.Rows[index].Cells[this.Col使用人员证件.Name].Value.ToString() + "]已录入,不能重复";
                                    return;
                                }
                            }
                            index++;
                        }
                        // Same date rule as the selection handler, except the begin time comes
                        // from dp1, the server time taken when the type was selected, and not from
                        // the current time.
                        DateTime serverDateTime2 = QueryServer.GetServerDateTime2(this.UserInfo);
                        DateTime date2 = this.dp1.Value;
                        DateTime date3 = this.dp2.Value;
                        if (entity.ValidDateType == 0)
                        {
                            DateTime date = DotNet.Utilities.ConvertUtil.ToDateTime((serverDateTime2.ToString("yyyy-MM-dd ") + SystemInfoEntity.CheckTicketEndTime));
                            date3 = date.AddDays(DotNet.Utilities.ConvertUtil.ToDouble(entity.TicketDays - 1));
                        }
                        else
                        {
                            date2 = entity.ValidDateBegin.Value;
                            date3 = entity.ValidDateEnd.Value;
                        }
                        // Each cell is cloned from its column template so the cell types match the
                        // grid. The indexes below follow the designer's column order: 0 type id, 1
                        // type name, 2 price, 3 holder name, 4 holder ID, 5 phone, 6 existing-card
                        // mark, 7 valid from, 8 valid to, 9 existing card id. Column 10 is the
                        // remove button and stays empty. Reordering the columns in the designer
                        // breaks these writes.
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn column in (IEnumerable)this.Grid证件.Columns)
                        {
                            row.Cells.Add((DataGridViewCell)column.CellTemplate.Clone());
                        }
                        row.Cells[0].Value = entity.Id;
                        row.Cells[1].Value = entity.Name;
                        row.Cells[2].Value = entity.TicketPrice;
                        row.Cells[3].Value = pid.办卡人姓名;
                        row.Cells[4].Value = pid.办卡人证件;
                        row.Cells[5].Value = pid.办卡人手机;
                        // The dialog found an existing card of this type for the holder, so this
                        // purchase renews that card instead of issuing a new one.
                        if (pid.tVIPMemberCardEntity != null)
                        {
                            row.Cells[6].Value = "√";
                            // An already expired card restarts with this purchase's period, as if
                            // new.
                            if (pid.tVIPMemberCardEntity.Edate < serverDateTime2)
                            {
                                row.Cells[7].Value = date2;
                                row.Cells[8].Value = date3;
                            }
                            else
                            {
                                // A live card keeps its start and its end is pushed back by
                                // span.Days + 1 days. For a 30-day relative type sold now, the
                                // span runs to closing time 29 days later, so span.Days is 29 and
                                // 30 days are added. If closing time is earlier in the day than
                                // now, the span is 28 days and some hours, so 29 days are added.
                                TimeSpan span = date3.Subtract(date2);
                                row.Cells[7].Value = pid.tVIPMemberCardEntity.Bdate;
                                row.Cells[8].Value = pid.tVIPMemberCardEntity.Edate.Value.AddDays((double)(span.Days + 1));
                            }
                            // The existing card id goes into hidden column 9, where the save step
                            // treats a value above 0 as a renewal.
                            row.Cells[9].Value = pid.tVIPMemberCardEntity.Id;
                        }
                        else
                        {
                            row.Cells[6].Value = "";
                            row.Cells[7].Value = date2;
                            row.Cells[8].Value = date3;
                            // "0" marks a new card; the save step then assigns a fresh card
                            // number.
                            row.Cells[9].Value = "0";
                        }
                        this.Grid证件.Rows.Add(row);
                        // Each user row carries the holder's ID at index 3 (Col办卡证件号码). The save
                        // step uses that value to bind users to the holder's card.
                        index = 0;
                        while (index < pid.dataGridViewExtend1.Rows.Count)
                        {
                            DataGridViewRow row2 = pid.dataGridViewExtend1.Rows[index];
                            row = new DataGridViewRow();
                            foreach (DataGridViewColumn column2 in (IEnumerable)this.dataGridViewExtend1.Columns)
                            {
                                row.Cells.Add((DataGridViewCell)column2.CellTemplate.Clone());
                            }
                            row.Cells[0].Value = entity.Id;
                            row.Cells[1].Value = entity.Name;
                            row.Cells[2].Value = pid.办卡人姓名;
                            row.Cells[3].Value = pid.办卡人证件;
                            row.Cells[4].Value = pid.办卡人手机;
                            row.Cells[5].Value = row2.Cells[this.Col使用人员姓名.Name].Value.ToString();
                            row.Cells[6].Value = row2.Cells[this.Col使用人员证件.Name].Value.ToString();
                            this.dataGridViewExtend1.Rows.Add(row);
                            index++;
                        }
                    }
                    // Rebuilds count and total from Grid证件; the user grid has no effect on the
                    // price.
                    this.CountAll();
                }
            }
            catch (Exception exception)
            {
                base.ListBoxAdd_Value = exception.Message;
            }
            finally
            {
                if (pid != null)
                {
                    pid.Dispose();
                }
            }
        }

        /// <summary>
        /// Card count is the number of Grid证件 rows, one card each, and the total is the sum of the
        /// Col价格 cells. For example, rows priced 120 and 80 give a count of 2 and a total of 200.
        /// The payment step charges EdtNeedPay, so every change to Grid证件 must be followed by this
        /// call.
        /// </summary>
        public void CountAll()
        {
            this.EdtTicketCount.Text = this.Grid证件.Rows.Count.ToString();
            decimal num = new decimal(0);
            // Value.ToString() needs every price cell filled; both the dialog path and the import
            // path always write column 2.
            for (int i = 0; i < this.Grid证件.Rows.Count; i++)
            {
                num += DotNet.Utilities.ConvertUtil.ToDecimal(this.Grid证件.Rows[i].Cells[this.Col价格.Name].Value.ToString());
            }
            this.EdtNeedPay.Text = num.ToString();
        }

        /// <summary>
        /// Cancel menu item; also triggered by Esc and at the start of an Excel import.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            this.EmptyData();
        }

        /// <summary>
        /// Keyboard shortcuts: numeric-pad plus pays, Esc cancels and F1 opens sale tracking, each
        /// through the menu item's click so the same checks apply.
        /// </summary>
        private void FrmFitSaleCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                this.btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                this.btnCancel.PerformClick();
            if (e.KeyCode == Keys.F1)
                this.btnOrder.PerformClick();
            // Every key is marked handled, not only the three shortcuts.
            e.Handled = true;
        }

        /// <summary>
        /// Shows the bill for the last saved sale number, using today's local date; refused during
        /// payment.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (HandleRecMoney)
            {
                base.ListBoxAdd_Value = "收款中,操作失败";
            }
            else
                this.Ticket_ShowBill(DateTime.Now.Date, this.Orderno, "", true, null);
        }

        /// <summary>
        /// Only passes through to the base form.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// Handles payment and saving for everything in both grids. The order is fixed: check the
        /// grids, set the busy flag, charge, make sure the walk-in customer unit exists, build all
        /// records per card row, save them in one call, then print, bind IC cards and capture
        /// faces. Grids are cleared only after a successful save, so a cancelled charge or a failed
        /// save leaves the entries in place for another try.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            // Both grids must have rows; a card needs at least one bound user to be sold here.
            if (this.Grid证件.Rows.Count == 0)
            {
                base.ListBoxAdd_Value = "会员卡待售信息为空";
                return;
            }
            if (this.dataGridViewExtend1.Rows.Count == 0)
            {
                base.ListBoxAdd_Value = "会员卡使用人信息为空";
                return;
            }
            // Read in finally: only a completed save clears the grids.
            bool boolSaveOK = false;
            // Application.DoEvents below lets queued clicks run inside this handler, so the flag
            // is tested and set under the lock and a second entry returns silently.
            lock (Mutext)
            {
                if (HandleRecMoney)
                {
                    return;
                }
                HandleRecMoney = true;
            }
            try
            {
                // DoEvents repaints the wait cursor before the charge dialog opens.
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                tPayInfoEntity tPayInfoEntity = null;

                List<ticketpaywayEntity> ticketpaywayEntityLst = new List<ticketpaywayEntity>();
                string PayDetail = "";

                #region 收款支付
                {
                    FrmChargeMoney pm = null;

                    try
                    {
                        // A blank total is treated as 0 so the conversion for ChargeMoney does not
                        // fail.
                        if (EdtNeedPay.Text.Trim() == "")
                            EdtNeedPay.Text = "0";

                        {
                            pm = new FrmChargeMoney();
                            // sWhere is a filter clause passed to the charge dialog; ChargeMoney
                            // is the total from CountAll.
                            pm.sWhere = " and DYSK=1 ";
                            pm.ChargeMoney = ConvertUtil.ToDecimal(EdtNeedPay.Text);
                            pm.SaleTicketTypeCount = 1;
                            this.ListBoxAdd("开始收款", true);
                            // Any result other than OK stops here. The inner finally disposes the
                            // dialog, then the outer finally clears the busy flag and keeps the
                            // grids.
                            pm.ShowDialog();
                            if (pm.DialogResult != DialogResult.OK)
                                return;
                        }

                        tPayInfoEntity = pm.tPayInfoEntity;
                        //支付类型列表
                        ticketpaywayEntityLst = pm.ticketpaywayEntityLst;
                        // A charge with no recorded payment lines is not saved.
                        if (ticketpaywayEntityLst.Count == 0)
                        {
                            this.ListBoxAdd("未记录到支付方式，请先支付", true);
                            return;
                        }

                        // Each payment line settles its full received amount and is tagged with
                        // the configured walk-in unit, paid type 0 and bill type 0, matching the
                        // main record built below.
                        for (int i = 0; i < ticketpaywayEntityLst.Count; i++)
                        {
                            ticketpaywayEntityLst[i].JieSuanMoney = ticketpaywayEntityLst[i].Rec_money;
                            ticketpaywayEntityLst[i].Socialno = BaseSystemInfo.SK;
                            ticketpaywayEntityLst[i].SocialNM = BaseSystemInfo.SKName;
                            ticketpaywayEntityLst[i].Paidtype = 0;
                            ticketpaywayEntityLst[i].BillType = 0;
                        }

                        // The dialog's payment summary text is stored on the main record.
                        PayDetail = pm.PayDetail;
                    }
                    catch (Exception ex)
                    {
                        this.ListBoxAdd("支付异常:" + ex.Message, true);
                        return;
                    }
                    finally
                    {
                        if (pm != null) pm.Dispose();
                    }
                }
                #endregion



                // One server timestamp is used for every record in this sale so they all share the
                // same time.
                DateTime dtime = QueryServer.GetServerDateTime2(this.UserInfo);


                //主表
                tpaidformainEntity tpaidformainEntity = new tpaidformainEntity();
                // A new GUID gives the main record a unique code before the service assigns the
                // sale number.
                tpaidformainEntity.Code = Guid.NewGuid().ToString();
                tpaidformainEntity.Name = "打印散客售票";
                tpaidformainEntity.Userid = UserInfo.Id;
                tpaidformainEntity.Dt = dtime;
                // The total comes from the text box, not from a fresh sum, which relies on
                // CountAll having run after the last grid change.
                tpaidformainEntity.Totalmoney = DotNet.Utilities.ConvertUtil.ToDecimal(EdtNeedPay.Text);
                tpaidformainEntity.Totalmoney2 = tpaidformainEntity.Totalmoney;
                tpaidformainEntity.Addtotalmoney = new decimal(0);
                tpaidformainEntity.Givetotalmoney = new decimal(0);
                tpaidformainEntity.SalePCIP = MachineMsg.GetAddressIP();
                tpaidformainEntity.DeletionStateCode = 0;
                tpaidformainEntity.Enabled = 1;
                tpaidformainEntity.TerminalNum = Terminal;
                tpaidformainEntity.CreateOn = dtime;
                tpaidformainEntity.CreateBy = UserInfo.RealName;
                tpaidformainEntity.CreateUserId = UserInfo.Id;
                tpaidformainEntity.Windowsno = "0";
                tpaidformainEntity.Bookno = "";
                tpaidformainEntity.Paidtype = 0;
                // Contact name and phone come from the two free-text boxes at the bottom and may
                // be empty.
                tpaidformainEntity.Phone = this.textBoxExtend2.Text;
                tpaidformainEntity.Socialno = BaseSystemInfo.SK;
                tpaidformainEntity.SocialNM = BaseSystemInfo.SKName;
                tpaidformainEntity.People = this.textBoxExtend1.Text;
                tpaidformainEntity.MerchantInfoID = UserInfo.MerchantID;
                tpaidformainEntity.SaleCount = DotNet.Utilities.ConvertUtil.ToInt(this.EdtTicketCount.Text);
                tpaidformainEntity.TicketCount = DotNet.Utilities.ConvertUtil.ToInt(this.EdtTicketCount.Text);
                tpaidformainEntity.PayDetail = PayDetail;
                tpaidformainEntity.SaleNO = "";
                tpaidformainEntity.BillType = 0;
                // With no payment info object the trade number is stored as an empty string.
                tpaidformainEntity.Out_trade_no = tPayInfoEntity != null ? tPayInfoEntity.Out_trade_no : "";

                #region 单位
                //单位
                socialiniEntity socialiniEntity = DotNet.Business.OneCard.DBServiceHelper.socialiniService.GetEntityByCode(DotNet.Utilities.BaseSystemInfo.UserInfo, DotNet.Utilities.BaseSystemInfo.SK);
                // The walk-in unit named by BaseSystemInfo.SK must exist. When it is missing, it
                // is created with a zero balance, a 24-hour setting and a code made by joining
                // partnerCode and SK, and an upload task is queued for it. A failed add is only
                // logged and the sale goes on.
                if ((socialiniEntity == null) || string.IsNullOrEmpty(socialiniEntity.Id.ToString()))
                {
                    socialiniEntity = new socialiniEntity();
                    socialiniEntity.Code = DotNet.Utilities.BaseSystemInfo.SK;
                    socialiniEntity.Name = DotNet.Utilities.BaseSystemInfo.SKName;
                    socialiniEntity.Res_totalMoney = new Decimal(0);
                    socialiniEntity.Super_no = DotNet.Utilities.BaseSystemInfo.partnerCode + DotNet.Utilities.BaseSystemInfo.SK;
                    socialiniEntity.Ihour = 24;
                    socialiniEntity.MaxAccount = new Decimal(0);
                    socialiniEntity.Enabled = 1;
                    socialiniEntity.UpLoaded = 0;
                    string message = string.Empty;
                    string description = string.Empty;
                    // Add reports success through message, which is compared with the text of
                    // StatusCode.OK; the returned id keys the upload task.
                    string id = DotNet.Business.OneCard.DBServiceHelper.socialiniService.Add(UserInfo, socialiniEntity, out message, out description);
                    if (message == StatusCode.OK.ToString())
                    {
                        this.ListBoxAdd(" 添加单位[散客]成功", true);
                        //单位同步记录
                        {
                            // Records the new unit for upload under the item kind "social", keyed
                            // by its new id.
                            ItemsUploadTaskEntity itemsUploadTaskEntity = new ItemsUploadTaskEntity();
                            itemsUploadTaskEntity.Items = "social";
                            itemsUploadTaskEntity.ItemsKey = id;
                            itemsUploadTaskEntity.ItemsValue = socialiniEntity.Name;
                            itemsUploadTaskEntity.DeletionStateCode = 0;
                            itemsUploadTaskEntity.Enabled = 1;
                            DotNet.Business.OneCard.DBServiceHelper.ItemsUploadTaskService.Add(DotNet.Utilities.BaseSystemInfo.UserInfo, itemsUploadTaskEntity, out message, out description);
                        }
                    }
                    else
                    {
                        this.ListBoxAdd(" 添加单位[散客]失败", true);
                    }
                }
                #endregion

                #region 准备数据
                // Each list collects records for every card row and all are passed together to
                // SaveNew2, so the sale is saved as a whole.
                List<cardEntity> cardList = new List<cardEntity>();
                //session表
                List<tCardFTInPosItemEntity> tCardFTInPosItemList = new List<tCardFTInPosItemEntity>();
                //销售卡
                List<tcardsaledEntity> tcardsaledList = new List<tcardsaledEntity>();
                //消费表
                List<ticketmoneyListEntity> ticketmoneyList = new List<ticketmoneyListEntity>();
                List<tCardNoAndPeopleEntity> tCardNoAndPeopleList = new List<tCardNoAndPeopleEntity>();
                //额度表
                List<CardStockEntity> CardStockList = new List<CardStockEntity>();
                //账户信息
                List<tCardResCountEntity> tCardResCountList = new List<tCardResCountEntity>();
                //会员卡账户信息
                List<tVIPMemberCardEntity> tVIPMemberCardLst = new List<tVIPMemberCardEntity>();
                // Card numbers whose earlier sale records are marked deleted before the save, both
                // new and renewed cards.
                List<string> tcardsaledNoList = new List<string>();
                // Ticket print data is collected here and printed only after the save succeeds, so
                // it can carry the sale number.
                List<PrintCardNoMsg> tmpPrintCardNoMsg = new List<PrintCardNoMsg>();
                // Set when any new card's type needs IC binding or face capture; these steps run
                // once, after the save.
                bool isBindIC = false;
                bool isFeatures = false;
                // Starts with a dummy entry so the IN list is never empty and each face card can
                // be added with a leading comma; two cards C1 and C2 give '-1','C1','C2'.
                string strsql_people = "'-1'";
                #endregion

                #region 遍历Grid
                // One iteration per card row: one card, one sale record, account rows and one user
                // entry per matching user row.
                for (int i = 0; i < Grid证件.Rows.Count; i++)
                {
                    DataGridViewRow dr = this.Grid证件.Rows[i];
                    // Hidden column 0 holds the type id, and hidden column 9 holds the existing
                    // card id, or 0 for a new card.
                    int typeid = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[this.colzj票类ID.Name].Value.ToString());
                    int cardno = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[this.Col已购会员卡ID.Name].Value.ToString());
                    string IDNumber = dr.Cells[this.Col证件号码.Name].Value.ToString();
                    // The type is read again from the service, so price and rules come from
                    // current data and not from the grid's price cell.
                    ticketkindEntity ticketkindEntity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo, typeid.ToString());
                    // Expected, received and list amounts are all the type price, so no discount
                    // is applied and YouHuiMoney works out to 0.
                    decimal needMoney = ticketkindEntity.TicketPrice.Value;
                    decimal recMoney = ticketkindEntity.TicketPrice.Value;
                    decimal willMoney = ticketkindEntity.TicketPrice.Value;
                    // Multiplier for account money and visit counts; fixed at 1, one sale per
                    // card.
                    int maxNum = 1;
                    {
                        // Money accounts that this type credits to a new card (AccountID and
                        // AddMoney per row).
                        DataTable cardmoney = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  a.AccountID,a.AddMoney  from  CardTypeOnAccount a where isnull(a.DeletionStateCode,0)=0  and a.kind_no=" + ticketkindEntity.Id + "");
                        // Area rules for this type; each row supplies a PosItem, allowed visits,
                        // NInOne and an income share Sale_TC.
                        DataTable sight = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  a.* from  sightarea_detail a where isnull(a.DeletionStateCode,0)=0 and a.kind_no=" + ticketkindEntity.Id + "");

                        List<sightareadetailEntity> cardsightList = new List<sightareadetailEntity>();
                        foreach (DataRow rowsignt in sight.Rows)
                        {
                            sightareadetailEntity SNewEntity = new sightareadetailEntity(rowsignt);
                            cardsightList.Add(SNewEntity);
                        }

                        // currTime is the shared server timestamp; beginDate defaults to the time
                        // the type was selected.
                        DateTime currTime = dtime;
                        DateTime beginDate = dp1.Value;
                        DateTime endDate = dp2.Value;

                        // Same relative or fixed period rule as the grid, computed again with the
                        // save-time server clock.
                        if (ticketkindEntity.ValidDateType == 0)
                        {
                            DateTime date = DotNet.Utilities.ConvertUtil.ToDateTime((currTime.ToString("yyyy-MM-dd ") + SystemInfoEntity.CheckTicketEndTime));
                            endDate = date.AddDays(DotNet.Utilities.ConvertUtil.ToDouble(ticketkindEntity.TicketDays - 1));
                        }
                        else
                        {
                            beginDate = ticketkindEntity.ValidDateBegin.Value;
                            endDate = ticketkindEntity.ValidDateEnd.Value;
                        }

                        #region 会员卡账户
                        tVIPMemberCardEntity tVIPMemberCardEntity = null;
                        // Renewal: the new sale record starts where the old card ended and ends at
                        // the already extended date in the grid. For an old end E and a 30-day
                        // type, the record runs from E to about E + 30 days.
                        if (cardno > 0)
                        {
                            tVIPMemberCardEntity = DotNet.Business.OneCard.DBServiceHelper.tVIPMemberCardService.GetEntity(UserInfo, cardno.ToString());
                            beginDate = tVIPMemberCardEntity.Edate.Value;
                            endDate = DotNet.Utilities.ConvertUtil.ToDateTime(dr.Cells[this.Col有效期止.Name].Value.ToString());
                        }
                        // No existing card, so a new card number is requested for this type.
                        if (tVIPMemberCardEntity == null)
                        {
                            tVIPMemberCardEntity = new tVIPMemberCardEntity();
                            string errinfo = "";
                            List<string> CardnoArray = new List<string>();
                            // If no number can be issued, the handler returns before anything is
                            // saved and the grids stay as they are.
                            if (!Ticket_GetNextCardno(typeid.ToString(), CardnoArray, 1, out errinfo))
                            {
                                this.ListBoxAdd(errinfo, true);
                                return;
                            }
                            tVIPMemberCardEntity.Cardno = CardnoArray[0];
                            tVIPMemberCardEntity.DeletionStateCode = 0;
                            tVIPMemberCardEntity.Enabled = 1;
                        }
                        #endregion

                        #region 卡售卖信息

                        // One sale record per card covering the computed period. Price and orderno
                        // stay 0 here; the amounts go on the card record.
                        tcardsaledEntity SaleinfoEntity = new tcardsaledEntity();
                        SaleinfoEntity.Name = "售票";
                        SaleinfoEntity.Cardno = tVIPMemberCardEntity.Cardno;
                        SaleinfoEntity.Logiccardno = tVIPMemberCardEntity.Cardno;
                        SaleinfoEntity.Starttime = beginDate;
                        SaleinfoEntity.Endtime = endDate;
                        SaleinfoEntity.Kind_no = ticketkindEntity.Id;
                        SaleinfoEntity.Equip_group = 0;
                        SaleinfoEntity.Allowtimes = 0;
                        SaleinfoEntity.Condition = 0;
                        SaleinfoEntity.Makeuser = UserInfo.Id;
                        SaleinfoEntity.Price = 0;
                        SaleinfoEntity.Orderno = 0;
                        SaleinfoEntity.CheckTicketType = 0;
                        SaleinfoEntity.AllowTimesType = 0;
                        SaleinfoEntity.Sightarea_ZuHeID = 0;
                        SaleinfoEntity.PassType = 0;
                        SaleinfoEntity.Sale_TC = 0;
                        SaleinfoEntity.SaleDate = currTime;
                        tcardsaledList.Add(SaleinfoEntity);
                        #endregion

                        // Price and RecMoney are the type price; they fill the user entries, the
                        // card record and the income shares.
                        decimal Price = needMoney;
                        decimal RecMoney = Price;
                        // Counts the users bound to this card; stored as the card's IDCount.
                        int spsc = 0;
                        // Users are matched to this card by the holder ID written into each user
                        // row, so every user row whose holder ID equals this row's ID is bound
                        // here.
                        for (int j = 0; j < this.dataGridViewExtend1.Rows.Count; j++)
                        {
                            DataGridViewRow drusername = this.dataGridViewExtend1.Rows[j];
                            if (drusername.Cells[this.Col办卡证件号码.Name].Value.ToString() == IDNumber)
                            {
                                tCardNoAndPeopleEntity entity5 = new tCardNoAndPeopleEntity();
                                entity5.Cardno = tVIPMemberCardEntity.Cardno;
                                entity5.Kind_No = typeid;
                                // The user's staff record (saved when the user was entered), which
                                // the face capture after the sale links the photo to.
                                entity5.PeopleID = DotNet.Utilities.ConvertUtil.ToInt(DotNet.Business.OneCard.DBServiceHelper.BaseStaffNewService.GetEntityBy("IDNumber", drusername.Cells[this.Col使用人员证件.Name].Value.ToString()).Id);
                                // No discount: rate 1, no discount id and no discount amount.
                                entity5.DisCount = 1;
                                entity5.TicketSaleDiscountID = 0;
                                // Each user entry carries the card's full price, not a share; a
                                // 300 card with three users gives three entries of 300 each.
                                entity5.WillMoney = RecMoney;
                                entity5.YouHuiMoney = 0;
                                entity5.Rec_Money = Price;
                                entity5.BeginDate = beginDate;
                                entity5.EndDate = endDate;
                                entity5.Socialno = DotNet.Utilities.BaseSystemInfo.SK;
                                entity5.SocialNM = DotNet.Utilities.BaseSystemInfo.SKName;
                                entity5.Paidtype = tpaidformainEntity.Paidtype;
                                entity5.DeletionStateCode = 0;
                                entity5.Enabled = 1;

                                entity5.Name = drusername.Cells[this.Col使用人员姓名.Name].Value.ToString();

                                entity5.IDNumber = drusername.Cells[this.Col使用人员证件.Name].Value.ToString();
                                // BSFZ is 1 when the ID passes the 18-character ID card check,
                                // otherwise 0.
                                entity5.BSFZ = DotNet.Utilities.StringUtil.CheckIDCard18(entity5.IDNumber) ? 1 : 0;


                                tCardNoAndPeopleList.Add(entity5);
                                spsc++;
                            }
                        }
                        // For each money account of the type, a credit record and a balance row
                        // are added for the card. AddMoney 50 gives Rec_money, LastMoney and both
                        // allowances of 50, and Willmoney is 50 × maxNum.
                        foreach (DataRow dr2 in cardmoney.Rows)
                        {
                            ticketmoneyListEntity ticketmoneyEntity = new ticketmoneyListEntity();
                            ticketmoneyEntity.Cardno = tVIPMemberCardEntity.Cardno;
                            ticketmoneyEntity.Logiccardno = tVIPMemberCardEntity.Cardno;
                            ticketmoneyEntity.Passdt = currTime;
                            ticketmoneyEntity.CheckIP = MachineMsg.GetAddressIP();
                            // Ecuno 220 and Rectype 2 are the fixed codes written on every record
                            // built by this sale.
                            ticketmoneyEntity.Ecuno = 220;
                            ticketmoneyEntity.PosItem = 0;
                            ticketmoneyEntity.TerminalSerialno = 0;
                            ticketmoneyEntity.TerminalNum = Terminal;
                            ticketmoneyEntity.Rectype = 2;
                            ticketmoneyEntity.CardSerialno = 1;
                            ticketmoneyEntity.MerchantInfoID = UserInfo.MerchantID;
                            ticketmoneyEntity.Kind_no = ticketkindEntity.Id;
                            ticketmoneyEntity.PosItemType = DotNet.Utilities.ConvertUtil.ToInt(dr2["AccountID"].ToString());
                            ticketmoneyEntity.BeforeMoney = 0;
                            ticketmoneyEntity.Rec_money = DotNet.Utilities.ConvertUtil.ToDecimal(dr2["AddMoney"].ToString());
                            ticketmoneyEntity.LastMoney = DotNet.Utilities.ConvertUtil.ToDecimal(dr2["AddMoney"].ToString());
                            ticketmoneyEntity.People_id = 0;
                            ticketmoneyEntity.IsWrite = 0;
                            ticketmoneyEntity.DeletionStateCode = 0;
                            ticketmoneyEntity.Enabled = 0;
                            ticketmoneyEntity.CreateBy = UserInfo.UserName;
                            ticketmoneyEntity.CreateOn = currTime;
                            ticketmoneyEntity.CreateUserId = UserInfo.Id;
                            ticketmoneyEntity.OperateOrder = 1;
                            ticketmoneyEntity.Willmoney = DotNet.Utilities.ConvertUtil.ToDecimal(dr2["AddMoney"].ToString()) * maxNum;
                            ticketmoneyEntity.Rebate = 1;
                            ticketmoneyEntity.Posttimes = 0;
                            ticketmoneyEntity.Status = 0;
                            ticketmoneyEntity.BackMoney = 0;

                            ticketmoneyList.Add(ticketmoneyEntity);

                            // Balance row for the account: both allowances start at the credited
                            // amount, valid for the card period.
                            tCardResCountEntity tCardResCountEntity = new tCardResCountEntity();
                            tCardResCountEntity.Cardno = tVIPMemberCardEntity.Cardno;
                            tCardResCountEntity.AllowMoney1 = ticketmoneyEntity.Rec_money;
                            tCardResCountEntity.AllowMoney2 = ticketmoneyEntity.Rec_money;
                            tCardResCountEntity.AllowTimes1 = 0;
                            tCardResCountEntity.AllowTimes2 = 0;
                            tCardResCountEntity.DayConsumeTimes = 0;
                            tCardResCountEntity.LastConsumeTime = DateTime.Now;
                            tCardResCountEntity.AllowTimesNinOne = 0;
                            tCardResCountEntity.CardPosItemID = 0;
                            tCardResCountEntity.KindNo = ticketkindEntity.Id;
                            tCardResCountEntity.T_AccountID = ticketmoneyEntity.PosItemType;
                            tCardResCountEntity.Voucher = "";
                            tCardResCountEntity.ValidDateTimeBegin = beginDate;
                            tCardResCountEntity.ValidDateTimeEnd = endDate;
                            tCardResCountEntity.CardStatus = 0;

                            tCardResCountList.Add(tCardResCountEntity);
                        }
                        // For each area rule, a visit-count record and a balance row are added.
                        // Allowtimes 4 gives Posttimes, Allowtimes and both AllowTimes fields of 4
                        // × maxNum.
                        for (int K = 0; K < cardsightList.Count; K++)
                        {
                            sightareadetailEntity swi = cardsightList[K];
                            ticketmoneyListEntity ticketmoneyEntity = new ticketmoneyListEntity();
                            ticketmoneyEntity.Cardno = tVIPMemberCardEntity.Cardno;
                            ticketmoneyEntity.Logiccardno = tVIPMemberCardEntity.Cardno;
                            ticketmoneyEntity.Passdt = currTime;
                            ticketmoneyEntity.CheckIP = MachineMsg.GetAddressIP();
                            ticketmoneyEntity.Ecuno = 220;
                            ticketmoneyEntity.PosItem = swi.PosItem;
                            ticketmoneyEntity.TerminalSerialno = 0;
                            ticketmoneyEntity.TerminalNum = UserInfo.EquipCode;
                            ticketmoneyEntity.Rectype = 2;
                            ticketmoneyEntity.CardSerialno = 1;
                            ticketmoneyEntity.MerchantInfoID = UserInfo.MerchantID;
                            ticketmoneyEntity.Kind_no = ticketkindEntity.Id;
                            ticketmoneyEntity.PosItemType = 0;
                            ticketmoneyEntity.BeforeMoney = 0;
                            ticketmoneyEntity.Rec_money = 0;
                            ticketmoneyEntity.LastMoney = 0;
                            ticketmoneyEntity.People_id = 0;
                            ticketmoneyEntity.IsWrite = 0;
                            ticketmoneyEntity.DeletionStateCode = 0;
                            // Visit records carry no money; the allowance is the area's visit
                            // count times maxNum.
                            ticketmoneyEntity.Posttimes = swi.Allowtimes * maxNum;
                            ticketmoneyEntity.Allowtimes = ticketmoneyEntity.Posttimes;
                            ticketmoneyEntity.Enabled = 0;
                            ticketmoneyEntity.CreateBy = UserInfo.UserName;
                            ticketmoneyEntity.CreateUserId = UserInfo.Id;
                            ticketmoneyEntity.OperateOrder = 1;
                            ticketmoneyEntity.Willmoney = 0;
                            ticketmoneyEntity.Rebate = 1;
                            ticketmoneyEntity.Status = 0;
                            ticketmoneyEntity.BackMoney = 0;

                            ticketmoneyList.Add(ticketmoneyEntity);

                            tCardResCountEntity tCardResCountEntity = new tCardResCountEntity();
                            tCardResCountEntity.Cardno = tVIPMemberCardEntity.Cardno;
                            tCardResCountEntity.AllowMoney1 = 0;
                            tCardResCountEntity.AllowMoney2 = 0;
                            tCardResCountEntity.DayConsumeTimes = 0;
                            tCardResCountEntity.LastConsumeTime = DateTime.Now;
                            tCardResCountEntity.AllowTimes1 = ticketmoneyEntity.Posttimes;
                            tCardResCountEntity.AllowTimes2 = ticketmoneyEntity.Posttimes;
                            // NInOne and the area's PosItem are copied so the balance row is tied
                            // to that area.
                            tCardResCountEntity.AllowTimesNinOne = swi.NInOne;
                            tCardResCountEntity.CardPosItemID = ticketmoneyEntity.PosItem;
                            tCardResCountEntity.KindNo = ticketkindEntity.Id;
                            tCardResCountEntity.T_AccountID = 0;
                            tCardResCountEntity.Voucher = "";
                            tCardResCountEntity.ValidDateTimeBegin = beginDate;
                            tCardResCountEntity.ValidDateTimeEnd = endDate;
                            tCardResCountEntity.CardStatus = 0;

                            tCardResCountList.Add(tCardResCountEntity);
                        }
                        // Second pass over the same areas builds the income share rows: a price of
                        // 200 and a Sale_TC of 0.4 give FTMoney 80 and Rate 0.4.
                        for (int K = 0; K < cardsightList.Count; K++)
                        {
                            sightareadetailEntity sw = cardsightList[K];
                            tCardFTInPosItemEntity ft1 = new tCardFTInPosItemEntity();
                            ft1.Name = "门票购票";
                            ft1.Orderno = 0;
                            ft1.Cardno = tVIPMemberCardEntity.Cardno;
                            ft1.KindNo = typeid;
                            ft1.CardPrice = Price;
                            ft1.CardPostItem = sw.PosItem;
                            ft1.FTMoney = sw.Sale_TC * Price;
                            ft1.Rate = sw.Sale_TC;
                            ft1.InType = 0;
                            tCardFTInPosItemList.Add(ft1);
                        }

                        //卡表
                        #region 卡表
                        cardEntity cardInfo = new cardEntity();
                        // Card record for the sale, valid from beginDate to endDate, with the
                        // type's VIPMode and the sale timestamp in every date field.
                        cardInfo.MerchantInfoID = UserInfo.MerchantID;
                        cardInfo.Cardno = tVIPMemberCardEntity.Cardno;
                        cardInfo.Labno = tVIPMemberCardEntity.Cardno;
                        cardInfo.Logiccardno = "";
                        cardInfo.MediumType = 1;
                        cardInfo.Subject = "商品销售";
                        cardInfo.Premakedate = currTime;
                        cardInfo.LevelStatus = 1;
                        cardInfo.LevelUser = UserInfo.Id;
                        cardInfo.Leveldate = currTime;
                        cardInfo.Usedate = currTime;
                        cardInfo.VIPMode = ticketkindEntity.VIPMode;
                        cardInfo.Name = "售票";
                        cardInfo.Makedate = currTime;
                        cardInfo.Makeuser = UserInfo.Id;
                        cardInfo.Starttime = beginDate;
                        cardInfo.Endtime = endDate;
                        cardInfo.Orderno = 0;
                        // Number of users bound to this card, counted in the loop above.
                        cardInfo.IDCount = spsc;

                        cardInfo.Cipher = "";
                        cardInfo.BuildDate = currTime;
                        cardInfo.Paidtype = tpaidformainEntity.Paidtype;
                        cardInfo.BillType = tpaidformainEntity.BillType;
                        cardInfo.Kind_no = typeid;
                        cardInfo.KindName = ticketkindEntity.Name;
                        cardInfo.Condition = 0;
                        cardInfo.CardStatus = 0;
                        cardInfo.Enabled = 1;
                        cardInfo.DeletionStateCode = 0;
                        cardInfo.Allowtimes = 0;
                        // Price, Price2 and Orgprice are the type price; the received and expected
                        // amounts come from the same value.
                        cardInfo.Saletimes = maxNum;
                        cardInfo.Price = needMoney;
                        cardInfo.Price2 = cardInfo.Price;
                        cardInfo.AllowTimesType = 0;
                        cardInfo.CardSerialno = 0;
                        cardInfo.Lastmoney = 0;
                        cardInfo.Lastmoney2 = 0;
                        cardInfo.Orgprice = needMoney;
                        cardInfo.Rec_money = RecMoney;
                        cardInfo.Will_money = willMoney;
                        // Expected minus received, 0 with the prices above.
                        cardInfo.YouHuiMoney = cardInfo.Will_money - cardInfo.Rec_money;
                        cardInfo.Backmoney = 0;
                        cardInfo.SocialNM = BaseSystemInfo.SKName;
                        cardInfo.Socialno = BaseSystemInfo.SK;
                        cardInfo.Bodate = currTime.Date;

                        // The user list holds entries for all cards handled so far, so only
                        // entries with this card number are joined. Two users give IDs "ID1,ID2"
                        // and names in the same order.
                        foreach (var sitem in tCardNoAndPeopleList)
                        {
                            if (sitem.Cardno == cardInfo.Cardno)
                            {
                                if (string.IsNullOrEmpty(cardInfo.Idnolist))
                                {
                                    cardInfo.Idnolist = sitem.IDNumber;
                                    cardInfo.Idnamelist = sitem.Name;
                                }
                                else
                                {
                                    cardInfo.Idnolist = cardInfo.Idnolist + "," + sitem.IDNumber;
                                    cardInfo.Idnamelist = cardInfo.Idnamelist + "," + sitem.Name;
                                }
                            }
                        }
                        cardList.Add(cardInfo);
                        #endregion

                        // True only for a card built above, whose Id was never set; a renewal
                        // loaded from the service skips this block. It therefore keeps its
                        // account, holder and balances, and adds no ticket print, IC binding or
                        // face capture.
                        if (tVIPMemberCardEntity.Id == null || tVIPMemberCardEntity.Id == 0 || string.IsNullOrEmpty(tVIPMemberCardEntity.Id.ToString()))
                        {
                            // Account comes from the holder's phone, and the holder's name and ID
                            // come from the same grid row.
                            tVIPMemberCardEntity.Account = dr.Cells[this.Col办卡手机号码.Name].Value.ToString();
                            tVIPMemberCardEntity.Cunum = -1000;
                            tVIPMemberCardEntity.CreateOn = currTime;
                            tVIPMemberCardEntity.Bankcardno = "";
                            tVIPMemberCardEntity.Idname = dr.Cells[this.Col证件姓名.Name].Value.ToString();
                            tVIPMemberCardEntity.Idno = IDNumber;
                            tVIPMemberCardEntity.Isyuanzhu = 0;
                            // A new object id fills Mcid for the new card.
                            tVIPMemberCardEntity.Mcid = DotNet.Utilities.StringUtil.GetNewObjId();
                            tVIPMemberCardEntity.Pdate = currTime;
                            tVIPMemberCardEntity.State = 1;
                            tVIPMemberCardEntity.Vctype = 1;

                            tVIPMemberCardEntity.Vn = 0;
                            tVIPMemberCardEntity.Cardno = cardInfo.Cardno;
                            // Ticketid holds the type's Code. The Excel import looks up existing
                            // cards by that same Code.
                            tVIPMemberCardEntity.Ticketid = ticketkindEntity.Code.ToString();
                            tVIPMemberCardEntity.Kind_no = ticketkindEntity.Id;
                            tVIPMemberCardEntity.Ticketname = ticketkindEntity.Name;
                            tVIPMemberCardEntity.Vcname = "会员卡";
                            tVIPMemberCardEntity.Balancemoney = 0;
                            tVIPMemberCardEntity.Givemoney = 0;
                            tVIPMemberCardEntity.Paymoney = 0;

                            #region 凭证打印
                            bool bPrint = false;
                            // A ticket is printed only when NoPrint equals 1 and Report_ID parses
                            // to a positive number.
                            if (ticketkindEntity.NoPrint == 1 && !string.IsNullOrEmpty(ticketkindEntity.Report_ID) && DotNet.Utilities.ConvertUtil.ToInt(ticketkindEntity.Report_ID) > 0)
                                bPrint = true;
                            {
                                // One flag covers the whole sale; the binding dialog later works
                                // on the sale number, not on single cards.
                                if (ticketkindEntity.BindICCard == 1)//绑定IC卡需要单独绑定                                
                                    isBindIC = true;
                                // Face capture is queued only for types with IsFeatures 1 and
                                // FeaturesType 人脸 that have at least one bound user ID.
                                if (ticketkindEntity.IsFeatures == 1 && ticketkindEntity.FeaturesType == "人脸" && !string.IsNullOrEmpty(cardInfo.Idnolist))
                                {
                                    isFeatures = true;
                                    // The card number is quoted and appended to the IN list used
                                    // by the face query after the save.
                                    strsql_people = strsql_people + ",'" + cardInfo.Cardno + "'";
                                }
                                // Print fields are formatted text, with amounts in N2 and times as
                                // yyyy-MM-dd HH:mm:ss; the sale number is added after the save.
                                if (bPrint)
                                {
                                    PrintCardNoMsg printentity = new PrintCardNoMsg();
                                    printentity.Cardno = tVIPMemberCardEntity.Cardno;
                                    printentity.KindNo = typeid.ToString();
                                    printentity.ReportID = ticketkindEntity.Report_ID;
                                    printentity.票类名称 = ticketkindEntity.Name;
                                    printentity.游玩项目 = ticketkindEntity.Description;
                                    printentity.包含人次 = maxNum.ToString();
                                    printentity.票价 = needMoney.ToString("N2");
                                    // Expected minus received, 0.00 with the prices above.
                                    printentity.优惠金额 = (cardInfo.Will_money - cardInfo.Rec_money).Value.ToString("N2");
                                    printentity.实收金额 = cardInfo.Rec_money.Value.ToString("N2");
                                    printentity.有效期始 = beginDate.ToString("yyyy-MM-dd HH:mm:ss");
                                    printentity.有效期至 = endDate.ToString("yyyy-MM-dd HH:mm:ss");
                                    printentity.是否含保险 = "不含保险";
                                    printentity.保险价格 = "0";
                                    printentity.保险金额 = "0";
                                    printentity.销售单位 = tpaidformainEntity.SocialNM;
                                    printentity.联系人 = tpaidformainEntity.People;
                                    printentity.游玩日期 = currTime.Date.ToString("yyyy-MM-dd");
                                    printentity.售票时间 = currTime.ToString("yyyy-MM-dd HH:mm:ss");
                                    printentity.打印时间 = currTime.ToString("yyyy-MM-dd HH:mm:ss");
                                    printentity.证件号码 = tVIPMemberCardEntity.Idno;
                                    printentity.证件姓名 = tVIPMemberCardEntity.Idname;
                                    printentity.售票员 = this.UserInfo.RealName;
                                    printentity.售票员id = this.UserInfo.Id;
                                    tmpPrintCardNoMsg.Add(printentity);
                                }
                            }
                            #endregion
                        }
                        // Both new and renewed cards take their period from the grid row, which
                        // for a live renewal is the original start and the extended end.
                        tVIPMemberCardEntity.Bdate = DotNet.Utilities.ConvertUtil.ToDateTime(dr.Cells[this.Col有效期起.Name].Value.ToString());
                        tVIPMemberCardEntity.Edate = DotNet.Utilities.ConvertUtil.ToDateTime(dr.Cells[this.Col有效期止.Name].Value.ToString());
                        // Every card in the save list gets Uploaded = 2.
                        tVIPMemberCardEntity.Uploaded = 2;
                        // Null running totals on a loaded card are set to 0 before saving.
                        if (tVIPMemberCardEntity.AllGivemoney == null)
                            tVIPMemberCardEntity.AllGivemoney = 0;
                        if (tVIPMemberCardEntity.AllPaymoney == null)
                            tVIPMemberCardEntity.AllPaymoney = 0;
                        tVIPMemberCardLst.Add(tVIPMemberCardEntity);
                        // Both new and renewed card numbers are listed, so their earlier sale
                        // records are marked deleted when the sale is saved.
                        tcardsaledNoList.Add(tVIPMemberCardEntity.Cardno);
                    }
                }

                #endregion

                // strMsg starts empty and is set only by SaveNew2, so the check below sees OK only
                // when the service call itself reported OK.
                string strMsg = "";
                string strDesc = "";
                string outSaveNo = "";
                // DoEvents shows this message before the save call blocks the UI thread.
                ListBoxAdd("保存中,请勿关闭系统", true);
                Application.DoEvents();

                // Every prepared list goes to the service in a single save call. Existing sale
                // records for these card numbers are marked deleted in the same transaction, so
                // each card keeps one current sale record and a failed save keeps the old ones.
                // Any status other than OK stops here and shows the description, and the grids
                // are kept.
                DotNet.Business.OneCard.DBServiceHelper.Run(() =>
                {
                    if (tcardsaledNoList.Count > 0)
                    {
                        DotNet.Business.OneCard.DBServiceHelper.tcardsaledService.BatchSetDeleteByCardno(UserInfo, tcardsaledNoList);
                    }
                    // Returns the new sale number and reports status and description through the
                    // out parameters.
                    outSaveNo = DotNet.Business.OneCard.DBServiceHelper.tpaidformainService.SaveNew2(UserInfo, tpaidformainEntity, ticketpaywayEntityLst, tPayInfoEntity, cardList, tCardFTInPosItemList, ticketmoneyList, tCardNoAndPeopleList, CardStockList, tCardResCountList, tcardsaledList, tVIPMemberCardLst, out strMsg, out strDesc);
                    if (strMsg != StatusCode.OK.ToString())
                    {
                        throw new BusinessException(strDesc);
                    }
                }, out strDesc);
                // Any failure leaves boolSaveOK false, so finally keeps the grids.
                if (strMsg != StatusCode.OK.ToString())
                {
                    base.ListBoxAdd_Value = strDesc;
                    return;
                }
                // From here on the sale is stored, so the grids are cleared in finally even if
                // printing, binding or face capture fail.
                boolSaveOK = true;
                // Kept for the sale-tracking button and printed on every ticket.
                Orderno = outSaveNo;
                string strMsgInfo = "销售成功,销售单号为[" + Orderno + "] ,打印门票" + tmpPrintCardNoMsg.Count + "张";
                this.ListBoxAdd(strMsgInfo, true);
                // Tickets print in row order, each stamped with the sale number and logged by card
                // number.
                for (int i = 0; i < tmpPrintCardNoMsg.Count; i++)
                {
                    tmpPrintCardNoMsg[i].销售单号 = Orderno;
                    TicketCode.PrintTicket(tmpPrintCardNoMsg[i]);
                    this.ListBoxAdd_Value = "打印门票[" + tmpPrintCardNoMsg[i].Cardno.ToString() + "]";
                }

                #region 绑定IC卡
                // Runs the IC binding dialog once for the whole sale. Its errors are caught here,
                // so they do not affect the saved sale.
                if (isBindIC == true)
                {
                    FrmBindOtherMsg_ICCard subForm = null;
                    try
                    {
                        subForm = new FrmBindOtherMsg_ICCard();
                        subForm.ParentText = this.Text;
                        // Convert.ToInt32 requires a numeric sale number; an exception lands in
                        // the local catch.
                        subForm.售票单 = Convert.ToInt32(Orderno);
                        subForm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        ListBoxAdd_Value = ex.Message;
                    }
                    finally
                    {
                        if (subForm != null) subForm.Dispose();
                    }
                }
                #endregion

                #region 采集人员人脸
                // Captures faces for users of the face-enabled cards from this sale, one person at
                // a time.
                if (isFeatures == true)
                {
                    ListBoxAdd_Value = "开始采集人员的人脸信息...";
                    // Joins this sale's user entries with the staff records through PeopleID;
                    // FaceID comes back null for staff with no face record.
                    string sql = "select a.IDNumber,a.Name,a.PeopleID,b.FaceID from t_CardNoAndPeople a left join BaseStaffNew b on a.PeopleID =b.id where a.cardno in (" + strsql_people + ") and a.orderno=" + Orderno;
                    DataTable peopledt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    for (int i = 0; i < peopledt.Rows.Count; i++)
                    {
                        try
                        {
                            tFaceFingerInfoEntity tFaceFinger = null;
                            string strmess = "";
                            // People who already have a face record are skipped. A null FaceID
                            // (no face record yet) counts as 0, so that person is captured.
                            if (DotNet.Utilities.ConvertUtil.ToInt(peopledt.Rows[i]["FaceID"]) > 0)
                            {
                                // Already has a face record, so the capture is skipped.
                                this.ListBoxAdd_Value = "售票,【" + peopledt.Rows[i]["Name"].ToString() + "】已采集人脸,不需要再次采集";
                                continue;
                            }
                            tFaceFinger = new tFaceFingerInfoEntity();
                            tFaceFinger.Name = peopledt.Rows[i]["Name"].ToString();
                            // The base form's capture routine takes the user's ID and mode 2 and
                            // returns the face record.
                            tFaceFinger = this.Pic_SaveImageMsg(tFaceFinger, peopledt.Rows[i]["IDNumber"].ToString(), 2, out strmess);
                            // A saved face record (Id above 0) is linked to the staff row, and
                            // BCopyInServer is reset to 0.
                            if (tFaceFinger.Id > 0)
                                DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update BaseStaffNew set BCopyInServer = 0, FaceID=" + tFaceFinger.Id + " where id =" + peopledt.Rows[i]["PeopleID"].ToString());
                            this.ListBoxAdd_Value = "售票,【" + peopledt.Rows[i]["Name"].ToString() + "】采集人脸成功";
                        }
                        catch (Exception ex)
                        {
                            // Each person is handled in their own try, so one failed capture does
                            // not stop the rest.
                            this.ListBoxAdd(ex.Message, true);
                        }
                    }
                }
                #endregion
            }
            catch (Exception exception1)
            {
                // Errors after the save still clear the grids, because boolSaveOK is already true.
                base.ListBoxAdd_Value = exception1.Message;
            }
            finally
            {
                // The flag is cleared before EmptyData, otherwise EmptyData would refuse to clear
                // after a successful sale.
                HandleRecMoney = false;
                if (boolSaveOK)
                {
                    this.EmptyData();
                }
                // Cursor is restored on every exit path, including early returns.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the remove button in Grid证件. Clicking a cell makes its row current, so
        /// CurrentRow is the clicked row. The totals are rebuilt afterwards.
        /// </summary>
        private void Grid证件_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks come in with index -1.
                if (e.ColumnIndex < 0)
                    return;
                if (this.Grid证件.Columns[e.ColumnIndex] == this.Col移除证件)
                {
                    // User rows for the removed holder stay in the user grid. At save they match
                    // no card row, so no user entry is built from them.
                    this.Grid证件.Rows.Remove(this.Grid证件.CurrentRow);
                    this.CountAll();
                }
            }
            catch (Exception exception)
            {
                base.ListBoxAdd(exception.Message, true);
            }
        }

        /// <summary>
        /// Handles the remove button in the user grid. The totals do not change, since only card
        /// rows carry a price.
        /// </summary>
        private void dataGridViewExtend1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0)
                    return;
                if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col移除2)
                {
                    // Removing a card's last user makes its IDCount 0 at save; only a completely
                    // empty user grid blocks payment.
                    this.dataGridViewExtend1.Rows.Remove(this.dataGridViewExtend1.CurrentRow);
                }
            }
            catch (Exception exception)
            {
                base.ListBoxAdd(exception.Message, true);
            }
        }

        /// <summary>
        /// Writes an Excel template with the six columns the import reads by position, holder name,
        /// holder ID, holder phone, user name, user ID and user address, plus sample rows, then
        /// opens it.
        /// </summary>
        private void 批量导入Excel模板下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The database only turns these literal SELECTs into a DataTable; the rows are
                // sample data, with one holder listed as their own first user and two more users.
                string strsql = "select 办卡证件姓名='张三',办卡证件号码='123456789012345678',办卡手机号码='1388888888',使用人员姓名='张三(备注:办卡人[张三]也作为会员卡使用人)',使用人员证件号码='123456789012345678',使用人员证件地址='广州市越秀区'\r\n                                            union \r\n                                            select 办卡证件姓名='张三',办卡证件号码='123456789012345678',办卡手机号码='1388888888',使用人员姓名='李四',使用人员证件号码='111222333444555566',使用人员证件地址='广州市越秀区'\r\n                                            union \r\n                                            select 办卡证件姓名='张三',办卡证件号码='123456789012345678',办卡手机号码='1388888888',使用人员姓名='王五',使用人员证件号码='222111333444222211',使用人员证件地址='广州市越秀区'";
                // The column name lists below give both the header names and the column order in
                // the written file.
                DataTable tabledata = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, strsql);
                string excelfilename = "会员卡人员名单导入模板.xlsx";
                List<string> excelColumnName = new List<string>();
                List<string> excelColumnDesc = new List<string>();
                excelColumnName.Add("办卡证件姓名");
                excelColumnName.Add("办卡证件号码");
                excelColumnName.Add("办卡手机号码");
                excelColumnName.Add("使用人员姓名");
                excelColumnName.Add("使用人员证件号码");
                excelColumnName.Add("使用人员证件地址");
                excelColumnDesc.Add("办卡证件姓名");
                excelColumnDesc.Add("办卡证件号码");
                excelColumnDesc.Add("办卡手机号码");
                excelColumnDesc.Add("使用人员姓名");
                excelColumnDesc.Add("使用人员证件号码");
                excelColumnDesc.Add("使用人员证件地址");
                // Default file name and folder are the program's startup path; the chosen path
                // replaces them.
                SaveFileDialog sfdDataIn = new SaveFileDialog();
                string strFilePath = DotNet.Utilities.BaseSystemInfo.StartupPath + "\\" + excelfilename;
                sfdDataIn.FileName = excelfilename;
                sfdDataIn.InitialDirectory = DotNet.Utilities.BaseSystemInfo.StartupPath;
                sfdDataIn.Filter = "Excel(*.xlsx)|*.xlsx|所有文件|*.*";
                sfdDataIn.FilterIndex = 0;
                sfdDataIn.RestoreDirectory = true;
                sfdDataIn.Title = "导出数据文件";
                // Nothing is written when the save dialog is cancelled.
                if (sfdDataIn.ShowDialog() == DialogResult.OK)
                {
                    strFilePath = sfdDataIn.FileName;
                    // An open workbook cannot be overwritten, so the user is told to close it
                    // first.
                    if (BaseExportExcel.CheckIsOpened(strFilePath) == true)
                    {
                        FrmShowMessage.Show("Excel文件已经打开,请关闭后重试!", "提示");
                        return;
                    }
                    // An existing file at the path is deleted before writing.
                    if (System.IO.File.Exists(strFilePath))
                    {
                        System.IO.File.Delete(strFilePath);
                    }
                    BaseExportExcel.DataTableToExcel(excelColumnName, excelColumnDesc, tabledata, strFilePath, false);
                    // Opens the new file with the program registered for its extension.
                    System.Diagnostics.Process.Start(strFilePath);
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = "会员卡人员名单导入模板出错," + ex.Message;
            }
        }

        /// <summary>
        /// Imports holders and users from an Excel sheet into both grids, using the selected card
        /// type for every row. The grids are emptied first. Rows are read in order and the first
        /// invalid row stops the import, leaving the rows before it in place. Lines with the same
        /// holder ID add one card row and one user row per line. CountAll runs in finally on every
        /// path.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Filter choices for .xlsx, .xls and all files; cancelling the dialog imports
                // nothing.
                this.openFileDialog1.Filter = "Excel(*.xlsx)|*.xlsx|Excel(*.xls)|*.xls|所有文件|*.*";
                this.openFileDialog1.FilterIndex = 0;
                DialogResult result = this.openFileDialog1.ShowDialog();
                if (DialogResult.OK == result)
                {
                    // Goes through the cancel button, so the imported sheet replaces the current
                    // lists; during payment EmptyData refuses and the grids are not cleared.
                    this.btnCancel.PerformClick();
                    // Columns are read by position 0 to 5, in the template's order.
                    DataTable dt = BaseExportExcel.ImportExcel(this.openFileDialog1.FileName);
                    // Dates are computed once for the whole import with the same relative or fixed
                    // rule as the other paths.
                    DateTime dtime = QueryServer.GetServerDateTime2(UserInfo);
                    DateTime beginDate = this.dp1.Value;
                    DateTime endDate = this.dp2.Value;
                    ComboboxItem selected = (ComboboxItem)this.cbsocial.SelectedItem;
                    DataRow tag = selected.Tag as DataRow;
                    DotNet.Business.OneCard.ticketkindEntity entity = new DotNet.Business.OneCard.ticketkindEntity(tag);
                    if (entity.ValidDateType == 0)
                    {
                        DateTime date = DotNet.Utilities.ConvertUtil.ToDateTime((dtime.ToString("yyyy-MM-dd ") + SystemInfoEntity.CheckTicketEndTime));
                        endDate = date.AddDays(DotNet.Utilities.ConvertUtil.ToDouble(entity.TicketDays - 1));
                    }
                    else
                    {
                        beginDate = entity.ValidDateBegin.Value;
                        endDate = entity.ValidDateEnd.Value;
                    }
                    // i + 1 numbers the data rows from 1 in every error message.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // All six values are trimmed, and every one must be non-empty.
                        string sfz = dt.Rows[i][0].ToString().Trim();
                        string ssfz = dt.Rows[i][1].ToString().Trim();
                        string sshoujho = dt.Rows[i][2].ToString().Trim();
                        string xm = dt.Rows[i][3].ToString().Trim();
                        string sfzhm = dt.Rows[i][4].ToString().Trim();
                        string address = dt.Rows[i][5].ToString().Trim();
                        if (sfz == "")
                        {
                            this.ListBoxAdd_Value = "第" + (i + 1) + "行办卡证件姓名不能为空";
                            return;
                        }
                        if (ssfz == "")
                        {
                            this.ListBoxAdd_Value = "第" + (i + 1) + "行办卡证件号码不能为空";
                            return;
                        }
                        if (sshoujho == "")
                        {
                            this.ListBoxAdd_Value = "第" + (i + 1) + "行办卡手机号码不能为空";
                            return;
                        }
                        if (xm == "")
                        {
                            this.ListBoxAdd_Value = "第" + (i + 1) + "行使用人员姓名不能为空";
                            return;
                        }
                        if (sfzhm == "")
                        {
                            this.ListBoxAdd_Value = "第" + (i + 1) + "行使用人员证件号码不能为空";
                            return;
                        }
                        if (address == "")
                        {
                            this.ListBoxAdd_Value = "第" + (i + 1) + "行使用人员证件地址不能为空";
                            return;
                        }
                        // Both IDs may contain only ASCII letters and digits; the empty case was
                        // already rejected above.
                        string strreg = @"^[a-zA-Z0-9]*$";
                        Regex rg = new Regex(strreg);
                        if (!rg.IsMatch(ssfz))
                        {
                            this.ListBoxAdd_Value = "Excel导入人员出错:第" + (i + 1) + "行办卡证件号码包含有特殊字符";
                            return;
                        }
                        if (!rg.IsMatch(sfzhm))
                        {
                            this.ListBoxAdd_Value = "Excel导入人员出错:第" + (i + 1) + "行使用人员证件号码包含有特殊字符";
                            return;
                        }
                        // Finds the holder among rows already in the grid, including rows added
                        // earlier in this import, so a holder's second and later lines add only a
                        // user row.
                        Boolean bcf = false;
                        for (int j = 0; j < this.Grid证件.Rows.Count; j++)
                        {
                            if (this.Grid证件.Rows[j].Cells[this.Col证件号码.Name].Value.ToString() == ssfz)
                            {
                                bcf = true;
                                break;
                            }
                        }
                        if (bcf == false)
                        {
                            // Card row cells follow the same index layout as in the dialog path.
                            DataGridViewRow row = new DataGridViewRow();
                            foreach (DataGridViewColumn column in (IEnumerable)this.Grid证件.Columns)
                            {
                                row.Cells.Add((DataGridViewCell)column.CellTemplate.Clone());
                            }
                            row.Cells[0].Value = entity.Id;
                            row.Cells[1].Value = entity.Name;
                            row.Cells[2].Value = entity.TicketPrice;
                            row.Cells[3].Value = sfz;
                            row.Cells[4].Value = ssfz;
                            row.Cells[5].Value = sshoujho;
                            //查询是否会员卡账户存在
                            #region 会员卡账户
                            tVIPMemberCardEntity tVIPMemberCardEntity = null;
                            {
                                // Looks up a live card of this type for the holder by ID and the
                                // type's Code; the first match is used, and the ID has already
                                // passed the letters-and-digits check.
                                string sqlput = "select *  from tVIPMemberCard where ISNULL(DeletionStateCode,0)=0 and idno='" + dt.Rows[i][1].ToString().Replace("'", "''") + "' and ticketid=" + entity.Code + "";
                                DataTable dtput = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sqlput);
                                if (dtput != null && dtput.Rows.Count > 0)
                                {
                                    tVIPMemberCardEntity = new tVIPMemberCardEntity(dtput.Rows[0]);
                                }
                            }

                            // Same renewal rule as the dialog path: an expired card restarts with
                            // this period, while a live card keeps its start and its end moves by
                            // span.Days + 1 days.
                            if (tVIPMemberCardEntity != null)
                            {
                                row.Cells[6].Value = "√";
                                if (tVIPMemberCardEntity.Edate < dtime)
                                {
                                    row.Cells[7].Value = beginDate;
                                    row.Cells[8].Value = endDate;
                                }
                                else
                                {
                                    TimeSpan span = endDate.Subtract(beginDate);
                                    row.Cells[7].Value = tVIPMemberCardEntity.Bdate;
                                    row.Cells[8].Value = tVIPMemberCardEntity.Edate.Value.AddDays(span.Days + 1);
                                }
                                row.Cells[9].Value = tVIPMemberCardEntity.Id;
                            }
                            else
                            {
                                row.Cells[6].Value = "";
                                row.Cells[7].Value = beginDate;
                                row.Cells[8].Value = endDate;
                                row.Cells[9].Value = "0";
                            }
                            #endregion
                            //添加到人员档案
                            if (string.IsNullOrEmpty(AddBaseStaffNew(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString(), dt.Rows[i][2].ToString(), "", "", "", 0, 0)))
                                return;
                            // Reached only when the holder's staff record was saved
                            // (AddBaseStaffNew returned an id); otherwise the import stops before
                            // the card row is added.
                            this.Grid证件.Rows.Add(row);
                        }
                        // A user ID already in the user grid stops the import, but a card row
                        // added above for this line stays.
                        for (int j = 0; j < this.dataGridViewExtend1.Rows.Count; j++)
                        {
                            if (this.dataGridViewExtend1.Rows[j].Cells[this.Col使用人员证件.Name].Value.ToString() == dt.Rows[i][4].ToString())
                            {
                                this.ListBoxAdd_Value = "使用人员证件[" + this.dataGridViewExtend1.Rows[j].Cells[this.Col使用人员证件.Name].Value.ToString() + "]已录入,不能重复";
                                return;
                            }
                        }
                        // CheckIDGuiZe checks the user ID and address against the type's rules.
                        // The user's staff record is then saved, and the save step uses it to find
                        // the PeopleID, so a failure at either step stops the import.
                        if (!this.CheckIDGuiZe(entity.Id.ToString(), dt.Rows[i][4].ToString(), dt.Rows[i][5].ToString(), 0))
                            return;
                        //添加到人员档案
                        if (string.IsNullOrEmpty(AddBaseStaffNew(dt.Rows[i][4].ToString(), dt.Rows[i][3].ToString(), "", "", "", dt.Rows[i][5].ToString(), 0, 0)))
                            return;
                        // User row cells follow the user grid's column order: type id, type name,
                        // holder name, holder ID, holder phone, user name, user ID.
                        DataGridViewRow tem = new DataGridViewRow();
                        foreach (DataGridViewColumn column in (IEnumerable)this.dataGridViewExtend1.Columns)
                        {
                            tem.Cells.Add((DataGridViewCell)column.CellTemplate.Clone());
                        }
                        tem.Cells[0].Value = entity.Id;
                        tem.Cells[1].Value = entity.Name;
                        tem.Cells[2].Value = dt.Rows[i][0].ToString();
                        tem.Cells[3].Value = dt.Rows[i][1].ToString();
                        tem.Cells[4].Value = dt.Rows[i][2].ToString();
                        tem.Cells[5].Value = dt.Rows[i][3].ToString();
                        tem.Cells[6].Value = dt.Rows[i][4].ToString();
                        // The holder ID in cell 3 is what links this user to the card row at save
                        // time.
                        this.dataGridViewExtend1.Rows.Add(tem);
                        // Keeps the window painting while long sheets are imported.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = "会员卡人员名单导入模板出错," + ex.Message;
            }
            finally
            {
                // Totals are rebuilt from whatever rows made it in, even after an error or an
                // early stop.
                this.CountAll();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Standard form disposal; the designer container is released before the base form.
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
        /// Designer layout. The order in each Columns.AddRange sets the cell indexes the handlers
        /// write to. cbsocial's SelectedIndexChanged runs cbsocial_SelectedValueChanged, and the
        /// menu items 收款, 取消 and 单跟踪 run BtnCashRec_Click, buttonExtend5_Click and BtnPrint_Click.
        /// dp1 and dp2 are disabled, so the operator cannot change the period by hand.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTicket_Member_Print));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PnlPrint = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grid证件 = new DotNet.WinForm.DataGridViewExtend();
            this.colzj票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col证件票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col办卡手机号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已购会员卡 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col有效期起 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col有效期止 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已购会员卡ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col办卡证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col使用人员姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col使用人员证件 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除2 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.dp2 = new System.Windows.Forms.DateTimePicker();
            this.dp1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtnum = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtprice = new DotNet.WinForm.TextBoxExtend();
            this.cbsocial = new System.Windows.Forms.ComboBox();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.EdtNeedPay = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtTicketCount = new DotNet.WinForm.TextBoxExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.批量导入Excel模板下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col一票多人 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col添加证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Colmaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col优惠金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实名购票2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col购买数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonExtend5 = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.Col录入数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel4.SuspendLayout();
            this.PnlPrint.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PnlPrint);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1261, 561);
            this.panel4.TabIndex = 6;
            // 
            // PnlPrint
            // 
            this.PnlPrint.Controls.Add(this.tabControl1);
            this.PnlPrint.Controls.Add(this.panel2);
            this.PnlPrint.Controls.Add(this.panel7);
            this.PnlPrint.Controls.Add(this.menuStrip1);
            this.PnlPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlPrint.Location = new System.Drawing.Point(0, 0);
            this.PnlPrint.Name = "PnlPrint";
            this.PnlPrint.Size = new System.Drawing.Size(1261, 561);
            this.PnlPrint.TabIndex = 69;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 156);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1261, 321);
            this.tabControl1.TabIndex = 73;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grid证件);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1253, 284);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "会员卡待售汇总";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Grid证件
            // 
            this.Grid证件.AllowUserToAddRows = false;
            this.Grid证件.AllowUserToDeleteRows = false;
            this.Grid证件.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid证件.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid证件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid证件.ColumnHeadersHeight = 40;
            this.Grid证件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid证件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colzj票类ID,
            this.col证件票类,
            this.Col价格,
            this.Col证件姓名,
            this.Col证件号码,
            this.Col办卡手机号码,
            this.Col已购会员卡,
            this.Col有效期起,
            this.Col有效期止,
            this.Col已购会员卡ID,
            this.Col移除证件});
            this.Grid证件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid证件.EnableHeadersVisualStyles = false;
            this.Grid证件.Location = new System.Drawing.Point(0, 0);
            this.Grid证件.MultiSelect = false;
            this.Grid证件.Name = "Grid证件";
            this.Grid证件.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid证件.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid证件.RowHeadersWidth = 50;
            this.Grid证件.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid证件.RowTemplate.Height = 30;
            this.Grid证件.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid证件.Size = new System.Drawing.Size(1253, 284);
            this.Grid证件.TabIndex = 8;
            this.Grid证件.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid证件_CellContentClick);
            // 
            // colzj票类ID
            // 
            this.colzj票类ID.HeaderText = "票类ID";
            this.colzj票类ID.Name = "colzj票类ID";
            this.colzj票类ID.Visible = false;
            // 
            // col证件票类
            // 
            this.col证件票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col证件票类.HeaderText = "票类";
            this.col证件票类.Name = "col证件票类";
            this.col证件票类.ReadOnly = true;
            this.col证件票类.Width = 71;
            // 
            // Col价格
            // 
            this.Col价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格.HeaderText = "价格";
            this.Col价格.Name = "Col价格";
            this.Col价格.ReadOnly = true;
            this.Col价格.Width = 71;
            // 
            // Col证件姓名
            // 
            this.Col证件姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件姓名.HeaderText = "办卡证件姓名";
            this.Col证件姓名.Name = "Col证件姓名";
            this.Col证件姓名.ReadOnly = true;
            this.Col证件姓名.Width = 143;
            // 
            // Col证件号码
            // 
            this.Col证件号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号码.HeaderText = "办卡证件号码";
            this.Col证件号码.Name = "Col证件号码";
            this.Col证件号码.ReadOnly = true;
            this.Col证件号码.Width = 143;
            // 
            // Col办卡手机号码
            // 
            this.Col办卡手机号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col办卡手机号码.DataPropertyName = "办卡手机号码";
            this.Col办卡手机号码.HeaderText = "办卡手机号码";
            this.Col办卡手机号码.Name = "Col办卡手机号码";
            this.Col办卡手机号码.ReadOnly = true;
            this.Col办卡手机号码.Width = 143;
            // 
            // Col已购会员卡
            // 
            this.Col已购会员卡.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col已购会员卡.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col已购会员卡.HeaderText = "已购会员卡";
            this.Col已购会员卡.Name = "Col已购会员卡";
            this.Col已购会员卡.ReadOnly = true;
            this.Col已购会员卡.Width = 125;
            // 
            // Col有效期起
            // 
            this.Col有效期起.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col有效期起.HeaderText = "有效期起";
            this.Col有效期起.Name = "Col有效期起";
            this.Col有效期起.ReadOnly = true;
            this.Col有效期起.Width = 107;
            // 
            // Col有效期止
            // 
            this.Col有效期止.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col有效期止.HeaderText = "有效期止";
            this.Col有效期止.Name = "Col有效期止";
            this.Col有效期止.ReadOnly = true;
            this.Col有效期止.Width = 107;
            // 
            // Col已购会员卡ID
            // 
            this.Col已购会员卡ID.HeaderText = "已购会员卡ID";
            this.Col已购会员卡ID.Name = "Col已购会员卡ID";
            this.Col已购会员卡ID.Visible = false;
            // 
            // Col移除证件
            // 
            this.Col移除证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除证件.HeaderText = "移除";
            this.Col移除证件.Image = ((System.Drawing.Image)(resources.GetObject("Col移除证件.Image")));
            this.Col移除证件.Name = "Col移除证件";
            this.Col移除证件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除证件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除证件.Text = null;
            this.Col移除证件.Width = 71;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1253, 284);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "会员卡绑定使用人员证件信息";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Col办卡证件号码,
            this.dataGridViewTextBoxColumn5,
            this.Col使用人员姓名,
            this.Col使用人员证件,
            this.Col移除2});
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
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1253, 284);
            this.dataGridViewExtend1.TabIndex = 9;
            this.dataGridViewExtend1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "票类ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.HeaderText = "票类";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 71;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.HeaderText = "办卡证件姓名";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 143;
            // 
            // Col办卡证件号码
            // 
            this.Col办卡证件号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col办卡证件号码.HeaderText = "办卡证件号码";
            this.Col办卡证件号码.Name = "Col办卡证件号码";
            this.Col办卡证件号码.ReadOnly = true;
            this.Col办卡证件号码.Width = 143;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "办卡手机号码";
            this.dataGridViewTextBoxColumn5.HeaderText = "办卡手机号码";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 143;
            // 
            // Col使用人员姓名
            // 
            this.Col使用人员姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col使用人员姓名.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col使用人员姓名.HeaderText = "使用人员姓名";
            this.Col使用人员姓名.Name = "Col使用人员姓名";
            this.Col使用人员姓名.ReadOnly = true;
            this.Col使用人员姓名.Width = 143;
            // 
            // Col使用人员证件
            // 
            this.Col使用人员证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col使用人员证件.DataPropertyName = "使用人员证件";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col使用人员证件.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col使用人员证件.HeaderText = "使用人员证件";
            this.Col使用人员证件.Name = "Col使用人员证件";
            this.Col使用人员证件.ReadOnly = true;
            this.Col使用人员证件.Width = 143;
            // 
            // Col移除2
            // 
            this.Col移除2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除2.HeaderText = "移除";
            this.Col移除2.Image = ((System.Drawing.Image)(resources.GetObject("Col移除2.Image")));
            this.Col移除2.Name = "Col移除2";
            this.Col移除2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除2.Text = null;
            this.Col移除2.Width = 71;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.buttonExtend1);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.buttonExtend2);
            this.panel2.Controls.Add(this.dp2);
            this.panel2.Controls.Add(this.dp1);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.edtnum);
            this.panel2.Controls.Add(this.labelExtend10);
            this.panel2.Controls.Add(this.edtprice);
            this.panel2.Controls.Add(this.cbsocial);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelExtend11);
            this.panel2.Controls.Add(this.labelExtend5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1261, 156);
            this.panel2.TabIndex = 75;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.workflow;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(647, 67);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(262, 50);
            this.buttonExtend1.TabIndex = 177;
            this.buttonExtend1.Text = "批量导入购卡人员";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend2.Location = new System.Drawing.Point(21, 126);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(998, 25);
            this.labelExtend2.TabIndex = 176;
            this.labelExtend2.Text = "注：若同一【办卡证件号码】多次购买同类型会员卡，则第二次及之后的购买将为第一次购买的会员卡进行充值有效期(延期)";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.add31;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(534, 67);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(107, 50);
            this.buttonExtend2.TabIndex = 175;
            this.buttonExtend2.Text = "选购";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // dp2
            // 
            this.dp2.Enabled = false;
            this.dp2.Location = new System.Drawing.Point(339, 88);
            this.dp2.Name = "dp2";
            this.dp2.Size = new System.Drawing.Size(188, 31);
            this.dp2.TabIndex = 173;
            // 
            // dp1
            // 
            this.dp1.Enabled = false;
            this.dp1.Location = new System.Drawing.Point(113, 88);
            this.dp1.Name = "dp1";
            this.dp1.Size = new System.Drawing.Size(184, 31);
            this.dp1.TabIndex = 172;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(21, 91);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 171;
            this.labelExtend4.Text = "有效期从";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtnum
            // 
            this.edtnum.BackColor = System.Drawing.SystemColors.Window;
            this.edtnum.Enabled = false;
            this.edtnum.Location = new System.Drawing.Point(395, 51);
            this.edtnum.Margin = new System.Windows.Forms.Padding(4);
            this.edtnum.Name = "edtnum";
            this.edtnum.Size = new System.Drawing.Size(132, 31);
            this.edtnum.TabIndex = 168;
            this.edtnum.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(21, 54);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(82, 24);
            this.labelExtend10.TabIndex = 166;
            this.labelExtend10.Text = "销售价格";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtprice
            // 
            this.edtprice.BackColor = System.Drawing.SystemColors.Window;
            this.edtprice.Enabled = false;
            this.edtprice.Location = new System.Drawing.Point(113, 50);
            this.edtprice.Margin = new System.Windows.Forms.Padding(4);
            this.edtprice.Name = "edtprice";
            this.edtprice.Size = new System.Drawing.Size(153, 31);
            this.edtprice.TabIndex = 165;
            this.edtprice.TextLen = 0;
            // 
            // cbsocial
            // 
            this.cbsocial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsocial.FormattingEnabled = true;
            this.cbsocial.Location = new System.Drawing.Point(113, 11);
            this.cbsocial.Name = "cbsocial";
            this.cbsocial.Size = new System.Drawing.Size(414, 32);
            this.cbsocial.TabIndex = 158;
            this.cbsocial.SelectedIndexChanged += new System.EventHandler(this.cbsocial_SelectedValueChanged);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(21, 15);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 157;
            this.labelExtend1.Text = "选择卡类";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 156);
            this.label1.TabIndex = 149;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(265, 54);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(118, 24);
            this.labelExtend11.TabIndex = 167;
            this.labelExtend11.Text = "最大使用人数";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(301, 91);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(28, 24);
            this.labelExtend5.TabIndex = 174;
            this.labelExtend5.Text = "至";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.labelExtend6);
            this.panel7.Controls.Add(this.textBoxExtend2);
            this.panel7.Controls.Add(this.labelExtend3);
            this.panel7.Controls.Add(this.textBoxExtend1);
            this.panel7.Controls.Add(this.EdtNeedPay);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Controls.Add(this.labelExtend7);
            this.panel7.Controls.Add(this.EdtTicketCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 477);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1261, 49);
            this.panel7.TabIndex = 77;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(640, 11);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(136, 24);
            this.labelExtend6.TabIndex = 78;
            this.labelExtend6.Text = "购票人联系方式";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Location = new System.Drawing.Point(789, 8);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(208, 31);
            this.textBoxExtend2.TabIndex = 79;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(414, 11);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(100, 24);
            this.labelExtend3.TabIndex = 76;
            this.labelExtend3.Text = "购票联系人";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Location = new System.Drawing.Point(525, 8);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(108, 31);
            this.textBoxExtend1.TabIndex = 77;
            this.textBoxExtend1.TextLen = 0;
            // 
            // EdtNeedPay
            // 
            this.EdtNeedPay.BackColor = System.Drawing.SystemColors.Window;
            this.EdtNeedPay.Location = new System.Drawing.Point(275, 8);
            this.EdtNeedPay.Margin = new System.Windows.Forms.Padding(4);
            this.EdtNeedPay.Name = "EdtNeedPay";
            this.EdtNeedPay.ReadOnly = true;
            this.EdtNeedPay.Size = new System.Drawing.Size(130, 31);
            this.EdtNeedPay.TabIndex = 73;
            this.EdtNeedPay.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(202, 11);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(66, 25);
            this.labelExtend8.TabIndex = 70;
            this.labelExtend8.Text = "总金额";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(9, 11);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(64, 24);
            this.labelExtend7.TabIndex = 72;
            this.labelExtend7.Text = "总张数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtTicketCount
            // 
            this.EdtTicketCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtTicketCount.Location = new System.Drawing.Point(82, 8);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(108, 31);
            this.EdtTicketCount.TabIndex = 75;
            this.EdtTicketCount.TextLen = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPay,
            this.btnCancel,
            this.btnOrder,
            this.批量导入Excel模板下载ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 526);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1261, 35);
            this.menuStrip1.TabIndex = 103;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnPay
            // 
            this.btnPay.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(109, 31);
            this.btnPay.Text = "收款(+)";
            this.btnPay.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 31);
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(137, 31);
            this.btnOrder.Text = "单跟踪(F3)";
            this.btnOrder.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // 批量导入Excel模板下载ToolStripMenuItem
            // 
            this.批量导入Excel模板下载ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.批量导入Excel模板下载ToolStripMenuItem.Name = "批量导入Excel模板下载ToolStripMenuItem";
            this.批量导入Excel模板下载ToolStripMenuItem.Size = new System.Drawing.Size(247, 31);
            this.批量导入Excel模板下载ToolStripMenuItem.Text = "批量导入Excel模板下载";
            this.批量导入Excel模板下载ToolStripMenuItem.Click += new System.EventHandler(this.批量导入Excel模板下载ToolStripMenuItem_Click);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "新项选择";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.miniToolStrip.Location = new System.Drawing.Point(376, 8);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(1256, 35);
            this.miniToolStrip.TabIndex = 103;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.ReadOnly = true;
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            // 
            // Col一票多人
            // 
            this.Col一票多人.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col一票多人.FalseValue = "0";
            this.Col一票多人.HeaderText = "一票多人";
            this.Col一票多人.Name = "Col一票多人";
            this.Col一票多人.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col一票多人.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col一票多人.TrueValue = "1";
            this.Col一票多人.Visible = false;
            // 
            // Col添加证件
            // 
            this.Col添加证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col添加证件.HeaderText = "证件";
            this.Col添加证件.Image = ((System.Drawing.Image)(resources.GetObject("Col添加证件.Image")));
            this.Col添加证件.Name = "Col添加证件";
            this.Col添加证件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col添加证件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col添加证件.Text = null;
            // 
            // Colmaxid
            // 
            this.Colmaxid.DataPropertyName = "最多证件数";
            this.Colmaxid.HeaderText = "可录证件最多数";
            this.Colmaxid.Name = "Colmaxid";
            this.Colmaxid.Width = 150;
            // 
            // Col证件数
            // 
            this.Col证件数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件数.DataPropertyName = "证件数";
            this.Col证件数.HeaderText = "需录证件最少数";
            this.Col证件数.Name = "Col证件数";
            this.Col证件数.ReadOnly = true;
            // 
            // Col实收金额
            // 
            this.Col实收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实收金额.DataPropertyName = "实收金额";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Khaki;
            this.Col实收金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col实收金额.HeaderText = "实收金额";
            this.Col实收金额.Name = "Col实收金额";
            this.Col实收金额.ReadOnly = true;
            this.Col实收金额.Visible = false;
            // 
            // Col优惠金额
            // 
            this.Col优惠金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col优惠金额.DataPropertyName = "优惠金额";
            this.Col优惠金额.HeaderText = "优惠金额";
            this.Col优惠金额.Name = "Col优惠金额";
            this.Col优惠金额.ReadOnly = true;
            this.Col优惠金额.Visible = false;
            // 
            // Col实名购票2
            // 
            this.Col实名购票2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实名购票2.DataPropertyName = "实名购票";
            this.Col实名购票2.FalseValue = "0";
            this.Col实名购票2.HeaderText = "实名购票";
            this.Col实名购票2.Name = "Col实名购票2";
            this.Col实名购票2.ReadOnly = true;
            this.Col实名购票2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col实名购票2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col实名购票2.TrueValue = "1";
            // 
            // Col应收金额
            // 
            this.Col应收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col应收金额.HeaderText = "应收金额";
            this.Col应收金额.Name = "Col应收金额";
            this.Col应收金额.ReadOnly = true;
            // 
            // Col购买数量
            // 
            this.Col购买数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col购买数量.DataPropertyName = "SFZID";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Khaki;
            this.Col购买数量.DefaultCellStyle = dataGridViewCellStyle9;
            this.Col购买数量.HeaderText = "购买数量";
            this.Col购买数量.Name = "Col购买数量";
            this.Col购买数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col票类
            // 
            this.Col票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类.HeaderText = "票类";
            this.Col票类.Name = "Col票类";
            this.Col票类.ReadOnly = true;
            // 
            // Col票类ID
            // 
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(176, 31);
            this.buttonExtend5.Tag = "0";
            this.buttonExtend5.Text = "启动读IC卡(F2)";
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
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(263, 6);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(82, 24);
            this.labelExtend15.TabIndex = 76;
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(15, 5);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(82, 24);
            this.labelExtend13.TabIndex = 76;
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend4.Location = new System.Drawing.Point(355, 3);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(154, 21);
            this.textBoxExtend4.TabIndex = 77;
            this.textBoxExtend4.TextLen = 0;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend3.Location = new System.Drawing.Point(107, 2);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(154, 21);
            this.textBoxExtend3.TabIndex = 77;
            this.textBoxExtend3.TextLen = 0;
            // 
            // Col录入数量
            // 
            this.Col录入数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col录入数量.DataPropertyName = "票号";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col录入数量.DefaultCellStyle = dataGridViewCellStyle10;
            this.Col录入数量.HeaderText = "录入数量";
            this.Col录入数量.Name = "Col录入数量";
            this.Col录入数量.ReadOnly = true;
            // 
            // Col票类3
            // 
            this.Col票类3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类3.DataPropertyName = "票类";
            this.Col票类3.HeaderText = "票类";
            this.Col票类3.Name = "Col票类3";
            this.Col票类3.ReadOnly = true;
            // 
            // Col票类2
            // 
            this.Col票类2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类2.DataPropertyName = "票类";
            this.Col票类2.HeaderText = "票类";
            this.Col票类2.Name = "Col票类2";
            this.Col票类2.ReadOnly = true;
            // 
            // Col票号
            // 
            this.Col票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票号.DataPropertyName = "票号";
            this.Col票号.HeaderText = "票号";
            this.Col票号.Name = "Col票号";
            this.Col票号.ReadOnly = true;
            // 
            // Col票类ID2
            // 
            this.Col票类ID2.HeaderText = "票号ID";
            this.Col票类ID2.Name = "Col票类ID2";
            this.Col票类ID2.Visible = false;
            // 
            // Col票号ID
            // 
            this.Col票号ID.DataPropertyName = "票号ID";
            this.Col票号ID.HeaderText = "票号ID";
            this.Col票号ID.Name = "Col票号ID";
            this.Col票号ID.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmSaleTicket_Member_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1261, 561);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "FrmSaleTicket_Member_Print";
            this.Text = "长期会员卡售票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCard_KeyDown);
            this.panel4.ResumeLayout(false);
            this.PnlPrint.ResumeLayout(false);
            this.PnlPrint.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
