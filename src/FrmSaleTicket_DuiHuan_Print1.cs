/*
 * Looks up a booked order by ID card number, pickup code or phone number, or order ID, shows its
 * header and detail lines, and carries out the ticket pickup. Pressing Enter in EdtCheckCode
 * clears the form and fills comboBoxExtend1 with the matching orders. LoadMsg then loads the
 * selected order into tbticketsaleEntity and gvCardSelect2, and CountAllTicket recomputes the
 * totals whenever a quantity changes. Prepared ticket numbers can be typed as a range or read from
 * an IC card. AddCard checks each one against stock and against the pickup quantity of its ticket
 * kind before adding it to GridLuru. BtnCashRec_Click runs the pickup: it charges unpaid orders,
 * builds the sale bill, advances the order state and prints, with bHandleing marking a run in
 * progress.
 */
namespace DotNet.WinForm {
    using DevComponents.DotNetBar.Controls;
    using DotNet.Business;
    using DotNet.Business.CardRW;
    using DotNet.Business.OneCard;
    using DotNet.Utilities;
    using DotNet.WinForm.CommonModule.Utilities.UserControl;
    using DotNet.WinForm.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class FrmSaleTicket_DuiHuan_Print1 : BaseForm {
        private RadioButtonExtend rbNumber;
        private RadioButtonExtend rbID;
        private TextBoxExtend EdtCheckCode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private ComboBoxExtend comboBoxExtend1;
        private TextBoxExtend EdtPayState;
        private LabelExtend labelExtend2;
        private LabelExtend label9;
        private System.Windows.Forms.Panel panel6;
        private TextBoxExtend textBoxExtend9;
        private LabelExtend labelExtend8;
        private TextBoxExtend textBoxExtend6;
        private TextBoxExtend textBoxExtend2;
        private LabelExtend labelExtend4;
        private LabelExtend labelExtend1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBoxExtend textBoxExtend10;
        private LabelExtend labelExtend9;
        /// <summary>
        /// Detail lines of the loaded order, bound to the table built in LoadMsg. Its 取票数量 and 一票多人
        /// cells drive the totals, the ticket-number limits in AddCard and the checks in
        /// BtnCashRec_Click.
        /// </summary>
        private DataGridViewExtend gvCardSelect2;
        private TextBoxExtend textBoxExtend1;
        private LabelExtend labelExtend3;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Polls the ID card reader every 500 ms. It runs only while rbID is checked.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private TextBoxExtend textBoxExtend11;
        private LabelExtend labelExtend11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem buttonExtend2;
        private ToolStripMenuItem buttonExtend3;
        private ToolStripMenuItem buttonExtend1;
        private Splitter splitter2;
        private TextBoxExtend Edt支付状态;
        private LabelExtend labelExtend5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private TextBoxExtend EdtSaleCount;
        private LabelExtend labelExtend7;
        private LabelExtend labelExtend6;
        private TextBoxExtend EdtTicketCount;
        private TextBoxExtend Edt收款合计;
        private LabelExtend labelExtend12;
        private TabPage tabPage2;
        private System.Windows.Forms.Panel panel7;
        private TextBoxExtend textBoxExtend3;
        private TextBoxExtend textBoxExtend4;
        private LabelExtend labelExtend13;
        private LabelExtend labelExtend15;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Prepared ticket numbers entered for this pickup, one row per number. Column 0 holds the
        /// stock ID, column 1 the ticket kind ID, column 2 the number and column 3 the kind name.
        /// </summary>
        private DataGridViewExtend GridLuru;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem buttonExtend5;
        /// <summary>
        /// Polls the IC card reader every 300 ms while it is switched on by the buttonExtend5 menu
        /// item.
        /// </summary>
        private System.Windows.Forms.Timer t_ReadCard;
        private Splitter splitter4;
        /// <summary>
        /// Per-kind count of the rows in GridLuru. AddCard rebuilds it from scratch every time it
        /// runs.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend1;
        private DataGridViewTextBoxColumn Col票号ID;
        private DataGridViewTextBoxColumn Col票类ID2;
        private DataGridViewTextBoxColumn Col票号;
        private DataGridViewTextBoxColumn Col票类2;
        private TextBoxExtend textBoxExtend8;
        private TextBoxExtend textBoxExtend7;
        private LabelExtend labelExtend16;
        private LabelExtend labelExtend14;
        private DataGridViewTextBoxColumn Col票类3;
        private DataGridViewTextBoxColumn Col录入数量;
        private DataGridViewTextBoxColumn Col明细ID;
        private DataGridViewTextBoxColumn Col票类ID;
        private DataGridViewTextBoxColumn Col商品;
        private DataGridViewTextBoxColumn Col票类;
        private DataGridViewTextBoxColumn ColTimelim;
        private DataGridViewTextBoxColumn Col预订数量;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Col售价;
        private DataGridViewTextBoxColumn Col取票数量;
        private DataGridViewTextBoxColumn Col合计;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col增加;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col减少;
        /// <summary>
        /// Check box column whose TrueValue is "1" and FalseValue is "0". A row marked "1" issues a
        /// single ticket for its whole quantity, so the expected ticket-number count for that kind
        /// becomes 1.
        /// </summary>
        private DataGridViewCheckBoxColumn Col一票多人;
        private RadioButtonExtend radioButtonExtend1;
        /// <summary>
        /// True while EdtCheckCode_KeyPress repopulates comboBoxExtend1. This stops
        /// comboBoxExtend1_SelectedIndexChanged from loading the order a second time, because the
        /// key handler calls LoadMsg itself.
        /// </summary>
        private bool bLoading = false;
        /// <summary>
        /// The order currently on screen. LoadMsg sets it, the cancel button resets it to null, and
        /// BtnCashRec_Click does nothing while it is null. After a bill is built it is reread from
        /// the service.
        /// </summary>
        private DotNet.Business.OneCard.tbticketsaleEntity tbticketsaleEntity = null;
        /// <summary>
        /// True while BtnCashRec_Click is running. It blocks a second pickup and the bill-tracking
        /// button, and the pickup's outer finally clears it on every exit.
        /// </summary>
        private bool bHandleing = false;
        /// <summary>
        /// Lock object that guards only the test-and-set of bHandleing.
        /// </summary>
        private object Mutext = new object();
        /// <summary>
        /// Holds the two timers, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSaleTicket_DuiHuan_Print1() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starting with a cancel click leaves every order field and grid empty when the form
        /// opens.
        /// </summary>
        public override void FormOnLoad() {
            this.buttonExtend3.PerformClick();
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside the quoted SQL literals this
        /// form builds. For example, O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlEscape(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wired to the cancel item buttonExtend3, not to buttonExtend5. It empties every order
        /// field and both ticket grids and drops tbticketsaleEntity, but leaves the radio buttons
        /// and the read-card timer as they are. Clearing the combo's DataSource is ignored by
        /// comboBoxExtend1_SelectedIndexChanged, which requires a data source.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e) {
            this.EdtCheckCode.Text = "";
            this.comboBoxExtend1.DataSource = null;
            this.EdtPayState.Text = "";
            this.textBoxExtend2.Text = "";
            this.textBoxExtend6.Text = "";
            this.textBoxExtend9.Text = "";
            this.textBoxExtend10.Text = "";
            this.textBoxExtend11.Text = "";
            this.textBoxExtend1.Text = "";
            this.textBoxExtend7.Text = "";
            this.textBoxExtend8.Text = "";
            this.Edt收款合计.Text = "";
            this.Edt支付状态.Text = "";
            this.EdtTicketCount.Text = "";
            this.EdtSaleCount.Text = "";
            this.gvCardSelect2.DataSource = null;
            this.tbticketsaleEntity = null;
            this.GridLuru.Rows.Clear();
            this.dataGridViewExtend1.Rows.Clear();
        }

        private void EdtCheckCode_KeyPress(object sender, KeyPressEventArgs e) {
            // Only the Enter key starts a search. An empty code just keeps focus in the box.
            if (e.KeyChar == '\r') {
                string code = this.EdtCheckCode.Text;
                if (code == "") {
                    this.EdtCheckCode.Focus();
                    return;
                }
                // The cancel click also clears EdtCheckCode, so the typed code is kept in a local
                // variable and written back afterwards.
                this.buttonExtend3.PerformClick();
                this.EdtCheckCode.Text = code;
                System.Windows.Forms.Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try {
                    // The three radio buttons share panel6, so exactly one is checked. Only one of
                    // id, num and orderId carries the code, and the other two stay empty and add
                    // no filter.
                    string id = this.rbID.Checked ? code : string.Empty;
                    string num = this.rbNumber.Checked ? code : string.Empty;
                    string orderId = this.radioButtonExtend1.Checked ? code : string.Empty;
                    this.bLoading = true;
                    // QueryOrderSale receives the combo itself. On "SUCCESS" the code goes
                    // straight to selecting index 0, so the combo is expected to hold the orders
                    // by then. Any other result falls back to the local tb_ticketsale query below.
                    string result = DSOrder.QueryOrderSale(base.UserInfo, id, num, orderId, this.comboBoxExtend1, false);
                    if (result != "SUCCESS") {
                        // The query starts with "where 1=1" so that each filter can simply be
                        // appended with "and". Style 120 formats pdate as yyyy-mm-dd hh:mi:ss for
                        // display in the combo.
                        string sql = "select  convert(varchar(200),pdate,120) as pdate,tb_ticketsale_id  from  tb_ticketsale where 1=1  ";
                        if (!string.IsNullOrEmpty(id)) {
                            // An ID number matches either the order's personID or any order line
                            // with that idno whose bdate to edate window contains the current
                            // database time.
                            sql = sql + " and (personID='" + SqlEscape(id) + "' or  tb_ticketsale_id in (select tb_ticketsale_id from tb_ticketsale_List where idno='" + SqlEscape(id) + "'and bdate <= getdate() and edate>=getdate()))";
                        }
                        if (!string.IsNullOrEmpty(num))
                            sql = sql + " and saleno='" + SqlEscape(num) + "'";
                        if (!string.IsNullOrEmpty(orderId))
                            sql = sql + " and tb_ticketsale_id='" + SqlEscape(orderId) + "'";
                        DataTable table = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, sql);
                        if (table.Rows.Count > 0) {
                            this.comboBoxExtend1.DataSource = table;
                            this.comboBoxExtend1.DisplayMember = "pdate";
                            this.comboBoxExtend1.ValueMember = "tb_ticketsale_id";
                        }
                        else {
                            // When the fallback also finds nothing, the message shown is the
                            // result text returned by QueryOrderSale.
                            base.ListBoxAdd(result, true);
                            this.EdtCheckCode.Focus();
                            return;
                        }
                    }
                    // bLoading is still true at this point, so selecting index 0 does not trigger
                    // LoadMsg through the event. The explicit call below loads the order exactly
                    // once.
                    this.comboBoxExtend1.SelectedIndex = 0;
                    this.LoadMsg();
                }
                catch (Exception exception) {
                    base.ListBoxAdd("获取订单异常:" + exception.Message, true);
                }
                finally {
                    // bLoading and the cursor are restored on every path, including the early
                    // return when no order is found.
                    this.bLoading = false;
                    Cursor.Current = current;
                }
            }
        }

