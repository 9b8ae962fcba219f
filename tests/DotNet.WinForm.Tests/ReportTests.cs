using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Report screens: each runs its own search on sales saved the way the walk-in sale screen
    /// saves them (tpaidformainService.SaveNew2): 2 adult tickets (50.00) paid in cash
    /// on 2026-03-01, 1 adult + 1 child ticket (30.00) paid by WeChat on 2026-03-02, and 3 adult
    /// tickets paid in cash a year before.
    /// </summary>
    public class ReportTests
    {
        private static readonly DateTime Day1 = new DateTime(2026, 3, 1, 10, 0, 0);
        private static readonly DateTime Day2 = new DateTime(2026, 3, 2, 15, 0, 0);
        private static readonly DateTime LastYear = new DateTime(2025, 3, 1, 11, 0, 0);

        /// <summary>
        /// Closes each modal window that opens (message boxes, previews) and lists its text.
        /// </summary>
        private sealed class Answerer : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            private readonly HashSet<Form> handled = new HashSet<Form>();
            private readonly Timer timer = new Timer { Interval = 50 };

            public Answerer()
            {
                this.timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !form.Visible || !this.handled.Add(form))
                        {
                            continue;
                        }
                        this.Seen.Add(form.GetType().Name + ":" + form.Text + ":" + Descendants(form).OfType<PictureBox>().Count() + ":" + string.Join("|", form.Controls.Cast<Control>().Select(c => c.Text)));
                        form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                    }
                };
                this.timer.Start();
            }

            public void Dispose()
            {
                this.timer.Dispose();
            }
        }

        /// <summary>
        /// One sale as the walk-in screen saves it: the order, its payment, one card per ticket
        /// with its pass record at scenic spot 1 and, where given, the visitor's ID.
        /// </summary>
        private static string Sell(DateTime now, int payWayId, string payWayName, string session, params Tuple<int, string, decimal, string>[] tickets)
        {
            BaseUserInfo userInfo = BaseSystemInfo.UserInfo;
            decimal total = tickets.Sum(t => t.Item3);
            tpaidformainEntity paid = new tpaidformainEntity { Code = Guid.NewGuid().ToString(), Name = "打印散客售票", Userid = userInfo.Id, Dt = now, Totalmoney = total, Addtotalmoney = 0, Givetotalmoney = 0, DeletionStateCode = 0, Enabled = 1, CreateOn = now, CreateBy = userInfo.RealName, CreateUserId = userInfo.Id, Paidtype = 0, Socialno = "SK", SocialNM = "散客", MerchantInfoID = userInfo.MerchantID, SaleCount = tickets.Length, TicketCount = tickets.Length, BillType = 0 };
            ticketpaywayEntity payway = new ticketpaywayEntity { Code = Guid.NewGuid().ToString("N"), Name = payWayName, Orderno = 0, Rec_money = total, JieSuanMoney = total, Add_date = now, SaleDate = now, Bodate = now.Date, Userid = userInfo.Id, SaleUser = userInfo.Id, MerchantInfoID = userInfo.MerchantID, DeletionStateCode = 0, Enabled = 1, CreateBy = userInfo.UserName, CreateOn = now, CreateUserId = userInfo.Id, TPayWayid = payWayId, OperateOrder = 1, PayType = 0, Socialno = "SK", SocialNM = "散客", Paidtype = 0, BillType = 0 };
            List<cardEntity> cards = new List<cardEntity>();
            List<ticketmoneyListEntity> passes = new List<ticketmoneyListEntity>();
            List<tCardNoAndPeopleEntity> people = new List<tCardNoAndPeopleEntity>();
            foreach (Tuple<int, string, decimal, string> ticket in tickets)
            {
                string cardno = Guid.NewGuid().ToString("N").Substring(0, 12);
                cards.Add(new cardEntity { MerchantInfoID = userInfo.MerchantID, Cardno = cardno, Labno = cardno, Logiccardno = "", MediumType = 1, Subject = "商品销售", Premakedate = now, LevelStatus = 1, LevelUser = userInfo.Id, Leveldate = now, KindName = ticket.Item2, Name = "售票", Makedate = now, Usedate = now, Makeuser = userInfo.Id, CreateOn = now, CreateUserId = userInfo.Id, Starttime = now.Date, Endtime = now.Date.AddDays(1).AddSeconds(-1), Orderno = 0, IDCount = 1, Paidtype = 0, BillType = 0, Kind_no = ticket.Item1, Condition = 0, CardStatus = 0, Enabled = 1, DeletionStateCode = 0, Saletimes = 1, Price = ticket.Item3, Price2 = ticket.Item3, Orgprice = ticket.Item3, Rec_money = ticket.Item3, Will_money = ticket.Item3, YouHuiMoney = 0, Backmoney = 0, SocialNM = "散客", Socialno = "SK", Bodate = now.Date, ActivitySessionID = session, Idnolist = ticket.Item4 });
                passes.Add(new ticketmoneyListEntity { Cardno = cardno, Logiccardno = cardno, Passdt = now, Ecuno = 220, PosItem = 1, Rectype = 2, CardSerialno = 1, MerchantInfoID = userInfo.MerchantID, Kind_no = ticket.Item1, PosItemType = 0, BeforeMoney = 0, Rec_money = 0, LastMoney = 0, Posttimes = 1, Allowtimes = 1, Enabled = 0, CreateBy = userInfo.UserName, CreateOn = now, CreateUserId = userInfo.Id, OperateOrder = 1, Willmoney = 0, Rebate = 1, Status = 0, DeletionStateCode = 0 });
                if (ticket.Item4 != null)
                {
                    people.Add(new tCardNoAndPeopleEntity { Cardno = cardno, Kind_No = ticket.Item1, WillMoney = ticket.Item3, Rec_Money = ticket.Item3, BeginDate = now.Date, EndDate = now.Date.AddDays(1).AddSeconds(-1), Socialno = "SK", SocialNM = "散客", Paidtype = 0, DeletionStateCode = 0, Enabled = 1, Name = "游客", IDNumber = ticket.Item4, BSFZ = StringUtil.CheckIDCard18(ticket.Item4) ? 1 : 0, CreateOn = now });
                }
            }
            string code, message;
            string orderno = DBServiceHelper.tpaidformainService.SaveNew2(userInfo, paid, new List<ticketpaywayEntity> { payway }, null, cards, null, passes, people, null, (List<tActivitySessionSeatEntity>)null, null, null, out code, out message);
            Assert.True(code == StatusCode.OK.ToString(), message);
            return orderno;
        }

        private static Tuple<int, string, decimal, string> Ticket(int kind, string name, decimal price, string idNumber = null)
        {
            return Tuple.Create(kind, name, price, idNumber);
        }

        /// <summary>
        /// The kinds, two sessions and the two sales.
        /// </summary>
        private static void MakeSales()
        {
            Exec("insert into ticket_kind (Id, Name, TicketPrice, DeletionStateCode, Enabled, SortCode) values (11, '成人票', 50, 0, 1, 1)");
            Exec("insert into ticket_kind (Id, Name, TicketPrice, DeletionStateCode, Enabled, SortCode) values (12, '儿童票', 30, 0, 1, 2)");
            Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Name, Bodate, Noseatnum) values ('7', '3', '演出', '上午场', '" + Day1.ToString("yyyy-MM-dd") + "', 100)");
            Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Name, Bodate, Noseatnum) values ('8', '3', '演出', '下午场', '" + Day2.ToString("yyyy-MM-dd") + "', 100)");
            Exec("insert into t_IDArea_Province (idcode, province) values ('11', '北京市'), ('31', '上海市')");
            Exec("insert into t_IDArea_Data (idcode, city) values ('110101', '东城区'), ('310101', '黄浦区')");
            Sell(Day1, 1, "现金", "7", Ticket(11, "成人票", 50m, "110101199001011237"), Ticket(11, "成人票", 50m, "31010119850505222X"));
            Sell(Day2, 2, "微信", "8", Ticket(11, "成人票", 50m, "110101200003031253"), Ticket(12, "儿童票", 30m));
            Sell(LastYear, 1, "现金", null, Ticket(11, "成人票", 50m, "110101199001011237"), Ticket(11, "成人票", 50m, "110101199001011237"), Ticket(11, "成人票", 50m, "110101200003031253"));
        }

        private static void SetRange(Form form, DateTime from, DateTime to)
        {
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => typeof(DateTimePicker).IsAssignableFrom(f.FieldType)))
            {
                DateTimePicker picker = (DateTimePicker)field.GetValue(form);
                if (field.Name.Contains("开始"))
                {
                    picker.Value = from;
                }
                else if (field.Name.Contains("结束"))
                {
                    picker.Value = to;
                }
            }
        }

        /// <summary>
        /// Opens a report screen with the two days as its range.
        /// </summary>
        private static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Application.DoEvents();
            SetRange(form, Day1.Date, Day2.Date.AddDays(1).AddSeconds(-1));
            return form;
        }

        /// <summary>
        /// Selects the view with this caption (as the view buttons do) and runs the screen's search.
        /// </summary>
        private static DataTable Search(Form form, string caption, string handler = "btnSearch_Click")
        {
            TabControl tabs = Field<TabControl>(form, "Grd");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == caption);
            Application.DoEvents();
            using (Answerer answerer = new Answerer())
            {
                typeof(BaseForm).GetField("listBoxValue", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "");
                Call(form, handler, null, EventArgs.Empty);
                Assert.True(answerer.Seen.Count == 0, string.Join(";", answerer.Seen) + " " + typeof(BaseForm).GetField("listBoxValue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
            return (DataTable)Grid(form).DataSource;
        }

        /// <summary>
        /// The grid of the selected view that shows a result.
        /// </summary>
        private static DevExpress.XtraGrid.GridControl Grid(Form form)
        {
            return Descendants(Field<TabControl>(form, "Grd").SelectedTab).OfType<DevExpress.XtraGrid.GridControl>().First(g => g.Visible && g.DataSource is DataTable);
        }

        /// <summary>
        /// The rows as "key:value,value" texts, the key columns joined by "/".
        /// </summary>
        private static string[] Lines(DataTable table, string keys, params string[] values)
        {
            Assert.True(values.All(table.Columns.Contains), string.Join(",", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + " | " + string.Join(";", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray))));
            return table.Rows.Cast<DataRow>().Select(r => string.Join("/", keys.Split(',').Select(k => r[k] is DateTime ? ((DateTime)r[k]).ToString("yyyy-MM-dd") : Convert.ToString(r[k]))) + ":" + string.Join(",", values.Select(v => Convert.ToDecimal(r[v]).ToString("0.##########")))).ToArray();
        }

        private static string Footer(DevExpress.XtraGrid.GridControl grid, string fieldName)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            object column = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.FieldName == fieldName && c.Summary.Count > 0);
            return Convert.ToString(typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetMethod("SummaryText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new[] { column }));
        }

        [Fact]
        public void SalesReportSumsTheSalesByProductSellerAndPayWayAndIsEmptyOutsideTheRange()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCard form = Open<FrmRptSaleCard>();
                ComboBox views = Field<ComboBox>(form, "comboBoxExtend2");
                using (Answerer answerer = new Answerer())
                {
                    views.SelectedItem = "按产品";
                    Application.DoEvents();
                    Assert.Empty(answerer.Seen);
                }
                DevExpress.XtraGrid.GridControl products = Grid(form);
                Assert.Equal(new[] { "儿童票/30:1,30", "成人票/50:3,150" }, Lines((DataTable)products.DataSource, "产品,票价", "合计数量", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Assert.Equal("180", Convert.ToDecimal(Footer(products, "合计金额")).ToString("0.##"));
                Assert.Equal(new[] { "微信:80", "现金:100" }, Lines(Search(form, "按收款方式"), "收款方式", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Assert.Equal(new[] { "4,180" }, Lines(Search(form, "按销售员"), "销售员", "合计数量", "合计金额").Select(l => l.Split(':')[1]).ToArray());
                Assert.Equal(new[] { "儿童票/微信:1,30", "成人票/微信:1,50", "成人票/现金:2,100" }, Lines(Search(form, "按产品+收款方式"), "产品,收款方式", "合计数量", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                SetRange(form, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2));
                Assert.Equal(0, Search(form, "按产品").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void SaleStatisticsPivotThePayWaysIntoColumns()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCard2 form = Open<FrmRptSaleCard2>();
                DataTable byKind = Search(form, "按票类+收款方式");
                Assert.Equal(new[] { "儿童票:30,0,30", "成人票:150,100,50" }, Lines(byKind, "票类", "合计金额", "现金", "微信").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Assert.Equal(new[] { "散客:4,180" }, Lines(Search(form, "按售票单位"), "售票单位", "合计票数", "合计金额"));
                FrmRptSaleCard3 stores = Open<FrmRptSaleCard3>();
                Assert.Equal(new[] { "微信:80", "现金:100" }, Lines(Search(stores, "按收款方式"), "收款方式", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Assert.Equal(new[] { "儿童票:1,30", "成人票:3,150" }, Lines(Search(stores, "按票类"), "票类", "合计票数", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                SetRange(form, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2));
                Assert.Equal(0, Search(form, "按票类+收款方式").Rows.Count);
                stores.Close();
                form.Close();
            }
        }

        [Fact]
        public void OlderSalesReportAddsStoreSubtotalsAndAGrandTotal()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCardold form = Open<FrmRptSaleCardold>();
                string[] lines = Lines(Search(form, "按销售门店+产品"), "产品", "合计数量", "合计金额");
                Assert.Equal(new[] { "儿童票:1,30", "成人票:3,150", "小计:4,180", ":4,180" }, lines.OrderBy(l => l.Length > 0 && l[0] == ':' ? 2 : l.StartsWith("小计") ? 1 : 0).ThenBy(l => l).ToArray());
                Assert.Equal(4, Search(form, "按销售明细").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void UseReportSumsByVisitDateAndUnit()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptUseSaleCard form = Open<FrmRptUseSaleCard>();
                Assert.Equal(new[] { "2026-03-01/散客/成人票:2,100", "2026-03-02/散客/儿童票:1,30", "2026-03-02/散客/成人票:1,50" }, Lines(Search(form, "按游玩日期+售票单位"), "游玩日期,售票单位,票类", "合计票数", "合计金额"));
                Assert.Equal(new[] { "儿童票:1,30", "成人票:3,150" }, Lines(Search(form, "按票类"), "票类", "合计票数", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                form.Close();
            }
        }

        [Fact]
        public void TimeUseReportCountsSoldAndRedeemedTicketsPerSession()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptUseTimeData form = Open<FrmRptUseTimeData>();
                Assert.Equal(new[] { "上午场:2,100,2,0,0,2", "下午场:2,80,2,0,0,2" }, Lines(Search(form, "日期场次售检汇总"), "场次名称", "售票数", "售票金额", "核销数量", "未核数量", "已检数量", "未检数量"));
                Assert.Equal(4, Search(form, "按售票明细").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void AreaReportSharesVisitorsByProvinceAndGender()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRpt_AreaData form = Open<FrmRpt_AreaData>();
                Assert.Equal(new[] { "上海市:1,50,33,33", "北京市:2,100,67,67" }, Lines(Search(form, "按省份统计", "buttonExtend8_Click"), "省份", "门票张数", "购票金额", "门票张数占比", "购票金额占比").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Assert.Equal(new[] { "女:1", "男:2" }, Lines(Search(form, "按性别统计", "buttonExtend8_Click"), "性别", "门票张数").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                form.Close();
            }
        }

        [Fact]
        public void YearOnYearFiguresAreRoundedToTwoPlaces()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRpt_AreaData area = Open<FrmRpt_AreaData>();
                Assert.Contains("北京市:2,3,66.67", Lines(Search(area, "按省份同比统计", "buttonExtend8_Click"), "省份", "门票数量", "去年同期门票数量", "门票数量同比"));
                area.Close();
                FrmRptSeasonData season = Open<FrmRptSeasonData>();
                Field<DateTimePicker>(season, "dateTimePicker6").Value = Day1;
                Field<DateTimePicker>(season, "dateTimePicker5").Value = Day2;
                DataTable years = Search(season, "按年份统计", "btnQuery_Click");
                Assert.Equal(new[] { "2026:4,3,33.33,180,150,20" }, Lines(years, "年份", "售票数量", "上年售票数量", "售票数量环比", "售票金额", "上年售票金额", "售票金额环比"));
                Assert.Equal(new[] { "2026-03:4,3,33.33,180,150,20" }, Lines(Search(season, "按月份统计", "btnQuery_Click"), "月份", "售票数量", "上年售票数量", "售票数量环比", "售票金额", "上年售票金额", "售票金额环比"));
                Assert.Equal(new[] { "售票金额:1", "上年售票金额:1" }, Field<DevExpress.XtraCharts.ChartControl>(season, "chartControl18").Series.Cast<DevExpress.XtraCharts.Series>().Select(x => x.Name + ":" + x.Points.Count).ToArray());
                season.Close();
            }
        }

        /// <summary>
        /// A top-up of a card account paid at the counter: saved like a sale, its money record
        /// (Rectype 0) carrying the account and the payment order it was paid by.
        /// </summary>
        private static void TopUp(DateTime now, int payWayId, string payWayName, int account, decimal money)
        {
            BaseUserInfo userInfo = BaseSystemInfo.UserInfo;
            tpaidformainEntity paid = new tpaidformainEntity { Code = Guid.NewGuid().ToString(), Name = "充值", Userid = userInfo.Id, Dt = now, Totalmoney = money, DeletionStateCode = 0, Enabled = 1, CreateOn = now, CreateUserId = userInfo.Id, Paidtype = 0, Socialno = "SK", SocialNM = "散客", BillType = 0 };
            ticketpaywayEntity payway = new ticketpaywayEntity { Code = Guid.NewGuid().ToString("N"), Name = payWayName, Rec_money = money, JieSuanMoney = money, Add_date = now, SaleDate = now, Bodate = now.Date, Userid = userInfo.Id, SaleUser = userInfo.Id, DeletionStateCode = 0, Enabled = 1, CreateOn = now, CreateUserId = userInfo.Id, TPayWayid = payWayId, OperateOrder = 1, PayType = 0, Paidtype = 0, BillType = 0 };
            ticketmoneyListEntity record = new ticketmoneyListEntity { Cardno = "C1", Logiccardno = "C1", Passdt = now, Ecuno = 220, PosItem = 0, Rectype = 0, Kind_no = 11, PosItemType = account, BeforeMoney = 0, Rec_money = money, LastMoney = money, Willmoney = money, Rebate = 1, Posttimes = 0, Enabled = 0, CreateBy = userInfo.RealName, CreateOn = now, CreateUserId = userInfo.Id, OperateOrder = 1, Status = 0, DeletionStateCode = 0 };
            string code, message;
            string orderno = DBServiceHelper.tpaidformainService.SaveNew2(userInfo, paid, new List<ticketpaywayEntity> { payway }, null, null, null, new List<ticketmoneyListEntity> { record }, null, null, (List<tActivitySessionSeatEntity>)null, null, null, out code, out message);
            Assert.True(code == StatusCode.OK.ToString(), message);
            Exec("update ticketmoneyList set OperateID = Orderno where Orderno = " + orderno);
        }

        [Fact]
        public void TopUpReportSumsByAccountAndPivotsOperatorByPayWay()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                Exec("insert into t_Account (Id, Name, DeletionStateCode) values (1, '储值账户', 0), (2, '赠送账户', 0)");
                TopUp(Day1, 1, "现金", 1, 100m);
                TopUp(Day2, 2, "微信", 1, 50m);
                TopUp(Day2, 2, "微信", 2, 20m);
                FrmRpt_ChongZhi form = Open<FrmRpt_ChongZhi>();
                Assert.Equal(new[] { "储值账户:150", "赠送账户:20" }, Lines(Search(form, "充值账户统计", "buttonExtend8_Click"), "充值账户", "收款金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Assert.Equal(new[] { "170,100,70" }, Lines(Search(form, "操作人员+收款方式统计", "buttonExtend8_Click"), "操作员", "合计金额", "现金", "微信").Select(l => l.Split(':')[1]).ToArray());
                SetRange(form, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2));
                Assert.Equal(0, Search(form, "操作人员+收款方式统计", "buttonExtend8_Click").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void ReportGridPreviewsAndExportsAndTemplateReportPrintsThroughTheReportCentre()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCard form = Open<FrmRptSaleCard>();
                Field<ComboBox>(form, "comboBoxExtend2").SelectedItem = "按产品";
                using (Answerer answerer = new Answerer())
                {
                    Call(form, "buttonExtend2_Click", Field<Control>(form, "buttonExtend2"), EventArgs.Empty);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("PrintPreviewFormEx:打印预览:1:"));
                }
                DevExpress.XtraGrid.GridControl products = Grid(form);
                Assert.Equal(new[] { "打印", "导出Excel" }, products.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                form.ExportGrid(products, file);
                using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                {
                    NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                    List<string> header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                    Assert.Equal(new[] { "儿童票:30", "成人票:150" }, Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(header.IndexOf("产品")).StringCellValue + ":" + sheet.GetRow(r).GetCell(header.IndexOf("合计金额")).StringCellValue).OrderBy(l => l, StringComparer.Ordinal).ToArray());
                }
                System.IO.File.Delete(file);
                form.Close();
                FrmRptSaleCard2 statistics = Open<FrmRptSaleCard2>();
                Search(statistics, "按票类");
                using (Answerer answerer = new Answerer())
                {
                    Call(statistics, "buttonExtend2_Click", Field<Control>(statistics, "buttonExtend2"), EventArgs.Empty);
                    Assert.Equal(new[] { "Form:0503:1" }, answerer.Seen.Select(s => s.Substring(0, s.LastIndexOf(':'))).ToArray());
                }
                statistics.Close();
            }
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grand in Descendants(child))
                {
                    yield return grand;
                }
            }
        }
    }
}
