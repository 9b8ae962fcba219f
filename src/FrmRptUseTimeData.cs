/*
 * Produces ticket usage reports filtered by play date, product, seller, channel, store and usage
 * state. The left-panel filters feed MakeUpSQL, which builds one SQL batch for whichever tab is
 * selected: a per-ticket detail list, totals per date and session, or totals per date, session and
 * ticket kind. btnSearch_Click runs that batch through the business DB helper and binds the
 * resulting DataTable to the grid on the active tab. Switching tabs reruns the search.
 * PrintAndDesign reuses the same batch together with a report code chosen by tab. FormOnLoad must
 * fill the combo boxes first, because the filters read their SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DevExpress.Utils;
using System.Data;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.Business;
using DotNet.WinForm.Properties;
using DotNet.Business.OneCard;
using DotNet.WinForm.CommonModule;

namespace DotNet.WinForm
{
    /// <summary>
    /// A report form; its three tabs share one set of filter controls and one SQL builder.
    /// </summary>
    public class FrmRptUseTimeData : BaseForm
    {
        private DateTimePicker Edt售票时间结束;
        private DateTimePicker Edt售票时间开始;
        private LabelExtend labelExtend7;
        private LabelExtend labelExtend8;
        private Panel panel5;
        private ComboBoxExtend Edt门票票类;
        private LabelExtend labelExtend1;
        private ComboBoxExtend Edt售票单位;
        private LabelExtend labelExtend3;
        private ComboBoxExtend Edt销售途径;
        private LabelExtend labelExtend10;
        private ButtonExtend buttonExtend3;
        private ButtonExtend buttonExtend2;
        private ButtonExtend buttonExtend8;
        private TextBoxExtend Edt票类名称;
        private LabelExtend labelExtend18;
        private TabPage tabPage2;
        private TabControl Grd;
        private ButtonExtend buttonExtend1;
        private TabPage tabPage18;
        private DevExpress.XtraGrid.GridControl Grd按票号明细;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private LabelExtend labelExtend2;
        private ComboBoxExtend cbsite;
        private LabelExtend labelExtend4;
        private GridColumn gridColumn133;
        private TabPage tabPage23;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView24;
        private GridColumn gridColumn145;
        private GridColumn gridColumn137;
        private GridColumn gridColumn138;
        private GridColumn gridColumn139;
        private GridColumn gridColumn140;
        private GridColumn gridColumn141;
        private GridColumn gridColumn142;
        private GridColumn gridColumn143;
        private LabelExtend labelExtend5;
        private ComboBoxExtend cbusestate;
        private GridColumn gridColumn147;
        private GridColumn gridColumn148;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumn7;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn19;
        private GridColumn gridColumn12;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private int Multiple = 0;

        public FrmRptUseTimeData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the combo-box lookups scoped to the current user, then defaults the range to
        /// today. The start is set to midnight and the end to Date.AddDays(1).AddSeconds(-1), so at
        /// 14:30 the range runs from 00:00:00 to 23:59:59 of the same day.
        /// </summary>
        public override void FormOnLoad()
        {
            ComboBoxSelect.GetSaleType(UserInfo, Edt销售途径);
            ComboBoxSelect.GetCardType(UserInfo, Edt门票票类, "");
            ComboBoxSelect.GetSocialNo(UserInfo, Edt售票单位);
            ComboBoxSelect.Get门店站点(UserInfo, cbsite, "");

            this.Edt售票时间结束.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.Edt售票时间开始.Value = System.DateTime.Now.Date;
        }

        /// <summary>
        /// Builds two filter fragments. strWhere restricts card and session rows before they are
        /// copied into the temp table #tt. mystrSql filters #tt afterwards by its aliased columns,
        /// because 检票时间 only holds a value after the update step. Returns "" when no known tab is
        /// selected, and also when an exception occurs, in which case the message goes to
        /// ListBoxAdd.
        /// </summary>
        private string MakeUpSQL(string StrPre="")
        {
            try
            {
                string strSql = "";
                string mystrSql = "";
                string strWhere = "";
                Dictionary<string, string> Dict=new Dictionary<string,string>();
                string bodate1 = Edt售票时间开始.Value.ToString("yyyy-MM-dd");
                // Only the date parts of the pickers are used, and the end gets " 23:59:59"
                // appended. For end day D the condition becomes b.bodate <= 'D 23:59:59', so the
                // whole end day is included.
                string bodate2 = Edt售票时间结束.Value.ToString("yyyy-MM-dd") +" 23:59:59";

                // Side effect: each call overwrites the base print-condition text with the
                // play-date range.
                base.basePrintcondition = "游玩日期:"+ bodate1 + "至"+ bodate2 ;
                strWhere = "  and b.bodate>= '" + bodate1 + "'  and  b.bodate<= '" + bodate2 + "'";
                Dict.Add("bodate1", bodate1);
                Dict.Add("bodate2", bodate2);

                // A filter applies only when the combo's Text is non-empty. If Text is set but
                // SelectedValue is null, ToString throws, the catch runs and the method returns
                // "". kind_no, paidtype and MerchantInfoID are inserted without quotes, while
                // Socialno is quoted.
                if (Edt门票票类.Text != "")
                {
                    strWhere = strWhere + " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    Dict.Add("kind_no",Edt门票票类.SelectedValue.ToString());
                }
                if (Edt售票单位.Text != "")
                {
                    strWhere = strWhere + " and a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    Dict.Add("Socialno", Edt售票单位.SelectedValue.ToString());
                }
                if (Edt销售途径.Text != "")
                {
                    strWhere = strWhere + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    Dict.Add("paidtype", Edt销售途径.SelectedValue.ToString());
                }
                if (cbsite.Text != "")
                {
                    strWhere = strWhere + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    Dict.Add("MerchantInfoID", cbsite.SelectedValue.ToString());
                }

                // MerchantDataLst is inserted as-is into an IN list. It limits rows to the user's
                // merchants in addition to any single store picked in cbsite.
                if (!String.IsNullOrEmpty(UserInfo.MerchantDataLst))
                {
                    strWhere = strWhere + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    Dict.Add("MerchantDataLst", UserInfo.MerchantDataLst);
                }

                // Indexes follow the cbusestate items. 0 (全部) or no selection adds no filter. 1
                // keeps verified rows (核销时间 not null), 2 keeps checked rows (检票时间 non-empty), 3
                // keeps unverified rows and 4 keeps unchecked rows.
                if (cbusestate.SelectedIndex == 1)
                {
                    mystrSql = mystrSql + " and 核销时间 is not null ";
                    Dict.Add("状态", "1");
                }
                else if (cbusestate.SelectedIndex == 2)
                {
                    mystrSql = mystrSql + " and 检票时间 <>'' ";
                    Dict.Add("状态", "2");
                }
                else if (cbusestate.SelectedIndex == 3)
                {
                    mystrSql = mystrSql + " and 核销时间  is null ";
                    Dict.Add("状态", "3");
                }
                else if (cbusestate.SelectedIndex == 4)
                {
                    mystrSql = mystrSql + " and 检票时间 ='' ";
                    Dict.Add("状态", "4");
                }

                if (Edt票类名称.Text != "")
                {
                    // Doubling single quotes keeps the typed name inside the SQL literal, and it
                    // is then matched as a substring of ticket_kind names. "a'b" becomes like
                    // '%a''b%'.
                    strWhere = strWhere + " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + Edt票类名称.Text.Replace("'", "''") + "%')";
                    Dict.Add("kindname", Edt票类名称.Text);
                }
                // Every tab branch emits the same three steps: copy CardStatus = 0 cards joined to
                // their session into #tt, fill 检票时间 from ticketmoneyList rows with rectype 1, then
                // select and drop #tt. 检票时间 starts as '', so it stays '' for a card with no such
                // row.
                if (Grd.SelectedTab==this.tabPage2)
                {
                    strSql = @"select b.ActivityName 场次类型, b.bodate 使用日期,b.Name 场次名称 ,a.cardno 票号,a1.Name 票类名称,a.SocialNM 购票单位, a.saletimes 人次,
                         a.rec_money 金额,a.makedate 售票时间,a.Usedate 核销时间, CONVERT(varchar(19), '',21) 检票时间, a.idnamelist 姓名 ,a.idnolist 证件号 into #tt
                         from card a 
                         left join ticket_kind a1 on a.kind_no =a1.Id
                         inner join tActivitySession b on a.ActivitySessionID =b.Id 
                         where a.CardStatus =0 " + strWhere;
                    strSql += @" update #tt set 检票时间 =CONVERT(varchar(19), passdt,21)
                         from ticketmoneyList
                         where #tt.票号 =ticketmoneyList.cardno and ticketmoneyList.rectype =1";
                    // "where 1=1" lets mystrSql start with "and" whether or not any state filter
                    // was chosen.
                    strSql = strSql + " select * from #tt where 1=1" + mystrSql+ " order by 使用日期,场次名称   drop table #tt";
                    return strSql;
                }
                if (Grd.SelectedTab == this.tabPage23)
                {
                    strSql = @"select b.ActivityName 场次类型, b.bodate 使用日期,b.Name 场次名称 ,a.cardno 票号,a1.Name 票类名称,a.SocialNM 购票单位, a.saletimes 人次,
                         a.rec_money 金额,a.makedate 售票时间,a.Usedate 核销时间, CONVERT(varchar(19), '',21) 检票时间, a.idnamelist 姓名 ,a.idnolist 证件号 into #tt
                         from card a 
                         left join ticket_kind a1 on a.kind_no =a1.Id
                         inner join tActivitySession b on a.ActivitySessionID =b.Id 
                         where a.CardStatus =0 " + strWhere;
                    strSql += @" update #tt set 检票时间 =CONVERT(varchar(19), passdt,21)
                         from ticketmoneyList
                         where #tt.票号 =ticketmoneyList.cardno and ticketmoneyList.rectype =1";
                    // Aggregates #tt per usage type, date and session. For example, two cards in
                    // one session with 人次 2 and 3, only the first verified, give 售票数 5, 核销数量 2 and
                    // 未核数量 3. With no state filter, 已检数量 plus 未检数量 also equals 售票数.
                    strSql = strSql + @"  select 场次类型,使用日期,场次名称,sum(人次) 售票数,sum(金额) 售票金额,
                     SUM(case when 核销时间 is not null then 人次 else 0 end ) 核销数量,
                     SUM(case when 核销时间 is  null then 人次 else 0 end ) 未核数量,
                     SUM(case when 检票时间 <>'' then 人次 else 0 end ) 已检数量,
                     SUM(case when 检票时间 ='' then 人次 else 0 end ) 未检数量
                     from #tt where 1=1" + mystrSql + " group by 场次类型,使用日期,场次名称  order by 场次类型,使用日期,场次名称   drop table #tt";
                    return strSql;
                }
                if (Grd.SelectedTab == this.tabPage18)
                {
                    strSql = @"select b.ActivityName 场次类型, b.bodate 使用日期,b.Name 场次名称 ,a.cardno 票号,a1.Name 票类名称,a.SocialNM 购票单位, a.saletimes 人次,
                         a.rec_money 金额,a.makedate 售票时间,a.Usedate 核销时间, CONVERT(varchar(19), '',21) 检票时间, a.idnamelist 姓名 ,a.idnolist 证件号 into #tt
                         from card a 
                         left join ticket_kind a1 on a.kind_no =a1.Id
                         inner join tActivitySession b on a.ActivitySessionID =b.Id 
                         where a.CardStatus =0 " + strWhere;
                    strSql += @" update #tt set 检票时间 =CONVERT(varchar(19), passdt,21)
                         from ticketmoneyList
                         where #tt.票号 =ticketmoneyList.cardno and ticketmoneyList.rectype =1";
                    // Same totals as the session summary, but ticket kind is added to the
                    // grouping. The ordering does not include ticket kind.
                    strSql = strSql + @"  select 场次类型,使用日期,场次名称,票类名称,sum(人次) 售票数,sum(金额) 售票金额,
                     SUM(case when 核销时间 is not null then 人次 else 0 end ) 核销数量,
                     SUM(case when 核销时间 is  null then 人次 else 0 end ) 未核数量,
                     SUM(case when 检票时间 <>'' then 人次 else 0 end ) 已检数量,
                     SUM(case when 检票时间 ='' then 人次 else 0 end ) 未检数量
                     from #tt where 1=1" + mystrSql + " group by 场次类型,使用日期,场次名称,票类名称  order by 场次类型,使用日期,场次名称   drop table #tt";
                    return strSql;
                }
                
                // Reached when the selected tab is none of the three report tabs.
                return "";
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
                return "";
            }
        }

        /// <summary>
        /// Runs the current tab's SQL and binds the table only to that tab's grid, leaving the
        /// other grids' data untouched. Errors are reported through ListBoxAdd instead of being
        /// thrown.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, this.MakeUpSQL(""));
                if (Grd.SelectedTab == this.tabPage2)
                {
                    this.Grd按票号明细.DataSource = dt;
                }
                if (Grd.SelectedTab == this.tabPage18)
                {
                    this.gridControl1.DataSource = dt;
                }
                if (Grd.SelectedTab == this.tabPage23)
                {
                    this.gridControl2.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// Builds extra select-list text with the print time, user, title (form text plus tab
        /// caption) and a readable filter summary, then picks a report code. The code is "05" plus
        /// the tab's two-digit number: tabPage2 gives "0501", tabPage18 "0502" and tabPage23
        /// "0503". t is incremented after every check, so the number follows the order of the
        /// checks, not the order of the tabs.
        /// </summary>
        private void PrintAndDesign(int OperType)  //0.打印 1.设计
        {
            try
            {

                string CnsId = "";
                string Condition = this.Text + "_" + this.Grd.SelectedTab.Text;
                string strWhere = ",'" + System.DateTime.Now.ToString() + "' as 打印时间,'" + UserInfo.RealName + "' as 打印人 ,'" + Condition + "' as 报表标题 ";
                // The summary uses the pickers' full ToString values, including time, while the
                // query itself uses only their dates.
                string Condition1 = ("操作时间[ " + this.Edt售票时间开始.Value.ToString() + " 至 " + Edt售票时间结束.Value.ToString() + "]");

                if (this.Edt门票票类.Text != "") { Condition1 = Condition1 + "||票类[" + Edt门票票类.Text + "] "; }
                if (Edt售票单位.Text != "") { Condition1 = Condition1 + "||售票单位[" + Edt售票单位.Text + "] "; }
                if (Edt销售途径.Text != "") { Condition1 = Condition1 + "||售票渠道[" + Edt销售途径.Text + "] "; }
                // CnsId is set to "" above, so the 售票人员 part is never appended here.
                if (CnsId != "") { Condition1 = Condition1 + "||售票人员[" + CnsId + "] "; }
                if (this.Edt票类名称.Text != "") { Condition1 = Condition1 + "||票类名称[like %" + Edt票类名称.Text + "%]"; }

                strWhere = strWhere + ",'" + Condition1 + "' as 条件 ";

                string ReportCode = "05";
                int t = 1;
                if (Grd.SelectedTab == this.tabPage2) ReportCode += t.ToString().PadLeft(2, '0');
                t++;
                if (Grd.SelectedTab == this.tabPage18) ReportCode += t.ToString().PadLeft(2, '0');
                t++;
                if (Grd.SelectedTab == this.tabPage23) ReportCode += t.ToString().PadLeft(2, '0');
                t++;
                // OperType 1 opens the report designer for the title; any other value prints.
                if (OperType == 1) this.ReportDesign(Condition, this.MakeUpSQL(strWhere), ReportCode);
                else ReportPrint(this.MakeUpSQL(strWhere), ReportCode, false);

            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            // The base class's Handle_Click gate must return true before the designer opens.
            if (!base.Handle_Click(sender, e)) return;
            this.PrintAndDesign(1);
        }

        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            // Same gate as the design button, followed by printing.
            if (!base.Handle_Click(sender, e)) return;
            this.PrintAndDesign(0);
        }

        /// <summary>
        /// Resets the product, seller, channel and name filters and the date range to today. The
        /// store and usage-state combos keep their values.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            Edt门票票类.Text = "";
            Edt售票单位.Text = "";
            Edt销售途径.Text = "";
            Edt票类名称.Text = "";
            this.Edt售票时间结束.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.Edt售票时间开始.Value = System.DateTime.Now.Date;
        }

        /// <summary>
        /// Re-querying on every tab change fills the newly shown grid using the current filters.
        /// </summary>
        private void Grd_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
             
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Selects the first tab whose caption equals TextNM; if none matches, the selection stays
        /// unchanged. Selecting a different tab raises SelectedIndexChanged, which runs a search.
        /// </summary>
        public void SetGridStyle(string TextNM)
        {
            try
            {
                for (int i = 0; i < this.Grd.TabCount; i++)
                {
                    if (this.Grd.TabPages[i].Text == TextNM)
                    {
                        this.Grd.SelectedTab = this.Grd.TabPages[i];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        public override void DoSaveFormControlStyle()
        {
            base.DoSaveFormControlStyle();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Grd = new System.Windows.Forms.TabControl();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView24 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn137 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn145 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn138 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn139 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn140 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn141 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn142 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn143 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grd按票号明细 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn133 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn147 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn148 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbusestate = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.cbsite = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend3 = new ButtonExtend();
            this.buttonExtend2 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.buttonExtend8 = new ButtonExtend();
            this.Edt票类名称 = new TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt销售途径 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt售票单位 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt门票票类 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt售票时间结束 = new System.Windows.Forms.DateTimePicker();
            this.Edt售票时间开始 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Grd.SuspendLayout();
            this.tabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd按票号明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grd
            // 
            this.Grd.Controls.Add(this.tabPage23);
            this.Grd.Controls.Add(this.tabPage18);
            this.Grd.Controls.Add(this.tabPage2);
            this.Grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd.ItemSize = new System.Drawing.Size(84, 29);
            this.Grd.Location = new System.Drawing.Point(331, 0);
            this.Grd.Margin = new System.Windows.Forms.Padding(4);
            this.Grd.Multiline = true;
            this.Grd.Name = "Grd";
            this.Grd.SelectedIndex = 0;
            this.Grd.Size = new System.Drawing.Size(1213, 793);
            this.Grd.TabIndex = 59;
            this.Grd.SelectedIndexChanged += new System.EventHandler(this.Grd_SelectedIndexChanged);
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.gridControl2);
            this.tabPage23.Location = new System.Drawing.Point(4, 33);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new System.Drawing.Size(1205, 756);
            this.tabPage23.TabIndex = 25;
            this.tabPage23.Text = "日期场次售检汇总";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView24;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1205, 756);
            this.gridControl2.TabIndex = 72;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView24});
            // 
            // gridView24
            // 
            this.gridView24.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn137,
            this.gridColumn145,
            this.gridColumn138,
            this.gridColumn139,
            this.gridColumn140,
            this.gridColumn141,
            this.gridColumn20,
            this.gridColumn142,
            this.gridColumn143});
            this.gridView24.GridControl = this.gridControl2;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsView.ColumnAutoWidth = false;
            this.gridView24.OptionsView.ShowGroupPanel = false;
            this.gridView24.ViewCaption = "日期场次售检汇总表";
            // 
            // gridColumn137
            // 
            this.gridColumn137.Caption = "场次类型";
            this.gridColumn137.FieldName = "场次类型";
            this.gridColumn137.MinWidth = 25;
            this.gridColumn137.Name = "gridColumn137";
            this.gridColumn137.OptionsColumn.AllowEdit = false;
            this.gridColumn137.Visible = true;
            this.gridColumn137.VisibleIndex = 0;
            // 
            // gridColumn145
            // 
            this.gridColumn145.Caption = "使用日期";
            this.gridColumn145.FieldName = "使用日期";
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 1;
            this.gridColumn145.Width = 90;
            // 
            // gridColumn138
            // 
            this.gridColumn138.Caption = "场次名称";
            this.gridColumn138.FieldName = "场次名称";
            this.gridColumn138.MinWidth = 25;
            this.gridColumn138.Name = "gridColumn138";
            this.gridColumn138.Visible = true;
            this.gridColumn138.VisibleIndex = 2;
            this.gridColumn138.Width = 160;
            // 
            // gridColumn139
            // 
            this.gridColumn139.Caption = "售票数";
            this.gridColumn139.FieldName = "售票数";
            this.gridColumn139.MinWidth = 25;
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.OptionsColumn.AllowEdit = false;
            this.gridColumn139.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售票数", "{0}")});
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 3;
            this.gridColumn139.Width = 100;
            // 
            // gridColumn140
            // 
            this.gridColumn140.Caption = "售票金额";
            this.gridColumn140.FieldName = "售票金额";
            this.gridColumn140.MinWidth = 25;
            this.gridColumn140.Name = "gridColumn140";
            this.gridColumn140.OptionsColumn.AllowEdit = false;
            this.gridColumn140.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售票金额", "{0}")});
            this.gridColumn140.Visible = true;
            this.gridColumn140.VisibleIndex = 4;
            this.gridColumn140.Width = 100;
            // 
            // gridColumn141
            // 
            this.gridColumn141.Caption = "核销数量";
            this.gridColumn141.FieldName = "核销数量";
            this.gridColumn141.MinWidth = 25;
            this.gridColumn141.Name = "gridColumn141";
            this.gridColumn141.OptionsColumn.AllowEdit = false;
            this.gridColumn141.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "核销数量", "{0}")});
            this.gridColumn141.Visible = true;
            this.gridColumn141.VisibleIndex = 5;
            this.gridColumn141.Width = 100;
            // 
            // gridColumn142
            // 
            this.gridColumn142.Caption = "已检数量";
            this.gridColumn142.FieldName = "已检数量";
            this.gridColumn142.MinWidth = 25;
            this.gridColumn142.Name = "gridColumn142";
            this.gridColumn142.OptionsColumn.AllowEdit = false;
            this.gridColumn142.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "已检数量", "{0}")});
            this.gridColumn142.Visible = true;
            this.gridColumn142.VisibleIndex = 7;
            this.gridColumn142.Width = 100;
            // 
            // gridColumn143
            // 
            this.gridColumn143.Caption = "未检数量";
            this.gridColumn143.FieldName = "未检数量";
            this.gridColumn143.MinWidth = 25;
            this.gridColumn143.Name = "gridColumn143";
            this.gridColumn143.OptionsColumn.AllowEdit = false;
            this.gridColumn143.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "未检数量", "{0}")});
            this.gridColumn143.Visible = true;
            this.gridColumn143.VisibleIndex = 8;
            this.gridColumn143.Width = 90;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.gridControl1);
            this.tabPage18.Location = new System.Drawing.Point(4, 33);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(1205, 756);
            this.tabPage18.TabIndex = 18;
            this.tabPage18.Text = "日期场次+票类售检汇总";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1205, 756);
            this.gridControl1.TabIndex = 73;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn19,
            this.gridColumn12,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn21,
            this.gridColumn17,
            this.gridColumn18});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "日期场次+票类售检汇总";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "场次类型";
            this.gridColumn7.FieldName = "场次类型";
            this.gridColumn7.MinWidth = 25;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "使用日期";
            this.gridColumn10.FieldName = "使用日期";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "场次名称";
            this.gridColumn11.FieldName = "场次名称";
            this.gridColumn11.MinWidth = 25;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 160;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "票类名称";
            this.gridColumn19.FieldName = "票类名称";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Width = 160;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "售票数";
            this.gridColumn12.FieldName = "售票数";
            this.gridColumn12.MinWidth = 25;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售票数", "{0}")});
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 85;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "售票金额";
            this.gridColumn15.FieldName = "售票金额";
            this.gridColumn15.MinWidth = 25;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售票金额", "{0}")});
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 85;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "核销数量";
            this.gridColumn16.FieldName = "核销数量";
            this.gridColumn16.MinWidth = 25;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "核销数量", "{0}")});
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 85;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "已检数量";
            this.gridColumn17.FieldName = "已检数量";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "已检数量", "{0}")});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            this.gridColumn17.Width = 85;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "未检数量";
            this.gridColumn18.FieldName = "未检数量";
            this.gridColumn18.MinWidth = 25;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "未检数量", "{0}")});
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 9;
            this.gridColumn18.Width = 85;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grd按票号明细);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1205, 756);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "按售票明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Grd按票号明细
            // 
            this.Grd按票号明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd按票号明细.Location = new System.Drawing.Point(0, 0);
            this.Grd按票号明细.MainView = this.gridView5;
            this.Grd按票号明细.Name = "Grd按票号明细";
            this.Grd按票号明细.Size = new System.Drawing.Size(1205, 756);
            this.Grd按票号明细.TabIndex = 66;
            this.Grd按票号明细.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn133,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn147,
            this.gridColumn148});
            this.gridView5.GridControl = this.Grd按票号明细;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.ViewCaption = "售票明细报表";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "场次类型";
            this.gridColumn1.FieldName = "场次类型";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "使用日期";
            this.gridColumn3.FieldName = "使用日期";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "场次名称";
            this.gridColumn4.FieldName = "场次名称";
            this.gridColumn4.MinWidth = 25;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "票号";
            this.gridColumn13.FieldName = "票号";
            this.gridColumn13.MinWidth = 25;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 160;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "票类名称";
            this.gridColumn14.FieldName = "票类名称";
            this.gridColumn14.MinWidth = 25;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 110;
            // 
            // gridColumn133
            // 
            this.gridColumn133.Caption = "购票单位";
            this.gridColumn133.FieldName = "购票单位";
            this.gridColumn133.Name = "gridColumn133";
            this.gridColumn133.OptionsColumn.AllowEdit = false;
            this.gridColumn133.Visible = true;
            this.gridColumn133.VisibleIndex = 8;
            this.gridColumn133.Width = 111;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "人次";
            this.gridColumn8.FieldName = "人次";
            this.gridColumn8.MinWidth = 25;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "人次", "{0}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 60;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "销售金额";
            this.gridColumn9.FieldName = "金额";
            this.gridColumn9.MinWidth = 25;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "金额", "{0}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "售票时间";
            this.gridColumn2.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "售票时间";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "核销时间";
            this.gridColumn5.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn5.FieldName = "核销时间";
            this.gridColumn5.MinWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "检票时间";
            this.gridColumn6.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn6.FieldName = "检票时间";
            this.gridColumn6.MinWidth = 25;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 10;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn147
            // 
            this.gridColumn147.Caption = "姓名";
            this.gridColumn147.FieldName = "姓名";
            this.gridColumn147.Name = "gridColumn147";
            this.gridColumn147.Visible = true;
            this.gridColumn147.VisibleIndex = 11;
            this.gridColumn147.Width = 80;
            // 
            // gridColumn148
            // 
            this.gridColumn148.Caption = "证件号";
            this.gridColumn148.FieldName = "证件号";
            this.gridColumn148.Name = "gridColumn148";
            this.gridColumn148.Visible = true;
            this.gridColumn148.VisibleIndex = 12;
            this.gridColumn148.Width = 130;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.labelExtend5);
            this.panel5.Controls.Add(this.cbusestate);
            this.panel5.Controls.Add(this.cbsite);
            this.panel5.Controls.Add(this.labelExtend4);
            this.panel5.Controls.Add(this.labelExtend2);
            this.panel5.Controls.Add(this.buttonExtend3);
            this.panel5.Controls.Add(this.buttonExtend2);
            this.panel5.Controls.Add(this.buttonExtend1);
            this.panel5.Controls.Add(this.buttonExtend8);
            this.panel5.Controls.Add(this.Edt票类名称);
            this.panel5.Controls.Add(this.labelExtend18);
            this.panel5.Controls.Add(this.Edt销售途径);
            this.panel5.Controls.Add(this.labelExtend10);
            this.panel5.Controls.Add(this.Edt售票单位);
            this.panel5.Controls.Add(this.labelExtend3);
            this.panel5.Controls.Add(this.Edt门票票类);
            this.panel5.Controls.Add(this.labelExtend1);
            this.panel5.Controls.Add(this.Edt售票时间结束);
            this.panel5.Controls.Add(this.Edt售票时间开始);
            this.panel5.Controls.Add(this.labelExtend7);
            this.panel5.Controls.Add(this.labelExtend8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(331, 793);
            this.panel5.TabIndex = 60;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(47, 234);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(46, 24);
            this.labelExtend5.TabIndex = 190;
            this.labelExtend5.Text = "状态";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbusestate
            // 
            this.cbusestate.BackColor = System.Drawing.SystemColors.Window;
            this.cbusestate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbusestate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbusestate.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbusestate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbusestate.FormattingEnabled = true;
            this.cbusestate.Items.AddRange(new object[] {
            "全部",
            "已核销",
            "已检票",
            "未核销",
            "未检票"});
            this.cbusestate.Location = new System.Drawing.Point(98, 230);
            this.cbusestate.Margin = new System.Windows.Forms.Padding(4);
            this.cbusestate.Name = "cbusestate";
            this.cbusestate.Size = new System.Drawing.Size(220, 32);
            this.cbusestate.TabIndex = 189;
            // 
            // cbsite
            // 
            this.cbsite.BackColor = System.Drawing.SystemColors.Window;
            this.cbsite.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbsite.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbsite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbsite.FormattingEnabled = true;
            this.cbsite.Location = new System.Drawing.Point(97, 115);
            this.cbsite.Margin = new System.Windows.Forms.Padding(4);
            this.cbsite.Name = "cbsite";
            this.cbsite.Size = new System.Drawing.Size(220, 32);
            this.cbsite.TabIndex = 188;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(5, 117);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 187;
            this.labelExtend4.Text = "销售门店";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend2.ForeColor = System.Drawing.Color.Green;
            this.labelExtend2.Location = new System.Drawing.Point(86, 410);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(236, 20);
            this.labelExtend2.TabIndex = 186;
            this.labelExtend2.Text = "温馨提示:右键表格可以打印或者导出";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(217, 373);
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
            this.buttonExtend2.Location = new System.Drawing.Point(129, 373);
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
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(217, 332);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend1.TabIndex = 183;
            this.buttonExtend1.Text = "清空";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(129, 332);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend8.TabIndex = 183;
            this.buttonExtend8.Text = "查询";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // Edt票类名称
            // 
            this.Edt票类名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt票类名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类名称.Location = new System.Drawing.Point(97, 270);
            this.Edt票类名称.Margin = new System.Windows.Forms.Padding(4);
            this.Edt票类名称.Name = "Edt票类名称";
            this.Edt票类名称.Size = new System.Drawing.Size(221, 31);
            this.Edt票类名称.TabIndex = 66;
            this.Edt票类名称.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(8, 274);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(82, 24);
            this.labelExtend18.TabIndex = 65;
            this.labelExtend18.Text = "产品名称";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt销售途径
            // 
            this.Edt销售途径.BackColor = System.Drawing.SystemColors.Window;
            this.Edt销售途径.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt销售途径.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt销售途径.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt销售途径.FormattingEnabled = true;
            this.Edt销售途径.Location = new System.Drawing.Point(97, 76);
            this.Edt销售途径.Margin = new System.Windows.Forms.Padding(4);
            this.Edt销售途径.Name = "Edt销售途径";
            this.Edt销售途径.Size = new System.Drawing.Size(221, 32);
            this.Edt销售途径.TabIndex = 62;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(5, 78);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(82, 24);
            this.labelExtend10.TabIndex = 61;
            this.labelExtend10.Text = "销售渠道";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt售票单位
            // 
            this.Edt售票单位.BackColor = System.Drawing.SystemColors.Window;
            this.Edt售票单位.DropDownWidth = 400;
            this.Edt售票单位.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt售票单位.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt售票单位.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt售票单位.FormattingEnabled = true;
            this.Edt售票单位.Location = new System.Drawing.Point(97, 40);
            this.Edt售票单位.Margin = new System.Windows.Forms.Padding(4);
            this.Edt售票单位.Name = "Edt售票单位";
            this.Edt售票单位.Size = new System.Drawing.Size(221, 32);
            this.Edt售票单位.TabIndex = 59;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(5, 42);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 58;
            this.labelExtend3.Text = "销售单位";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt门票票类
            // 
            this.Edt门票票类.BackColor = System.Drawing.SystemColors.Window;
            this.Edt门票票类.DropDownWidth = 250;
            this.Edt门票票类.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt门票票类.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt门票票类.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt门票票类.FormattingEnabled = true;
            this.Edt门票票类.Location = new System.Drawing.Point(97, 4);
            this.Edt门票票类.Margin = new System.Windows.Forms.Padding(4);
            this.Edt门票票类.Name = "Edt门票票类";
            this.Edt门票票类.Size = new System.Drawing.Size(221, 32);
            this.Edt门票票类.TabIndex = 57;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(7, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 56;
            this.labelExtend1.Text = "产品名称";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt售票时间结束
            // 
            this.Edt售票时间结束.CustomFormat = "yyyy-MM-dd";
            this.Edt售票时间结束.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt售票时间结束.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt售票时间结束.Location = new System.Drawing.Point(98, 190);
            this.Edt售票时间结束.Margin = new System.Windows.Forms.Padding(4);
            this.Edt售票时间结束.Name = "Edt售票时间结束";
            this.Edt售票时间结束.Size = new System.Drawing.Size(220, 31);
            this.Edt售票时间结束.TabIndex = 6;
            // 
            // Edt售票时间开始
            // 
            this.Edt售票时间开始.CustomFormat = "yyyy-MM-dd";
            this.Edt售票时间开始.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt售票时间开始.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt售票时间开始.Location = new System.Drawing.Point(97, 155);
            this.Edt售票时间开始.Margin = new System.Windows.Forms.Padding(4);
            this.Edt售票时间开始.Name = "Edt售票时间开始";
            this.Edt售票时间开始.Size = new System.Drawing.Size(220, 31);
            this.Edt售票时间开始.TabIndex = 7;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(2, 157);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(100, 24);
            this.labelExtend7.TabIndex = 4;
            this.labelExtend7.Text = "游玩日期从";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(-1, 193);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(100, 24);
            this.labelExtend8.TabIndex = 5;
            this.labelExtend8.Text = "游玩日期至";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "未核数量";
            this.gridColumn20.FieldName = "未核数量";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "未核数量", "{0}")});
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 6;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "未核数量";
            this.gridColumn21.FieldName = "未核数量";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "未核数量", "{0}")});
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 7;
            // 
            // FrmRptUseTimeData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1544, 793);
            this.Controls.Add(this.Grd);
            this.Controls.Add(this.panel5);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "FrmRptUseTimeData";
            this.Text = "门票售退票";
            this.Grd.ResumeLayout(false);
            this.tabPage23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).EndInit();
            this.tabPage18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd按票号明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
