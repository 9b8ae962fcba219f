/*
 * Builds a yearly ticket report and previews it for printing. The year button reads two year
 * pickers and runs one SQL batch that totals sales, refunds and visitor entries per year. The
 * batch compares each year with the year before it, and the result fills gridControl3 and five
 * charts, each showing a current series and a previous-year series. The print button builds a
 * GridControlReport from the selected tab's grid and charts. It passes basePrintcondition, the
 * year-range caption that both handlers write. The form also adds its four inner tab controls to
 * the style-saving list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Business;
using DotNet.Utilities;

using DotNet.BaseFormBusiness;
using DevExpress.XtraCharts;
using DotNet.Model;

namespace DotNet.WinForm
{
    public partial class FrmRptSeasonData : BaseForm
    {
        #region Button Click Event
	        /// <summary>
	        /// Loads the per-year comparison for the year tab. Any failure is written to
	        /// ListBoxAdd_Value instead of being thrown, and the grid and charts then keep their
	        /// earlier contents.
	        /// </summary>
	        private void buttonExtend3_Click(object sender, EventArgs e)
	        {
	            try
	            {
	                // The wait cursor is reset in the finally block, so it returns to normal even
	                // when the query fails.
	                this.Cursor = Cursors.WaitCursor;
	                string query_str = "";
	
	                // Only the year part of each picker is used, so the month and day chosen have
	                // no effect. dt1 is the start year and comes from dateTimePicker6; dt2 is the
	                // end year and comes from dateTimePicker5.
	                string dt1 = dateTimePicker6.Value.ToString("yyyy");
	                string dt2 = dateTimePicker5.Value.ToString("yyyy");
	               
	                // Kept in the shared field so the print preview from buttonExtend4 can show
	                // the same year range.
	                basePrintcondition = "统计年份:" + dt1 + "至" + dt2;      
	                // The picker years are pasted into the batch text as string literals. The
	                // whole report then runs as one round trip and uses temporary tables, which
	                // the batch drops at its end.
	                query_str = @"declare @dt1 varchar(200)
                                declare @dt2 varchar(200) 
                                declare @dt3 varchar(200) 
                                set @dt1 =  '" + dt1 + @"'   set @dt2 =  '" + dt2 + @"' ";
	
	          
	
                // @dt3 is one year before the start year, and rows are loaded from @dt3 through
                // @dt2. This means the first requested year has a previous-year row to compare
                // with. Each of the three inserts fills only its own measure and writes 0 for the
                // others: sales come from card, refunds from tbackticket, and entries from
                // ticketmoneyList. Entry rows count only when rectype = 1, Status = 0 and the
                // joined item's AllowUseTimes is 0. The rows are summed per year, and each year is
                // matched by self-join to the row for the year before it. The change percent is
                // (current − previous) / previous × 100, so 120 against 100 gives 20.00. A
                // previous value of 0 gives 0 if the current value is also 0, and 100 otherwise.
                // The final select drops the @dt3 year: asking for 2022–2024 loads 2021–2024 and
                // returns 2022–2024.
                query_str +=@"   set @dt3 = convert(varchar(120), DATEADD(YEAR,-1,convert(datetime,@dt1,120)),120)   
                                create Table #Tmp_SeasonRpt(年份 varchar(200),售票数量 integer,退票数量 integer,售票金额 decimal(20,2),退票金额 decimal(20,2),入园人数 integer) 
                                insert into #Tmp_SeasonRpt(年份,售票数量,退票数量,售票金额,退票金额,入园人数)
                                select convert(varchar(4), a.usedate  ,120),a.saletimes ,0,a.rec_money,0,0 
                                from card(nolock) a  
                                where  convert(varchar(4), a.usedate,120)>= convert(varchar(4), @dt3,120)  and convert(varchar(4), a.usedate,120)<=convert(varchar(4), @dt2,120)

                                insert into #Tmp_SeasonRpt(年份,售票数量,退票数量,售票金额,退票金额,入园人数)
                                select convert(varchar(4), a.usedate  ,120),0,a.saletimes ,0,a.backmoney,0 
                                from tbackticket(nolock) a  
                                where convert(varchar(4), a.usedate,120)>= convert(varchar(4), @dt3,120)  and convert(varchar(4), a.usedate,120)<=convert(varchar(4), @dt2,120)


                                insert into #Tmp_SeasonRpt(年份,售票数量,退票数量,售票金额,退票金额,入园人数)
                                select convert(varchar(4), a.CreateOn  ,120),0,0 ,0,0,abs(a.Posttimes)
                                from ticketmoneyList(nolock) a    
                                left join CardPosItem d on a.PosItem=d.id
                                where a.rectype = 1 and a.Status =0 and d.AllowUseTimes=0
                                and convert(varchar(4), a.CreateOn,120)>= convert(varchar(4), @dt3,120)  and convert(varchar(4), a.CreateOn,120)<=convert(varchar(4), @dt2,120)


                                create Table #Tmp_SeasonRpt2(年份 varchar(200),
                                售票数量 integer,上年售票数量 integer,售票数量环比 decimal(20,2),
                                退票数量 integer,上年退票数量 integer,退票数量环比 decimal(20,2),
                                售票金额 decimal(20,2),上年售票金额 decimal(20,2),售票金额环比 decimal(20,2),
                                退票金额 decimal(20,2),上年退票金额 decimal(20,2),退票金额环比 decimal(20,2),
                                入园人数 integer,上年入园人数 integer,入园人数环比 decimal(20,2)) 

                                insert into #Tmp_SeasonRpt2(年份,售票数量,上年售票数量,售票数量环比,
                                退票数量,上年退票数量,退票数量环比,
                                售票金额,上年售票金额,售票金额环比,
                                退票金额,上年退票金额,退票金额环比,
                                入园人数,上年入园人数,入园人数环比) 
                                select 年份,
                                sum(售票数量) ,0,0,
                                sum(退票数量) ,0,0,
                                sum(售票金额),0,0,
                                sum(退票金额) ,0,0,
                                sum(入园人数) ,0,0
                                from #Tmp_SeasonRpt
                                group by 年份
  
                                update #Tmp_SeasonRpt2 set  
                                上年售票数量=a.售票数量,售票数量环比=(case  when isnull(a.售票数量,0)=0 then (case  when isnull(#Tmp_SeasonRpt2.售票数量,0)=0 then 0 else 100 end) else (#Tmp_SeasonRpt2.售票数量-a.售票数量)/(cast(a.售票数量 as decimal(20,2)))*100 end), 
                                上年售票金额=a.售票金额,售票金额环比=(case  when isnull(a.售票金额,0)=0 then (case  when isnull(#Tmp_SeasonRpt2.售票金额,0)=0 then 0 else 100 end) else (#Tmp_SeasonRpt2.售票金额-a.售票金额)/a.售票金额*100 end), 
                                上年退票数量=a.退票数量,退票数量环比=(case  when isnull(a.退票数量,0)=0 then (case  when isnull(#Tmp_SeasonRpt2.退票数量,0)=0 then 0 else 100 end) else (#Tmp_SeasonRpt2.退票数量-a.退票数量)/(cast(a.退票数量 as decimal(20,2)))*100 end),
                                上年退票金额=a.退票金额,退票金额环比=(case  when isnull(a.退票金额,0)=0 then (case  when isnull(#Tmp_SeasonRpt2.退票金额,0)=0 then 0 else 100 end) else (#Tmp_SeasonRpt2.退票金额-a.退票金额)/a.退票金额*100 end),
                                上年入园人数=a.入园人数,入园人数环比=(case  when isnull(a.入园人数,0)=0 then (case  when isnull(#Tmp_SeasonRpt2.入园人数,0)=0 then 0 else 100 end) else (#Tmp_SeasonRpt2.入园人数-a.入园人数)/(cast(a.入园人数 as decimal(20,2)))*100 end)
                                from #Tmp_SeasonRpt2,#Tmp_SeasonRpt2 a 
                                where convert(varchar(4), DATEADD(YEAR,-1,convert(datetime,#Tmp_SeasonRpt2.年份+'-01-01 00:00:00',120)),120) = a.年份
 
                                select  * from  #Tmp_SeasonRpt2 where 年份 >  convert(varchar(4), @dt3,120)   order by 年份

                                drop table #Tmp_SeasonRpt,#Tmp_SeasonRpt2";



	                // The returned table holds the columns of #Tmp_SeasonRpt2, ordered by 年份. A
	                // year with no earlier row keeps 0 in its previous-year and percent columns.
	                DataTable Dt4 = DBServiceHelper.businessDbHelper.Fill(UserInfo, query_str);
	                gridControl3.DataSource = Dt4;

                    // Each chart gets two SetChart calls against the same table and the 年份
                    // argument column. The first call adds the current value with the flag true,
                    // and the second adds the previous-year column with the flag false.
                    SetChart(chartControl16, "售票数量", "售票数量", Dt4, "年份", "售票数量", true);
                    SetChart(chartControl16, "售票数量", "上年售票数量", Dt4, "年份", "上年售票数量", false);

                    SetChart(chartControl17, "退票数量", "退票数量", Dt4, "年份", "退票数量", true);
                    SetChart(chartControl17, "退票数量", "上年退票数量", Dt4, "年份", "上年退票数量", false);

                    SetChart(chartControl18, "售票金额", "售票金额", Dt4, "年份", "售票金额", true);
                    SetChart(chartControl18, "售票金额", "上年售票金额", Dt4, "年份", "上年售票金额", false);

                    SetChart(chartControl19, "退票金额", "退票金额", Dt4, "年份", "退票金额", true);
                    SetChart(chartControl19, "退票金额", "上年退票金额", Dt4, "年份", "上年退票金额", false);

                    SetChart(chartControl20, "入园人数", "入园人数", Dt4, "年份", "入园人数", true);
                    SetChart(chartControl20, "入园人数", "上年入园人数", Dt4, "年份", "上年入园人数", false);
	            }
	            catch (System.Exception ex)
	            {
	                ListBoxAdd_Value = ex.Message;
	            }
	            finally
	            {
	                this.Cursor = Cursors.Default;
	            }
	        }

            /// <summary>
            /// Opens a print preview for the selected tab only. The tabs are exclusive, so at most
            /// one report is built, and none if no listed tab is selected.
            /// </summary>
            private void buttonExtend4_Click(object sender, EventArgs e)
            {
                try
                {
                    // The first three tabs use basePrintcondition as it was last set elsewhere, so
                    // their caption may describe an earlier query.
                    if (Grd.SelectedTab == tabPage20)
                    {
                        GridControlReport gcrpt = new GridControlReport(dataGridViewExtend3, chartControl1, chartControl2, chartControl3, chartControl4, chartControl5, "年月季度统计分析_按日统计", basePrintcondition);
                        gcrpt.Preview();
                    }

                    if (Grd.SelectedTab == tabPage1)
                    {
                        GridControlReport gcrpt = new GridControlReport(gridControl1, chartControl6, chartControl7, chartControl8, chartControl9, chartControl10, "年月季度统计分析_按月份统计", basePrintcondition); 
                        gcrpt.Preview();
                    }

                    if (Grd.SelectedTab == tabPage2)
                    {
                        GridControlReport gcrpt = new GridControlReport(gridControl2, chartControl11, chartControl12, chartControl13, chartControl14, chartControl15, "年月季度统计分析_按季度统计", basePrintcondition);
                        gcrpt.Preview();
                    }



                    if (Grd.SelectedTab == tabPage3)
                    {
                        // The caption is rebuilt from the pickers in case they changed after the
                        // last query. Only the caption changes; the grid still holds the data from
                        // the earlier run.
                        string dt1 = dateTimePicker6.Value.ToString("yyyy");
                        string dt2 = dateTimePicker5.Value.ToString("yyyy");

                        basePrintcondition = "统计年份:" + dt1 + "至" + dt2;
                        GridControlReport gcrpt = new GridControlReport(gridControl3, chartControl16, chartControl17, chartControl18, chartControl19, chartControl20, "年月季度统计分析_按年份统计", basePrintcondition);
                        gcrpt.Preview();
                    }
              
                }
                catch (System.Exception ex)
                {
                    ListBoxAdd_Value = ex.Message;
                }
            }

        #endregion

       
        #region Save Form Style
        /// <summary>
        /// The four tab controls are added before the base method runs, so they are already in
        /// SaveStyleControls when it does.
        /// </summary>
        public override void DoSaveFormControlStyle()
            {
                SaveStyleControls.Add(tabControl1);
                SaveStyleControls.Add(tabControl2);
                SaveStyleControls.Add(tabControl3);
                SaveStyleControls.Add(tabControl4);
                base.DoSaveFormControlStyle();
            }
        #endregion
    }
}
