/*
 * Builds the yearly, monthly and quarterly statistics form and runs its period queries. The query
 * button acts on the selected page. The yearly page goes to buttonExtend3_Click. The day, month
 * and quarter pages all go through QueryPeriod, each with its own SQL period expression, grid and
 * five charts. QueryPeriod builds one SQL batch that fills a temp table with this period's rows
 * and with last year's rows moved into the 上年 columns. It then groups by period and feeds the grid
 * and charts. SplitTopLevel lets it reorder a select list without splitting on commas inside
 * function calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// 年月季度统计分析: 窗体布局, 以及按日、按月、按季度的查询
    /// </summary>
    public partial class FrmRptSeasonData
    {
        private Button buttonExtend3;
        private Button buttonExtend4;
        private Panel panel1;

        public FrmRptSeasonData()
        {
            this.InitializeComponent();
        }

        public override void FormOnLoad()
        {
            // The start defaults to January 1 of the current year and the end defaults to today.
            this.dateTimePicker6.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.dateTimePicker5.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// 查询所选的页: 按年份 (buttonExtend3_Click), 或按日、月、季度
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Each branch passes a period format where {0} is the date column. The month format
            // keeps the first 7 characters of style 120, which is yyyy-MM.
            if (this.Grd.SelectedTab == this.tabPage3)
            {
                this.buttonExtend3_Click(sender, e);
            }
            else if (this.Grd.SelectedTab == this.tabPage20)
            {
                this.QueryPeriod("日期", "convert(varchar(10),{0},120)", this.dataGridViewExtend3, this.chartControl1, this.chartControl2, this.chartControl3, this.chartControl4, this.chartControl5);
            }
            else if (this.Grd.SelectedTab == this.tabPage1)
            {
                this.QueryPeriod("月份", "convert(varchar(7),{0},120)", this.gridControl1, this.chartControl6, this.chartControl7, this.chartControl8, this.chartControl9, this.chartControl10);
            }
            else if (this.Grd.SelectedTab == this.tabPage2)
            {
                // The quarter key is the four-digit year, then "-Q", then the quarter number, so a
                // date in May gives the year followed by -Q2.
                this.QueryPeriod("季度", "convert(varchar(4),{0},120)+'-Q'+convert(varchar(1),datepart(quarter,{0}))", this.gridControl2, this.chartControl11, this.chartControl12, this.chartControl13, this.chartControl14, this.chartControl15);
            }
        }

        /// <summary>
        /// 按日/月/季度统计所选时间段的售票、退票、入园, 与上年同期 (时间段前推一年) 对比
        /// </summary>
        /// <param name="column">期间列名</param>
        /// <param name="period">期间表达式 ({0} 为日期列)</param>
        private void QueryPeriod(string column, string period, DevExpress.XtraGrid.GridControl grid, params ChartControl[] charts)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DateTime dt1 = this.dateTimePicker6.Value.Date;
                // The end moves to the last second of the chosen day, so the inclusive <= bound
                // covers that whole day.
                DateTime dt2 = this.dateTimePicker5.Value.Date.AddDays(1).AddSeconds(-1);
                basePrintcondition = "统计日期:" + dt1.ToString("yyyy-MM-dd") + "至" + dt2.ToString("yyyy-MM-dd");
                string[] items = { "售票数量", "退票数量", "售票金额", "退票金额", "入园人数" };
                // 本期一行写在本期列, 上年同期的行把日期后推一年写在上年列, 再按期间合计
                string query_str = "create Table #Tmp_SeasonRpt(期间 varchar(20),售票数量 integer,上年售票数量 integer,退票数量 integer,上年退票数量 integer,"
                    + "售票金额 decimal(20,2),上年售票金额 decimal(20,2),退票金额 decimal(20,2),上年退票金额 decimal(20,2),入园人数 integer,上年入园人数 integer) ";
                // Each source produces eleven values in temp-table column order: the period, then
                // five pairs of this-year and 上年 columns. {1} and {2} are the bounds.
                string[] sources =
                {
                    "{0},a.saletimes,0,0,0,a.rec_money,0,0,0,0,0 from card(nolock) a where a.usedate >= {1} and a.usedate <= {2}",
                    "{0},0,0,a.saletimes,0,0,0,a.backmoney,0,0,0 from tbackticket(nolock) a where a.usedate >= {1} and a.usedate <= {2}",
                    "{0},0,0,0,0,0,0,0,0,abs(a.Posttimes),0 from ticketmoneyList(nolock) a left join CardPosItem d on a.PosItem=d.id where a.rectype = 1 and a.Status =0 and d.AllowUseTimes=0 and a.CreateOn >= {1} and a.CreateOn <= {2}"
                };
                string[] dateColumns = { "a.usedate", "a.usedate", "a.CreateOn" };
                for (int i = 0; i < sources.Length; i++)
                {
                    query_str += " insert into #Tmp_SeasonRpt select " + string.Format(sources[i], string.Format(period, dateColumns[i]), "@dt1", "@dt2");
                    // 上年同期: 本期的各列移到上年列
                    string lastYear = string.Format(sources[i], string.Format(period, "DATEADD(YEAR,1," + dateColumns[i] + ")"), "DATEADD(YEAR,-1,@dt1)", "DATEADD(YEAR,-1,@dt2)");
                    // The split happens only at the first " from ", so the joins and where clause
                    // after it stay whole.
                    string[] parts = lastYear.Split(new[] { " from " }, 2, StringSplitOptions.None);
                    // The split must respect parentheses, because the period expression and
                    // DATEADD contain commas.
                    string[] values = SplitTopLevel(parts[0]);
                    string shifted = values[0];
                    // Odd indexes are the this-year slots. Writing 0 before each one moves every
                    // figure one column right, into 上年. For the card source,
                    // p,a.saletimes,0,0,0,a.rec_money,0,0,0,0,0 becomes
                    // p,0,a.saletimes,0,0,0,a.rec_money,0,0,0,0.
                    for (int v = 1; v < values.Length; v += 2)
                    {
                        shifted += ",0," + values[v];
                    }
                    query_str += " insert into #Tmp_SeasonRpt select " + shifted + " from " + parts[1];
                }
                query_str += " select 期间 as " + column;
                foreach (string item in items)
                {
                    // The growth percent is 0 when both sums are 0, and 100 when only last year's
                    // sum is 0. Otherwise it is (this-last)*100/last with two decimals, so 120
                    // against 100 gives 20.00.
                    query_str += ",sum(" + item + ") as " + item + ",sum(上年" + item + ") as 上年" + item
                        + ",(case when sum(上年" + item + ")=0 then (case when sum(" + item + ")=0 then 0 else 100 end) else cast((sum(" + item + ")-sum(上年" + item + "))*100.0/sum(上年" + item + ") as decimal(20,2)) end) as " + item + "环比";
                }
                // The temp table is dropped in the same batch that created it.
                query_str += " from #Tmp_SeasonRpt group by 期间 order by 期间  drop table #Tmp_SeasonRpt";
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@dt1", dt1.ToString("yyyy-MM-dd HH:mm:ss"));
                parameters.Add("@dt2", dt2.ToString("yyyy-MM-dd HH:mm:ss"));
                DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(query_str, parameters);
                grid.DataSource = dataTable;
                for (int i = 0; i < items.Length; i++)
                {
                    // charts must hold at least five entries in the same order as items. Each
                    // chart gets a this-year series and a 上年 series from the same table.
                    SetChart(charts[i], items[i], items[i], dataTable, column, items[i], true);
                    SetChart(charts[i], items[i], "上年" + items[i], dataTable, column, "上年" + items[i], false);
                }
            }
            catch (Exception ex)
            {
                // A failure is reported through ListBoxAdd_Value and is not rethrown. The finally
                // block still restores the cursor.
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 按顶层逗号分开选择列表 (括号内的逗号不分)
        /// </summary>
        private static string[] SplitTopLevel(string list)
        {
            List<string> result = new List<string>();
            // depth counts open parentheses, and a comma splits only at depth 0. For example,
            // convert(varchar(7),x,120),a.saletimes yields two parts.
            int depth = 0;
            int start = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '(')
                {
                    depth++;
                }
                else if (list[i] == ')')
                {
                    depth--;
                }
                else if (list[i] == ',' && depth == 0)
                {
                    result.Add(list.Substring(start, i - start));
                    start = i + 1;
                }
            }
            // The last part is always added, so an empty list returns one empty string.
            result.Add(list.Substring(start));
            return result.ToArray();
        }

        /// <summary>
        /// 上方时间段与按钮; 下方按日、按月、按季度、按年份四页, 每页一个表格和五个图表页
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.dateTimePicker6 = new DateTimePicker();
            this.dateTimePicker5 = new DateTimePicker();
            this.buttonExtend3 = new Button();
            this.buttonExtend4 = new Button();
            this.Grd = new TabControl();
            this.tabPage20 = new TabPage();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.dataGridViewExtend3 = new DevExpress.XtraGrid.GridControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.tabControl1 = new TabControl();
            this.tabControl2 = new TabControl();
            this.tabControl3 = new TabControl();
            this.tabControl4 = new TabControl();
            ChartControl[] charts =
            {
                this.chartControl1 = new ChartControl(), this.chartControl2 = new ChartControl(), this.chartControl3 = new ChartControl(), this.chartControl4 = new ChartControl(), this.chartControl5 = new ChartControl(),
                this.chartControl6 = new ChartControl(), this.chartControl7 = new ChartControl(), this.chartControl8 = new ChartControl(), this.chartControl9 = new ChartControl(), this.chartControl10 = new ChartControl(),
                this.chartControl11 = new ChartControl(), this.chartControl12 = new ChartControl(), this.chartControl13 = new ChartControl(), this.chartControl14 = new ChartControl(), this.chartControl15 = new ChartControl(),
                this.chartControl16 = new ChartControl(), this.chartControl17 = new ChartControl(), this.chartControl18 = new ChartControl(), this.chartControl19 = new ChartControl(), this.chartControl20 = new ChartControl()
            };
            string[] chartNames = { "售票数量", "退票数量", "售票金额", "退票金额", "入园人数" };
            TabPage[] pages = { this.tabPage20, this.tabPage1, this.tabPage2, this.tabPage3 };
            string[] pageNames = { "按日统计", "按月份统计", "按季度统计", "按年份统计" };
            DevExpress.XtraGrid.GridControl[] grids = { this.dataGridViewExtend3, this.gridControl1, this.gridControl2, this.gridControl3 };
            TabControl[] chartTabs = { this.tabControl1, this.tabControl2, this.tabControl3, this.tabControl4 };
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 50;
            this.dateTimePicker6.Location = new System.Drawing.Point(10, 10);
            this.dateTimePicker6.Size = new System.Drawing.Size(160, 28);
            this.dateTimePicker5.Location = new System.Drawing.Point(190, 10);
            this.dateTimePicker5.Size = new System.Drawing.Size(160, 28);
            this.buttonExtend3.Text = "查询";
            this.buttonExtend3.Location = new System.Drawing.Point(380, 6);
            this.buttonExtend3.Size = new System.Drawing.Size(90, 36);
            this.buttonExtend3.Click += new EventHandler(this.btnQuery_Click);
            this.buttonExtend4.Text = "打印";
            this.buttonExtend4.Location = new System.Drawing.Point(480, 6);
            this.buttonExtend4.Size = new System.Drawing.Size(90, 36);
            this.buttonExtend4.Click += new EventHandler(this.buttonExtend4_Click);
            this.panel1.Controls.AddRange(new Control[] { this.dateTimePicker6, this.dateTimePicker5, this.buttonExtend3, this.buttonExtend4 });
            this.Grd.Dock = DockStyle.Fill;
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].Text = pageNames[i];
                grids[i].Dock = DockStyle.Top;
                grids[i].Height = 260;
                grids[i].MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
                chartTabs[i].Dock = DockStyle.Fill;
                for (int c = 0; c < chartNames.Length; c++)
                {
                    TabPage chartPage = new TabPage(chartNames[c]);
                    charts[(i * 5) + c].Dock = DockStyle.Fill;
                    chartPage.Controls.Add(charts[(i * 5) + c]);
                    chartTabs[i].TabPages.Add(chartPage);
                }
                pages[i].Controls.Add(chartTabs[i]);
                pages[i].Controls.Add(grids[i]);
                this.Grd.TabPages.Add(pages[i]);
            }
            this.Controls.Add(this.Grd);
            this.Controls.Add(this.panel1);
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Name = "FrmRptSeasonData";
            this.Text = "年月季度统计分析";
        }
    }
}