        private void comboBoxExtend1_SelectedIndexChanged(object sender, EventArgs e) {
            // Ignores changes while the combo is unbound (for example after cancel), when nothing
            // is selected (index -1), or during a search.
            if ((this.comboBoxExtend1.DataSource != null) && ((this.comboBoxExtend1.SelectedIndex >= 0) && !this.bLoading)) {
                this.LoadMsg();
            }
        }

        /// <summary>
        /// Fetches the order chosen in the combo and fills the header boxes. It then decides which
        /// grid columns are visible from the payment state and order type, and binds the detail
        /// query to gvCardSelect2. CountAllTicket runs in finally, so the totals are recomputed on
        /// every exit, including the error returns.
        /// </summary>
        private void LoadMsg() {
            string tb_ticketsale_id = this.comboBoxExtend1.SelectedValue.ToString();
            try {
                this.tbticketsaleEntity = DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.GetEntityBytb_ticketsale_id(base.UserInfo, tb_ticketsale_id);
                if (this.tbticketsaleEntity == null) {
                    base.ListBoxAdd("订单[" + tb_ticketsale_id + "]获取信息为空,请检查", true);
                    return;
                } else {
                    // Order state codes: 0 invalid, 1 valid without a sale bill, 2 valid with a
                    // sale bill, 3 picked up, 4 written off. Any other value shows as unknown.
                    switch (this.tbticketsaleEntity.State.Value) {
                        case 0: {
                            this.EdtPayState.Text = "无效订单";
                            break;
                        }
                        case 1: {
                            this.EdtPayState.Text = "有效订单[未生成售票单]";
                            break;
                        }
                        case 2: {
                            this.EdtPayState.Text = "有效订单[已生成售票单]";
                            break;
                        }
                        case 3: {
                            this.EdtPayState.Text = "订单已取票";
                            break;
                        }
                        case 4: {
                            this.EdtPayState.Text = "订单已核销";
                            break;
                        }
                        default: {
                            this.EdtPayState.Text = "未知";
                            break;
                        }
                    }
                    // Order type codes: 1 online sale, 2 WeChat official account, 3 consignment, 4
                    // group booking, 5 forward-ticket sale. Every other value shows as e-commerce.
                    switch (this.tbticketsaleEntity.Ordertype.Value) {
                        case 1: {
                            this.textBoxExtend2.Text = "网上售票";
                            break;
                        }
                        case 2: {
                            this.textBoxExtend2.Text = "微信公众号";
                            break;
                        }
                        case 3: {
                            this.textBoxExtend2.Text = "代售";
                            break;
                        }
                        case 4: {
                            this.textBoxExtend2.Text = "团队预定";
                            break;
                        }
                        case 5: {
                            this.textBoxExtend2.Text = "期票销售";
                            break;
                        }
                        default: {
                            this.textBoxExtend2.Text = "电商";
                            break;
                        }
                    }
                    // Ifpay equal to 1 means online payment. A null or any other value shows
                    // payment at the scenic area.
                    if ((this.tbticketsaleEntity.Ifpay.GetValueOrDefault() == 1) && (this.tbticketsaleEntity.Ifpay != null)) {
                        this.textBoxExtend9.Text = "线上支付";
                    }
                    else {
                        this.textBoxExtend9.Text = "到景区支付";
                    }
                    // Price, total, plus and minus columns start hidden and become visible only
                    // for unpaid group orders (Ordertype 4 and Ifpay2 not 1). Only those orders
                    // let the clerk step quantities with buttons. The 一票多人 column shows for every
                    // unpaid order.
                    this.Col售价.Visible = false;
                    this.Col合计.Visible = false;
                    this.Col增加.Visible = false;
                    this.Col减少.Visible = false;
                    if (ConvertUtil.ToInt(this.tbticketsaleEntity.Ifpay2) == 1) {
                        this.Edt支付状态.Text = "已支付";
                        this.Col一票多人.Visible = false;
                    }
                    else {
                        this.Edt支付状态.Text = "未支付";
                        this.Col一票多人.Visible = true;
                        if (this.tbticketsaleEntity.Ordertype.GetValueOrDefault() == 4 && this.tbticketsaleEntity.Ordertype != null) {
                            this.Col售价.Visible = true;
                            this.Col合计.Visible = true;
                            this.Col增加.Visible = true;
                            this.Col减少.Visible = true;
                        }
                    }
                    this.textBoxExtend6.Text = this.tbticketsaleEntity.Totalnum.ToString();
                    this.textBoxExtend10.Text = this.tbticketsaleEntity.Mobileno;
                    this.textBoxExtend11.Text = this.tbticketsaleEntity.Bodate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    this.textBoxExtend1.Text = this.tbticketsaleEntity.Socialname;
                    // The pickable-from box repeats the Bodate text shown in textBoxExtend11. The
                    // pickable-to box shows Edate.
                    this.textBoxExtend7.Text = this.textBoxExtend11.Text;
                    this.textBoxExtend8.Text = this.tbticketsaleEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    // State is embedded as a literal. Below 3, already-taken is 0 and pickable is
                    // Salenum. At 3 or above, already-taken is Salenum and pickable is 0. For
                    // example, Salenum 5 with State 2 gives taken 0 and pickable 5. 一票多人 always
                    // starts at 0. The aliases match the DataPropertyName of the designer columns.
                    string sql = "select  a.id as 明细ID,  b.Name as 取票票类, a.goodsName as 电商商品名称,a.Salenum as 预订数量,\r\n                                     case when " + this.tbticketsaleEntity.State + "  <  3 then 0 else isnull(a.Salenum,0)  end as 已取数量,   0 as 一票多人,b.id as 票类ID, case when " + this.tbticketsaleEntity.State + "  >= 3 then 0 else isnull(a.Salenum,0)  end as 取票数量,    a.jiesuanprice as 售价,cast((a.jiesuanprice*a.Salenum)  as decimal(10,2)) as 合计,ActivitySessionName    from tb_ticketsale_detail a    left outer join ticket_kind b on a.cscode= cast(b.code as varchar(200))   where a.tb_ticketsale_id='" + SqlEscape(tb_ticketsale_id) + "'";
                    // If the current merchant has any non-deleted Merchant_Ticket rows, the detail
                    // lines are limited to the ticket kinds listed there. With no rows, every kind
                    // of the order is shown.
                    DataTable table = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, "select * from Merchant_Ticket where  Parentid =" + base.UserInfo.MerchantID + " and isnull(DeletionStateCode,0) =0 ");
                    if ((table != null) && (table.Rows.Count > 0)) {
                        sql = sql + "  and b.id in (select  kind_no    from Merchant_Ticket where  Parentid =" + base.UserInfo.MerchantID + "  and isnull(DeletionStateCode,0) =0)";
                    }
                    table = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, sql);
                    if ((table == null) || (table.Rows.Count == 0)) {
                        base.ListBoxAdd("订单[" + tb_ticketsale_id + "]明细信息为空,请检查", true);
                        return;
                    }
                    else {
                        // Turning off auto-generation keeps only the designer columns, each bound
                        // by its DataPropertyName alias.
                        this.gvCardSelect2.AutoGenerateColumns = false;
                        this.gvCardSelect2.DataSource = table;
                    }
                }
            }
            catch (Exception exception) {
                base.ListBoxAdd("获取订单[" + tb_ticketsale_id + "]异常:" + exception.Message, true);
                return;
            }
            finally {
                this.CountAllTicket();
            }
        }

        /// <summary>
        /// Pickup sequence: state, date and quantity checks, a per-kind match against the entered
        /// ticket numbers, charging unpaid orders, building the sale bill, moving state 2 to 3,
        /// stamping the terminal, then printing or logging tickets. The form is reset at the end.
        /// Any check failure returns before the bill is built.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e) {
            try {
                if (this.tbticketsaleEntity == null) {
                    return;
                }
                // The field buttonExtend5 is the read-card toggle menu item, so clicking it stops
                // the IC reader. If the reader is still enabled afterwards, the pickup is refused.
                if (this.t_ReadCard.Enabled) {
                    this.buttonExtend5.PerformClick();
                    if (this.t_ReadCard.Enabled) {
                        base.ListBoxAdd("读卡中，请停止读卡", true);
                        return;
                    }
                }
                // State 0 is an invalid order. States 3 and 4 were already picked up or written
                // off, so both are rejected.
                if ((this.tbticketsaleEntity.State.GetValueOrDefault() == 0) && (this.tbticketsaleEntity.State != null)) {
                    base.ListBoxAdd("订单无效,取票失败", true);
                    return;
                }
                else if (((this.tbticketsaleEntity.State.GetValueOrDefault() == 3) && (this.tbticketsaleEntity.State != null)) || ((this.tbticketsaleEntity.State.GetValueOrDefault() == 4) && (this.tbticketsaleEntity.State != null))) {
                    base.ListBoxAdd("订单已取票，不可重复取票", true);
                    return;
                }
                else if ((this.EdtSaleCount.Text.Trim() == "") || (ConvertUtil.ToInt(this.EdtSaleCount.Text) < 1)) {
                    base.ListBoxAdd("取票数量不能小于1", true);
                    return;
                }
                else if (this.gvCardSelect2.DataSource == null) {
                    base.ListBoxAdd("订单明细信息为空,取票失败", true);
                    return;
                }
                else if (this.tbticketsaleEntity.Edate.HasValue ? (this.tbticketsaleEntity.Edate < QueryServer.GetServerDateTime2(base.UserInfo)) : false) {
                    base.ListBoxAdd("当前日期超出订单可取有效期,取票失败", true);
                    return;
                }
                else {
                    // A non-zero OrderPreGet setting allows pickup before Bdate. Null or 0 forbids
                    // it.
                    bool allowPreGet = this.GetSystemInfo().OrderPreGet.HasValue && (this.GetSystemInfo().OrderPreGet.GetValueOrDefault() != 0);
                    if (!allowPreGet && (this.tbticketsaleEntity.Bdate.HasValue ? (this.tbticketsaleEntity.Bdate > QueryServer.GetServerDateTime2(base.UserInfo)) : false)) {
                        base.ListBoxAdd("订单可取有效期大于当前日期，系统设置不支持提前取票，取票失败", true);
                        base.ListBoxAdd("订单(" + this.tbticketsaleEntity.OrderCode + ")可取票时间:" + this.tbticketsaleEntity.Bdate.Value.ToString("yyyy-MM-dd HH:mm") + "至" + this.tbticketsaleEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm"), true);
                        return;
                    }
                    else {
                        int i;
                        int j;
                        string 票类ID;
                        int num4;
                        int num5;
                        // For each detail row the expected count is its pickable quantity, or 1
                        // when 一票多人 is "1". If ticket numbers were entered, GridLuru must hold
                        // exactly that many of the kind. For example, pickable 3 with two numbers
                        // entered aborts. With GridLuru empty this check is skipped and tickets
                        // are printed from the database later.
                        for (i = 0; i < this.gvCardSelect2.Rows.Count; i++) {
                            num4 = 0;
                            num4 = ConvertUtil.ToInt(this.gvCardSelect2.Rows[i].Cells[this.Col取票数量.Name].Value.ToString());
                            票类ID = this.gvCardSelect2.Rows[i].Cells[this.Col票类ID.Name].Value.ToString();
                            if (this.gvCardSelect2.Rows[i].Cells[this.Col一票多人.Name].Value.ToString() == "1") {
                                num4 = 1;
                            }
                            num5 = 0;
                            if (this.GridLuru.Rows.Count > 0) {
                                for (j = 0; j < this.GridLuru.Rows.Count; j++) {
                                    if (this.GridLuru.Rows[j].Cells[this.Col票类ID2.Name].Value.ToString() == 票类ID) {
                                        num5++;
                                    }
                                }
                                if (num5 != num4) {
                                    this.ListBoxAdd_Value = "票类[" + this.gvCardSelect2.Rows[i].Cells[this.Col票类.Name].Value.ToString() + "]的取票数量与录入票号数量不相等，出票失败";
                                    return;
                                }
                            }
                            // Every ticket kind in the order must have DuiHuanValibleCard set to
                            // 1, otherwise pickup at the ticket hall is refused.
                            ticketkindEntity ticketkind = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(base.UserInfo, 票类ID);
                            if ((ticketkind.DuiHuanValibleCard.GetValueOrDefault() != 1) || (ticketkind.DuiHuanValibleCard == null)) {
                                this.ListBoxAdd_Value = "票类[" + this.gvCardSelect2.Rows[i].Cells[this.Col票类.Name].Value.ToString() + "]不允许票厅取票，出票失败";
                                return;
                            }
                        }
                        // A refund lock on the order stops the pickup before any money is taken.
                        if (this.tbticketsaleEntity.LineRefundLock.GetValueOrDefault() == 1 && this.tbticketsaleEntity.LineRefundLock != null) {
                            base.ListBoxAdd("订单退票锁定,取票失败", true);
                            return;
                        }
                        bool lockWasTaken = false;
                        try {
                            // Only the check and set of bHandleing happen under the lock. If the
                            // flag is already set, the method returns here.
                            Monitor.Enter(this.Mutext, ref lockWasTaken);
                            if (!this.bHandleing) {
                                this.bHandleing = true;
                            }
                            else {
                                return;
                            }
                        } finally {
                            if (lockWasTaken) Monitor.Exit(this.Mutext);
                        }
                        int 商品数量;
                        string PrintMsg, ErrMsg, BillMsg;
                        #region 收款
                        // Unpaid orders open FrmChargeMoney as a modal dialog. It receives the
                        // displayed total, the number of detail rows with a pickable quantity
                        // above 0, and the shared order entity. Any result other than OK cancels
                        // the pickup, and the dialog is disposed on every path.
                        if ((this.tbticketsaleEntity.Ifpay2.GetValueOrDefault() != 1) || (this.tbticketsaleEntity.Ifpay2 == null)) {
                            FrmChargeMoney frm = null;
                            try {
                                商品数量 = 0;
                                j = 0;
                                for (; j < this.gvCardSelect2.Rows.Count; j++) {
                                    if (ConvertUtil.ToInt(this.gvCardSelect2.Rows[j].Cells[this.Col取票数量.Name].Value.ToString()) > 0) {
                                        商品数量++;
                                    }
                                }
                                frm = new FrmChargeMoney();
                                frm.sWhere = " and DYTT=1 ";
                                frm.ChargeMoney = ConvertUtil.ToDecimal(this.Edt收款合计.Text);
                                frm.SaleTicketTypeCount = 商品数量;
                                frm.tbticketsaleEntity = this.tbticketsaleEntity;
                                frm.ShowDialog();
                                if (frm.DialogResult != DialogResult.OK) {
                                    return;
                                }
                            }
                            catch (Exception exception) {
                                this.ListBoxAdd("支付异常:" + exception.Message, true);
                                return;
                            }
                            finally {
                                if (frm != null) {
                                    frm.Dispose();
                                }
                            }
                        }
                        #endregion
                        // Ifpay2 is read again from the same entity object that was handed to the
                        // charge dialog. The pickup goes on only if it now reads 1.
                        if ((this.tbticketsaleEntity.Ifpay2.GetValueOrDefault() != 1) || (this.tbticketsaleEntity.Ifpay2 == null)) {
                            this.ListBoxAdd_Value = "预订单未支付，无法生成售票单";
                            return;
                        }
                        // Only group orders send detail entities. Each one is reloaded by 明细ID,
                        // then its Operateid is set to the 一票多人 flag ("1" or "0") and its
                        // CurrentNum to the pickable quantity edited in the grid. Other order
                        // types pass an empty list.
                        List<DotNet.Business.OneCard.tbticketsaledetailEntity> 团队下单集合 = new List<tbticketsaledetailEntity>();
                        if (this.tbticketsaleEntity.Ordertype.GetValueOrDefault() == 4 && this.tbticketsaleEntity.Ordertype != null) {
                            tbticketsaledetailEntity ddetail;
                            DataGridViewRow row;
                            for (j = 0; j < this.gvCardSelect2.Rows.Count; j++) {
                                row = this.gvCardSelect2.Rows[j];
                                ddetail = DotNet.Business.OneCard.DBServiceHelper.tbticketsaledetailService.GetEntity(base.UserInfo, row.Cells[this.Col明细ID.Name].Value.ToString());
                                ddetail.Operateid = row.Cells[this.Col一票多人.Name].Value.ToString(); // 一票多人标识 1是0否
                                ddetail.CurrentNum = ConvertUtil.ToInt(row.Cells[this.Col取票数量.Name].Value.ToString());
                                团队下单集合.Add(ddetail);
                            }
                        }
                        // Stock entities for the entered ticket numbers, looked up by 票号ID. The
                        // list stays empty when GridLuru has no rows.
                        List<DotNet.Business.OneCard.CardStockEntity> cardList_precardNo = new List<CardStockEntity>();
                        #region 生成售票单
                        if (this.GridLuru.Rows.Count > 0) {
                            CardStockEntity card;
                            for (j = 0; j < this.GridLuru.Rows.Count; j++) {
                                card = DotNet.Business.OneCard.DBServiceHelper.CardStockService.GetEntity(base.UserInfo, this.GridLuru.Rows[j].Cells[this.Col票号ID.Name].Value.ToString());
                                cardList_precardNo.Add(card);
                            }
                        }
                        PrintMsg = ""; ErrMsg = "";
                        // Success is judged by PrintMsg equal to StatusCode.Ok as text, and the
                        // return value is shown as the bill reference. The order is then reread so
                        // that the following state and lock checks see what the bill step stored.
                        BillMsg = DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.DSOrderBuildSaleBillNew(base.UserInfo, this.tbticketsaleEntity, cardList_precardNo,
                                团队下单集合, out PrintMsg, out ErrMsg);
                        if (PrintMsg == StatusCode.Ok.ToString()) {
                            base.ListBoxAdd("订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]生成售票单[" + BillMsg + "]成功", true);
                            this.tbticketsaleEntity = DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.GetEntityBytb_ticketsale_id(base.UserInfo, tbticketsaleEntity.Tb_ticketsale_id);
                        }
                        else {
                            base.ListBoxAdd("订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]生成售票失败[" + ErrMsg + "]", true);
                            // Unbinding the details on failure makes a further pickup attempt stop
                            // at the empty-details check until the order is searched again.
                            this.gvCardSelect2.DataSource = null;
                            return;
                        }
                        #endregion

                        #region 完成订单
                        if (this.tbticketsaleEntity.LineRefundLock.GetValueOrDefault() == 1 && this.tbticketsaleEntity.LineRefundLock != null) {
                            base.ListBoxAdd("订单退票锁定,取票失败", true);
                            return;
                        }
                        // Only state 2 is advanced to 3. The pickup time uses the local clock but
                        // is raised to Bdate when earlier. For example, with early pickup allowed,
                        // taking tickets at 15:00 the day before a Bdate of 08:00 records 08:00 on
                        // Bdate.
                        if (this.tbticketsaleEntity.State.GetValueOrDefault() == 2 && this.tbticketsaleEntity.State != null) {
                            this.tbticketsaleEntity.State = 3;
                            this.tbticketsaleEntity.GetTicketTime = new DateTime?(DateTime.Now); // 取票时间
                            if (this.tbticketsaleEntity.GetTicketTime < this.tbticketsaleEntity.Bdate) {
                                this.tbticketsaleEntity.GetTicketTime = this.tbticketsaleEntity.Bdate;
                            }
                            DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.Update(base.UserInfo, tbticketsaleEntity, out PrintMsg, out ErrMsg);
                        }
                        // Stamps this terminal's equipment code on the tpaidfor_main rows whose
                        // Bookno is the order ID.
                        DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery(base.UserInfo, "update tpaidfor_main set TerminalNum='" + SqlEscape(Equip_GetEquipCode()) + "'  where Bookno='" + SqlEscape(this.tbticketsaleEntity.Tb_ticketsale_id) + "'");
                        #endregion

                        #region 打印门票
                        // Without entered numbers, the tickets generated for the order's Orderno
                        // are read from card. Each gets its kind's report ID, price, a discount of
                        // 0, a received amount of price2 times saletimes, the validity dates, and
                        // the ID number and name of the first linked person if one exists.
                        if (this.GridLuru.Rows.Count == 0) {
                            DataTable dataTable = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select cardno,kind_no,saletimes,price2,cast(price2*saletimes as decimal(10,2)) as totolmoney,starttime,endtime  from  card(nolock)   where orderno=" + this.tbticketsaleEntity.Orderno);
                            List<PrintCardNoMsg> list = new List<PrintCardNoMsg>();
                            for (j = 0; j < dataTable.Rows.Count; j++) {
                                PrintCardNoMsg cardNoMsg = new PrintCardNoMsg();
                                cardNoMsg.Cardno = dataTable.Rows[j]["cardno"].ToString();
                                cardNoMsg.KindNo = dataTable.Rows[j]["kind_no"].ToString();

                                ticketkindEntity ticketkind = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(base.UserInfo, cardNoMsg.KindNo);
                                cardNoMsg.ReportID = ticketkind.Report_ID;
                                cardNoMsg.包含人次 = dataTable.Rows[j]["saletimes"].ToString();
                                cardNoMsg.票价 = dataTable.Rows[j]["price2"].ToString();
                                cardNoMsg.优惠金额 = "0";
                                cardNoMsg.实收金额 = dataTable.Rows[j]["totolmoney"].ToString();
                                cardNoMsg.有效期始 = dataTable.Rows[j]["starttime"].ToString();
                                cardNoMsg.有效期至 = dataTable.Rows[j]["endtime"].ToString();
                                DataTable p_dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select  b.IDNumber,b.Name from t_CardNoAndPeople a left join BaseStaffNew b on a.IDNumber = b.IDNumber\r\n                            where     a.Cardno='" + SqlEscape(cardNoMsg.Cardno) + "' and a.Orderno=" + this.tbticketsaleEntity.Orderno);
                                if (p_dt.Rows.Count > 0) {
                                    cardNoMsg.证件号码 = p_dt.Rows[0]["IDNumber"].ToString();
                                    cardNoMsg.证件姓名 = p_dt.Rows[0]["Name"].ToString();
                                }
                                list.Add(cardNoMsg);
                            }

                            base.ListBoxAdd_Value = " 打印门票" + list.Count + "张";
                            for (j = 0; j < list.Count; j++) {
                                TicketCode.PrintTicket(list[j]);
                                base.ListBoxAdd("打印门票[" + list[j].Cardno.ToString() + "]", true);
                            }
                        }
                        else {
                            // With entered numbers nothing is printed here. Each number is only
                            // logged as sold.
                            for (j = 0; j < this.GridLuru.Rows.Count; j++) {
                                base.ListBoxAdd("售出门票[" + this.GridLuru.Rows[j].Cells["Col票号"].Value.ToString() + "]", true);
                            }
                        }
                        #endregion
                        // A successful run ends with a cancel click, so the form is empty for the
                        // next order.
                        this.buttonExtend3.PerformClick();
                    }
                }
            }
            catch (Exception exception2) {
                ListBoxAdd_Value = exception2.Message;
            }
            finally {
                // Runs on every exit, including the refusal returns and exceptions, and clears
                // bHandleing.
                this.Cursor = Cursors.Default;
                this.bHandleing = false;
            }
        }

        /// <summary>
        /// Keyboard shortcuts: + runs the pickup, Esc cancels, F1 and F2 pick the ID card and code
        /// search modes, and F3 opens bill tracking. Every key is marked handled, whether or not it
        /// matched.
        /// </summary>
        private void FrmFitSaleCardOnline_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Add) {
                this.buttonExtend2.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                this.buttonExtend3.PerformClick();

            if (e.KeyCode == Keys.F1)
                this.rbID.PerformClick();

            if (e.KeyCode == Keys.F2)
                this.rbNumber.PerformClick();

            if (e.KeyCode == Keys.F3)
                this.buttonExtend1.PerformClick();

            e.Handled = true;
        }

        /// <summary>
        /// Shared by rbID and rbNumber. Choosing the order-ID radio also reaches it through the
        /// button that loses its check. It clears the search box and runs the ID reader timer only
        /// while rbID is checked.
        /// </summary>
        private void rbID_CheckedChanged(object sender, EventArgs e) {
            this.EdtCheckCode.Text = "";
            this.EdtCheckCode.Focus();
            this.timer1.Enabled = this.rbID.Checked;
        }

        /// <summary>
        /// Bill tracking is refused while a pickup is running. Otherwise it is opened with no
        /// filter.
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e) {
            if (this.bHandleing) {
                this.ListBoxAdd_Value = "取票中,操作失败";
                return;
            }
            else this.Ticket_ShowBill("", null);
        }

        /// <summary>
        /// The timer is stopped during each read. After a successful read the ID number is placed
        /// in EdtCheckCode and polling stays off until the radio selection changes again. Otherwise
        /// polling resumes. Writing the text does not start a search: the clerk still presses
        /// Enter. bSFZReader_Active mirrors the timer state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            this.timer1.Enabled = false;
            bool bReadSFZ = false;
            try {
                IDCardMsg idCardMsg = SFZ_ReadSFZ(this.Text);
                if (idCardMsg != null) {
                    if (!string.IsNullOrEmpty(idCardMsg.ID)) {
                        bReadSFZ = true;
                        this.EdtCheckCode.Text = idCardMsg.ID;
                    }
                }

            }
            catch (Exception exception) {
                this.ListBoxAdd(exception.Message, true);
            } finally {
                this.timer1.Enabled = !bReadSFZ;
                bSFZReader_Active = this.timer1.Enabled;
            }
        }

        /// <summary>
        /// Registers the header panel and the per-kind count grid before the base call, so their
        /// layout is included in the saved style.
        /// </summary>
        public override void DoSaveFormControlStyle() {
            base.SaveStyleControls.Add(this.panel3);
            base.SaveStyleControls.Add(this.dataGridViewExtend1);
            base.DoSaveFormControlStyle();
        }
        #region 计数
        /// <summary>
        /// Recomputes each row's 合计 as 售价 times 取票数量 and sums the money and quantities. Rows marked
        /// 一票多人 count as one ticket, but that mark is read only when Ifpay2 is 2. Example with
        /// Ifpay2 2: rows (50, qty 3, marked) and (20, qty 2) give quantity 5, tickets 3 and money
        /// 190.00.
        /// </summary>
        private void CountAllTicket() {
            int saleCount = 0;
            int ticketCount = 0;
            this.EdtSaleCount.Text = "";
            this.EdtTicketCount.Text = "";
            this.Edt收款合计.Text = "";
            decimal totalMoney = 0m;

            try {
                for (int i = 0; i < this.gvCardSelect2.Rows.Count; i++) {
                    DataGridViewRow row = this.gvCardSelect2.Rows[i];
                    string oneForManyType = "0";
                    if (tbticketsaleEntity.Ifpay2.GetValueOrDefault() == 2 && tbticketsaleEntity.Ifpay2 != null)
                        oneForManyType = row.Cells[this.Col一票多人.Name].Value.ToString();
                    // Writing Col合计 raises CellValueChanged, but that handler reacts only to
                    // Col取票数量, so this does not recurse.
                    row.Cells[this.Col合计.Name].Value = ConvertUtil.ToDecimal(row.Cells[this.Col售价.Name].Value.ToString()) * ConvertUtil.ToInt(row.Cells[this.Col取票数量.Name].Value.ToString());
                    totalMoney += ConvertUtil.ToDecimal(row.Cells[this.Col合计.Name].Value.ToString());
                    int num= ConvertUtil.ToInt(row.Cells[this.Col取票数量.Name].Value.ToString());
                    saleCount += num;
                    if (oneForManyType == "1")
                        ticketCount++; // （团队下单）一票多人
                    else
                        ticketCount += num;
                }
                this.EdtSaleCount.Text = saleCount.ToString();
                this.EdtTicketCount.Text = ticketCount.ToString();
                // A paid order (Ifpay2 equal to 1) shows 0 to collect. Otherwise the total is
                // formatted with N2, for example 190 becomes 190.00.
                this.Edt收款合计.Text = (tbticketsaleEntity.Ifpay2.GetValueOrDefault() == 1 && tbticketsaleEntity.Ifpay2 != null) ? "0" : totalMoney.ToString("N2");

            }
            catch (Exception exception) {
                this.ListBoxAdd("计算汇总购票信息异常:" + exception.Message, true);
            }
        }
        #endregion

        /// <summary>
        /// A click on the quantity cell starts editing it. A click on the 一票多人 cell flips it
        /// between 0 and 1. Plus adds one to the quantity, and minus subtracts one but never below
        /// 0. CountAllTicket runs in finally after every click.
        /// </summary>
        private void gvCardSelect2_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (this.gvCardSelect2.CurrentRow == null)
                    return;
                if (this.gvCardSelect2.Columns[e.ColumnIndex] == this.Col取票数量) {
                    this.gvCardSelect2.BeginEdit(true);
                }
                if (gvCardSelect2.Columns[e.ColumnIndex] == this.Col一票多人) {
                    // 一票多人 1 0
                    gvCardSelect2.Rows[e.RowIndex].Cells[this.Col一票多人.Name].Value = gvCardSelect2.Rows[e.RowIndex].Cells[this.Col一票多人.Name].Value.ToString() == "1" ? 0 : 1;
                }
                if (gvCardSelect2.Columns[e.ColumnIndex] == this.Col增加) {
                    this.gvCardSelect2.Rows[e.RowIndex].Cells[this.Col取票数量.Name].Value = ConvertUtil.ToInt32(this.gvCardSelect2.Rows[e.RowIndex].Cells[this.Col取票数量.Name].Value.ToString()) + 1;
                    this.gvCardSelect2.Rows[e.RowIndex].Cells[this.Col取票数量.Name].Selected = true;
                    this.gvCardSelect2.BeginEdit(true);
                }
                if (this.gvCardSelect2.Columns[e.ColumnIndex] == this.Col减少) {
                    int col = ConvertUtil.ToInt32(this.gvCardSelect2.Rows[e.RowIndex].Cells[this.Col取票数量.Name].Value.ToString()) - 1;
                    col = col < 0 ? 0 : col;
                    this.gvCardSelect2.Rows[e.RowIndex].Cells[this.Col取票数量.Name].Value = col;
                    this.gvCardSelect2.Rows[e.RowIndex].Cells[this.Col取票数量.Name].Selected = true;
                    this.gvCardSelect2.BeginEdit(true);
                }
            } catch (Exception ex) {
                ListBoxAdd(ex.Message, true);
            } finally {
                CountAllTicket();
            }
        }

        /// <summary>
        /// Recounts only when the pickable-quantity cell changes. The CurrentRow guard skips
        /// changes raised while the grid has no current row, such as during binding.
        /// </summary>
        private void gvCardSelect2_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (this.gvCardSelect2.CurrentRow == null)
                return;
            if (this.gvCardSelect2.Columns[e.ColumnIndex] == this.Col取票数量)
                this.CountAllTicket();
        }

        /// <summary>
        /// Enter in the start field moves to the end field once a number is present, otherwise it
        /// stays put. Marking it handled suppresses the default Enter behavior.
        /// </summary>
        private void textBoxExtend3_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                if (this.textBoxExtend3.Text.Trim().Length > 0) {
                    this.textBoxExtend4.SelectAll();
                    this.textBoxExtend4.Focus();
                }
                else {
                    this.textBoxExtend3.SelectAll();
                    this.textBoxExtend3.Focus();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ticket numbers are read as a 4-character prefix, 2 check characters from
        /// TicketCode.f_CRC over the prefix plus the rest, and a trailing 6-digit serial. Both ends
        /// must share the prefix, pass the check and satisfy start serial &lt;= end serial. Each
        /// serial in between is padded to 6 digits, rebuilt with its check characters and passed to
        /// AddCard, stopping at the first rejection.
        /// </summary>
        private void textBoxExtend4_KeyPress(object sender, KeyPressEventArgs e) {
            #region 一卡通录入
            if (e.KeyChar == '\r') {
                try {
                    string begin_CardNo = this.textBoxExtend3.Text.Trim();
                    if (begin_CardNo.Length <= 0) {
                        this.ListBoxAdd("请先录入起始票号", true);
                        this.textBoxExtend3.Focus();
                        return;
                    }
                    string end_CardNo = this.textBoxExtend4.Text.Trim();
                    if (end_CardNo.Length <= 0) {
                        this.ListBoxAdd("请先录入结束票号", true);
                        this.textBoxExtend1.Focus();
                        return;
                    }
                    if (begin_CardNo.Substring(0, 4) != end_CardNo.Substring(0, 4)) {
                        this.ListBoxAdd("起始票号和结束票号的条码标识(前三位号码)不一致,录入失败", true);
                        return;
                    }
                    string str3 = begin_CardNo.Substring(0, 4) + begin_CardNo.Substring(6, begin_CardNo.Length - 6);
                    if (TicketCode.f_CRC(str3) != begin_CardNo.Substring(4, 2)) {
                        this.ListBoxAdd("票号[" + begin_CardNo + "]非法,录入失败", true);
                        return;
                    }
                    str3 = end_CardNo.Substring(0, 4) + end_CardNo.Substring(6, end_CardNo.Length - 6);
                    if (TicketCode.f_CRC(str3) != end_CardNo.Substring(4, 2)) {
                        this.ListBoxAdd("票号[" + end_CardNo + "]非法,录入失败", true);
                        return;
                    }
                    int begin_num = 0;
                    int end_num = 0;
                    try {
                        // Only the last six characters are parsed as the serial. For example, ends
                        // ...000123 and ...000125 produce three numbers.
                        begin_num = ConvertUtil.ToInt32(begin_CardNo.Substring(begin_CardNo.Length - 6, 6));
                        end_num = ConvertUtil.ToInt32(end_CardNo.Substring(end_CardNo.Length - 6, 6));
                    }
                    catch (Exception exception) {
                        this.ListBoxAdd(exception.Message, true);
                        return;
                    }
                    if (begin_num > end_num) {
                        this.ListBoxAdd("起始票号与结束票号不是递增连续票号,录入失败", true);
                    }
                    else {
                        string prefix = begin_CardNo.Substring(0, 4);
                        for (int i = 0; i < ((end_num - begin_num) + 1); i++) {
                            string tmp = (begin_num + i).ToString().PadLeft(6, '0');
                            string str5 = prefix + TicketCode.f_CRC(prefix + tmp) + tmp;
                            if (!this.AddCard(str5)) {
                                return;
                            }
                        }
                    }
                }
                catch (Exception exception2) {
                    this.ListBoxAdd("异常:" + exception2.Message, true);
                }
                finally {
                    // The inputs are cleared and focus returns to the start field on every exit,
                    // including rejections and exceptions.
                    this.textBoxExtend3.Text = "";
                    this.textBoxExtend4.Text = "";
                    this.textBoxExtend3.Focus();
                    #endregion
                }
            }
        }

        /// <summary>
        /// Adds one prepared ticket number to GridLuru. It returns false on any rejection, which
        /// ends a range loop. It returns true when the number was appended, and also when it was
        /// already listed: in that case the clerk is asked whether to remove it. Stock must exist,
        /// be unsold (Status 0), belong to the current user and have an existing ticket kind.
        /// </summary>
        private bool AddCard(string Cardno) {
            try {
                bool exist = false;
                for (int i = 0; i < this.GridLuru.Rows.Count; i++) {
                    if (this.GridLuru.Rows[i].Cells[this.Col票号.Name].Value.ToString() == Cardno) {
                        if (DotNet.WinForm.FrmShowMessage.Show("票号[" + Cardno + "]已在列表,确定删除吗?", ShowMessageButton.OKCancel) == DialogResult.OK) {
                            this.GridLuru.Rows.RemoveAt(i);
                        }
                        exist = true;
                        break;
                    }
                }
                if (exist)
                    return true;
                CardStockEntity cardstockEntity = DotNet.Business.OneCard.DBServiceHelper.CardStockService.GetEntityByCardno(base.UserInfo, Cardno);
                if ((cardstockEntity == null) || (string.IsNullOrEmpty(cardstockEntity.Id.ToString()) ? true : (string.IsNullOrEmpty(cardstockEntity.Id.ToString()) && true))) {
                    this.ListBoxAdd("票号[" + Cardno + "]未入库,不能销售", true);
                    return false;
                }
                if ((cardstockEntity.Status.GetValueOrDefault() != 0) || (cardstockEntity.Status == null)) {
                    this.ListBoxAdd("票号[" + Cardno + "]已售出,不能重复销售", true);
                    return false;
                }
                if (cardstockEntity.LevelUserID.ToString() != base.UserInfo.Id) {
                    var merchantinfo = DotNetService.Instance.UserService.GetEntity(base.UserInfo, cardstockEntity.LevelUserID.ToString());
                    this.ListBoxAdd("票号[" + Cardno + "]的权限人为[" + merchantinfo.RealName + "],当前用户不可销售", true);
                    return false;
                }
                DotNet.Business.OneCard.ticketkindEntity ticketkindEntity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(base.UserInfo, cardstockEntity.Kind_no.ToString());
                if (((ticketkindEntity == null) || ((ticketkindEntity.Id.ToString() != "") ? string.IsNullOrEmpty(ticketkindEntity.Id.ToString()) : false)) || string.IsNullOrEmpty(ticketkindEntity.Id.ToString())) {
                    this.ListBoxAdd("票号[" + Cardno + "]所属票类不存在,不能销售", true);
                    return false;
                }
                // The allowed count comes from the kind's row in gvCardSelect2, or 1 when that row
                // is marked 一票多人. A kind absent from the order keeps 0, so every number of that
                // kind is rejected. For example, pickable 2 with two numbers already entered
                // rejects a third.
                int num2 = 0;
                for (int i = 0; i < this.gvCardSelect2.Rows.Count; i++) {
                    if (this.gvCardSelect2.Rows[i].Cells[this.Col票类ID.Name].Value.ToString() == ticketkindEntity.Id.ToString()) {
                        num2 = ConvertUtil.ToInt(this.gvCardSelect2.Rows[i].Cells[this.Col取票数量.Name].Value.ToString());
                        if (this.gvCardSelect2.Rows[i].Cells[this.Col一票多人.Name].Value.ToString() == "1")
                            num2 = 1;
                        break;
                    }
                }
                int num3 = 0;
                for (int j = 0; j < this.GridLuru.Rows.Count; j++) {
                    if (this.GridLuru.Rows[j].Cells[this.Col票类ID2.Name].Value.ToString() == ticketkindEntity.Id.ToString()) {
                        num3++;
                    }
                }
                if (num3 >= num2) {
                    this.ListBoxAdd_Value = "票类[" + ticketkindEntity.Name + "]的取票数量为[" + num2 + "]，录入该票类的票号数量超出取票数量";
                    return false;
                }
                // The row is built from each column's cell template, so the cell indices follow
                // the designer column order of GridLuru.
                DataGridViewRow newrow = new DataGridViewRow();
                foreach (DataGridViewColumn dgvc in this.GridLuru.Columns) {
                    newrow.Cells.Add(dgvc.CellTemplate.Clone() as DataGridViewCell);
                }
                newrow.Cells[0].Value = cardstockEntity.Id.ToString();
                newrow.Cells[1].Value = ticketkindEntity.Id.ToString();
                newrow.Cells[2].Value = Cardno;
                newrow.Cells[3].Value = ticketkindEntity.Name.ToString();
                this.GridLuru.Rows.Add(newrow);
                // Lets the grid repaint while a long range is added one number at a time.
                System.Windows.Forms.Application.DoEvents();
                return true;
            }
            catch (Exception exception) {
                this.ListBoxAdd_Value = exception.Message;
                return false;
            }
            finally {
                // Rebuilds the per-kind counts from GridLuru on every exit, so removals and
                // rejections are reflected too. For example, kinds A, B, A give A 2 and B 1.
                this.dataGridViewExtend1.Rows.Clear();
                for (int i = 0; i < this.GridLuru.Rows.Count; i++) {
                    string ticketkindName = this.GridLuru.Rows[i].Cells[this.Col票类2.Name].Value.ToString();
                    int rowindex = -1;
                    for (int j = 0; j < this.dataGridViewExtend1.Rows.Count; j++) {
                        if (ticketkindName == this.dataGridViewExtend1.Rows[j].Cells[this.Col票类3.Name].Value.ToString()) {
                            rowindex = j;
                            break;
                        }
                    }
                    if (rowindex > -1)
                        this.dataGridViewExtend1.Rows[rowindex].Cells[this.Col录入数量.Name].Value = ConvertUtil.ToInt(this.dataGridViewExtend1.Rows[rowindex].Cells[this.Col录入数量.Name].Value.ToString()) + 1;
                    else {
                        DataGridViewRow trow = new DataGridViewRow();
                        foreach (DataGridViewColumn dgvc in this.dataGridViewExtend1.Columns) {
                            trow.Cells.Add(dgvc.CellTemplate.Clone() as DataGridViewCell);
                        }
                        trow.Cells[0].Value = ticketkindName;
                        trow.Cells[1].Value = 1;
                        this.dataGridViewExtend1.Rows.Add(trow);
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Tag starts as the string "0" from the designer and later holds the integers 1 or 0.
        /// ToString covers both when deciding whether to start or stop the IC reader.
        /// </summary>
        private void buttonExtend5_Click_1(object sender, EventArgs e) {
            if (this.buttonExtend5.Tag.ToString() == "0") {
                this.buttonExtend5.Tag = 1;
                this.buttonExtend5.Text = "停止读卡(F2)";
                this.t_ReadCard.Enabled = true;
            }
            else {
                this.buttonExtend5.Tag = 0;
                this.buttonExtend5.Text = "启动读卡(F2)";
                this.t_ReadCard.Enabled = false;
            }
        }

        /// <summary>
        /// The timer is stopped for the duration of a read so that ticks cannot overlap, including
        /// while AddCard shows a prompt. It is always restarted in finally, so reading continues
        /// until toggled off. A number already in GridLuru goes to AddCard's duplicate prompt like
        /// any other repeat.
        /// </summary>
        private void t_ReadCard_Tick(object sender, EventArgs e) {
            t_ReadCard.Enabled = false;
            string cardno8Code = "";
            CardReader Reader = null;
            try {
                string CardNo = string.Empty;
                bICCardReader_Active = true;
                CardReader_GetICBaseCardNO(this.Text, ref Reader, out cardno8Code, out CardNo, true);
                if (cardno8Code != "") {
                    this.AddCard(cardno8Code);
                }
            } catch (Exception ex) {
                ListBoxAdd("异常:" + ex.Message, true);
            } finally {
                this.t_ReadCard.Enabled = true;
            }
        }

        #region 自动生成代码

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. buttonExtend2 runs the pickup, buttonExtend3 runs buttonExtend5_Click
        /// (cancel), buttonExtend1 opens bill tracking, and buttonExtend5 toggles the IC reader.
        /// rbID and rbNumber share one CheckedChanged handler, and rbNumber starts checked.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTicket_DuiHuan_Print1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gvCardSelect2 = new DotNet.WinForm.DataGridViewExtend();
            this.Col明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTimelim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col预订数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col取票数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col增加 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col减少 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col一票多人 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.GridLuru = new DotNet.WinForm.DataGridViewExtend();
            this.Col票号ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.Col票类3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col录入数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label4 = new System.Windows.Forms.Label();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend5 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Edt收款合计 = new DotNet.WinForm.TextBoxExtend();
            this.EdtSaleCount = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtTicketCount = new DotNet.WinForm.TextBoxExtend();
            this.label3 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend2 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend3 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.textBoxExtend10 = new DotNet.WinForm.TextBoxExtend();
            this.Edt支付状态 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend9 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend11 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend8 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend7 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend6 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtPayState = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbID = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.rbNumber = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.EdtCheckCode = new DotNet.WinForm.TextBoxExtend();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.t_ReadCard = new System.Windows.Forms.Timer(this.components);
            this.radioButtonExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel7.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1233, 546);
            this.panel4.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1233, 546);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.menuStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 228);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1233, 318);
            this.panel2.TabIndex = 6;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1233, 246);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gvCardSelect2);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1225, 209);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "订单明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gvCardSelect2
            // 
            this.gvCardSelect2.AllowUserToAddRows = false;
            this.gvCardSelect2.AllowUserToDeleteRows = false;
            this.gvCardSelect2.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.gvCardSelect2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.gvCardSelect2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvCardSelect2.ColumnHeadersHeight = 40;
            this.gvCardSelect2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvCardSelect2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col明细ID,
            this.Col票类ID,
            this.Col商品,
            this.Col票类,
            this.ColTimelim,
            this.Col预订数量,
            this.Column1,
            this.Col售价,
            this.Col取票数量,
            this.Col合计,
            this.Col增加,
            this.Col减少,
            this.Col一票多人});
            this.gvCardSelect2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCardSelect2.EnableHeadersVisualStyles = false;
            this.gvCardSelect2.Location = new System.Drawing.Point(0, 0);
            this.gvCardSelect2.MultiSelect = false;
            this.gvCardSelect2.Name = "gvCardSelect2";
            this.gvCardSelect2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvCardSelect2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvCardSelect2.RowHeadersWidth = 50;
            this.gvCardSelect2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvCardSelect2.RowTemplate.Height = 30;
            this.gvCardSelect2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCardSelect2.Size = new System.Drawing.Size(1225, 209);
            this.gvCardSelect2.TabIndex = 74;
            this.gvCardSelect2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect2_CellContentClick);
            this.gvCardSelect2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect2_CellValueChanged);
            // 
            // Col明细ID
            // 
            this.Col明细ID.DataPropertyName = "明细ID";
            this.Col明细ID.HeaderText = "明细ID";
            this.Col明细ID.Name = "Col明细ID";
            this.Col明细ID.Visible = false;
            // 
            // Col票类ID
            // 
            this.Col票类ID.DataPropertyName = "票类ID";
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // Col商品
            // 
            this.Col商品.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品.DataPropertyName = "电商商品名称";
            this.Col商品.HeaderText = "电商商品名称";
            this.Col商品.Name = "Col商品";
            this.Col商品.ReadOnly = true;
            this.Col商品.Width = 151;
            // 
            // Col票类
            // 
            this.Col票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类.DataPropertyName = "取票票类";
            this.Col票类.HeaderText = "取票票类";
            this.Col票类.Name = "Col票类";
            this.Col票类.ReadOnly = true;
            this.Col票类.Width = 113;
            // 
            // ColTimelim
            // 
            this.ColTimelim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColTimelim.DataPropertyName = "ActivitySessionName";
            this.ColTimelim.HeaderText = "时段场次";
            this.ColTimelim.Name = "ColTimelim";
            this.ColTimelim.Width = 113;
            // 
            // Col预订数量
            // 
            this.Col预订数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col预订数量.DataPropertyName = "预订数量";
            this.Col预订数量.HeaderText = "预订数量";
            this.Col预订数量.Name = "Col预订数量";
            this.Col预订数量.ReadOnly = true;
            this.Col预订数量.Width = 113;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "已取数量";
            this.Column1.HeaderText = "已取数量";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 113;
            // 
            // Col售价
            // 
            this.Col售价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col售价.DataPropertyName = "售价";
            this.Col售价.HeaderText = "售价";
            this.Col售价.Name = "Col售价";
            this.Col售价.ReadOnly = true;
            this.Col售价.Width = 75;
            // 
            // Col取票数量
            // 
            this.Col取票数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col取票数量.DataPropertyName = "取票数量";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Col取票数量.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col取票数量.HeaderText = "可取数量";
            this.Col取票数量.Name = "Col取票数量";
            this.Col取票数量.Width = 113;
            // 
            // Col合计
            // 
            this.Col合计.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col合计.DataPropertyName = "合计";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Khaki;
            this.Col合计.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col合计.HeaderText = "合计";
            this.Col合计.Name = "Col合计";
            this.Col合计.ReadOnly = true;
            this.Col合计.Width = 75;
            // 
            // Col增加
            // 
            this.Col增加.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col增加.HeaderText = "增加";
            this.Col增加.Image = ((System.Drawing.Image)(resources.GetObject("Col增加.Image")));
            this.Col增加.Name = "Col增加";
            this.Col增加.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col增加.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col增加.Text = null;
            this.Col增加.Width = 75;
            // 
            // Col减少
            // 
            this.Col减少.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col减少.HeaderText = "减少";
            this.Col减少.Image = ((System.Drawing.Image)(resources.GetObject("Col减少.Image")));
            this.Col减少.Name = "Col减少";
            this.Col减少.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col减少.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col减少.Text = null;
            this.Col减少.Width = 75;
            // 
            // Col一票多人
            // 
            this.Col一票多人.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col一票多人.DataPropertyName = "一票多人";
            this.Col一票多人.FalseValue = "0";
            this.Col一票多人.HeaderText = "一票多人";
            this.Col一票多人.Name = "Col一票多人";
            this.Col一票多人.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col一票多人.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col一票多人.TrueValue = "1";
            this.Col一票多人.Width = 113;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.GridLuru);
            this.tabPage2.Controls.Add(this.splitter4);
            this.tabPage2.Controls.Add(this.dataGridViewExtend1);
            this.tabPage2.Controls.Add(this.panel7);
            this.tabPage2.Controls.Add(this.menuStrip2);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1225, 209);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "预制出票票号";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // GridLuru
            // 
            this.GridLuru.AllowUserToAddRows = false;
            this.GridLuru.AllowUserToDeleteRows = false;
            this.GridLuru.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.GridLuru.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridLuru.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.GridLuru.ColumnHeadersHeight = 40;
            this.GridLuru.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridLuru.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票号ID,
            this.Col票类ID2,
            this.Col票号,
            this.Col票类2});
            this.GridLuru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridLuru.EnableHeadersVisualStyles = false;
            this.GridLuru.Location = new System.Drawing.Point(0, 72);
            this.GridLuru.MultiSelect = false;
            this.GridLuru.Name = "GridLuru";
            this.GridLuru.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridLuru.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.GridLuru.RowHeadersWidth = 50;
            this.GridLuru.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridLuru.RowTemplate.Height = 30;
            this.GridLuru.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridLuru.Size = new System.Drawing.Size(826, 137);
            this.GridLuru.TabIndex = 105;
            // 
            // Col票号ID
            // 
            this.Col票号ID.DataPropertyName = "票号ID";
            this.Col票号ID.HeaderText = "票号ID";
            this.Col票号ID.Name = "Col票号ID";
            this.Col票号ID.Visible = false;
            // 
            // Col票类ID2
            // 
            this.Col票类ID2.HeaderText = "票号ID";
            this.Col票类ID2.Name = "Col票类ID2";
            this.Col票类ID2.Visible = false;
            // 
            // Col票号
            // 
            this.Col票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票号.DataPropertyName = "票号";
            this.Col票号.HeaderText = "票号";
            this.Col票号.Name = "Col票号";
            this.Col票号.ReadOnly = true;
            this.Col票号.Width = 75;
            // 
            // Col票类2
            // 
            this.Col票类2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类2.DataPropertyName = "票类";
            this.Col票类2.HeaderText = "票类";
            this.Col票类2.Name = "Col票类2";
            this.Col票类2.ReadOnly = true;
            this.Col票类2.Width = 75;
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.Color.Silver;
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter4.Location = new System.Drawing.Point(826, 72);
            this.splitter4.Margin = new System.Windows.Forms.Padding(4);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(5, 137);
            this.splitter4.TabIndex = 113;
            this.splitter4.TabStop = false;
            this.splitter4.Tag = "0";
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类3,
            this.Col录入数量});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(831, 72);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(394, 137);
            this.dataGridViewExtend1.TabIndex = 112;
            // 
            // Col票类3
            // 
            this.Col票类3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类3.DataPropertyName = "票类";
            this.Col票类3.HeaderText = "票类";
            this.Col票类3.Name = "Col票类3";
            this.Col票类3.ReadOnly = true;
            this.Col票类3.Width = 75;
            // 
            // Col录入数量
            // 
            this.Col录入数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col录入数量.DataPropertyName = "票号";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Col录入数量.DefaultCellStyle = dataGridViewCellStyle9;
            this.Col录入数量.HeaderText = "录入数量";
            this.Col录入数量.Name = "Col录入数量";
            this.Col录入数量.ReadOnly = true;
            this.Col录入数量.Width = 113;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel7.Controls.Add(this.textBoxExtend3);
            this.panel7.Controls.Add(this.textBoxExtend4);
            this.panel7.Controls.Add(this.labelExtend13);
            this.panel7.Controls.Add(this.labelExtend15);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 35);
            this.panel7.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1225, 37);
            this.panel7.TabIndex = 104;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Location = new System.Drawing.Point(107, 2);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(154, 31);
            this.textBoxExtend3.TabIndex = 77;
            this.textBoxExtend3.TextLen = 0;
            this.textBoxExtend3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend3_KeyPress);
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Location = new System.Drawing.Point(355, 3);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(154, 31);
            this.textBoxExtend4.TabIndex = 77;
            this.textBoxExtend4.TextLen = 0;
            this.textBoxExtend4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend4_KeyPress);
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
            this.labelExtend13.Size = new System.Drawing.Size(88, 25);
            this.labelExtend13.TabIndex = 76;
            this.labelExtend13.Text = "起始票号";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.labelExtend15.Size = new System.Drawing.Size(88, 25);
            this.labelExtend15.TabIndex = 76;
            this.labelExtend15.Text = "结束票号";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.menuStrip2.Size = new System.Drawing.Size(1225, 35);
            this.menuStrip2.TabIndex = 106;
            this.menuStrip2.Tag = "0";
            this.menuStrip2.Text = "menuStrip2";
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(176, 31);
            this.buttonExtend5.Tag = "0";
            this.buttonExtend5.Text = "启动读IC卡(F2)";
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click_1);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.panel5.Controls.Add(this.Edt收款合计);
            this.panel5.Controls.Add(this.EdtSaleCount);
            this.panel5.Controls.Add(this.labelExtend12);
            this.panel5.Controls.Add(this.labelExtend7);
            this.panel5.Controls.Add(this.labelExtend6);
            this.panel5.Controls.Add(this.EdtTicketCount);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 246);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1233, 37);
            this.panel5.TabIndex = 103;
            // 
            // Edt收款合计
            // 
            this.Edt收款合计.BackColor = System.Drawing.SystemColors.Window;
            this.Edt收款合计.Location = new System.Drawing.Point(107, 2);
            this.Edt收款合计.Margin = new System.Windows.Forms.Padding(4);
            this.Edt收款合计.Name = "Edt收款合计";
            this.Edt收款合计.ReadOnly = true;
            this.Edt收款合计.Size = new System.Drawing.Size(87, 31);
            this.Edt收款合计.TabIndex = 77;
            this.Edt收款合计.TextLen = 0;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(290, 3);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(87, 31);
            this.EdtSaleCount.TabIndex = 77;
            this.EdtSaleCount.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(15, 5);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(88, 25);
            this.labelExtend12.TabIndex = 76;
            this.labelExtend12.Text = "收款金额";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(379, 6);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(88, 25);
            this.labelExtend7.TabIndex = 78;
            this.labelExtend7.Text = "门票张数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(198, 6);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(88, 25);
            this.labelExtend6.TabIndex = 76;
            this.labelExtend6.Text = "取票数量";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtTicketCount
            // 
            this.EdtTicketCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtTicketCount.Location = new System.Drawing.Point(468, 3);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(87, 31);
            this.EdtTicketCount.TabIndex = 79;
            this.EdtTicketCount.TextLen = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 37);
            this.label3.TabIndex = 70;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend2,
            this.buttonExtend3,
            this.buttonExtend1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 283);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1233, 35);
            this.menuStrip1.TabIndex = 102;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(149, 31);
            this.buttonExtend2.Text = "订单取票(+)";
            this.buttonExtend2.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(124, 31);
            this.buttonExtend3.Text = "取消(Esc)";
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(137, 31);
            this.buttonExtend1.Text = "单跟踪(F3)";
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 223);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1233, 5);
            this.splitter2.TabIndex = 71;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.comboBoxExtend1);
            this.panel3.Controls.Add(this.textBoxExtend10);
            this.panel3.Controls.Add(this.Edt支付状态);
            this.panel3.Controls.Add(this.textBoxExtend9);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Controls.Add(this.labelExtend8);
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.textBoxExtend11);
            this.panel3.Controls.Add(this.textBoxExtend8);
            this.panel3.Controls.Add(this.textBoxExtend7);
            this.panel3.Controls.Add(this.textBoxExtend6);
            this.panel3.Controls.Add(this.labelExtend3);
            this.panel3.Controls.Add(this.labelExtend16);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend4);
            this.panel3.Controls.Add(this.EdtPayState);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 37);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1233, 186);
            this.panel3.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 186);
            this.label2.TabIndex = 69;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Location = new System.Drawing.Point(107, 5);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(409, 32);
            this.comboBoxExtend1.TabIndex = 68;
            this.comboBoxExtend1.SelectedIndexChanged += new System.EventHandler(this.comboBoxExtend1_SelectedIndexChanged);
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend10.Location = new System.Drawing.Point(614, 150);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.ReadOnly = true;
            this.textBoxExtend10.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend10.TabIndex = 67;
            this.textBoxExtend10.TextLen = 0;
            // 
            // Edt支付状态
            // 
            this.Edt支付状态.BackColor = System.Drawing.SystemColors.Window;
            this.Edt支付状态.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt支付状态.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt支付状态.Location = new System.Drawing.Point(615, 78);
            this.Edt支付状态.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Edt支付状态.Name = "Edt支付状态";
            this.Edt支付状态.ReadOnly = true;
            this.Edt支付状态.Size = new System.Drawing.Size(153, 31);
            this.Edt支付状态.TabIndex = 67;
            this.Edt支付状态.TextLen = 0;
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend9.Location = new System.Drawing.Point(363, 78);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.ReadOnly = true;
            this.textBoxExtend9.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend9.TabIndex = 67;
            this.textBoxExtend9.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(526, 81);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(88, 25);
            this.labelExtend5.TabIndex = 66;
            this.labelExtend5.Text = "支付状态";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(524, 154);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(88, 25);
            this.labelExtend9.TabIndex = 66;
            this.labelExtend9.Text = "手机号码";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(270, 81);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(88, 25);
            this.labelExtend8.TabIndex = 66;
            this.labelExtend8.Text = "支付类型";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.Location = new System.Drawing.Point(107, 150);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(409, 31);
            this.textBoxExtend1.TabIndex = 67;
            this.textBoxExtend1.TextLen = 0;
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend11.Location = new System.Drawing.Point(485, 43);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.ReadOnly = true;
            this.textBoxExtend11.Size = new System.Drawing.Size(282, 31);
            this.textBoxExtend11.TabIndex = 67;
            this.textBoxExtend11.TextLen = 0;
            // 
            // textBoxExtend8
            // 
            this.textBoxExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend8.Location = new System.Drawing.Point(457, 114);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.ReadOnly = true;
            this.textBoxExtend8.Size = new System.Drawing.Size(311, 31);
            this.textBoxExtend8.TabIndex = 67;
            this.textBoxExtend8.TextLen = 0;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend7.Location = new System.Drawing.Point(107, 114);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.ReadOnly = true;
            this.textBoxExtend7.Size = new System.Drawing.Size(311, 31);
            this.textBoxExtend7.TabIndex = 67;
            this.textBoxExtend7.TextLen = 0;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend6.Location = new System.Drawing.Point(107, 78);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.ReadOnly = true;
            this.textBoxExtend6.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend6.TabIndex = 67;
            this.textBoxExtend6.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(15, 153);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(88, 25);
            this.labelExtend3.TabIndex = 66;
            this.labelExtend3.Text = "订票渠道";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend16.Location = new System.Drawing.Point(420, 117);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(31, 25);
            this.labelExtend16.TabIndex = 66;
            this.labelExtend16.Text = "至";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(392, 46);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(88, 25);
            this.labelExtend11.TabIndex = 66;
            this.labelExtend11.Text = "游玩生效";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(15, 117);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(88, 25);
            this.labelExtend14.TabIndex = 66;
            this.labelExtend14.Text = "可取日期";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(615, 6);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend2.TabIndex = 67;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(15, 81);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(88, 25);
            this.labelExtend4.TabIndex = 66;
            this.labelExtend4.Text = "预订数量";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtPayState
            // 
            this.EdtPayState.BackColor = System.Drawing.SystemColors.Window;
            this.EdtPayState.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtPayState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtPayState.Location = new System.Drawing.Point(107, 41);
            this.EdtPayState.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.EdtPayState.Name = "EdtPayState";
            this.EdtPayState.ReadOnly = true;
            this.EdtPayState.Size = new System.Drawing.Size(282, 31);
            this.EdtPayState.TabIndex = 67;
            this.EdtPayState.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(523, 9);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(88, 25);
            this.labelExtend1.TabIndex = 66;
            this.labelExtend1.Text = "来源系统";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(15, 8);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(88, 25);
            this.labelExtend2.TabIndex = 65;
            this.labelExtend2.Text = "预订时间";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(14, 44);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 25);
            this.label9.TabIndex = 66;
            this.label9.Text = "订单状态";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.panel6.Controls.Add(this.radioButtonExtend1);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.rbID);
            this.panel6.Controls.Add(this.rbNumber);
            this.panel6.Controls.Add(this.EdtCheckCode);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1233, 37);
            this.panel6.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 37);
            this.label1.TabIndex = 70;
            // 
            // rbID
            // 
            this.rbID.AutoSize = true;
            this.rbID.BackColor = System.Drawing.Color.Transparent;
            this.rbID.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rbID.Location = new System.Drawing.Point(119, 5);
            this.rbID.Margin = new System.Windows.Forms.Padding(4);
            this.rbID.Name = "rbID";
            this.rbID.Size = new System.Drawing.Size(123, 29);
            this.rbID.TabIndex = 3;
            this.rbID.Text = "身份证(F1)";
            this.rbID.UseVisualStyleBackColor = false;
            this.rbID.CheckedChanged += new System.EventHandler(this.rbID_CheckedChanged);
            // 
            // rbNumber
            // 
            this.rbNumber.AutoSize = true;
            this.rbNumber.BackColor = System.Drawing.Color.Transparent;
            this.rbNumber.Checked = true;
            this.rbNumber.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rbNumber.Location = new System.Drawing.Point(251, 5);
            this.rbNumber.Margin = new System.Windows.Forms.Padding(4);
            this.rbNumber.Name = "rbNumber";
            this.rbNumber.Size = new System.Drawing.Size(207, 29);
            this.rbNumber.TabIndex = 4;
            this.rbNumber.TabStop = true;
            this.rbNumber.Text = "取票码/手机号码(F2)";
            this.rbNumber.UseVisualStyleBackColor = false;
            this.rbNumber.CheckedChanged += new System.EventHandler(this.rbID_CheckedChanged);
            // 
            // EdtCheckCode
            // 
            this.EdtCheckCode.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCheckCode.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtCheckCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtCheckCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EdtCheckCode.Location = new System.Drawing.Point(467, 3);
            this.EdtCheckCode.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.EdtCheckCode.Name = "EdtCheckCode";
            this.EdtCheckCode.Size = new System.Drawing.Size(283, 31);
            this.EdtCheckCode.TabIndex = 1;
            this.EdtCheckCode.TextLen = 0;
            this.EdtCheckCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtCheckCode_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // t_ReadCard
            // 
            this.t_ReadCard.Interval = 300;
            this.t_ReadCard.Tick += new System.EventHandler(this.t_ReadCard_Tick);
            // 
            // radioButtonExtend1
            // 
            this.radioButtonExtend1.AutoSize = true;
            this.radioButtonExtend1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radioButtonExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.radioButtonExtend1.Location = new System.Drawing.Point(20, 3);
            this.radioButtonExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonExtend1.Name = "radioButtonExtend1";
            this.radioButtonExtend1.Size = new System.Drawing.Size(91, 29);
            this.radioButtonExtend1.TabIndex = 71;
            this.radioButtonExtend1.Text = "订单ID";
            this.radioButtonExtend1.UseVisualStyleBackColor = false;
            // 
            // FrmSaleTicket_DuiHuan_Print1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 546);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FrmSaleTicket_DuiHuan_Print";
            this.Text = "订单取票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCardOnline_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
