/*
 * Exercises the report screens end to end against a fresh test database. Each test saves sales or
 * top-ups, either through the same service call the sale screens make or by driving the sale
 * screens themselves. It then opens a report form, sets its date pickers and selected view tab by
 * reflection, and invokes the private search handler. The DataTable bound to the result grid is
 * turned into sorted "key:value" strings and compared. Every handler call runs inside an Answerer,
 * whose timer cancels any modal window and records its text, so an unexpected message box fails
 * the assertion instead of blocking the test. Calls must follow a fixed order: data first, then
 * Open (which sets the range), then Search, then Grid or Footer on the chosen view.
 */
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
        /// <summary>
        /// Both sale times fall inside the range Open sets, which runs from midnight of Day1 to the
        /// last second of Day2.
        /// </summary>
        private static readonly DateTime Day1 = new DateTime(2026, 3, 1, 10, 0, 0);
        private static readonly DateTime Day2 = new DateTime(2026, 3, 2, 15, 0, 0);
        /// <summary>
        /// This sale lies exactly one year before Day1, so it is outside every two-day range but
        /// inside the last-year period of the year-on-year views.
        /// </summary>
        private static readonly DateTime LastYear = new DateTime(2025, 3, 1, 11, 0, 0);

        /// <summary>
        /// Closes each modal window that opens (message boxes, previews) and lists its text.
        /// </summary>
        private sealed class Answerer : IDisposable
        {
            /// <summary>
            /// Each entry is "form type:caption:PictureBox count:child control texts joined by |".
            /// Tests match on its leading parts, for example a preview with exactly one picture.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Makes sure each window is recorded once, even though the timer ticks again before
            /// the deferred cancel has closed it.
            /// </summary>
            private readonly HashSet<Form> handled = new HashSet<Form>();
            /// <summary>
            /// This is the Windows Forms timer, so it ticks on the UI thread whenever a message
            /// loop pumps. A modal ShowDialog inside a handler runs such a loop, so the timer
            /// reaches the dialog while the handler is still blocked in it.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            public Answerer()
            {
                this.timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Skips the report form itself and any other non-modal or hidden form, as
                        // well as forms already recorded.
                        if (!form.Modal || !form.Visible || !this.handled.Add(form))
                        {
                            continue;
                        }
                        // The PictureBox count searches the whole control tree, because preview
                        // pages sit nested inside panels rather than directly on the form.
                        this.Seen.Add(form.GetType().Name + ":" + form.Text + ":" + Descendants(form).OfType<PictureBox>().Count() + ":" + string.Join("|", form.Controls.Cast<Control>().Select(c => c.Text)));
                        // Setting DialogResult on a modal form ends its ShowDialog, which then
                        // returns Cancel. BeginInvoke delays this until the tick has finished, so
                        // the dialog's own loop handles the close.
                        form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                    }
                };
                this.timer.Start();
            }

            /// <summary>
            /// Disposing the timer stops it, so dialogs opened after the guarded call are neither
            /// cancelled nor recorded.
            /// </summary>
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
            // Every record is stamped with this one user's id and merchant, which is why the
            // seller views put all sales in a single row.
            BaseUserInfo userInfo = BaseSystemInfo.UserInfo;
            // The order total is the sum of the ticket prices: 50 + 50 = 100 for the Day1 sale and
            // 50 + 30 = 80 for the Day2 sale.
            decimal total = tickets.Sum(t => t.Item3);
            // Order header. SaleCount and TicketCount both equal the number of tickets passed in.
            tpaidformainEntity paid = new tpaidformainEntity { Code = Guid.NewGuid().ToString(), Name = "打印散客售票", Userid = userInfo.Id, Dt = now, Totalmoney = total, Addtotalmoney = 0, Givetotalmoney = 0, DeletionStateCode = 0, Enabled = 1, CreateOn = now, CreateBy = userInfo.RealName, CreateUserId = userInfo.Id, Paidtype = 0, Socialno = "SK", SocialNM = "散客", MerchantInfoID = userInfo.MerchantID, SaleCount = tickets.Length, TicketCount = tickets.Length, BillType = 0 };
            // A single payment line carries the whole total. Its TPayWayid and Name decide which
            // pay-way column or row the amount lands in on the pivoted views.
            ticketpaywayEntity payway = new ticketpaywayEntity { Code = Guid.NewGuid().ToString("N"), Name = payWayName, Orderno = 0, Rec_money = total, JieSuanMoney = total, Add_date = now, SaleDate = now, Bodate = now.Date, Userid = userInfo.Id, SaleUser = userInfo.Id, MerchantInfoID = userInfo.MerchantID, DeletionStateCode = 0, Enabled = 1, CreateBy = userInfo.UserName, CreateOn = now, CreateUserId = userInfo.Id, TPayWayid = payWayId, OperateOrder = 1, PayType = 0, Socialno = "SK", SocialNM = "散客", Paidtype = 0, BillType = 0 };
            List<cardEntity> cards = new List<cardEntity>();
            List<ticketmoneyListEntity> passes = new List<ticketmoneyListEntity>();
            List<tCardNoAndPeopleEntity> people = new List<tCardNoAndPeopleEntity>();
            foreach (Tuple<int, string, decimal, string> ticket in tickets)
            {
                // The first 12 hex characters of a new GUID give each ticket its own card number.
                // That number links the card to its pass record and its visitor row.
                string cardno = Guid.NewGuid().ToString("N").Substring(0, 12);
                // The card is valid from midnight of the sale day to its last second. Kind_no
                // points at the ticket_kind rows inserted by MakeSales, and ActivitySessionID ties
                // the card to a session for the session report.
                cards.Add(new cardEntity { MerchantInfoID = userInfo.MerchantID, Cardno = cardno, Labno = cardno, Logiccardno = "", MediumType = 1, Subject = "商品销售", Premakedate = now, LevelStatus = 1, LevelUser = userInfo.Id, Leveldate = now, KindName = ticket.Item2, Name = "售票", Makedate = now, Usedate = now, Makeuser = userInfo.Id, CreateOn = now, CreateUserId = userInfo.Id, Starttime = now.Date, Endtime = now.Date.AddDays(1).AddSeconds(-1), Orderno = 0, IDCount = 1, Paidtype = 0, BillType = 0, Kind_no = ticket.Item1, Condition = 0, CardStatus = 0, Enabled = 1, DeletionStateCode = 0, Saletimes = 1, Price = ticket.Item3, Price2 = ticket.Item3, Orgprice = ticket.Item3, Rec_money = ticket.Item3, Will_money = ticket.Item3, YouHuiMoney = 0, Backmoney = 0, SocialNM = "散客", Socialno = "SK", Bodate = now.Date, ActivitySessionID = session, Idnolist = ticket.Item4 });
                // Each card gets one pass record carrying no money. Its Rectype of 2 sets it apart
                // from the Rectype 0 money record that TopUp writes.
                passes.Add(new ticketmoneyListEntity { Cardno = cardno, Logiccardno = cardno, Passdt = now, Ecuno = 220, PosItem = 1, Rectype = 2, CardSerialno = 1, MerchantInfoID = userInfo.MerchantID, Kind_no = ticket.Item1, PosItemType = 0, BeforeMoney = 0, Rec_money = 0, LastMoney = 0, Posttimes = 1, Allowtimes = 1, Enabled = 0, CreateBy = userInfo.UserName, CreateOn = now, CreateUserId = userInfo.Id, OperateOrder = 1, Willmoney = 0, Rebate = 1, Status = 0, DeletionStateCode = 0 });
                // Only tickets given an ID number get a visitor row. The Day2 child ticket has
                // none, so the province and gender views leave it out.
                if (ticket.Item4 != null)
                {
                    // BSFZ is 1 only when StringUtil.CheckIDCard18 accepts the number.
                    people.Add(new tCardNoAndPeopleEntity { Cardno = cardno, Kind_No = ticket.Item1, WillMoney = ticket.Item3, Rec_Money = ticket.Item3, BeginDate = now.Date, EndDate = now.Date.AddDays(1).AddSeconds(-1), Socialno = "SK", SocialNM = "散客", Paidtype = 0, DeletionStateCode = 0, Enabled = 1, Name = "游客", IDNumber = ticket.Item4, BSFZ = StringUtil.CheckIDCard18(ticket.Item4) ? 1 : 0, CreateOn = now });
                }
            }
            string code, message;
            // The lists this sale does not use are passed as null. The call returns the order
            // number and reports success or failure through code and message.
            string orderno = DBServiceHelper.tpaidformainService.SaveNew2(userInfo, paid, new List<ticketpaywayEntity> { payway }, null, cards, null, passes, people, null, (List<tActivitySessionSeatEntity>)null, null, null, out code, out message);
            // The service's message becomes the failure text, so a rejected save shows its reason.
            Assert.True(code == StatusCode.OK.ToString(), message);
            return orderno;
        }

        /// <summary>
        /// The tuple holds, in order: kind id, kind name, price, and an optional visitor ID number.
        /// </summary>
        private static Tuple<int, string, decimal, string> Ticket(int kind, string name, decimal price, string idNumber = null)
        {
            return Tuple.Create(kind, name, price, idNumber);
        }

        /// <summary>
        /// The kinds, two sessions and the two sales.
        /// </summary>
        private static void MakeSales()
        {
            // Ids 11 and 12 are the Kind_no values Sell writes on each card.
            Exec("insert into ticket_kind (Id, Name, TicketPrice, DeletionStateCode, Enabled, SortCode) values (11, '成人票', 50, 0, 1, 1)");
            Exec("insert into ticket_kind (Id, Name, TicketPrice, DeletionStateCode, Enabled, SortCode) values (12, '儿童票', 30, 0, 1, 2)");
            // Session ids '7' and '8' each fall on their sale's day and are passed to Sell as the
            // session for those sales.
            Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Name, Bodate, Noseatnum) values ('7', '3', '演出', '上午场', '" + Day1.ToString("yyyy-MM-dd") + "', 100)");
            Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Name, Bodate, Noseatnum) values ('8', '3', '演出', '下午场', '" + Day2.ToString("yyyy-MM-dd") + "', 100)");
            // The area report expects IDs beginning 11 under 北京市 and IDs beginning 31 under 上海市,
            // so these rows provide the names it joins to.
            Exec("insert into t_IDArea_Province (idcode, province) values ('11', '北京市'), ('31', '上海市')");
            Exec("insert into t_IDArea_Data (idcode, city) values ('110101', '东城区'), ('310101', '黄浦区')");
            // Day1 sale: two 成人票 paid in cash, 100 in all, both in session 7, one visitor ID from
            // each province.
            Sell(Day1, 1, "现金", "7", Ticket(11, "成人票", 50m, "110101199001011237"), Ticket(11, "成人票", 50m, "31010119850505222X"));
            // Day2 sale: one 成人票 and one 儿童票 paid by 微信, 80 in all. Only the adult ticket has an
            // ID.
            Sell(Day2, 2, "微信", "8", Ticket(11, "成人票", 50m, "110101200003031253"), Ticket(12, "儿童票", 30m));
            // Last year's sale: three 成人票 in cash, 150 in all, no session. All three IDs begin 11,
            // which makes 3 last-year tickets for 北京市.
            Sell(LastYear, 1, "现金", null, Ticket(11, "成人票", 50m, "110101199001011237"), Ticket(11, "成人票", 50m, "110101199001011237"), Ticket(11, "成人票", 50m, "110101200003031253"));
        }

        /// <summary>
        /// Only private instance fields declared on the form's own type are searched. A picker
        /// whose field name contains 开始 gets the start, one containing 结束 gets the end, and any
        /// other picker keeps its value.
        /// </summary>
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
            // Showing the form creates its handles and runs its Load code. DoEvents lets queued
            // load work finish, so the defaults Load sets cannot overwrite the range written next.
            T form = new T();
            form.Show();
            Application.DoEvents();
            // The range runs from midnight of Day1 to 23:59:59 of Day2, so both sales days are
            // fully covered.
            SetRange(form, Day1.Date, Day2.Date.AddDays(1).AddSeconds(-1));
            return form;
        }

        /// <summary>
        /// Selects the view with this caption (as the view buttons do) and runs the screen's search.
        /// </summary>
        private static DataTable Search(Form form, string caption, string handler = "btnSearch_Click")
        {
            // Every report screen keeps its views as pages of a TabControl field named Grd. First
            // throws when no page has this caption, so a renamed view fails here.
            TabControl tabs = Field<TabControl>(form, "Grd");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == caption);
            // Lets the tab-change handlers run before the search reads the selected view.
            Application.DoEvents();
            using (Answerer answerer = new Answerer())
            {
                // Clears BaseForm's private listBoxValue, so the failure text below shows only
                // what this search wrote there.
                typeof(BaseForm).GetField("listBoxValue", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "");
                // The handler is called with a null sender, as a button click without a source.
                Call(form, handler, null, EventArgs.Empty);
                // Any modal window during the search counts as a failure. Its recorded text and
                // listBoxValue become the message.
                Assert.True(answerer.Seen.Count == 0, string.Join(";", answerer.Seen) + " " + typeof(BaseForm).GetField("listBoxValue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
            // Returns the table of the first visible DataTable-bound grid on the selected page,
            // the same grid Grid finds.
            return (DataTable)Grid(form).DataSource;
        }

        /// <summary>
        /// The grid of the selected view that shows a result.
        /// </summary>
        private static DevExpress.XtraGrid.GridControl Grid(Form form)
        {
            // Searches the whole control tree of the selected page. A page with a second grid
            // beside the main one returns the first; the pay-way grid test uses Last to reach the
            // other.
            return Descendants(Field<TabControl>(form, "Grd").SelectedTab).OfType<DevExpress.XtraGrid.GridControl>().First(g => g.Visible && g.DataSource is DataTable);
        }

        /// <summary>
        /// The rows as "key:value,value" texts, the key columns joined by "/".
        /// </summary>
        private static string[] Lines(DataTable table, string keys, params string[] values)
        {
            // Checks that every value column exists and lists all column names and row values on
            // failure. Key columns are not checked here, but a missing one throws inside the
            // Select below.
            Assert.True(values.All(table.Columns.Contains), string.Join(",", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + " | " + string.Join(";", table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray))));
            // Example: a row with 产品 成人票, 票价 50, 合计数量 3 and 合计金额 150.00, given keys "产品,票价",
            // becomes "成人票/50:3,150". The "0.##########" format drops trailing zeros but keeps
            // 33.33. DateTime keys print as yyyy-MM-dd.
            return table.Rows.Cast<DataRow>().Select(r => string.Join("/", keys.Split(',').Select(k => r[k] is DateTime ? ((DateTime)r[k]).ToString("yyyy-MM-dd") : Convert.ToString(r[k]))) + ":" + string.Join(",", values.Select(v => Convert.ToDecimal(r[v]).ToString("0.##########")))).ToArray();
        }

        /// <summary>
        /// Returns the text the GridView would draw in the footer for this field. It calls the
        /// view's non-public SummaryText on the first column bound to fieldName that has a summary,
        /// and gives an empty string when the summary has nothing to show.
        /// </summary>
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
                // comboBoxExtend2 is the view selector of this screen. Choosing an item runs that
                // view's search by itself, so the selection is made under an Answerer.
                ComboBox views = Field<ComboBox>(form, "comboBoxExtend2");
                using (Answerer answerer = new Answerer())
                {
                    views.SelectedItem = "按产品";
                    Application.DoEvents();
                    Assert.Empty(answerer.Seen);
                }
                DevExpress.XtraGrid.GridControl products = Grid(form);
                // 成人票 has 2 tickets from Day1 and 1 from Day2, which gives 3 and 150. 儿童票 has the
                // single Day2 ticket, 1 and 30. Ordinal ordering keeps the expected array fixed.
                Assert.Equal(new[] { "儿童票/30:1,30", "成人票/50:3,150" }, Lines((DataTable)products.DataSource, "产品,票价", "合计数量", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // Footer of 合计金额: 150 + 30 = 180.
                Assert.Equal("180", Convert.ToDecimal(Footer(products, "合计金额")).ToString("0.##"));
                // 现金 is the Day1 order (100) and 微信 the Day2 order (80).
                Assert.Equal(new[] { "微信:80", "现金:100" }, Lines(Search(form, "按收款方式"), "收款方式", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // Only the part after the colon is compared, because the seller key is the test
                // user's name. That one user sold all 4 tickets.
                Assert.Equal(new[] { "4,180" }, Lines(Search(form, "按销售员"), "销售员", "合计数量", "合计金额").Select(l => l.Split(':')[1]).ToArray());
                Assert.Equal(new[] { "儿童票/微信:1,30", "成人票/微信:1,50", "成人票/现金:2,100" }, Lines(Search(form, "按产品+收款方式"), "产品,收款方式", "合计数量", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // A range with no sales must give an empty table, not an error or a dialog.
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
                // The columns are 合计金额, 现金, 微信. 成人票: 150 = 100 in cash + 50 by 微信. 儿童票: 30, all by
                // 微信.
                Assert.Equal(new[] { "儿童票:30,0,30", "成人票:150,100,50" }, Lines(byKind, "票类", "合计金额", "现金", "微信").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // 售票单位 shows SocialNM 散客, the value every sale was saved with.
                Assert.Equal(new[] { "散客:4,180" }, Lines(Search(form, "按售票单位"), "售票单位", "合计票数", "合计金额"));
                // The second screen is opened while the first stays open. Each keeps its own
                // range.
                FrmRptSaleCard3 stores = Open<FrmRptSaleCard3>();
                Assert.Equal(new[] { "微信:80", "现金:100" }, Lines(Search(stores, "按收款方式"), "收款方式", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Assert.Equal(new[] { "儿童票:1,30", "成人票:3,150" }, Lines(Search(stores, "按票类"), "票类", "合计票数", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // Only form gets the empty range; stores is not searched again.
                SetRange(form, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2));
                Assert.Equal(0, Search(form, "按票类+收款方式").Rows.Count);
                stores.Close();
                form.Close();
            }
        }

        /// <summary>
        /// 销售汇总报表's six views that take each order's kinds from its tickets keep, with a seller ticked, to that seller's 微信 order.
        /// </summary>
        [Fact]
        public void SaleStatisticsPayWayViewsByOrderKeepToTheCheckedSeller()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                // Creates a second user and hands the 微信 payment line (TPayWayid 2) to it, so only
                // the Day2 order belongs to 售票员.
                Exec("INSERT INTO BaseUser (Id, Code, UserName, RealName, NickName, CompanyId) VALUES (2, 'U2', 'clerk', '售票员', 'clerk', 1)");
                Exec("update ticketpayway set CreateUserId = 2 where tPayWayid = 2");
                FrmRptSaleCard2 form = Open<FrmRptSaleCard2>();
                CheckedListBox sellers = Field<CheckedListBox>(form, "Edt售票人员");
                // Finds the item by its displayed text. First throws if the list does not contain
                // 售票员.
                sellers.SetItemChecked(Enumerable.Range(0, sellers.Items.Count).First(i => sellers.GetItemText(sellers.Items[i]) == "售票员"), true);
                foreach (string view in new[] { "按票类+收款方式", "按售票单位+票类+收款方式", "按售票渠道+票类+收款方式", "按售票渠道+售票单位+票类+收款方式", "按日期+售票渠道+售票单位+票类+收款方式", "按售票员+票类+收款方式" })
                {
                    // With 售票员 ticked, each view keeps only the Day2 order: 成人票 50 and 儿童票 30,
                    // each with 合计金额 equal to its 微信 amount.
                    Assert.Equal(new[] { "儿童票:30,30", "成人票:50,50" }, Lines(Search(form, view), "票类", "合计金额", "微信").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                }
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
                // The detail rows come first, then the 小计 row, then the grand total, whose 产品 is
                // empty so it starts with ':'. Both totals are 4 tickets and 180.
                Assert.Equal(new[] { "儿童票:1,30", "成人票:3,150", "小计:4,180", ":4,180" }, lines.OrderBy(l => l.Length > 0 && l[0] == ':' ? 2 : l.StartsWith("小计") ? 1 : 0).ThenBy(l => l).ToArray());
                // The detail view lists the four tickets in range, one row each; last year's three
                // are outside.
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
                // Not sorted, so the screen's own row order is part of what is checked: Day1
                // adults 2/100, then Day2 child 1/30, then Day2 adult 1/50.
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
                // 上午场 (session 7) holds the two Day1 adults, 100. 下午场 (session 8) holds the Day2
                // pair, 80. The last four numbers are the screen's redemption and check counts.
                Assert.Equal(new[] { "上午场:2,100,2,0,0,2", "下午场:2,80,2,0,0,2" }, Lines(Search(form, "日期场次售检汇总"), "场次名称", "售票数", "售票金额", "核销数量", "未核数量", "已检数量", "未检数量"));
                // One detail row per ticket sold in range.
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
                // Only the three in-range tickets with an ID count: two from 北京市 (100) and one
                // from 上海市 (50). Shares of 3 tickets and 150 give 1/3 → 33 and 2/3 → 67.
                Assert.Equal(new[] { "上海市:1,50,33,33", "北京市:2,100,67,67" }, Lines(Search(form, "按省份统计", "buttonExtend8_Click"), "省份", "门票张数", "购票金额", "门票张数占比", "购票金额占比").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // Two of the three in-range IDs are counted as 男 and one as 女.
                Assert.Equal(new[] { "女:1", "男:2" }, Lines(Search(form, "按性别统计", "buttonExtend8_Click"), "性别", "门票张数").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                Field<ComboBox>(form, "Edt加购项目").SelectedValue = "11";
                // With Edt加购项目 set to "11", the province view is left with the 北京市 row of 2
                // tickets.
                Assert.Equal(new[] { "北京市:2" }, Lines(Search(form, "按省份统计", "buttonExtend8_Click"), "省份", "门票张数"));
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
                // 北京市 has 2 tickets in range and 3 in the same period last year, so 2 / 3 = 66.67
                // after rounding to two places.
                Assert.Contains("北京市:2,3,66.67", Lines(Search(area, "按省份同比统计", "buttonExtend8_Click"), "省份", "门票数量", "去年同期门票数量", "门票数量同比"));
                area.Close();
                FrmRptSeasonData season = Open<FrmRptSeasonData>();
                // This screen's range pickers are named without 开始 or 结束, which SetRange skips, so
                // they are set by name.
                Field<DateTimePicker>(season, "dateTimePicker6").Value = Day1;
                Field<DateTimePicker>(season, "dateTimePicker5").Value = Day2;
                DataTable years = Search(season, "按年份统计", "btnQuery_Click");
                // Tickets: (4 − 3) / 3 = 33.33. Amounts: (180 − 150) / 150 = 20.
                Assert.Equal(new[] { "2026:4,3,33.33,180,150,20" }, Lines(years, "年份", "售票数量", "上年售票数量", "售票数量环比", "售票金额", "上年售票金额", "售票金额环比"));
                Assert.Equal(new[] { "2026-03:4,3,33.33,180,150,20" }, Lines(Search(season, "按月份统计", "btnQuery_Click"), "月份", "售票数量", "上年售票数量", "售票数量环比", "售票金额", "上年售票金额", "售票金额环比"));
                // Each chart series has one point, for the single year in range.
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
            // The order header for a top-up carries no cards or tickets, only the amount.
            tpaidformainEntity paid = new tpaidformainEntity { Code = Guid.NewGuid().ToString(), Name = "充值", Userid = userInfo.Id, Dt = now, Totalmoney = money, DeletionStateCode = 0, Enabled = 1, CreateOn = now, CreateUserId = userInfo.Id, Paidtype = 0, Socialno = "SK", SocialNM = "散客", BillType = 0 };
            ticketpaywayEntity payway = new ticketpaywayEntity { Code = Guid.NewGuid().ToString("N"), Name = payWayName, Rec_money = money, JieSuanMoney = money, Add_date = now, SaleDate = now, Bodate = now.Date, Userid = userInfo.Id, SaleUser = userInfo.Id, DeletionStateCode = 0, Enabled = 1, CreateOn = now, CreateUserId = userInfo.Id, TPayWayid = payWayId, OperateOrder = 1, PayType = 0, Paidtype = 0, BillType = 0 };
            // The money record (Rectype 0) stores the account id in PosItemType and the amount in
            // Rec_money, Willmoney and LastMoney.
            ticketmoneyListEntity record = new ticketmoneyListEntity { Cardno = "C1", Logiccardno = "C1", Passdt = now, Ecuno = 220, PosItem = 0, Rectype = 0, Kind_no = 11, PosItemType = account, BeforeMoney = 0, Rec_money = money, LastMoney = money, Willmoney = money, Rebate = 1, Posttimes = 0, Enabled = 0, CreateBy = userInfo.RealName, CreateOn = now, CreateUserId = userInfo.Id, OperateOrder = 1, Status = 0, DeletionStateCode = 0 };
            string code, message;
            string orderno = DBServiceHelper.tpaidformainService.SaveNew2(userInfo, paid, new List<ticketpaywayEntity> { payway }, null, null, null, new List<ticketmoneyListEntity> { record }, null, null, (List<tActivitySessionSeatEntity>)null, null, null, out code, out message);
            Assert.True(code == StatusCode.OK.ToString(), message);
            // After saving, OperateID is pointed at the record's own order number. This is the
            // link to the payment order that the top-up report follows. The order number is
            // concatenated unquoted, so it must be numeric.
            Exec("update ticketmoneyList set OperateID = Orderno where Orderno = " + orderno);
        }

        [Fact]
        public void TopUpReportSumsByAccountAndPivotsOperatorByPayWay()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                // Accounts 1 and 2 name the PosItemType values the top-ups use.
                Exec("insert into t_Account (Id, Name, DeletionStateCode) values (1, '储值账户', 0), (2, '赠送账户', 0)");
                TopUp(Day1, 1, "现金", 1, 100m);
                TopUp(Day2, 2, "微信", 1, 50m);
                TopUp(Day2, 2, "微信", 2, 20m);
                FrmRpt_ChongZhi form = Open<FrmRpt_ChongZhi>();
                // 储值账户 gets 100 in cash plus 50 by 微信, 150 in all. 赠送账户 gets 20. The ticket sales
                // from MakeSales are not top-ups and do not show here.
                Assert.Equal(new[] { "储值账户:150", "赠送账户:20" }, Lines(Search(form, "充值账户统计", "buttonExtend8_Click"), "充值账户", "收款金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // One operator: 170 total = 100 in cash + 50 + 20 by 微信.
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
                    // The print button of a grid view opens a modal PrintPreviewFormEx captioned
                    // 打印预览 that holds exactly one PictureBox.
                    Call(form, "buttonExtend2_Click", Field<Control>(form, "buttonExtend2"), EventArgs.Empty);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("PrintPreviewFormEx:打印预览:1:"));
                }
                DevExpress.XtraGrid.GridControl products = Grid(form);
                // The result grid's context menu offers exactly these two items, in this order.
                Assert.Equal(new[] { "打印", "导出Excel" }, products.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                form.ExportGrid(products, file);
                using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                {
                    // The export is read back as an .xls workbook. Row 0 holds the headers, and
                    // the rows from 1 to LastRowNum hold the data, read as text cells.
                    NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                    List<string> header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                    // Columns are found by header text, so the column order in the export does not
                    // matter.
                    Assert.Equal(new[] { "儿童票:30", "成人票:150" }, Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(header.IndexOf("产品")).StringCellValue + ":" + sheet.GetRow(r).GetCell(header.IndexOf("合计金额")).StringCellValue).OrderBy(l => l, StringComparer.Ordinal).ToArray());
                }
                System.IO.File.Delete(file);
                form.Close();
                FrmRptSaleCard2 statistics = Open<FrmRptSaleCard2>();
                // Search is run first so the template print has a result to print.
                Search(statistics, "按票类");
                using (Answerer answerer = new Answerer())
                {
                    Call(statistics, "buttonExtend2_Click", Field<Control>(statistics, "buttonExtend2"), EventArgs.Empty);
                    // The trailing ":control texts" part is cut off. The template print must open
                    // exactly one plain Form captioned 0503 showing one picture.
                    Assert.Equal(new[] { "Form:0503:1" }, answerer.Seen.Select(s => s.Substring(0, s.LastIndexOf(':'))).ToArray());
                }
                statistics.Close();
            }
        }

        /// <summary>
        /// 销售汇总报表 and 门店销售汇总报表 print their two 按售票员 views with templates of their own.
        /// </summary>
        [Fact]
        public void SellerViewsPrintWithTemplatesOfTheirOwn()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                foreach (Form form in new Form[] { Open<FrmRptSaleCard2>(), Open<FrmRptSaleCard3>() })
                {
                    TabControl tabs = Field<TabControl>(form, "Grd");
                    // Each entry is "tab caption:expected template caption", split at the colon.
                    foreach (string view in new[] { "按售票员+票类+收款方式:0522", "按售票员+收款方式:0523" })
                    {
                        // Only the tab is selected; no search runs before the print.
                        tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == view.Split(':')[0]);
                        using (Answerer answerer = new Answerer())
                        {
                            Call(form, "buttonExtend2_Click", Field<Control>(form, "buttonExtend2"), EventArgs.Empty);
                            // Each seller view must open a Form captioned with its own template
                            // number.
                            Assert.Contains(answerer.Seen, s => s.StartsWith("Form:" + view.Split(':')[1] + ":"));
                        }
                    }
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Yields every nested control depth first, each parent before its children.
        /// </summary>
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

        /// <summary>
        /// Today as the range of a report screen opened with <see cref="Open{T}"/>.
        /// </summary>
        private static T OpenToday<T>() where T : Form, new()
        {
            // Open's two-day range is replaced by today's midnight through 23:59:59, for data
            // saved at the current time.
            T form = Open<T>();
            SetRange(form, DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1));
            return form;
        }

        /// <summary>
        /// A counter sale through 分时售票 (the server stand-in saves it): 2 adult tickets (100.00)
        /// for the first timed session and 1 child ticket (40.00) for the second, cash 240; then one
        /// adult ticket refunded in 门票退票. The payment views, the sale/check/refund detail, the
        /// session report and the visit-date report show them, and a day without data is empty.
        /// </summary>
        [Fact]
        public void CounterSaleOfTwoSessionsAndARefundShowInThePaymentSessionAndRefundViews()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // Every date written below is today, so each session window and sale falls inside
                // OpenToday's range.
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                // A merchant row for the user's MerchantID, with CanSaleAllTicket set to 1.
                Exec("insert into MerchantInfo (Id, Name, CanSaleAllTicket) values (" + BaseSystemInfo.UserInfo.MerchantID + ", '本店', 1)");
                // 成人票 costs 100 and 儿童票 40 here, so the counter sale totals 2 × 100 + 40 = 240.
                Exec("insert into ticket_kind (Id, Name, TicketPrice, Yajin, VIPMode, Charstart, TicketGroup, SankeValibleCard, Isprint, ZjNum, BackTicketMoneyWay, BackTicketMoneyValue, DeletionStateCode, SortCode) values (11, '成人票', 100, 0, 0, 'A', 0, 1, 0, 0, 0, 1, 0, 1), (12, '儿童票', 40, 0, 0, 'B', 0, 1, 0, 0, 0, 1, 0, 2)");
                Exec("insert into tActivity (Id, Name, ActivityType, DeletionStateCode, Enabled, isForever) values ('A1', '夜游', 0, 0, 1, 1)");
                foreach (string session in new[] { "S1,第一场", "S2,第二场" })
                {
                    // Two sessions of activity A1, each with show, check and sale windows covering
                    // the whole of today.
                    Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Bodate, Name, Noseatnum, NoseatofflinesaleCount, NoseatsaleCount, YuliuCount, YuliusaleCount, YuliuOnlinesaleCount, ShowBeginTime, ShowOverTime, TicketCheckBeginTime, TicketCheckEndTime, TicketSaleBeginTime, TicketSaleEndTime, ActivityType, DeletionStateCode, Enabled, totalCount) values ('"
                        + session.Split(',')[0] + "', 'A1', '夜游', '" + today + "', '" + session.Split(',')[1] + "', 100, 0, 0, 0, 0, 0, '" + today + " 00:00:00', '" + today + " 23:59:59', '" + today + " 00:00:00', '" + today + " 23:59:59', '" + today + " 00:00:00', '" + today + " 23:59:59', 0, 0, 1, 100)");
                }
                // Both kinds are linked to A1, so both are offered for its sessions.
                Exec("insert into tActivitySessionTicket (ActivityID, kind_no, Enabled, DeletionStateCode) values ('A1', 11, 1, 0), ('A1', 12, 1, 0)");

                FrmSaleTicket_TimeLim_Print sale = Open<FrmSaleTicket_TimeLim_Print>();
                TreeView tree = Field<TreeView>(sale, "tvOrganize");
                DataGridView kinds = Field<DataGridView>(sale, "GridTicket");
                // The loop for session 0 adds twice to kinds row 0 (成人票). The loop for session 1
                // adds once to row 1 (儿童票).
                foreach (int session in new[] { 0, 1 })
                {
                    // Selects the session's node in the organisation tree, then LoadData refreshes
                    // the kinds grid for it.
                    tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[session];
                    Call(sale, "LoadData");
                    kinds.CurrentCell = kinds.Rows[session].Cells[0];
                    for (int n = session; n < 2; n++)
                    {
                        Call(sale, "GridTicketADD", session, 1);
                    }
                }
                // The shared Answerer from the test namespace, not the nested class. PayCash
                // answers the payment dialog the cash button opens.
                using (DotNet.WinForm.Tests.Answerer answerer = new DotNet.WinForm.Tests.Answerer(PayCash))
                {
                    Call(sale, "BtnCashRec_Click", null, EventArgs.Empty);
                }
                // The sale screen reports success in ListBoxAdd_Value.
                Assert.StartsWith("销售成功", sale.ListBoxAdd_Value);
                sale.Close();
                using (DotNet.WinForm.Tests.Answerer answerer = new DotNet.WinForm.Tests.Answerer())
                using (FrmBackTicket refund = new FrmBackTicket())
                {
                    refund.Show();
                    Application.DoEvents();
                    // Opens the lowest-numbered 成人票 card, which is one of the two adults.
                    refund.HandleCardno(Scalar(db, "select min(Cardno) from card where Kind_no = 11"));
                    Call(refund, "BtnAction_Click", refund, EventArgs.Empty);
                    // Exactly one refund row must be joined to a payment line of BillType 1. The
                    // Answerer's text explains a failure.
                    Assert.True("1" == Scalar(db, "select count(*) from tbackticket a join ticketpayway b on b.Orderno = a.OperateID where b.BillType = 1"), answerer.ToString());
                }

                FrmRptSaleCard sales = OpenToday<FrmRptSaleCard>();
                // Cash: 240 sold, −100 refunded, 140 net.
                Assert.Equal(new[] { "现金:240,-100,140" }, Lines(Search(sales, "按收款方式"), "收款方式", "销售金额", "退货金额", "合计金额"));
                Assert.Equal(new[] { today + "/现金:240,-100,140" }, Lines(Search(sales, "按日期+收款方式"), "收款日期,收款方式", "销售金额", "退货金额", "合计金额"));
                Search(sales, "售检退明细");
                // The detail footer counts the 3 tickets sold; the refund does not lower 销售数.
                Assert.Equal("3", Footer(Grid(sales), "销售数"));
                // 成人票: 2 sold for 200 and 1 returned for −100. 儿童票: 1 sold for 40, none returned.
                Assert.Equal(new[] { "儿童票/40:1,40,0,0", "成人票/100:2,200,-1,-100" }, Lines(Search(sales, "按产品"), "产品,票价", "销售数", "销售金额", "退货数", "退货金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // Tomorrow onward has no data, so the view must be empty.
                SetRange(sales, DateTime.Today.AddDays(1), DateTime.Today.AddDays(2));
                Assert.Equal(0, Search(sales, "按收款方式").Rows.Count);
                sales.Close();
                foreach (Form payments in new Form[] { OpenToday<FrmRptSaleCard3>(), OpenToday<FrmRptUseSaleCard>() })
                {
                    // Both screens name the columns 售票金额 and 退票金额, unlike 销售报表.
                    Assert.Equal(new[] { "现金:240,-100,140" }, Lines(Search(payments, "按收款方式"), "收款方式", "售票金额", "退票金额", "合计金额"));
                    SetRange(payments, DateTime.Today.AddDays(1), DateTime.Today.AddDays(2));
                    Assert.Equal(0, Search(payments, "按收款方式").Rows.Count);
                    payments.Close();
                }
                FrmRptUseTimeData sessions = Open<FrmRptUseTimeData>();
                // Start and end are both today's current time; the session view still finds
                // today's sessions.
                SetRange(sessions, DateTime.Today, DateTime.Today);
                // After the refund, 第一场 keeps one adult (100) and 第二场 keeps the child (40).
                Assert.Equal(new[] { "第一场:1,100", "第二场:1,40" }, Lines(Search(sessions, "日期场次售检汇总"), "场次名称", "售票数", "售票金额"));
                SetRange(sessions, DateTime.Today.AddDays(1), DateTime.Today.AddDays(1));
                Assert.Equal(0, Search(sessions, "日期场次售检汇总").Rows.Count);
                sessions.Close();
            }
        }

        /// <summary>
        /// Two top-ups of a ticket made in 租赁充值 (充值扫票, paid in cash): the top-up report
        /// lists them with the amount received and the operator, sums them per operator and pay
        /// way, and is empty on a day without top-ups; 销售报表's 按收款方式 counts them as received, and
        /// its 售检退明细 counts no entry for the ticket topped up (only check rows are entries); 检票报表's
        /// 按票类+收款方式 lists them under 租赁充值.
        /// </summary>
        [Fact]
        public void TopUpsMadeAtTheCounterShowInTheTopUpReport()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // A ticket W001 of kind 11 with no balance and Orderno 7, made today, for the
                // counter to top up.
                Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Lastmoney, Yajin, Orderno, Saletimes, Makedate) values (1, 'W001', 11, 0, 0, 0, 7, 1, '" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "')");
                using (Frm租赁充值 counter = new Frm租赁充值())
                {
                    counter.Show();
                    foreach (string money in new[] { "50", "30" })
                    {
                        // The two top-ups are 50 and 30, each in its own round.
                        Field<TextBox>(counter, "Edt金额").Text = money;
                        // The callback answers Frm充值扫票 by entering W001 and starting 充值 after the
                        // dialog has finished its current message. Any other window goes to
                        // PayCash.
                        using (new DotNet.WinForm.Tests.Answerer(f =>
                        {
                            if (f is Frm充值扫票)
                            {
                                Field<TextBox>(f, "Edt票号").Text = "W001";
                                f.BeginInvoke((Action)(() => Call(f, "充值")));
                                return true;
                            }
                            return PayCash(f);
                        }))
                        {
                            // The top-up is started through btnCancel_Click, with a null sender.
                            Call(counter, "btnCancel_Click", null, EventArgs.Empty);
                        }
                    }
                }
                FrmRpt_ChongZhi form = OpenToday<FrmRpt_ChongZhi>();
                string name = BaseSystemInfo.UserInfo.RealName;
                // One detail row per top-up, each with the current user as 操作员 and 现金 as pay way.
                // Sorted, 30 comes before 50.
                Assert.Equal(new[] { name + ":30,现金", name + ":50,现金" }, Search(form, "充值加购明细统计", "buttonExtend8_Click").Rows.Cast<DataRow>().Select(r => r["操作员"] + ":" + Convert.ToDecimal(r["收款金额"]).ToString("0.##") + "," + r["收款方式"]).OrderBy(l => l, StringComparer.Ordinal).ToArray());
                DataTable byPayWay = Search(form, "操作人员+收款方式统计", "buttonExtend8_Click");
                // The operator's row: 50 + 30 = 80, all in 现金.
                Assert.Equal(new[] { name + ":80,80" }, Lines(byPayWay, "操作员", "合计金额", "现金"));
                Assert.Equal("80", Convert.ToDecimal(Footer(Grid(form), "合计金额")).ToString("0.##"));
                SetRange(form, DateTime.Today.AddDays(1), DateTime.Today.AddDays(2));
                Assert.Equal(0, Search(form, "充值加购明细统计", "buttonExtend8_Click").Rows.Count);
                form.Close();
                FrmRptSaleCard sales = OpenToday<FrmRptSaleCard>();
                Assert.Equal(new[] { "现金:80,0,80" }, Lines(Search(sales, "按收款方式"), "收款方式", "销售金额", "退货金额", "合计金额"));
                // Three rows keyed 1, 2 and 7, where 7 is the Orderno given to card W001. Each has
                // 销售数 1 and 入园人数 0.
                Assert.Equal(new[] { "1:1,0", "2:1,0", "7:1,0" }, Lines(Search(sales, "售检退明细"), "销售单号", "销售数", "入园人数"));
                // by use time the top-up tickets count as their payments do
                Field<RadioButton>(sales, "rbusedate").Checked = true;
                // With rbusedate checked, the top-ups appear as product 租赁充值 paid in cash, 80.
                Assert.Equal(new[] { "租赁充值/现金:80" }, Lines(Search(sales, "按产品+收款方式"), "产品,收款方式", "销售金额"));
                // 检票报表 selects by play date: the top-up tickets carry the day they were paid
                Assert.Equal(new[] { "租赁充值:80" }, Lines(Search(OpenToday<FrmRptUseSaleCard>(), "按票类+收款方式"), "票类", "现金"));
            }
        }

        /// <summary>
        /// With no printer installed, 打印 in a report's grid preview and in a template report's
        /// preview saves the pages as PNG files in Print/ beside the program, says so, and the
        /// report screen stays usable after the preview closes.
        /// </summary>
        [Fact]
        public void PrintFromAReportPreviewSavesPngPagesWhereNoPrinterIsInstalled()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                // Saved pages are counted as .png files in Print under the test's base directory;
                // the count is 0 while the folder does not exist.
                string folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print");
                Func<int> pages = () => System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.png").Length : 0;
                Func<Form, bool> print = f =>
                {
                    // Looks for a toolbar item captioned 打印 anywhere inside the window. Windows
                    // without one are left to the Answerer's default handling.
                    ToolStripItem item = Descendants(f).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == "打印");
                    if (item == null)
                    {
                        return false;
                    }
                    // The click and the close are deferred, so they run inside the preview's own
                    // message loop.
                    f.BeginInvoke((Action)(() =>
                    {
                        item.PerformClick();
                        f.Close();
                    }));
                    return true;
                };
                FrmRptSaleCard form = Open<FrmRptSaleCard>();
                Field<ComboBox>(form, "comboBoxExtend2").SelectedItem = "按产品";
                // The count is taken before printing, so pages left by earlier runs do not matter.
                int before = pages();
                using (DotNet.WinForm.Tests.Answerer answerer = new DotNet.WinForm.Tests.Answerer(print))
                {
                    Call(form, "buttonExtend2_Click", Field<Control>(form, "buttonExtend2"), EventArgs.Empty);
                    // The message saying the pages were saved as images must have been shown.
                    Assert.True(answerer.Seen.Any(s => s.Contains("各页已存为图片")), answerer.ToString());
                }
                // The one-page grid preview adds exactly one PNG.
                Assert.Equal(before + 1, pages());
                // After the preview closes, the report must still be enabled and visible.
                Assert.True(form.Enabled && form.Visible);
                form.Close();
                FrmRptSaleCard2 statistics = Open<FrmRptSaleCard2>();
                // The template print of 按票类 needs a search result first.
                Search(statistics, "按票类");
                before = pages();
                using (DotNet.WinForm.Tests.Answerer answerer = new DotNet.WinForm.Tests.Answerer(print))
                {
                    Call(statistics, "buttonExtend2_Click", Field<Control>(statistics, "buttonExtend2"), EventArgs.Empty);
                    Assert.True(answerer.Seen.Any(s => s.Contains("各页已存为图片")), answerer.ToString());
                }
                Assert.Equal(before + 1, pages());
                Assert.True(statistics.Enabled && statistics.Visible);
                statistics.Close();
            }
        }

        /// <summary>
        /// 检票报表's ten "+收款方式" views count the 微信 order of an adult and a child ticket once,
        /// each kind its part of it; every view totals 180, and an empty range shows no row.
        /// </summary>
        [Fact]
        public void UseReportPayWayViewsCountAnOrderOfTwoKindsOnce()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptUseSaleCard form = Open<FrmRptUseSaleCard>();
                // Collects every tab caption containing +收款方式; the screen must have exactly ten.
                string[] views = Field<TabControl>(form, "Grd").TabPages.Cast<TabPage>().Select(p => p.Text).Where(t => t.Contains("+收款方式")).ToArray();
                Assert.Equal(10, views.Length);
                // Each view's 合计金额 column sums to 100 + 80 = 180. The two-kind 微信 order adds 80
                // once, not once per kind.
                Assert.All(views, v => Assert.Equal(180m, Search(form, v).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["合计金额"]))));
                // The 微信 order is split by kind: 成人票 50 and 儿童票 30.
                Assert.Equal(new[] { "儿童票:30,0,30", "成人票:150,100,50" }, Lines(Search(form, "按票类+收款方式"), "票类", "合计金额", "现金", "微信").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                SetRange(form, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2));
                Assert.All(views, v => Assert.Equal(0, Search(form, v).Rows.Count));
                form.Close();
            }
        }

        /// <summary>
        /// 销售报表's 按销售渠道+销售单位 shows one 销售数 column and the 销售金额 column its footer sums.
        /// </summary>
        [Fact]
        public void SalesByChannelAndUnitShowsTheSalesAmountColumn()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCard form = Open<FrmRptSaleCard>();
                Field<ComboBox>(form, "comboBoxExtend2").SelectedItem = "按销售渠道+销售单位";
                Application.DoEvents();
                DevExpress.XtraGrid.GridControl grid = Grid(form);
                // Exactly one visible column in this view is captioned 销售数.
                Assert.Single(((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>(), c => c.Visible && c.Caption == "销售数");
                Assert.Equal("180", Convert.ToDecimal(Footer(grid, "销售金额")).ToString("0.##"));
                form.Close();
            }
        }

        // 门店销售汇总报表 / 销售报表(旧版): the payment views and comparisons they had no query for, and the old store view's footer.

        /// <summary>
        /// 门店销售汇总报表's six payment views give each kind's sales per pay way (销售报表's query), and nothing outside the range.
        /// </summary>
        [Fact]
        public void StoreSaleReportComputesItsPayWayViews()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCard3 form = Open<FrmRptSaleCard3>();
                // Each view must return the same three kind and pay-way rows under 产品 and 收款方式.
                string[] views = { "按票类+收款方式", "按售票单位+票类+收款方式", "按售票渠道+票类+收款方式", "按售票渠道+售票单位+票类+收款方式", "按日期+售票渠道+售票单位+票类+收款方式", "按售票员+票类+收款方式" };
                foreach (string view in views)
                {
                    Assert.Equal(new[] { "儿童票/微信:1,30", "成人票/微信:1,50", "成人票/现金:2,100" }, Lines(Search(form, view), "产品,收款方式", "合计数量", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                }
                SetRange(form, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2));
                Assert.All(views, view => Assert.Equal(0, Search(form, view).Rows.Count));
                form.Close();
            }
        }

        /// <summary>
        /// 销售报表(旧版)'s twelve payment views put each pay way's amount in its column, its comparisons sum the period, and both are empty outside the range.
        /// </summary>
        [Fact]
        public void OlderSalesReportComputesItsPayWayAndComparisonViews()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCardold form = Open<FrmRptSaleCardold>();
                string[] views = { "按产品+收款方式", "按销售单位+收款方式", "按销售单位+产品+收款方式", "按销售渠道+收款方式", "按销售渠道+产品+收款方式", "按销售渠道+销售单位+收款方式", "按销售渠道+销售单位+产品+收款方式", "按销售渠道+销售单位+产品+收款方式+日期", "按销售员+产品+收款方式", "按销售员+收款方式", "按销售单位+销售员+产品+收款方式", "按销售门店+收款方式" };
                foreach (string view in views)
                {
                    DataTable table = Search(form, view);
                    // Summed over each view's rows: 4 tickets, 180, 100 in 现金 and 80 in 微信.
                    Assert.Equal("4,180,100,80", string.Join(",", new[] { "合计数量", "合计金额", "现金", "微信" }.Select(c => table.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[c])).ToString("0.##"))));
                }
                // 按收款方式 only needs to have a 收款方式 column.
                Assert.True(Search(form, "按收款方式").Columns.Contains("收款方式"));
                Assert.Equal(new[] { "儿童票:1,30,0,30", "成人票:3,150,100,50" }, Lines(Search(form, "按产品+收款方式"), "产品", "合计数量", "合计金额", "现金", "微信").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                // The month, quarter and year comparisons each sum only the range's 4 tickets and
                // 180; last year's sale is not added.
                Assert.Equal(new[] { "2026-03:4,180" }, Lines(Search(form, "按月统计对比"), "月份", "售退货数量合计", "售退货金额合计"));
                Assert.Equal(new[] { "2026年第1季度:4,180" }, Lines(Search(form, "按季度统计对比"), "季度", "售退货数量合计", "售退货金额合计"));
                Assert.Equal(new[] { "2026:4,180" }, Lines(Search(form, "按年统计对比"), "年份", "售退货数量合计", "售退货金额合计"));
                SetRange(form, new DateTime(2026, 4, 1), new DateTime(2026, 4, 2));
                // The empty range is checked on the payment views and on the month and year
                // comparisons.
                Assert.All(views.Concat(new[] { "按月统计对比", "按年统计对比" }), view => Assert.Equal(0, Search(form, view).Rows.Count));
                form.Close();
            }
        }

        /// <summary>
        /// 销售报表(旧版)'s eight views with a grid beside fill it with the pay-way totals of the same search, in the columns it binds.
        /// </summary>
        [Fact]
        public void OlderSalesReportFillsThePayWayGridBesideItsPaymentViews()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCardold form = Open<FrmRptSaleCardold>();
                // Chk取票时间 is unchecked before the views are searched.
                Field<CheckBox>(form, "Chk取票时间").Checked = false;
                foreach (string view in new[] { "按产品+收款方式", "按销售门店+收款方式", "按销售员+产品+收款方式", "按销售单位+产品+收款方式", "按销售单位+销售员+产品+收款方式", "按销售渠道+产品+收款方式", "按销售渠道+销售单位+产品+收款方式", "按销售渠道+销售单位+产品+收款方式+日期" })
                {
                    Search(form, view);
                    // The pay-way grid is the last grid on the page, after the main result grid.
                    DevExpress.XtraGrid.GridControl grid = Descendants(Field<TabControl>(form, "Grd").SelectedTab).OfType<DevExpress.XtraGrid.GridControl>().Last();
                    DataTable table = (DataTable)grid.DataSource;
                    // Every column the pay-way grid binds must exist in its table, or that column
                    // would show blank.
                    Assert.All(((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>(), c => Assert.Contains(c.FieldName, table.Columns.Cast<DataColumn>().Select(t => t.ColumnName)));
                    // 微信 80 and 现金 100, with no returns, so each net total equals its sales.
                    Assert.Equal(new[] { "微信:80,0,80", "现金:100,0,100" }, Lines(table, "收款方式", "销售金额", "退货金额", "合计金额").OrderBy(l => l, StringComparer.Ordinal).ToArray());
                }
                form.Close();
            }
        }

        /// <summary>
        /// 销售报表(旧版)'s 按销售门店+产品 holds its subtotal and grand total rows, so its footer sums nothing more.
        /// </summary>
        [Fact]
        public void OlderSalesReportStoreViewFooterAddsNoTotalRows()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCardold form = Open<FrmRptSaleCardold>();
                Search(form, "按销售门店+产品");
                // The table already holds the 小计 and grand total rows, so both footers must be
                // empty rather than adding them again.
                Assert.Equal("", Footer(Grid(form), "合计数量") + Footer(Grid(form), "合计金额"));
                form.Close();
            }
        }

        /// <summary>
        /// 销售报表's 按年统计对比 fills the 年度 column its grid binds.
        /// </summary>
        [Fact]
        public void SalesReportYearComparisonFillsTheYearColumnOfItsGrid()
        {
            using (TestDatabase db = new TestDatabase())
            {
                MakeSales();
                FrmRptSaleCard form = Open<FrmRptSaleCard>();
                // The year row is keyed by the 年度 column the grid binds: 4 tickets and 180 for the
                // year of the two days.
                Assert.Equal(new[] { "2026:4,180" }, Lines(Search(form, "按年统计对比"), "年度", "售退货数量合计", "售退货金额合计"));
                form.Close();
            }
        }
    }
}
