/*
 * Runs a recharge and add-on purchase report, with filter controls on the left and five tabs that
 * show a detail list or totals. FormOnLoad fills the filter lists and adds one summed column per
 * active payment way to the last tab's grid. MakeUpSQL reads the filters and the currently
 * selected tab and builds that tab's SQL text. Refresh runs this SQL and binds the result to the
 * selected tab's grid. Print and design call the same builder with extra constant columns and a
 * report id derived from the tab. The selected tab must not change between building the SQL and
 * binding or printing.
 */
using System;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    using Business.OneCard;
    using DevExpress.Data;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using Utilities;

    /// <summary>
    /// Report form whose query shape, target grid and report id all depend on which page of Grd is
    /// selected.
    /// </summary>
    public class FrmRpt_ChongZhi : BaseForm
    {
        private Panel panel5;
        /// <summary>
        /// Checked entries become an IN list on a.CreateUserId, built from each entry's
        /// SelectedValue in MakeUpSQL and from its display text in PrintAndDesign.
        /// </summary>
        private CheckedListBox Edt售票人员;
        private ButtonExtend buttonExtend3;
        private ButtonExtend buttonExtend2;
        private ButtonExtend buttonExtend8;
        private TextBoxExtend Edt票类名称;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt门票类别;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt充值账户;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt加购项目;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DateTimePicker Edt售票时间结束;
        private DateTimePicker Edt售票时间开始;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private ButtonExtend buttonExtend1;
        /// <summary>
        /// The selected page decides which query MakeUpSQL builds and which grid the refresh binds
        /// to.
        /// </summary>
        private TabControl Grd;
        private TabPage tabPage20;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
        private GridColumn gridColumn132;
        private GridColumn gridColumn134;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumn17;
        private GridColumn gridColumn19;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend5;
        /// <summary>
        /// Starts with only the operator and total columns; FormOnLoad appends one column per
        /// payment way so it can show the pivoted result of the last tab.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private GridColumn gridColumn16;
        private GridColumn gridColumn18;
        private IContainer components = null;

        public FrmRpt_ChongZhi()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the four filter controls, sets the default date range, then extends gridView4 with
        /// payment-way columns; a failure in the column step is only logged, and any columns added
        /// before it stay.
        /// </summary>
        public override void FormOnLoad()
        {
            ComboBoxSelect.GetAccount(base.UserInfo, this.Edt充值账户);
            ComboBoxSelect.GetPostItem(base.UserInfo, this.Edt加购项目, "");
            ComboBoxSelect.GetCardType(base.UserInfo, this.Edt门票类别, "");
            ComboBoxSelect.GetUser(base.UserInfo, this.Edt售票人员);
            // Defaults cover today from midnight to the last second; MakeUpSQL re-applies these
            // bounds from the date part alone, so only the dates matter.
            this.Edt售票时间结束.Value = ConvertUtil.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            this.Edt售票时间开始.Value = ConvertUtil.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Rows whose DeletionStateCode is NULL count as 0 through ISNULL, so they are
                // included.
                string SQLStr = "select  name  from  t_PayWay where ISNULL( DeletionStateCode,0)=0";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(SQLStr);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string Name = dt.Rows[i][0].ToString();
                    // Each column's FieldName is the payment way name itself, so it binds to the
                    // same-named column produced by the dynamic pivot that MakeUpSQL builds for
                    // tabPage4.
                    GridColumn column = new GridColumn();
                    column.Caption = "" + Name;
                    column.FieldName = Name;
                    column.MinWidth = 25;
                    // The loop index keeps column names distinct within one load even when two
                    // payment ways share a name.
                    column.Name = "gridView14_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    // The footer shows the sum of each payment-way column.
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, Name, "{0}") });
                    column.Visible = true;
                    column.Width = 94;
                    this.gridView4.Columns.Add(column);
                }
            }
            catch (Exception exception)
            {
                base.ListBoxAdd_Value = exception.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// StrPre is inserted into the select list just before FROM; refresh passes an empty
        /// string, and print or design passes the constant report columns. Returns the SQL for the
        /// selected tab, or an empty string when no tab matches or an exception is caught.
        /// </summary>
        private string MakeUpSQL(string StrPre = "")
        {
            try
            {
                string SqlTxt = "";
                string User = "";
                // Builds a parenthesised list of the checked users' values; for example, checked
                // items whose values are 3 and 7 give "(3,7)", and no checked items leave User
                // empty so the user filter is skipped.
                for (int i = 0; i < this.Edt售票人员.Items.Count; i++)
                {
                    if (this.Edt售票人员.GetItemChecked(i))
                    {
                        if (User == "")
                        {
                            User = "(";
                        }
                        // A comma is added only once something follows the opening "(", so the
                        // first value gets no leading comma.
                        if (User.Length > "(".Length)
                        {
                            User = User + ",";
                        }
                        // Selecting item i makes SelectedValue return that item's value; this also
                        // changes the control's visible selection.
                        this.Edt售票人员.SetSelected(i, true);
                        User = User + this.Edt售票人员.SelectedValue.ToString();
                    }
                }
                if (User != "")
                {
                    User = User + ")";
                }
                // The pickers' time of day is dropped, so the range always runs from the start of
                // the start date to 23:59:59 on the end date; equal dates give one whole day.
                string BeginTime = this.Edt售票时间开始.Value.ToString("yyyy-MM-dd") + " 00:00:00";
                string EndTime = this.Edt售票时间结束.Value.ToString("yyyy-MM-dd") + " 23:59:59";
                // Detail tab: one output row per ticketmoneyList row in range, with names filled
                // from lookup tables through left joins, so missing lookups show as NULL rather
                // than dropping the row.
                if (this.Grd.SelectedTab == this.tabPage20)
                {
                    object obj3 = SqlTxt;
                    // rectype 0 and 3 are both included; the CASE labels 0 as 充值加购 and every other
                    // value as 充值加购退款.
                    SqlTxt = string.Concat(new object[] { obj3, "select a.id as 流水单号,case when a.rectype = 0 then '充值加购' else '充值加购退款' end as 类型,\r\n                                        a.cardno as 票号, b.Name as 票类,a.CreateOn as 操作时间,c.Name as 充值账户,d.Name as 加购项目,\r\n                                        cast(a.willmoney as decimal(10,2)) as 收款金额,f.Name as 收款方式,a.rebate as 充值折扣,\r\n                                        cast(a.rec_money as decimal(10,2))  as 入账金额,a.Posttimes as 加购次数,\r\n                                        a.CreateBy as 操作员 ", StrPre, " from   ticketmoneyList a  left join ticket_kind b on a.kind_no = b.Id  left outer join t_Account c on a.PosItemType = c.Id  left outer join CardPosItem d on a.PosItem = d.id  left join ticketpayway e on a.OperateID = e.orderno  left join t_PayWay f on e.tPayWayid = f.id  where a.rectype in (0,3)  and  a.CreateOn>= '", BeginTime, "'  and  a.CreateOn<= '", EndTime, "'" });
                    // Each combo filter is applied only when its text is non-empty, and it then
                    // uses the combo's SelectedValue.
                    if (this.Edt门票类别.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.kind_no = ", this.Edt门票类别.SelectedValue.ToString() });
                    }
                    // MerchantDataLst is spliced in as-is to form an IN list on a.MerchantInfoID.
                    if (!string.IsNullOrEmpty(base.UserInfo.MerchantDataLst))
                    {
                        SqlTxt = SqlTxt + " and a.MerchantInfoID  in (" + base.UserInfo.MerchantDataLst + ")";
                    }
                    if (this.Edt充值账户.Text != "")
                    {
                        obj3 = SqlTxt;
                        // PosItemType is compared as a quoted literal, unlike kind_no and PosItem,
                        // which are spliced in without quotes.
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItemType='", this.Edt充值账户.SelectedValue.ToString(), "'" });
                    }
                    if (this.Edt加购项目.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItem = ", this.Edt加购项目.SelectedValue.ToString() });
                    }
                    if (User != "")
                    {
                        object obj2 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj2, " and a.CreateUserId  in ", User });
                    }
                    if (this.Edt票类名称.Text != "")
                    {
                        object obj1 = SqlTxt;
                        // Substring match on ticket_kind names; doubling single quotes keeps a
                        // name like O'Brien inside the SQL literal.
                        SqlTxt = string.Concat(new object[] { obj1, " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%", this.Edt票类名称.Text.Replace("'", "''"), "%')" });
                    }
                    return SqlTxt;
                }
                // Account tab: totals of willmoney per PosItemType; only rows with PosItemType > 0
                // are counted.
                if (this.Grd.SelectedTab == this.tabPage1)
                {
                    object obj3 = SqlTxt;
                    // Rows are grouped by account id, so the account name goes through max() to be
                    // allowed in the select list.
                    SqlTxt = string.Concat(new object[] { obj3, "select max(c.Name) as 充值账户,cast(sum(a.willmoney) as decimal(10,2)) as 收款金额  ", StrPre, " from   ticketmoneyList a  left outer join t_Account c on a.PosItemType = c.Id  where a.rectype in (0,3)  and a.PosItemType > 0    and  a.CreateOn>= '", BeginTime, "'  and  a.CreateOn<= '", EndTime, "'" });
                    if (this.Edt门票类别.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.kind_no = ", this.Edt门票类别.SelectedValue.ToString() });
                    }
                    if (!string.IsNullOrEmpty(base.UserInfo.MerchantDataLst))
                    {
                        SqlTxt = SqlTxt + " and a.MerchantInfoID  in (" + base.UserInfo.MerchantDataLst + ")";
                    }
                    if (this.Edt充值账户.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItemType='", this.Edt充值账户.SelectedValue.ToString(), "'" });
                    }
                    if (this.Edt加购项目.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItem = ", this.Edt加购项目.SelectedValue.ToString() });
                    }
                    if (User != "")
                    {
                        object obj2 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj2, " and a.CreateUserId  in ", User });
                    }
                    if (this.Edt票类名称.Text != "")
                    {
                        object obj1 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj1, " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%", this.Edt票类名称.Text.Replace("'", "''"), "%')" });
                    }
                    return (SqlTxt = SqlTxt + "  group by a.PosItemType ");
                }
                // Add-on item tab: same filters, totals grouped by PosItem and limited to rows
                // with PosItem > 0.
                if (this.Grd.SelectedTab == this.tabPage2)
                {
                    object obj3 = SqlTxt;
                    SqlTxt = string.Concat(new object[] { obj3, "select max(d.Name) as 加购项目,cast(sum(a.willmoney) as decimal(10,2)) as 收款金额  ", StrPre, " from   ticketmoneyList a  left outer join CardPosItem d on a.PosItem = d.id  where a.rectype in (0,3)  and a.PosItem > 0    and  a.CreateOn>= '", BeginTime, "'  and  a.CreateOn<= '", EndTime, "'" });
                    if (this.Edt门票类别.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.kind_no = ", this.Edt门票类别.SelectedValue.ToString() });
                    }
                    if (!string.IsNullOrEmpty(base.UserInfo.MerchantDataLst))
                    {
                        SqlTxt = SqlTxt + " and a.MerchantInfoID  in (" + base.UserInfo.MerchantDataLst + ")";
                    }
                    if (this.Edt充值账户.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItemType='", this.Edt充值账户.SelectedValue.ToString(), "'" });
                    }
                    if (this.Edt加购项目.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItem = ", this.Edt加购项目.SelectedValue.ToString() });
                    }
                    if (User != "")
                    {
                        object obj2 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj2, " and a.CreateUserId  in ", User });
                    }
                    if (this.Edt票类名称.Text != "")
                    {
                        object obj1 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj1, " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%", this.Edt票类名称.Text.Replace("'", "''"), "%')" });
                    }
                    return (SqlTxt = SqlTxt + "  group by a.PosItem ");
                }
                // Operator tab: no joins; totals of willmoney grouped by the CreateBy text.
                if (this.Grd.SelectedTab == this.tabPage3)
                {
                    object obj3 = SqlTxt;
                    SqlTxt = string.Concat(new object[] { obj3, "select a.CreateBy as 操作员,cast(sum(a.willmoney) as decimal(10,2)) as 收款金额  ", StrPre, " from   ticketmoneyList a  where a.rectype in (0,3)      and  a.CreateOn>= '", BeginTime, "'  and  a.CreateOn<= '", EndTime, "'" });
                    if (this.Edt门票类别.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.kind_no = ", this.Edt门票类别.SelectedValue.ToString() });
                    }
                    if (!string.IsNullOrEmpty(base.UserInfo.MerchantDataLst))
                    {
                        SqlTxt = SqlTxt + " and a.MerchantInfoID  in (" + base.UserInfo.MerchantDataLst + ")";
                    }
                    if (this.Edt充值账户.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItemType='", this.Edt充值账户.SelectedValue.ToString(), "'" });
                    }
                    if (this.Edt加购项目.Text != "")
                    {
                        obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.PosItem = ", this.Edt加购项目.SelectedValue.ToString() });
                    }
                    if (User != "")
                    {
                        object obj2 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj2, " and a.CreateUserId  in ", User });
                    }
                    if (this.Edt票类名称.Text != "")
                    {
                        object obj1 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj1, " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%", this.Edt票类名称.Text.Replace("'", "''"), "%')" });
                    }
                    return (SqlTxt = SqlTxt + "  group by a.CreateBy ");
                }
                // Operator and payment-way tab: one batch that fills a temp table, selects from it
                // and drops it, so all of it must run in one call on one connection.
                if (this.Grd.SelectedTab == this.tabPage4)
                {
                    SqlTxt = "create Table #Tmp_ChangeOnRpt(操作员 varchar(200),收款方式 varchar(200),合计金额 decimal(10,2))  ";
                    object obj4 = SqlTxt;
                    // The insert maps columns by position, so the select aliases here do not have
                    // to match the temp table's column names.
                    SqlTxt = string.Concat(new object[] { obj4, " insert into #Tmp_ChangeOnRpt(操作员,收款方式,合计金额) \r\n                                        select a.CreateBy as 操作员,f.Name as 支付方式,cast(a.willmoney as decimal(10,2)) as 收款金额   from   ticketmoneyList a  left join ticketpayway e on a.OperateID = e.orderno  left join t_PayWay f on e.tPayWayid = f.id  where a.rectype in (0,3)      and  a.CreateOn>= '", BeginTime, "'  and  a.CreateOn<= '", EndTime, "'" });
                    if (this.Edt门票类别.Text != "")
                    {
                        obj4 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj4, " and a.kind_no = ", this.Edt门票类别.SelectedValue.ToString() });
                    }
                    if (!string.IsNullOrEmpty(base.UserInfo.MerchantDataLst))
                    {
                        SqlTxt = SqlTxt + " and a.MerchantInfoID  in (" + base.UserInfo.MerchantDataLst + ")";
                    }
                    if (this.Edt充值账户.Text != "")
                    {
                        obj4 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj4, " and a.PosItemType='", this.Edt充值账户.SelectedValue.ToString(), "'" });
                    }
                    if (this.Edt加购项目.Text != "")
                    {
                        obj4 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj4, " and a.PosItem = ", this.Edt加购项目.SelectedValue.ToString() });
                    }
                    if (User != "")
                    {
                        object obj3 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj3, " and a.CreateUserId  in ", User });
                    }
                    if (this.Edt票类名称.Text != "")
                    {
                        object obj2 = SqlTxt;
                        SqlTxt = string.Concat(new object[] { obj2, " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%", this.Edt票类名称.Text.Replace("'", "''"), "%')" });
                    }
                    // With no extra columns, the payment ways are pivoted into columns by dynamic
                    // SQL. For ways A and B it runs SELECT 操作员, sum(合计金额) as 合计金额, sum(case 收款方式
                    // when 'A' then 合计金额 else 0 end) as 'A', the same for 'B', FROM the temp table
                    // GROUP BY 操作员. LEFT(...,LEN-1) removes the trailing comma.
                    if (StrPre == "")
                    {
                        SqlTxt = SqlTxt + @"   DECLARE @sql2 VARCHAR(8000) 
                                        set @sql2 = 'SELECT  操作员,sum(合计金额) as 合计金额    ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 合计金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_ChangeOnRpt WHERE 收款方式 IS NOT NULL)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_ChangeOnRpt  GROUP BY 操作员 '        exec(@sql2)  ";
                    }
                    else
                    {
                        // With extra columns, the result stays in long form: one row per operator
                        // and payment way, followed by the extra columns.
                        SqlTxt = SqlTxt + "    SELECT  操作员,sum(合计金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_ChangeOnRpt  GROUP BY 操作员,收款方式     ";
                    }
                    // The drop runs last in the batch, after the final select has produced the
                    // result.
                    return (SqlTxt = SqlTxt + "  drop table #Tmp_ChangeOnRpt");
                }
                return SqlTxt;
            }
            catch (Exception ex)
            {
                // The message goes to the form's log list, and the empty return tells the caller
                // that no query was built.
                ListBoxAdd_Value = ex.Message;
                return "";
            }
        }

        /// <summary>
        /// Resets every filter; both dates become now, which MakeUpSQL widens to the whole of
        /// today.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            this.Edt加购项目.Text = "";
            this.Edt充值账户.Text = "";
            this.Edt门票类别.Text = "";
            this.Edt票类名称.Text = "";
            this.Edt售票时间结束.Value = DateTime.Now;
            this.Edt售票时间开始.Value = DateTime.Now;
            for (int i = 0; i < this.Edt售票人员.Items.Count; i++)
            {
                this.Edt售票人员.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Prints the selected tab's report (mode 0), only when base.Handle_Click returns true.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            if (base.Handle_Click(sender, e))
            {
                this.PrintAndDesign(0);
            }
        }

        /// <summary>
        /// Opens the report designer (mode 1) under the same Handle_Click check.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            if (base.Handle_Click(sender, e))
            {
                this.PrintAndDesign(1);
            }
        }

        /// <summary>
        /// Builds the SQL for the selected tab, runs it, and binds the table to that tab's grid;
        /// any error is logged in the form rather than raised.
        /// </summary>
        private void buttonExtend8_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(base.UserInfo, this.MakeUpSQL(""));
                // Tab-to-grid pairs: tabPage20 to dataGridViewExtend3, tabPage1 to 1, tabPage2 to
                // 2, tabPage3 to 4, and tabPage4 to 5.
                if (this.Grd.SelectedTab == this.tabPage20)
                {
                    this.dataGridViewExtend3.DataSource = dt;
                }
                if (this.Grd.SelectedTab == this.tabPage1)
                {
                    this.dataGridViewExtend1.DataSource = dt;
                }
                if (this.Grd.SelectedTab == this.tabPage2)
                {
                    this.dataGridViewExtend2.DataSource = dt;
                }
                if (this.Grd.SelectedTab == this.tabPage3)
                {
                    this.dataGridViewExtend4.DataSource = dt;
                }
                if (this.Grd.SelectedTab == this.tabPage4)
                {
                    this.dataGridViewExtend5.DataSource = dt;
                }
            }
            catch (Exception exception)
            {
                base.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// Adds constant print columns to the selected tab's query and calls ReportDesign when
        /// OperType is 1, otherwise ReportPrint.
        /// </summary>
        private void PrintAndDesign(int OperType)
        {
            try
            {
                string User = "";
                int i = 0;
                while (i < this.Edt售票人员.CheckedItems.Count)
                {
                    // Joins the checked users' display texts with commas, for the printed
                    // condition line only.
                    User = User + (string.IsNullOrEmpty(User) ? "" : ",") + this.Edt售票人员.GetItemText(this.Edt售票人员.CheckedItems[i]);
                    i++;
                }
                string RptTitle = base.Text + "_" + this.Grd.SelectedTab.Text;
                // Print time, printer name and title go in as string literals with single quotes
                // doubled, so they appear as columns on every row of the report data.
                string SqlTxtAdd = ",'" + DateTime.Now.ToString() + "' as 打印时间,'" + (base.UserInfo.RealName ?? "").Replace("'", "''") + "' as 打印人 ,'" + RptTitle.Replace("'", "''") + "' as 报表标题 ";
                // The condition text joins the date range and each non-empty filter with "||", for
                // example 操作时间[...]||票类[X] .
                string TJTj = "操作时间[ " + this.Edt售票时间开始.Value.ToString() + " 至 " + this.Edt售票时间结束.Value.ToString() + "]";
                if (this.Edt门票类别.Text != "")
                {
                    TJTj = TJTj + "||票类[" + this.Edt门票类别.Text + "] ";
                }
                if (this.Edt加购项目.Text != "")
                {
                    TJTj = TJTj + "||加购项目[" + this.Edt加购项目.Text + "] ";
                }
                if (this.Edt充值账户.Text != "")
                {
                    TJTj = TJTj + "||充值账户[" + this.Edt充值账户.Text + "] ";
                }
                if (User != "")
                {
                    TJTj = TJTj + "||售票人员[" + User + "] ";
                }
                if (this.Edt票类名称.Text != "")
                {
                    TJTj = TJTj + "||票类名称[like %" + this.Edt票类名称.Text + "%]";
                }
                SqlTxtAdd = SqlTxtAdd + ",'" + TJTj.Replace("'", "''") + "' as 统计条件 ";
                // The report id is "06" followed by the selected tab's position as two digits:
                // tabPage20 gives "0601", tabPage1 "0602" and so on up to tabPage4 "0605".
                string rptId = "06";
                int pageIndex = 1;
                if (this.Grd.SelectedTab == this.tabPage20)
                {
                    rptId = rptId + pageIndex.ToString().PadLeft(2, '0');
                }
                // pageIndex grows after every check whether or not that tab matched, so each tab
                // keeps a fixed number; the checks must stay in the tabs' order.
                pageIndex++;
                if (this.Grd.SelectedTab == this.tabPage1)
                {
                    rptId = rptId + pageIndex.ToString().PadLeft(2, '0');
                }
                pageIndex++;
                if (this.Grd.SelectedTab == this.tabPage2)
                {
                    rptId = rptId + pageIndex.ToString().PadLeft(2, '0');
                }
                pageIndex++;
                if (this.Grd.SelectedTab == this.tabPage3)
                {
                    rptId = rptId + pageIndex.ToString().PadLeft(2, '0');
                }
                pageIndex++;
                if (this.Grd.SelectedTab == this.tabPage4)
                {
                    rptId = rptId + pageIndex.ToString().PadLeft(2, '0');
                }
                // Both paths rebuild the SQL with the print columns at call time, so the current
                // filters apply.
                if (OperType == 1)
                {
                    this.ReportDesign(RptTitle, this.MakeUpSQL(SqlTxtAdd), rptId);
                }
                else
                {
                    this.ReportPrint(this.MakeUpSQL(SqlTxtAdd), rptId, false);
                }
            }
            catch (Exception exception)
            {
                // Errors go to the form's log list rather than being raised.
                this.ListBoxAdd(exception.Message, true);
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the filter panel and the five grid tabs and wires the four buttons.
        /// The print and design buttons start hidden. Every grid column's FieldName must match a
        /// column alias produced by MakeUpSQL for that tab, or the column stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.Edt售票人员 = new System.Windows.Forms.CheckedListBox();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend8 = new DotNet.WinForm.ButtonExtend();
            this.Edt票类名称 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt门票类别 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt充值账户 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt加购项目 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt售票时间结束 = new System.Windows.Forms.DateTimePicker();
            this.Edt售票时间开始 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Grd = new System.Windows.Forms.TabControl();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DevExpress.XtraGrid.GridControl();
            this.gridView23 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn132 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn134 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend5 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5.SuspendLayout();
            this.Grd.SuspendLayout();
            this.tabPage20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.buttonExtend1);
            this.panel5.Controls.Add(this.Edt售票人员);
            this.panel5.Controls.Add(this.buttonExtend3);
            this.panel5.Controls.Add(this.buttonExtend2);
            this.panel5.Controls.Add(this.buttonExtend8);
            this.panel5.Controls.Add(this.Edt票类名称);
            this.panel5.Controls.Add(this.labelExtend18);
            this.panel5.Controls.Add(this.labelExtend17);
            this.panel5.Controls.Add(this.Edt门票类别);
            this.panel5.Controls.Add(this.labelExtend10);
            this.panel5.Controls.Add(this.Edt充值账户);
            this.panel5.Controls.Add(this.labelExtend3);
            this.panel5.Controls.Add(this.Edt加购项目);
            this.panel5.Controls.Add(this.labelExtend1);
            this.panel5.Controls.Add(this.Edt售票时间结束);
            this.panel5.Controls.Add(this.Edt售票时间开始);
            this.panel5.Controls.Add(this.labelExtend7);
            this.panel5.Controls.Add(this.labelExtend8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(266, 569);
            this.panel5.TabIndex = 61;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(146, 335);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend1.TabIndex = 186;
            this.buttonExtend1.Text = "清空";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // Edt售票人员
            // 
            this.Edt售票人员.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Edt售票人员.CheckOnClick = true;
            this.Edt售票人员.FormattingEnabled = true;
            this.Edt售票人员.Location = new System.Drawing.Point(97, 113);
            this.Edt售票人员.Name = "Edt售票人员";
            this.Edt售票人员.ScrollAlwaysVisible = true;
            this.Edt售票人员.Size = new System.Drawing.Size(162, 68);
            this.Edt售票人员.TabIndex = 185;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(146, 378);
            this.buttonExtend3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend3.TabIndex = 181;
            this.buttonExtend3.Text = "设计";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Visible = false;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(59, 378);
            this.buttonExtend2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend2.TabIndex = 182;
            this.buttonExtend2.Text = "打印";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Visible = false;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(59, 335);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend8.TabIndex = 183;
            this.buttonExtend8.Text = "刷新";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.buttonExtend8_Click);
            // 
            // Edt票类名称
            // 
            this.Edt票类名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt票类名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类名称.Location = new System.Drawing.Point(97, 202);
            this.Edt票类名称.Margin = new System.Windows.Forms.Padding(4);
            this.Edt票类名称.Name = "Edt票类名称";
            this.Edt票类名称.Size = new System.Drawing.Size(162, 31);
            this.Edt票类名称.TabIndex = 66;
            this.Edt票类名称.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(5, 204);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(82, 24);
            this.labelExtend18.TabIndex = 65;
            this.labelExtend18.Text = "票类名称";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend17.Location = new System.Drawing.Point(5, 115);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(82, 24);
            this.labelExtend17.TabIndex = 63;
            this.labelExtend17.Text = "操作人员";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt门票类别
            // 
            this.Edt门票类别.BackColor = System.Drawing.SystemColors.Window;
            this.Edt门票类别.DropDownWidth = 250;
            this.Edt门票类别.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt门票类别.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt门票类别.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt门票类别.FormattingEnabled = true;
            this.Edt门票类别.Location = new System.Drawing.Point(97, 77);
            this.Edt门票类别.Margin = new System.Windows.Forms.Padding(4);
            this.Edt门票类别.Name = "Edt门票类别";
            this.Edt门票类别.Size = new System.Drawing.Size(162, 32);
            this.Edt门票类别.TabIndex = 62;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(5, 80);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(82, 24);
            this.labelExtend10.TabIndex = 61;
            this.labelExtend10.Text = "门票票类";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt充值账户
            // 
            this.Edt充值账户.BackColor = System.Drawing.SystemColors.Window;
            this.Edt充值账户.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt充值账户.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt充值账户.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt充值账户.FormattingEnabled = true;
            this.Edt充值账户.Location = new System.Drawing.Point(97, 41);
            this.Edt充值账户.Margin = new System.Windows.Forms.Padding(4);
            this.Edt充值账户.Name = "Edt充值账户";
            this.Edt充值账户.Size = new System.Drawing.Size(162, 32);
            this.Edt充值账户.TabIndex = 59;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(5, 43);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 58;
            this.labelExtend3.Text = "充值账户";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt加购项目
            // 
            this.Edt加购项目.BackColor = System.Drawing.SystemColors.Window;
            this.Edt加购项目.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt加购项目.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt加购项目.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt加购项目.FormattingEnabled = true;
            this.Edt加购项目.Location = new System.Drawing.Point(97, 5);
            this.Edt加购项目.Margin = new System.Windows.Forms.Padding(4);
            this.Edt加购项目.Name = "Edt加购项目";
            this.Edt加购项目.Size = new System.Drawing.Size(162, 32);
            this.Edt加购项目.TabIndex = 57;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(8, 8);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 56;
            this.labelExtend1.Text = "加购项目";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt售票时间结束
            // 
            this.Edt售票时间结束.CustomFormat = "yyyy-MM-dd";
            this.Edt售票时间结束.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt售票时间结束.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt售票时间结束.Location = new System.Drawing.Point(97, 272);
            this.Edt售票时间结束.Margin = new System.Windows.Forms.Padding(4);
            this.Edt售票时间结束.Name = "Edt售票时间结束";
            this.Edt售票时间结束.Size = new System.Drawing.Size(162, 31);
            this.Edt售票时间结束.TabIndex = 6;
            // 
            // Edt售票时间开始
            // 
            this.Edt售票时间开始.CustomFormat = "yyyy-MM-dd";
            this.Edt售票时间开始.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt售票时间开始.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt售票时间开始.Location = new System.Drawing.Point(97, 237);
            this.Edt售票时间开始.Margin = new System.Windows.Forms.Padding(4);
            this.Edt售票时间开始.Name = "Edt售票时间开始";
            this.Edt售票时间开始.Size = new System.Drawing.Size(162, 31);
            this.Edt售票时间开始.TabIndex = 7;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(5, 239);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 4;
            this.labelExtend7.Text = "操作时间";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(62, 274);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(28, 24);
            this.labelExtend8.TabIndex = 5;
            this.labelExtend8.Text = "至";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grd
            // 
            this.Grd.Controls.Add(this.tabPage20);
            this.Grd.Controls.Add(this.tabPage1);
            this.Grd.Controls.Add(this.tabPage2);
            this.Grd.Controls.Add(this.tabPage3);
            this.Grd.Controls.Add(this.tabPage4);
            this.Grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd.ItemSize = new System.Drawing.Size(84, 29);
            this.Grd.Location = new System.Drawing.Point(266, 0);
            this.Grd.Margin = new System.Windows.Forms.Padding(4);
            this.Grd.Multiline = true;
            this.Grd.Name = "Grd";
            this.Grd.SelectedIndex = 0;
            this.Grd.Size = new System.Drawing.Size(1052, 569);
            this.Grd.TabIndex = 63;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.dataGridViewExtend3);
            this.tabPage20.Location = new System.Drawing.Point(4, 33);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(1044, 532);
            this.tabPage20.TabIndex = 22;
            this.tabPage20.Text = "充值加购明细统计";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend3.MainView = this.gridView23;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.Size = new System.Drawing.Size(1044, 532);
            this.dataGridViewExtend3.TabIndex = 80;
            this.dataGridViewExtend3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn132,
            this.gridColumn134,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView23.GridControl = this.dataGridViewExtend3;
            this.gridView23.Name = "gridView23";
            this.gridView23.ViewCaption = "收银换班_售票收款明细";
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "流水单号";
            this.gridColumn132.FieldName = "流水单号";
            this.gridColumn132.MinWidth = 25;
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.OptionsColumn.AllowEdit = false;
            this.gridColumn132.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "流水单号", "{0}")});
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 0;
            this.gridColumn132.Width = 94;
            // 
            // gridColumn134
            // 
            this.gridColumn134.Caption = "类型";
            this.gridColumn134.FieldName = "类型";
            this.gridColumn134.MinWidth = 25;
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.OptionsColumn.AllowEdit = false;
            this.gridColumn134.Visible = true;
            this.gridColumn134.VisibleIndex = 1;
            this.gridColumn134.Width = 94;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "票号";
            this.gridColumn1.FieldName = "票号";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "票类";
            this.gridColumn2.FieldName = "票类";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 94;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "操作时间";
            this.gridColumn3.FieldName = "操作时间";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 94;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "充值账户";
            this.gridColumn4.FieldName = "充值账户";
            this.gridColumn4.MinWidth = 25;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 94;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "加购项目";
            this.gridColumn5.FieldName = "加购项目";
            this.gridColumn5.MinWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 94;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "收款金额";
            this.gridColumn6.FieldName = "收款金额";
            this.gridColumn6.MinWidth = 25;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "收款金额", "{0}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 94;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "收款方式";
            this.gridColumn7.FieldName = "收款方式";
            this.gridColumn7.MinWidth = 25;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 94;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "充值折扣";
            this.gridColumn8.FieldName = "充值折扣";
            this.gridColumn8.MinWidth = 25;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            this.gridColumn8.Width = 94;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "入账金额";
            this.gridColumn9.FieldName = "入账金额";
            this.gridColumn9.MinWidth = 25;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "入账金额", "{0}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            this.gridColumn9.Width = 94;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "加购次数";
            this.gridColumn10.FieldName = "加购次数";
            this.gridColumn10.MinWidth = 25;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            this.gridColumn10.Width = 94;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "操作员";
            this.gridColumn11.FieldName = "操作员";
            this.gridColumn11.MinWidth = 25;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            this.gridColumn11.Width = 94;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1044, 532);
            this.tabPage1.TabIndex = 23;
            this.tabPage1.Text = "充值账户统计";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MainView = this.gridView1;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1044, 532);
            this.dataGridViewExtend1.TabIndex = 81;
            this.dataGridViewExtend1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn19});
            this.gridView1.GridControl = this.dataGridViewExtend1;
            this.gridView1.Name = "gridView1";
            this.gridView1.ViewCaption = "收银换班_售票收款明细";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "充值账户";
            this.gridColumn17.FieldName = "充值账户";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 94;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "收款金额";
            this.gridColumn19.FieldName = "收款金额";
            this.gridColumn19.MinWidth = 25;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "收款金额", "{0}")});
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 94;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewExtend2);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1044, 532);
            this.tabPage2.TabIndex = 24;
            this.tabPage2.Text = "加购项目统计";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend2.MainView = this.gridView2;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.Size = new System.Drawing.Size(1044, 532);
            this.dataGridViewExtend2.TabIndex = 82;
            this.dataGridViewExtend2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13});
            this.gridView2.GridControl = this.dataGridViewExtend2;
            this.gridView2.Name = "gridView2";
            this.gridView2.ViewCaption = "收银换班_售票收款明细";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "加购项目";
            this.gridColumn12.FieldName = "加购项目";
            this.gridColumn12.MinWidth = 25;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 94;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "收款金额";
            this.gridColumn13.FieldName = "收款金额";
            this.gridColumn13.MinWidth = 25;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "收款金额", "{0}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 94;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend4);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1044, 532);
            this.tabPage3.TabIndex = 25;
            this.tabPage3.Text = "操作人员统计";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend4
            // 
            this.dataGridViewExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend4.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend4.MainView = this.gridView3;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.Size = new System.Drawing.Size(1044, 532);
            this.dataGridViewExtend4.TabIndex = 83;
            this.dataGridViewExtend4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15});
            this.gridView3.GridControl = this.dataGridViewExtend4;
            this.gridView3.Name = "gridView3";
            this.gridView3.ViewCaption = "收银换班_售票收款明细";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "操作员";
            this.gridColumn14.FieldName = "操作员";
            this.gridColumn14.MinWidth = 25;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 94;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "收款金额";
            this.gridColumn15.FieldName = "收款金额";
            this.gridColumn15.MinWidth = 25;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "收款金额", "{0}")});
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 94;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridViewExtend5);
            this.tabPage4.Location = new System.Drawing.Point(4, 33);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1044, 532);
            this.tabPage4.TabIndex = 26;
            this.tabPage4.Text = "操作人员+收款方式统计";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend5
            // 
            this.dataGridViewExtend5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend5.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend5.MainView = this.gridView4;
            this.dataGridViewExtend5.Name = "dataGridViewExtend5";
            this.dataGridViewExtend5.Size = new System.Drawing.Size(1044, 532);
            this.dataGridViewExtend5.TabIndex = 84;
            this.dataGridViewExtend5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn18});
            this.gridView4.GridControl = this.dataGridViewExtend5;
            this.gridView4.Name = "gridView4";
            this.gridView4.ViewCaption = "收银换班_售票收款明细";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "操作员";
            this.gridColumn16.FieldName = "操作员";
            this.gridColumn16.MinWidth = 25;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 94;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "合计金额";
            this.gridColumn18.FieldName = "合计金额";
            this.gridColumn18.MinWidth = 25;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 94;
            // 
            // FrmRpt_ChongZhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1318, 569);
            this.Controls.Add(this.Grd);
            this.Controls.Add(this.panel5);
            this.Name = "FrmRpt_ChongZhi";
            this.Text = "充值加购综合统计";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.Grd.ResumeLayout(false);
            this.tabPage20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
