/*
 * Builds and runs the ticket-buyer statistics shown on this form, with one SQL report for each tab
 * page of Grd. The left panel sets the filters: a sale date range, a province from Edt加购项目, an age
 * range and a gender. Every query also narrows rows to the merchants in UserInfo.MerchantDataLst.
 * Clicking the refresh button, or switching tabs (which raises that click), calls MakeUpSQL for
 * the selected tab. The resulting DataTable is bound to that tab's grid only, so the other grids
 * keep whatever they last showed. Province, city, age and gender are all worked out inside SQL
 * from fixed character positions of a.IDNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.CommonModule.Rpt;
using DotNet.Business.OneCard;
using DotNet.WinForm.CommonModule.Help;

namespace DotNet.WinForm
{
    /// <summary>
    /// 客源购票统计分析
    /// </summary>
    public class FrmRpt_AreaData : BaseForm
    {
        private System.Windows.Forms.Panel panel5;
        private ButtonExtend buttonExtend8;
        /// <summary>
        /// Filled with provinces in FormOnLoad. When its text is not empty, its SelectedValue is
        /// compared with the first two characters of IDNumber in every query, and its text is added
        /// to the print caption.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt加购项目;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        /// <summary>
        /// Only the date part is used; MakeUpSQL always appends 23:59:59, so the whole end day is
        /// included.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Edt售票时间结束;
        /// <summary>
        /// Only the date part is used; MakeUpSQL always appends 00:00:00, so the range starts at
        /// midnight of the chosen day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Edt售票时间开始;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private ButtonExtend buttonExtend1;
        /// <summary>
        /// The selected page decides which SQL MakeUpSQL builds and which grid buttonExtend8_Click
        /// binds, so page objects and query branches must stay paired one to one.
        /// </summary>
        private System.Windows.Forms.TabControl Grd;
        /// <summary>
        /// The detail page. It is added first in InitializeComponent, so it is the page shown when
        /// the form opens.
        /// </summary>
        private TabPage tabPage20;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        /// <summary>
        /// The detail grid, which lists one row per ticket and person. It is bound only while
        /// tabPage20 is selected.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dataGridViewExtend3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn132;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private TabPage tabPage5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        /// <summary>
        /// Lower age bound. It takes effect only when both age boxes parse as integers, and only on
        /// tabPage5 to tabPage8.
        /// </summary>
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        /// <summary>
        /// Upper age bound, inclusive. It is ignored unless textBoxExtend1 also parses, because the
        /// two TryParse calls are joined with &amp;&amp;.
        /// </summary>
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        /// <summary>
        /// Gender filter holding the items 男 and 女. Any other text, including empty, adds no gender
        /// condition.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        /// <summary>
        /// Together with gridColumn48, this adds the 性别 and 年龄 fields of the detail query to
        /// gridView23.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRpt_AreaData()
        {
            // Creates every control, so it must run before FormOnLoad or MakeUpSQL touch the
            // pickers and combo boxes.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            
            // Loads the province list into Edt加购项目. Its SelectedValue is later pasted into the SQL
            // as the province code.
            ComboBoxSelect.GetProvince(UserInfo, Edt加购项目, "");
            // Defaults the range to today. The time parts are rebuilt in MakeUpSQL anyway, so only
            // the date matters.
            Edt售票时间结束.Value = ConvertUtil.ToDateTime((System.DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59"));
            Edt售票时间开始.Value = ConvertUtil.ToDateTime((System.DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00"));
        }

        /// <summary>
        /// 生成要查询的SQL
        /// </summary>
        /// <returns></returns>
        private string MakeUpSQL()
        {
            // Any exception while building, including the database call made inside the tabPage2
            // branch, is caught below and turned into an empty string.
            try
            {
                string strSQL = "";
                // These are set by int.TryParse only when tabPage5 to tabPage8 are selected; the
                // zero starting values are never used in SQL on their own.
                int intAgeStart = 0;
                int intAgeEnd = 0;
                // Uses the date of each picker with fixed day-start and day-end times, so picking
                // the same day for both gives one full day.
                string strTime = this.Edt售票时间开始.Value.ToString("yyyy-MM-dd") + " 00:00:00";
                string strEndTime = this.Edt售票时间结束.Value.ToString("yyyy-MM-dd") + " 23:59:59";
                // Rebuilt on every call, so the caption always matches the filters of the last
                // query.
                basePrintcondition = "售票时间:" + strTime + "至" + strEndTime;
                if (this.Edt加购项目.Text != "") basePrintcondition += "  省份地区:" + this.Edt加购项目.Text;
                // Only one branch runs. If no known page is selected, strSQL stays empty and an
                // empty string is returned.
                if (this.Grd.SelectedTab == this.tabPage20)
                {

                    #region 购票省份地区统计明细

                    // The join rules here are shared by every branch. The province comes from the
                    // first two characters of IDNumber, since T-SQL SUBSTRING from position 0 with
                    // length 3 returns two. The city comes from the first six characters. Birth
                    // year, month and day come from characters 7–10, 11–12 and 13–14. 年龄 is
                    // DATEDIFF in years, which counts year boundaries crossed; someone born on the
                    // last day of a year who buys on the next day gets 1. An odd 17th character
                    // gives 男, anything else 女.
                    strSQL = @"select a.Cardno as 门票票号,a.Orderno as 售票单号,e.Name as 票类,a.CreateOn as 购票时间 ,DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn)as 年龄 ,
                                        a.IDNumber as 证件号码,f.Name as 姓名,f.Address as 地址,case SUBSTRING(a.IDNumber,17,1)% 2  when 1 then '男' else '女' end as  性别,
                                        b.saletimes as 门票张数,b.rec_money as 购票金额,c.province as 省份,d.city as 城市 
                                        from  t_CardNoAndPeople a
                                        left join card b on a.Cardno = b.cardno
                                        left join ticket_kind e on a.Kind_No=e.id
                                        left join BaseStaffNew f on a.IDNumber=f.IDNumber
                                        left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode
                                        left join t_IDArea_Data d on SUBSTRING(a.IDNumber,0,7)=d.idcode
                                        where ISNULL(b.CardStatus,0)=0 
                                    and isdate(SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2))=1
                                        and  a.bSFZ =1 
                                        and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    // SelectedValue is appended without quotes, so it must be a bare value that
                    // SQL Server can compare with the two-character substring.
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    // Restricts the query to the merchants in this comma-separated list. When the
                    // list is null or empty, no merchant restriction is added.
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Sorts detail rows by purchase time.
                    strSQL += "   order by a.CreateOn";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage1)
                {

                    #region 购票统计_按省内地区统计

                    // This branch, unlike the others, has no a.bSFZ = 1 and no isdate condition.
                    // Every matched row is summed per province and city, and a missing area match
                    // groups under NULL.
                    strSQL = @"select sum(b.saletimes) as 门票张数 ,sum(b.rec_money) as 购票金额,c.province as 省份,d.city as 城市
                                        from  t_CardNoAndPeople a
                                        left join card b on a.Cardno = b.cardno
                                        left join ticket_kind e on a.Kind_No=e.id
                                        left join BaseStaffNew f on a.IDNumber=f.IDNumber
                                        left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode
                                        left join t_IDArea_Data d on SUBSTRING(a.IDNumber,0,7)=d.idcode
                                        where ISNULL(b.CardStatus,0)=0
                                        and  a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Both the grouping and the ordering use province and then city, so each
                    // province's cities appear together.
                    strSQL += "   group by c.province ,d.city  order by  c.province ,d.city";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage2)
                {

                    #region 购票统计_按省份统计

                    // The first of two queries. It fetches the overall ticket count and amount
                    // under the same filters, with isnull turning an empty result into 0. These
                    // totals become the denominators for the per-province shares.
                    strSQL = @"select  isnull(sum(b.saletimes),0) as 门票张数 , isnull(sum(b.rec_money) ,0)  as 购票金额
                                        from  t_CardNoAndPeople a
                                        left join card b on a.Cardno = b.cardno
                                        left join ticket_kind e on a.Kind_No=e.id
                                        left join BaseStaffNew f on a.IDNumber=f.IDNumber
                                        left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode
                                        left join t_IDArea_Data d on SUBSTRING(a.IDNumber,0,7)=d.idcode
                                        where ISNULL(b.CardStatus,0)=0
                                        and   a.bSFZ =1 
                                        and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    // These default to the string 0 in case the totals query returns no rows.
                    string strZSL = "0";
                    string strZJE = "0";
                    // This runs against the database while the SQL is still being built. Choosing
                    // tabPage2 therefore costs two round trips, and a failure here is caught
                    // below.
                    DataTable zdt = DBServiceHelper.businessDbHelper.Fill(strSQL);
                    if (zdt.Rows.Count > 0)
                    {
                        // The totals are taken as strings and pasted straight into the next SQL
                        // text as numbers.
                        strZSL = zdt.Rows[0]["门票张数"].ToString();
                        strZJE = zdt.Rows[0]["购票金额"].ToString();
                    }

                    // The share is rounded to two decimals before being multiplied by 100. For
                    // example, 1 ticket out of 3 gives 0.33 and then 33.00, so the shares can add
                    // up to slightly less than 100.
                    strSQL = @"select  sum(b.saletimes) as 门票张数 ,sum(b.rec_money) as 购票金额,c.province as 省份 ,
cast(sum(b.saletimes)/(cast(" + strZSL + @" as  decimal(10,2)) ) as decimal(10,2))*100  as 门票张数占比 ,cast(sum(b.rec_money)/(cast(" + strZJE + @" as  decimal(10,2) ))  as decimal(10,2)) *100  as 购票金额占比
                      from  t_CardNoAndPeople a
                      left join card b on a.Cardno = b.cardno
                      left join ticket_kind e on a.Kind_No=e.id  
                      left join BaseStaffNew f on a.IDNumber=f.IDNumber  
                      left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode  
                      left join t_IDArea_Data d on SUBSTRING(a.IDNumber,0,7)=d.idcode 
                     where ISNULL(b.CardStatus,0)=0 
                     and   a.bSFZ =1 
                     and a.CreateOn >= '" + strTime + @"' 
                     and a.CreateOn <='" + strEndTime + @"'
                      and b.makedate >= '" + strTime + @"'  
                      and b.makedate <='" + strEndTime + @"'";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // One row per province. The shares in this result are measured against the
                    // totals fetched above.
                    strSQL += "   group by c.province  order by  c.province";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage3)
                {

                    #region 购票统计_按省份同比统计

                    // Builds one batch that creates two temp tables. The first holds this period's
                    // totals per province, with the last-year and comparison columns zeroed; the
                    // second holds last year's totals. The batch then merges them and drops both
                    // tables at the end.
                    strSQL = @"create table #Temp_Province_TongBi(省份 varchar(200) null,门票数量 integer null,去年同期门票数量 integer null,
                                        门票数量同比 decimal(10,2) null,购票金额 decimal(10,2) null,去年同期购票金额 decimal(10,2) null,购票金额同比 decimal(10,2) null) 
                                        create table #Temp_Province_TongBi2(省份 varchar(200) null,门票数量 integer null,购票金额 decimal(10,2) null) 

                                        insert into #Temp_Province_TongBi(省份,门票数量,去年同期门票数量,门票数量同比,购票金额,去年同期购票金额,购票金额同比)
                                        select c.province as 省份 ,sum(b.saletimes) as 门票张数 ,0,0,sum(b.rec_money),
                                        0 ,0
                                        from  t_CardNoAndPeople a
                                        left join card b on a.Cardno = b.cardno  
                                        left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode 
                                        where ISNULL(b.CardStatus,0)=0
                                        and   a.bSFZ =1    and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    // This filter applies to the current-period insert only; the last-year insert
                    // below receives its own copies of the province and merchant filters.
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Closes the current-period insert and starts the last-year one. Its range is
                    // the same start and end shifted back one year with AddYears(-1). The DateTime
                    // is concatenated with its default string form, so SQL Server has to parse
                    // that text.
                    strSQL += @"     group by c.province                                                insert into #Temp_Province_TongBi2(省份,门票数量,购票金额)           select c.province as 省份 ,sum(b.saletimes) as 门票张数 ,sum(b.rec_money) as 购票金额           from  t_CardNoAndPeople a           left join card b on a.Cardno = b.cardno             left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode            where ISNULL(b.CardStatus,0)=0     and a.CreateOn >= '" + ConvertUtil.ToDateTime(strTime).AddYears(-1) + "'   and a.CreateOn <='" + ConvertUtil.ToDateTime(strEndTime).AddYears(-1) + "'" +
                "    and b.makedate >= '" + ConvertUtil.ToDateTime(strTime).AddYears(-1) + "'     and b.makedate <='" + ConvertUtil.ToDateTime(strEndTime).AddYears(-1) + @"'        and   a.bSFZ =1  ";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Fills in the comparison for provinces found in both periods. For example,
                    // 150 tickets now and 100 last year give 150.00, and the value is set to 0
                    // when last year is 0. Provinces seen only last year are then appended with
                    // zero current values. The rows are selected and the temp tables dropped in
                    // the same batch.
                    strSQL += @"     group by c.province                                                 update #Temp_Province_TongBi                set 去年同期门票数量 = b.门票数量,              门票数量同比 = (case when b.门票数量=0 then 0 else a.门票数量/(cast (b.门票数量 as decimal(10,2)))*100 end),             去年同期购票金额 = b.购票金额,              购票金额同比 = (case when b.购票金额=0 then 0 else a.购票金额/(cast (b.购票金额 as decimal(10,2)))*100 end)             from #Temp_Province_TongBi a ,#Temp_Province_TongBi2 b where a.省份=b.省份               insert into #Temp_Province_TongBi(省份,门票数量,去年同期门票数量,门票数量同比,购票金额,去年同期购票金额,购票金额同比)              select 省份,0,门票数量,0,0,购票金额,0               from #Temp_Province_TongBi2 where 省份 not in (select 省份 from #Temp_Province_TongBi)               select  *  from #Temp_Province_TongBi              drop table #Temp_Province_TongBi,#Temp_Province_TongBi2";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage4)
                {

                    #region 购票统计_按省份+月份统计

                    // The first temp table sums tickets and amount per month (the yyyy-MM form of
                    // CreateOn) across all provinces. The second holds the same sums per province
                    // and month. The month totals are the denominators for the shares.
                    strSQL = @"create table #Temp_Province_YueFen(月份 varchar(200) null,门票数量 integer null ,购票金额 decimal(10,2) null) 
                                        create table #Temp_Province_YueFen2(省份 varchar(200) null,月份 varchar(200) null,
                                        门票数量 integer null  ,门票数量占比 decimal(10,2) null,购票金额 decimal(10,2) null ,购票金额占比 decimal(10,2) null) 

                                        insert into #Temp_Province_YueFen(月份,门票数量,购票金额)
                                        select 月份,isnull(sum(门票张数),0),isnull(sum(购票金额),0)  
                                        from (
                                        select b.saletimes as 门票张数 ,b.rec_money as 购票金额,c.province as 省份,
                                        (convert(varchar(7),a.CreateOn,120)) as 月份 
                                        from  t_CardNoAndPeople a
                                        left join card b on a.Cardno = b.cardno  
                                        left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode 
                                        where ISNULL(b.CardStatus,0)=0
                                        and  a.bSFZ =1    and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    // These filters apply to the month-total query only; the province-month query
                    // below gets its own copies, so both sides use the same rows.
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Groups the first subquery by month and then starts the per-province,
                    // per-month insert over the same date range.
                    strSQL += @"     )A group by 月份     insert into #Temp_Province_YueFen2(省份,月份,门票数量,购票金额)     select 省份,月份,isnull(sum(门票张数),0),isnull(sum(购票金额),0)      from (     select b.saletimes as 门票张数 ,b.rec_money as 购票金额,c.province as 省份,     (convert(varchar(7),a.CreateOn,120)) as 月份     from  t_CardNoAndPeople a     left join card b on a.Cardno = b.cardno       left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode      where ISNULL(b.CardStatus,0)=0      and   a.bSFZ =1    and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Each province's share of its month: a province with 50 of a month's 200
                    // tickets gets 25.00. Rows come out ordered by province and then month, and
                    // the temp tables are dropped in the same batch.
                    strSQL += @"     )A group by 省份,月份      update #Temp_Province_YueFen2 set         门票数量占比=a.门票数量/cast(b.门票数量 as decimal(10,2))*100       ,购票金额占比=a.购票金额/cast(b.购票金额 as decimal(10,2))*100         from #Temp_Province_YueFen b,#Temp_Province_YueFen2 a where a.月份=b.月份       select *  from #Temp_Province_YueFen2 order by 省份,月份        drop table #Temp_Province_YueFen ,#Temp_Province_YueFen2";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage5)
                {

                    #region 按年龄统计

                    // Puts each row into a ten-year age band, where the lower edge is excluded and
                    // the upper edge included: age 10 falls in 0-10, and age 11 in 10-20. An age
                    // of 0 or below matches no WHEN clause, so the band is NULL. The isdate check
                    // keeps out IDs whose birth-date characters do not form a valid date before
                    // CONVERT sees them.
                    strSQL = @"select  sum(门票张数) as 门票张数 ,sum(购票金额) as 购票金额, 年龄  from (select b.saletimes as 门票张数 ,
                                    b.rec_money as 购票金额, 
                                    case when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >0 and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <=10 then '0-10'
                                     when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >10 and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <=20 then '10-20'
                                     when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >20 and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <=30 then '20-30'
                                     when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >30 and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <=40 then '30-40'
                                     when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >40 and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <=50 then '40-50'
                                     when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >50 and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <=60 then '50-60'
                                     when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >60 and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <=70 then '60-70'
                                     when DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+
                                    SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >70   then '70以上' end
                                    as 年龄 
                                    from  t_CardNoAndPeople a
                                    left join card b on a.Cardno = b.cardno   
                                    left join t_IDArea_Province(nolock) e on SUBSTRING(a.IDNumber,0,3)=e.idcode
                                    where ISNULL(b.CardStatus,0)=0 and isdate(SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2))=1
                                    and   a.bSFZ =1 
                                        and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    // Like the province filter in the other branches, the selected value is
                    // compared with the two-character prefix of IDNumber.
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // The age range is applied to the exact DATEDIFF age, not to the band. It is
                    // inclusive at both ends, so 20 to 30 keeps ages 20 through 30.
                    if (int.TryParse(this.textBoxExtend1.Text, out intAgeStart) && int.TryParse(this.textBoxExtend2.Text, out intAgeEnd))
                    {
                        // The bounds come from int.TryParse, so only integers are written into the
                        // SQL.
                        strSQL += " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >= " + intAgeStart + " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <= " + intAgeEnd;
                    }
                    // Uses the same parity rule as the 性别 column: an odd 17th character means 男.
                    if (comboBoxExtend1.Text == "男")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =1 ";
                    if (comboBoxExtend1.Text == "女")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =0 ";
                    // Closes the derived table AA and sums per age band.
                    strSQL += @"     )AA  group by 年龄   ";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage6)
                {

                    #region 按年龄+票类统计

                    // Groups by ticket kind and exact age. Within one Kind_No group every row
                    // joins the same ticket_kind row, so max(c.name) just returns that kind's
                    // name.
                    strSQL = @"select sum(b.saletimes) as 门票张数 ,max(c.name) as 票类,
                                    sum(b.rec_money) as 购票金额, 
                                    DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) as 年龄 
                                    from  t_CardNoAndPeople a
                                    left join card b on a.Cardno = b.cardno   
                                    left join ticket_kind c on a.Kind_No =c.id 
                                    left  join t_IDArea_Province(nolock) e on SUBSTRING(a.IDNumber,0,3)=e.idcode
                                    where ISNULL(b.CardStatus,0)=0 and isdate(SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2))=1
                                    and  a.bSFZ =1 
                                        and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (int.TryParse(this.textBoxExtend1.Text, out intAgeStart) && int.TryParse(this.textBoxExtend2.Text, out intAgeEnd))
                    {
                        strSQL += " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >= " + intAgeStart + " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <= " + intAgeEnd;
                    }
                    if (comboBoxExtend1.Text == "男")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =1 ";
                    if (comboBoxExtend1.Text == "女")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =0 ";
                    // The age expression must repeat here exactly as in the select list, because
                    // T-SQL cannot group by the 年龄 alias.
                    strSQL += "   group by  a.Kind_No,DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn)";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage7)
                {

                    #region 按性别统计

                    // Sums per gender. Any ID whose 17th character is not odd, including a missing
                    // one, counts as 女.
                    strSQL = @"select sum(b.saletimes) as 门票张数 ,
                                    sum(b.rec_money) as 购票金额, 
                                      case SUBSTRING(a.IDNumber,17,1)% 2 when 1 then '男' else '女' end as 性别 
                                    from  t_CardNoAndPeople a
                                    left join card b on a.Cardno = b.cardno   
left join t_IDArea_Province(nolock) e on SUBSTRING(a.IDNumber,0,3)=e.idcode
                                    where ISNULL(b.CardStatus,0)=0
                                    and  a.bSFZ =1 
                                        and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (int.TryParse(this.textBoxExtend1.Text, out intAgeStart) && int.TryParse(this.textBoxExtend2.Text, out intAgeEnd))
                    {
                        strSQL += " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >= " + intAgeStart + " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <= " + intAgeEnd;
                    }
                    if (comboBoxExtend1.Text == "男")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =1 ";
                    if (comboBoxExtend1.Text == "女")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =0 ";
                    // Repeats the CASE expression because the 性别 alias cannot be used in GROUP BY.
                    strSQL += "   group by    case SUBSTRING(a.IDNumber,17,1)% 2 when 1 then '男' else '女' end";

                    #endregion

                }
                else if (this.Grd.SelectedTab == this.tabPage8)
                {

                    #region 按性别+票类统计

                    // Like tabPage6, but grouped by ticket kind and gender instead of age. Again,
                    // max(c.name) just gives the kind's name.
                    strSQL = @"select sum(b.saletimes) as 门票张数 ,max(c.name) as 票类,
                                    sum(b.rec_money) as 购票金额, 
                                      case SUBSTRING(a.IDNumber,17,1)% 2 when 1 then '男' else '女' end as 性别 
                                    from  t_CardNoAndPeople a
                                    left join card b on a.Cardno = b.cardno   
                                    left join ticket_kind c on a.Kind_No =c.id 
                                     left join t_IDArea_Province(nolock) e on SUBSTRING(a.IDNumber,0,3)=e.idcode
                                    where ISNULL(b.CardStatus,0)=0
                                    and  a.bSFZ =1 
                                        and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";
                    if (this.Edt加购项目.Text != "") strSQL += " and SUBSTRING(a.IDNumber,0,3) = " + this.Edt加购项目.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSQL += " and b.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (int.TryParse(this.textBoxExtend1.Text, out intAgeStart) && int.TryParse(this.textBoxExtend2.Text, out intAgeEnd))
                    {
                        strSQL += " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) >= " + intAgeStart + " and DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn) <= " + intAgeEnd;
                    }
                    if (comboBoxExtend1.Text == "男")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =1 ";
                    if (comboBoxExtend1.Text == "女")
                        strSQL += " and SUBSTRING(a.IDNumber,17,1)% 2 =0 ";
                    // Each kind yields at most two rows, one per gender value.
                    strSQL += "   group by  a.Kind_No,  case SUBSTRING(a.IDNumber,17,1)% 2 when 1 then '男' else '女' end";

                    #endregion

                }
                // The caller runs this text exactly as it is returned.
                return strSQL;
            }
            catch (Exception ex)
            {
                // The error message goes to the form's message list instead of being raised. The
                // empty string returned here is what buttonExtend8_Click then passes to Fill.
                this.ListBoxAdd_Value = ex.Message;
                return "";
            }
        }

        /// <summary>
        /// The refresh handler. Grd_SelectedIndexChanged also runs it, through PerformClick.
        /// </summary>
        private void buttonExtend8_Click(object sender, EventArgs e)
        {
            try
            {
                // MakeUpSQL is called once and its table is used for whichever page is selected.
                DataTable dtValue = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, this.MakeUpSQL());
                // Each check binds the same table to the grid that sits on the selected page. That
                // grid's column FieldNames must match the aliases in the matching SQL branch.
                if (this.Grd.SelectedTab == this.tabPage20)
                {
                    this.dataGridViewExtend3.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage1)
                {
                    this.gridControl1.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage2)
                {
                    this.gridControl2.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage3)
                {
                    this.gridControl3.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage4)
                {
                    this.gridControl4.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage5)
                {
                    this.gridControl5.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage6)
                {
                    this.gridControl6.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage7)
                {
                    this.gridControl7.DataSource = dtValue;
                }
                if (this.Grd.SelectedTab == this.tabPage8)
                {
                    this.gridControl8.DataSource = dtValue;
                }
            }
            catch (Exception ex)
            {
                // Errors from the query or binding are shown in the message list; the grid keeps
                // its previous data.
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// The clear handler resets the filters but does not run a query or touch the grids.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            // Clearing the text turns the province filter off, since MakeUpSQL checks Text, not
            // SelectedValue.
            this.Edt加购项目.Text = "";
            // Both pickers become today. Because MakeUpSQL discards the time part, the next query
            // covers all of today.
            Edt售票时间结束.Value = DateTime.Now;
            Edt售票时间开始.Value = DateTime.Now;
            // Empty age boxes fail TryParse, so no age range is applied.
            this.textBoxExtend2.Text = "";
            this.textBoxExtend1.Text = "";
            this.comboBoxExtend1.Text = "";
        }

        /// <summary>
        /// Runs a fresh query each time the user switches to another statistics page.
        /// </summary>
        private void Grd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Routes through the button so that tab switches and manual refreshes share one code
            // path.
            this.buttonExtend8.PerformClick();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-tracked components are released here; the controls themselves are
            // disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel5 = new System.Windows.Forms.Panel();
            this.textBoxExtend2 = new TextBoxExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.buttonExtend8 = new ButtonExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Edt加购项目 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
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
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.gridControl8 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5.SuspendLayout();
            this.Grd.SuspendLayout();
            this.tabPage20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.textBoxExtend2);
            this.panel5.Controls.Add(this.textBoxExtend1);
            this.panel5.Controls.Add(this.buttonExtend1);
            this.panel5.Controls.Add(this.buttonExtend8);
            this.panel5.Controls.Add(this.labelExtend3);
            this.panel5.Controls.Add(this.comboBoxExtend1);
            this.panel5.Controls.Add(this.Edt加购项目);
            this.panel5.Controls.Add(this.labelExtend4);
            this.panel5.Controls.Add(this.labelExtend2);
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
            // textBoxExtend2
            // 
            this.textBoxExtend2.Location = new System.Drawing.Point(97, 86);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(162, 32);
            this.textBoxExtend2.TabIndex = 187;
            this.textBoxExtend2.TextLen = 0;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.Location = new System.Drawing.Point(97, 46);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(162, 32);
            this.textBoxExtend1.TabIndex = 187;
            this.textBoxExtend1.TextLen = 0;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(155, 251);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend1.TabIndex = 186;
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
            this.buttonExtend8.Location = new System.Drawing.Point(68, 251);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend8.TabIndex = 183;
            this.buttonExtend8.Text = "刷新";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.buttonExtend8_Click);
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(63, 89);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(31, 25);
            this.labelExtend3.TabIndex = 56;
            this.labelExtend3.Text = "至";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comboBoxExtend1.Location = new System.Drawing.Point(97, 125);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(162, 32);
            this.comboBoxExtend1.TabIndex = 57;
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
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(6, 129);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(86, 25);
            this.labelExtend4.TabIndex = 56;
            this.labelExtend4.Text = "性      别";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(6, 49);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(86, 25);
            this.labelExtend2.TabIndex = 56;
            this.labelExtend2.Text = "年      龄";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(6, 8);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(88, 25);
            this.labelExtend1.TabIndex = 56;
            this.labelExtend1.Text = "省份地区";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt售票时间结束
            // 
            this.Edt售票时间结束.CustomFormat = "yyyy-MM-dd";
            this.Edt售票时间结束.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt售票时间结束.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt售票时间结束.Location = new System.Drawing.Point(97, 200);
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
            this.Edt售票时间开始.Location = new System.Drawing.Point(97, 165);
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
            this.labelExtend7.Location = new System.Drawing.Point(5, 167);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(88, 25);
            this.labelExtend7.TabIndex = 4;
            this.labelExtend7.Text = "购票时间";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(62, 202);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(31, 25);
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
            this.Grd.Controls.Add(this.tabPage5);
            this.Grd.Controls.Add(this.tabPage6);
            this.Grd.Controls.Add(this.tabPage7);
            this.Grd.Controls.Add(this.tabPage8);
            this.Grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd.ItemSize = new System.Drawing.Size(84, 29);
            this.Grd.Location = new System.Drawing.Point(266, 0);
            this.Grd.Margin = new System.Windows.Forms.Padding(4);
            this.Grd.Multiline = true;
            this.Grd.Name = "Grd";
            this.Grd.SelectedIndex = 0;
            this.Grd.Size = new System.Drawing.Size(1052, 569);
            this.Grd.TabIndex = 63;
            this.Grd.SelectedIndexChanged += new System.EventHandler(this.Grd_SelectedIndexChanged);
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.dataGridViewExtend3);
            this.tabPage20.Location = new System.Drawing.Point(4, 62);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(1044, 503);
            this.tabPage20.TabIndex = 22;
            this.tabPage20.Text = "购票省份地区统计明细";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend3.MainView = this.gridView23;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.Size = new System.Drawing.Size(1044, 503);
            this.dataGridViewExtend3.TabIndex = 80;
            this.dataGridViewExtend3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn132,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10});
            this.gridView23.GridControl = this.dataGridViewExtend3;
            this.gridView23.Name = "gridView23";
            this.gridView23.ViewCaption = "购票省份地区统计明细";
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "门票票号";
            this.gridColumn132.FieldName = "门票票号";
            this.gridColumn132.MinWidth = 25;
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.OptionsColumn.AllowEdit = false;
            this.gridColumn132.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "门票票号", "{0}")});
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 0;
            this.gridColumn132.Width = 94;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "销售单号";
            this.gridColumn1.FieldName = "售票单号";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "票类";
            this.gridColumn2.FieldName = "票类";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 94;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "门票数量";
            this.gridColumn6.FieldName = "门票张数";
            this.gridColumn6.MinWidth = 25;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 94;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "购票金额";
            this.gridColumn9.FieldName = "购票金额";
            this.gridColumn9.MinWidth = 25;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 94;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "购票时间";
            this.gridColumn3.FieldName = "购票时间";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 94;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "证件号码";
            this.gridColumn4.FieldName = "证件号码";
            this.gridColumn4.MinWidth = 25;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Width = 94;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "姓名";
            this.gridColumn5.FieldName = "姓名";
            this.gridColumn5.MinWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 94;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "地址";
            this.gridColumn7.FieldName = "地址";
            this.gridColumn7.MinWidth = 25;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            this.gridColumn7.Width = 94;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "省份";
            this.gridColumn8.FieldName = "省份";
            this.gridColumn8.MinWidth = 25;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 10;
            this.gridColumn8.Width = 94;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "城市";
            this.gridColumn10.FieldName = "城市";
            this.gridColumn10.MinWidth = 25;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            this.gridColumn10.Width = 94;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 62);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1044, 503);
            this.tabPage1.TabIndex = 23;
            this.tabPage1.Text = "按省内地区统计";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1044, 503);
            this.gridControl1.TabIndex = 81;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn20,
            this.gridColumn21});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.ViewCaption = "购票统计_按省内地区统计";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "省份";
            this.gridColumn26.FieldName = "省份";
            this.gridColumn26.MinWidth = 25;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 94;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "城市";
            this.gridColumn27.FieldName = "城市";
            this.gridColumn27.MinWidth = 25;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            this.gridColumn27.Width = 94;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "门票数量";
            this.gridColumn20.FieldName = "门票张数";
            this.gridColumn20.MinWidth = 25;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 94;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "购票金额";
            this.gridColumn21.FieldName = "购票金额";
            this.gridColumn21.MinWidth = 25;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            this.gridColumn21.Width = 94;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 62);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1044, 503);
            this.tabPage2.TabIndex = 24;
            this.tabPage2.Text = "按省份统计";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1044, 503);
            this.gridControl2.TabIndex = 82;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn22});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.ViewCaption = "购票统计_按省份统计";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "省份";
            this.gridColumn11.FieldName = "省份";
            this.gridColumn11.MinWidth = 25;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 94;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "门票数量";
            this.gridColumn13.FieldName = "门票张数";
            this.gridColumn13.MinWidth = 25;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 94;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "购票金额";
            this.gridColumn17.FieldName = "购票金额";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 94;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "门票张数占比(%)";
            this.gridColumn19.FieldName = "门票张数占比";
            this.gridColumn19.MinWidth = 25;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数占比", "{0}")});
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Width = 94;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "购票金额占比(%)";
            this.gridColumn22.FieldName = "购票金额占比";
            this.gridColumn22.MinWidth = 25;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额占比", "{0}")});
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 4;
            this.gridColumn22.Width = 94;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gridControl3);
            this.tabPage3.Location = new System.Drawing.Point(4, 62);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1044, 503);
            this.tabPage3.TabIndex = 25;
            this.tabPage3.Text = "按省份同比统计";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1044, 503);
            this.gridControl3.TabIndex = 83;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn28,
            this.gridColumn30,
            this.gridColumn15,
            this.gridColumn29,
            this.gridColumn23});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.ViewCaption = "购票统计_按省份同比统计";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "省份";
            this.gridColumn12.FieldName = "省份";
            this.gridColumn12.MinWidth = 25;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 94;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "门票数量";
            this.gridColumn14.FieldName = "门票数量";
            this.gridColumn14.MinWidth = 25;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 94;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "去年同期门票数量";
            this.gridColumn28.FieldName = "去年同期门票数量";
            this.gridColumn28.MinWidth = 25;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "去年同期门票数量", "{0}")});
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 2;
            this.gridColumn28.Width = 94;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "门票数量同比(%)";
            this.gridColumn30.FieldName = "门票数量同比";
            this.gridColumn30.MinWidth = 25;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票数量同比", "{0}")});
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 94;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "购票金额";
            this.gridColumn15.FieldName = "购票金额";
            this.gridColumn15.MinWidth = 25;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.Width = 94;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "去年同期购票金额";
            this.gridColumn29.FieldName = "去年同期购票金额";
            this.gridColumn29.MinWidth = 25;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "去年同期购票金额", "{0}")});
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 5;
            this.gridColumn29.Width = 94;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "购票金额同比(%)";
            this.gridColumn23.FieldName = "购票金额同比";
            this.gridColumn23.MinWidth = 25;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额同比", "{0}")});
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 6;
            this.gridColumn23.Width = 94;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gridControl4);
            this.tabPage4.Location = new System.Drawing.Point(4, 62);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1044, 503);
            this.tabPage4.TabIndex = 26;
            this.tabPage4.Text = "按省份+月份统计";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(1044, 503);
            this.gridControl4.TabIndex = 83;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn32,
            this.gridColumn18,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn31});
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.ViewCaption = "购票统计_按省份+月份统计";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "省份";
            this.gridColumn16.FieldName = "省份";
            this.gridColumn16.MinWidth = 25;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 94;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "月份";
            this.gridColumn32.FieldName = "月份";
            this.gridColumn32.MinWidth = 25;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 1;
            this.gridColumn32.Width = 94;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "门票数量";
            this.gridColumn18.FieldName = "门票数量";
            this.gridColumn18.MinWidth = 25;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票数量", "{0}")});
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 94;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "购票金额";
            this.gridColumn24.FieldName = "购票金额";
            this.gridColumn24.MinWidth = 25;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 3;
            this.gridColumn24.Width = 94;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "门票数量占比(%)";
            this.gridColumn25.FieldName = "门票数量占比";
            this.gridColumn25.MinWidth = 25;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票数量占比", "{0}")});
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            this.gridColumn25.Width = 94;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "购票金额占比(%)";
            this.gridColumn31.FieldName = "购票金额占比";
            this.gridColumn31.MinWidth = 25;
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额占比", "{0}")});
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            this.gridColumn31.Width = 94;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gridControl5);
            this.tabPage5.Location = new System.Drawing.Point(4, 62);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1044, 503);
            this.tabPage5.TabIndex = 27;
            this.tabPage5.Text = "按年龄统计";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1044, 503);
            this.gridControl5.TabIndex = 81;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn33,
            this.gridColumn36,
            this.gridColumn37});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.ViewCaption = "购票省份地区统计明细";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "年龄";
            this.gridColumn33.FieldName = "年龄";
            this.gridColumn33.MinWidth = 25;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "门票票号", "{0}")});
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            this.gridColumn33.Width = 94;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "门票数量";
            this.gridColumn36.FieldName = "门票张数";
            this.gridColumn36.MinWidth = 25;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 94;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "购票金额";
            this.gridColumn37.FieldName = "购票金额";
            this.gridColumn37.MinWidth = 25;
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 2;
            this.gridColumn37.Width = 94;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.gridControl6);
            this.tabPage6.Location = new System.Drawing.Point(4, 62);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1044, 503);
            this.tabPage6.TabIndex = 28;
            this.tabPage6.Text = "按年龄+票类统计";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(0, 0);
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(1044, 503);
            this.gridControl6.TabIndex = 82;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn34,
            this.gridColumn39,
            this.gridColumn35,
            this.gridColumn38});
            this.gridView6.GridControl = this.gridControl6;
            this.gridView6.Name = "gridView6";
            this.gridView6.ViewCaption = "购票省份地区统计明细";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "年龄";
            this.gridColumn34.FieldName = "年龄";
            this.gridColumn34.MinWidth = 25;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "门票票号", "{0}")});
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 0;
            this.gridColumn34.Width = 94;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "票类";
            this.gridColumn39.FieldName = "票类";
            this.gridColumn39.MinWidth = 25;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 1;
            this.gridColumn39.Width = 94;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "门票数量";
            this.gridColumn35.FieldName = "门票张数";
            this.gridColumn35.MinWidth = 25;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 2;
            this.gridColumn35.Width = 94;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "购票金额";
            this.gridColumn38.FieldName = "购票金额";
            this.gridColumn38.MinWidth = 25;
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 3;
            this.gridColumn38.Width = 94;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.gridControl7);
            this.tabPage7.Location = new System.Drawing.Point(4, 62);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1044, 503);
            this.tabPage7.TabIndex = 29;
            this.tabPage7.Text = "按性别统计";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // gridControl7
            // 
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(0, 0);
            this.gridControl7.MainView = this.gridView7;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(1044, 503);
            this.gridControl7.TabIndex = 82;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.gridView7.GridControl = this.gridControl7;
            this.gridView7.Name = "gridView7";
            this.gridView7.ViewCaption = "购票省份地区统计明细";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "性别";
            this.gridColumn40.FieldName = "性别";
            this.gridColumn40.MinWidth = 25;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "门票票号", "{0}")});
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 0;
            this.gridColumn40.Width = 94;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "门票数量";
            this.gridColumn41.FieldName = "门票张数";
            this.gridColumn41.MinWidth = 25;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 1;
            this.gridColumn41.Width = 94;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "购票金额";
            this.gridColumn42.FieldName = "购票金额";
            this.gridColumn42.MinWidth = 25;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 2;
            this.gridColumn42.Width = 94;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.gridControl8);
            this.tabPage8.Location = new System.Drawing.Point(4, 62);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1044, 503);
            this.tabPage8.TabIndex = 30;
            this.tabPage8.Text = "按性别+票类统计";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // gridControl8
            // 
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl8.Location = new System.Drawing.Point(0, 0);
            this.gridControl8.MainView = this.gridView8;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.Size = new System.Drawing.Size(1044, 503);
            this.gridControl8.TabIndex = 83;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46});
            this.gridView8.GridControl = this.gridControl8;
            this.gridView8.Name = "gridView8";
            this.gridView8.ViewCaption = "购票省份地区统计明细";
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "性别";
            this.gridColumn43.FieldName = "性别";
            this.gridColumn43.MinWidth = 25;
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "门票票号", "{0}")});
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 0;
            this.gridColumn43.Width = 94;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "票类";
            this.gridColumn44.FieldName = "票类";
            this.gridColumn44.MinWidth = 25;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 1;
            this.gridColumn44.Width = 94;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "门票数量";
            this.gridColumn45.FieldName = "门票张数";
            this.gridColumn45.MinWidth = 25;
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "门票张数", "{0}")});
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 2;
            this.gridColumn45.Width = 94;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "购票金额";
            this.gridColumn46.FieldName = "购票金额";
            this.gridColumn46.MinWidth = 25;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "购票金额", "{0}")});
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 3;
            this.gridColumn46.Width = 94;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "性别";
            this.gridColumn47.FieldName = "性别";
            this.gridColumn47.MinWidth = 25;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 8;
            this.gridColumn47.Width = 94;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "年龄";
            this.gridColumn48.FieldName = "年龄";
            this.gridColumn48.MinWidth = 25;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 9;
            this.gridColumn48.Width = 94;
            // 
            // FrmRpt_AreaData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1318, 569);
            this.Controls.Add(this.Grd);
            this.Controls.Add(this.panel5);
            this.Name = "FrmRpt_AreaData";
            this.Text = "客源购票统计分析";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.Grd.ResumeLayout(false);
            this.tabPage20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
