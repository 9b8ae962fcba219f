/*
 * Drives the restaurant forms end to end on a test database, calling their private handlers by
 * reflection and reading their private controls through TestSupport's Field and Call. Setup
 * inserts a store and two free tables, and Tables builds the table rows the opening form expects.
 * Open sets the diner counts, recomputes the total and pays, which is how a bill is created. Order
 * then adds two bought dishes and one gift to that bill, and the later tests manage, clear, reopen
 * or cancel it. Every test runs inside a TestDatabase, and an answerer closes the windows each
 * action opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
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
    /// Restaurant: open tables with a seat fee, order dishes for them and print, manage the bill
    /// (clear, reopen, cancel), and the discount that needs approval.
    /// </summary>
    public class RestaurantTests
    {
        /// <summary>
        /// A store with order and kitchen print templates, and two free tables A1, A2 (ids 1, 2).
        /// </summary>
        private static MerchantInfoEntity Setup()
        {
            // The store's two print ids point at the two tReportInfo codes inserted next; Order
            // blanks them so that printing stops with a message.
            Exec("insert into MerchantInfo (Id, Name, CaterPrintID, CaterPrintID2) values (1, '一号店', 'CY01', 'CY02')");
            Exec("insert into tReportInfo (Code, Name) values ('CY01', '餐饮订单')");
            Exec("insert into tReportInfo (Code, Name) values ('CY02', '餐饮厨打')");
            // Both tables start free (State 0, empty MainID); opening a bill sets State 1 and
            // MainID to the bill id, as OpenTwoTablesWithSeatFee checks.
            Exec("insert into CanYinTable (Id, Code, MainID, State) values (1, 'A1', '', 0)");
            Exec("insert into CanYinTable (Id, Code, MainID, State) values (2, 'A2', '', 0)");
            // Reads the store back through the business service, so the forms get it as an entity
            // that carries the print ids.
            return DBServiceHelper.MerchantInfoService.GetEntity(BaseSystemInfo.UserInfo, "1");
        }

        /// <summary>
        /// The table rows a caller hands to Frm点餐开单 (seat fee 10 per diner).
        /// </summary>
        private static List<DataGridViewRow> Tables(params int[] ids)
        {
            // The grid is never shown; it only produces DataGridViewRow objects whose cells the
            // form reads by column name, so these names must match the ones Frm点餐开单 looks up.
            DataGridView grid = new DataGridView();
            foreach (string name in new[] { "Col桌子ID", "Col桌子编号", "Col房间", "Col茶位费", "Col茶位费价格", "Col规定人数", "Col茶位费ID" })
            {
                grid.Columns.Add(name, name);
            }
            foreach (int id in ids)
            {
                // Each table gets id, code A<id>, room 大厅, a seat fee of 10, four seats and fee
                // kind 99; with 2 and 3 diners this gives 20 + 30 = 50.
                grid.Rows.Add(id.ToString(), "A" + id, "大厅", "茶位费", "10", "4", "99");
            }
            // A DataGridView that allows adding rows keeps a trailing empty new row, which is
            // dropped so the form sees only the requested tables.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
        }

        /// <summary>
        /// Opens the tables through Frm点餐开单 with the given diners per table; returns the form.
        /// </summary>
        private static Frm点餐开单 Open(MerchantInfoEntity store, int[] ids, params int[] diners)
        {
            Frm点餐开单 form = new Frm点餐开单 { 当前门店 = store };
            // The table list is set before Show, because Grd开桌 is read right after showing.
            form.桌子Lst = Tables(ids);
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "Grd开桌");
            for (int i = 0; i < diners.Length; i++)
            {
                // Diner counts go to the rows in order, one per table id; tables left without a
                // count keep the default of 1.
                grid.Rows[i].Cells["Col就餐人数"].Value = diners[i];
            }
            // Writing cell values directly raises no edit events, so 合计 is called to recompute the
            // total from the new counts.
            form.合计();
            // The answerer closes whatever the payment opens, so a refusal ends up in
            // ListBoxAdd_Value and does not block the test.
            using (new Answerer())
            {
                Call(form, "btnPay_Click", null, EventArgs.Empty);
            }
            return form;
        }

        [Fact]
        public void OpenTwoTablesWithSeatFee()
        {
            using (new TestDatabase())
            {
                // 2 diners at A1 and 3 at A2 at 10 each: 20 + 30 = 50, both on the form and as
                // WillMoney of the bill.
                Frm点餐开单 form = Open(Setup(), new[] { 1, 2 }, 2, 3);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("50.00", Field<Control>(form, "textBoxExtend4").Text);
                DataRow main = DBServiceHelper.businessDbHelper.Fill("select * from CateringMain").Rows.Cast<DataRow>().Single();
                Assert.Equal(form.主单号, main["Id"].ToString());
                // CountPeople is the sum of diners (2 + 3), and TableCount is the number of tables
                // opened.
                Assert.Equal(5, Convert.ToInt32(main["CountPeople"]));
                Assert.Equal(2, Convert.ToInt32(main["TableCount"]));
                Assert.Equal(50m, Convert.ToDecimal(main["WillMoney"]));
                // CancelReason holds room[code] for every table, joined by semicolons.
                Assert.Equal("大厅[A1];大厅[A2]", main["CancelReason"].ToString());
                // SortCode 1 marks the seat fee lines; the dishes are written with SortCode 2.
                Assert.Equal(50m, Convert.ToDecimal(DBServiceHelper.businessDbHelper.Fill("select sum(WillMoney) from CateringDetail where SortCode=1").Rows[0][0]));
                Assert.Equal(2, DBServiceHelper.businessDbHelper.Fill("select * from CanYinTable where State=1 and MainID='" + form.主单号 + "'").Rows.Count);
                // One table record per opened table, enabled while the table belongs to the bill.
                Assert.Equal(2, DBServiceHelper.businessDbHelper.Fill("select * from CateringTableRcord where Enabled=1").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void OpenTablesStartsAtOneDinerAndRefusesNoDinersOrABusyTable()
        {
            using (new TestDatabase())
            {
                MerchantInfoEntity store = Setup();
                Frm点餐开单 first = new Frm点餐开单 { 当前门店 = store, 桌子Lst = Tables(1, 2) };
                first.Show();
                // Without typing, each table starts at one diner, so the two tables show 2 x 10 =
                // 20.00.
                Assert.Equal("1", Field<DataGridView>(first, "Grd开桌").Rows[0].Cells["Col就餐人数"].Value.ToString());
                Assert.Equal("20.00", Field<Control>(first, "textBoxExtend4").Text);
                first.Close();

                // A zero count at the second table stops the whole opening with a message.
                Frm点餐开单 none = Open(store, new[] { 1, 2 }, 2, 0);
                Assert.Contains("就餐人数必须大于0", none.ListBoxAdd_Value);
                Frm点餐开单 ok = Open(store, new[] { 1 }, 2);
                // Table 1 is already taken by ok's bill, so opening 2 and 1 together is refused as
                // a whole: table 2 stays free, and only ok's bill and its single seat fee line
                // exist.
                Frm点餐开单 busy = Open(store, new[] { 2, 1 }, 2, 2);
                Assert.Contains("非空闲", busy.ListBoxAdd_Value);
                Assert.Single(DBServiceHelper.businessDbHelper.Fill("select * from CateringMain").Rows);
                Assert.Single(DBServiceHelper.businessDbHelper.Fill("select * from CateringDetail").Rows);
                Assert.Equal("0", DBServiceHelper.businessDbHelper.Fill("select State from CanYinTable where Id=2").Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Frm点餐点菜 on an open bill, with three dishes (the third a gift).
        /// </summary>
        private static Frm点餐点菜 Order(MerchantInfoEntity store, string bill, Answerer answerer)
        {
            DataTable dishes = new DataTable();
            dishes.Columns.Add("id", typeof(int));
            dishes.Columns.Add("商品名称");
            dishes.Columns.Add("商品价格", typeof(decimal));
            dishes.Columns.Add("拼音");
            dishes.Columns.Add("分组");
            // Prices are 30, 2 and 5, all in group 1 so they share one list.
            dishes.Rows.Add(11, "宫保鸡丁", 30m, "GBJD", "1");
            dishes.Rows.Add(12, "米饭", 2m, "MF", "1");
            dishes.Rows.Add(13, "凉茶", 5m, "LC", "1");
            // the print templates are left out here (the takeaway test prints to them)
            store.CaterPrintID = "";
            store.CaterPrintID2 = "";
            // Dt菜品 supplies the dish list, so GridTicket shows exactly these three rows in this
            // order.
            Frm点餐点菜 form = new Frm点餐点菜 { 当前门店 = store, 单号 = bill, Dt菜品 = dishes };
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "GridTicket");
            int buy = grid.Columns["Col购买"].Index;
            // A click on the buy column adds one of that row's dish to the order; rows 0 and 1 are
            // bought, and row 2 goes through the gift column instead.
            Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(buy, 0));
            Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(buy, 1));
            Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["Col赠送"].Index, 2));
            return form;
        }

        [Fact]
        public void OrderThreeDishesForTwoTables()
        {
            using (new TestDatabase())
            {
                MerchantInfoEntity store = Setup();
                string bill = Open(store, new[] { 1, 2 }, 2, 3).主单号;
                using (Answerer answerer = new Answerer())
                {
                    Frm点餐点菜 form = Order(store, bill, answerer);
                    // Per table 30 + 2 = 32, with the gift not charged; for the two tables this is
                    // 64.00.
                    Assert.Equal("64.00", Field<Control>(form, "Edt合计").Text);
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                    // With no kitchen template the pay stops at printing, but the dish lines are
                    // already saved, as the checks below show.
                    Assert.Equal("未配置餐饮厨打打印模版", form.ListBoxAdd_Value);
                    form.Close();
                }
                DataTable lines = DBServiceHelper.businessDbHelper.Fill("select * from CateringDetail where SortCode=2");
                // Three dishes for each of the two tables give six dish lines, all with Enabled 2.
                Assert.Equal(6, lines.Rows.Count);
                Assert.All(lines.Rows.Cast<DataRow>(), r => Assert.Equal("2", r["Enabled"].ToString()));
                DataRow main = DBServiceHelper.businessDbHelper.Fill("select * from CateringMain").Rows[0];
                // WillMoney counts the gift at its price: 50 in seat fees + 2 x (30 + 2 + 5) =
                // 124; FreeMoney is the two gifts, 2 x 5.
                Assert.Equal(50m + 2 * 37m, Convert.ToDecimal(main["WillMoney"]));
                Assert.Equal(10m, Convert.ToDecimal(main["FreeMoney"]));
            }
        }

        [Fact]
        public void TakeawayIsPaidThenPrintedToTheOrderAndKitchenPrinters()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                MerchantInfoEntity store = Setup();
                Exec("insert into CateringMain (Id, Code, Name, Phone, State, CaterType, CountPeople, TableCount, ActTime, OrderTime, WillMoney, FreeMoney, DiscountMoney, DiscountMoney2, Discount, RecMoney) values ('W1', 'W1', '张三', '', 1, 1, 1, 0, '2030-01-07 12:00:00', '2030-01-07 12:00:00', 0, 0, 0, 0, 0, 0)");
                foreach (string kind in new[] { "11, '宫保鸡丁', 30", "12, '米饭', 2", "13, '凉茶', 5" })
                {
                    // The dishes also exist as ticket_kind rows with ids 11 to 13, matching the
                    // ids in Order's dish table.
                    Exec("insert into ticket_kind (Id, Name, TicketPrice, VIPMode, DeletionStateCode) values (" + kind + ", 4, 0)");
                }
                // PayCash answers the charge window with a cash payment.
                using (Answerer answerer = new Answerer(PayCash))
                {
                    Frm点餐点菜 form = Order(store, "W1", answerer);
                    // The templates are restored after Order blanked them, so this pay prints to
                    // both of them.
                    store.CaterPrintID = "CY01";
                    store.CaterPrintID2 = "CY02";
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                    // paid in cash, then the order slip and the kitchen slip go to their templates
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
                    Assert.Equal(new[] { "Form:CY01", "Form:CY02" }, answerer.Seen.Where(s => s.StartsWith("Form:")).ToArray());
                    Assert.Equal("打印餐饮厨打成功", form.ListBoxAdd_Value);
                    form.Close();
                }
                string orderno = db.Query("select Id from tpaidfor_main where JobType = 5").Rows[0][0].ToString();
                // The bill moves to State 2 with RecMoney 32, the two paid dishes 30 + 2; the gift
                // is received at 0.
                Assert.Equal("2:32", db.Query("select State || ':' || cast(RecMoney as int) from CateringMain").Rows[0][0].ToString());
                // Every dish line carries the order number of the payment record (JobType 5).
                Assert.Equal(new[] { "宫保鸡丁:30:" + orderno, "米饭:2:" + orderno, "凉茶:0:" + orderno }, db.Query("select Name, RecMoney, Orderno from CateringDetail order by Ticketno").Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0") + ":" + r[2]).ToArray());
            }
        }

        [Fact]
        public void ClearReopenAndCancelATableBill()
        {
            using (new TestDatabase())
            {
                MerchantInfoEntity store = Setup();
                string bill = Open(store, new[] { 1, 2 }, 2, 3).主单号;
                using (Answerer answerer = new Answerer())
                {
                    Call(Order(store, bill, answerer), "btnPay_Click", null, EventArgs.Empty);
                }
                // Answers the reason window (Frm描述) by typing a reason and clicking its confirm
                // button; for any other window it returns false, so the answerer's default
                // applies.
                Func<Form, bool> reason = f =>
                {
                    if (!(f is Frm描述))
                    {
                        return false;
                    }
                    f.Controls.Find("txt描述", true)[0].Text = "客人离开";
                    f.AcceptButton = null;
                    f.Controls.OfType<Button>().First(b => b.Text.StartsWith("确定")).PerformClick();
                    return true;
                };
                Frm点餐账单管理 form = new Frm点餐账单管理 { 当前门店 = store, 单号 = bill };
                using (new Answerer(reason))
                {
                    form.Show();
                    DataGridView tables = Field<DataGridView>(form, "dataGridViewExtend2");
                    // Rows are looked up by table code rather than by position.
                    int row = tables.Rows.Cast<DataGridViewRow>().First(r => r.Cells["dataGridViewTextBoxColumn5"].Value.ToString() == "A1").Index;
                    // Clearing A1 (退桌) frees the table and returns all its dish lines, so no dish
                    // line is left with Sate below SaleCount.
                    Call(form, "dataGridViewExtend2_CellClick", tables, new DataGridViewCellEventArgs(tables.Columns["Col退桌"].Index, row));
                    Assert.Equal("0", DBServiceHelper.businessDbHelper.Fill("select State from CanYinTable where Id=1").Rows[0][0].ToString());
                    Assert.Equal(0, DBServiceHelper.businessDbHelper.Fill("select * from CateringDetail where TableID='1' and SortCode=2 and Sate<SaleCount").Rows.Count);
                    // the seat fee (2 x 10) and the dishes 30 + 2, the gift (5) at its price too
                    Assert.Equal(57m, Convert.ToDecimal(DBServiceHelper.businessDbHelper.Fill("select Discount from CateringMain").Rows[0][0]));

                    row = tables.Rows.Cast<DataGridViewRow>().First(r => r.Cells["dataGridViewTextBoxColumn5"].Value.ToString() == "A1").Index;
                    // Reopening (重开桌) puts the cleared A1 back on this bill, so its State returns
                    // to 1.
                    Call(form, "dataGridViewExtend2_CellClick", tables, new DataGridViewCellEventArgs(tables.Columns["Col重开桌"].Index, row));
                    Assert.Equal("1", DBServiceHelper.businessDbHelper.Fill("select State from CanYinTable where Id=1").Rows[0][0].ToString());

                    // Cancelling the whole bill sets its State to 3, frees every table and
                    // disables every table record (Enabled 2).
                    Call(form, "取消订单ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Equal("3", DBServiceHelper.businessDbHelper.Fill("select State from CateringMain").Rows[0][0].ToString());
                    Assert.Equal(0, DBServiceHelper.businessDbHelper.Fill("select * from CanYinTable where State=1").Rows.Count);
                    Assert.Equal(0, DBServiceHelper.businessDbHelper.Fill("select * from CateringTableRcord where Enabled<>2").Rows.Count);
                }
                form.Close();
            }
        }

        [Fact]
        public void AClearedTableOpenedForAnotherBillIsNotReopened()
        {
            using (new TestDatabase())
            {
                MerchantInfoEntity store = Setup();
                // A bill on table 1 alone, with 2 diners.
                string bill = Open(store, new[] { 1 }, 2).主单号;
                Frm点餐账单管理 form = new Frm点餐账单管理 { 当前门店 = store, 单号 = bill };
                using (new Answerer())
                {
                    form.Show();
                    DataGridView tables = Field<DataGridView>(form, "dataGridViewExtend2");
                    Call(form, "dataGridViewExtend2_CellClick", tables, new DataGridViewCellEventArgs(tables.Columns["Col退桌"].Index, 0));
                    // After the clear, table 1 is free, so another bill can take it.
                    string other = Open(store, new[] { 1 }, 3).主单号;
                    // Reopening on the first bill then leaves the table with the other bill, and
                    // the first bill's table record stays disabled (Enabled 2).
                    Call(form, "dataGridViewExtend2_CellClick", tables, new DataGridViewCellEventArgs(tables.Columns["Col重开桌"].Index, 0));
                    Assert.Equal(other, Query("select MainID from CanYinTable where Id=1").Rows[0][0].ToString());
                    Assert.Equal("2", Query("select Enabled from CateringTableRcord where MainBill='" + bill + "'").Rows[0][0].ToString());
                }
                form.Close();
            }
        }

        [Fact]
        public void OrderingNothingOrCheckingOutNoDishesIsRefused()
        {
            using (new TestDatabase())
            {
                MerchantInfoEntity store = Setup();
                string bill = Open(store, new[] { 1, 2 }, 2, 3).主单号;
                // With an empty dish table nothing can be picked, so the pay is refused with
                // 请先选择菜品 and no dish line is written.
                Frm点餐点菜 order = new Frm点餐点菜 { 当前门店 = store, 单号 = bill, Dt菜品 = new DataTable() };
                using (new Answerer())
                {
                    order.Show();
                    Call(order, "btnPay_Click", null, EventArgs.Empty);
                }
                Assert.Equal("请先选择菜品", order.ListBoxAdd_Value);
                Assert.Equal(0, DBServiceHelper.businessDbHelper.Fill("select * from CateringDetail where SortCode=2").Rows.Count);

                // only seat fees are on the bill: clearing both tables returns them, nothing is left to pay
                Exec("update CateringDetail set Sate=SaleCount");
                Frm点餐账单管理 form = new Frm点餐账单管理 { 当前门店 = store, 单号 = bill };
                using (Answerer answerer = new Answerer())
                {
                    form.Show();
                    // buttonExtend2 is the checkout click; it must not reach the charge window.
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                    Assert.DoesNotContain(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
                }
                Assert.Equal("1", DBServiceHelper.businessDbHelper.Fill("select State from CateringMain").Rows[0][0].ToString());
                form.Close();
                order.Close();
            }
        }

        [Fact]
        public void DiscountNeedsApproval()
        {
            using (new TestDatabase())
            {
                Func<Form, bool> refuse = f =>
                {
                    if (!(f is FrmBackTicket_Authorize))
                    {
                        return false;
                    }
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                };
                // The current user is a cashier (not an administrator) with id 999, the same id as
                // the note's approver.
                BaseSystemInfo.UserInfo.IsAdministrator = false;
                BaseSystemInfo.UserInfo.Id = "999";
                抹零备注 note = new 抹零备注 { 审批人ID = "999", 审批人姓名 = "收银员" };
                Frm点餐抹零折扣 form = new Frm点餐抹零折扣 { 抹零备注 = note, 原金额 = "150.00" };
                using (Answerer answerer = new Answerer(refuse))
                {
                    form.Show();
                    // A discount of 8 on 150.00 gives 150 x 0.8 = 120.00.
                    Field<Control>(form, "Edt折扣").Text = "8";
                    Assert.Equal("120.00", Field<Control>(form, "textBoxExtend1").Text);
                    // The discount asks for authorization, and the handler cancels that window, so
                    // the form does not close with OK and no approval note is written.
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmBackTicket_Authorize"));
                }
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Null(note.审批备注);
                form.Close();

                // As administrator no answerer is needed; rounding 150.00 down to 145.00 is taken
                // as a 抹零金额 of 5.
                BaseSystemInfo.UserInfo.IsAdministrator = true;
                form = new Frm点餐抹零折扣 { 抹零备注 = note, 原金额 = "150.00" };
                form.Show();
                Field<Control>(form, "textBoxExtend1").Text = "145.00";
                Call(form, "btnPay_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(5m, note.抹零金额);
                form.Close();
            }
        }

        [Fact]
        public void TouchCashierShowsEveryDishOfACategoryEachTimeItIsChosen()
        {
            using (new TestDatabase())
            {
                // The store uses the logged-on user's merchant id, so the cashier screen reads
                // these categories and dishes.
                int shop = BaseSystemInfo.UserInfo.MerchantID;
                Exec("insert into MerchantInfo (Id, Name, ActModel) values (" + shop + ", '一号店', 1)");
                // Category 100 is the parent; 101 (three dishes) and 102 (one dish) are its
                // children, in that sort order.
                Exec("insert into tGoodsCatalogue (Id, Code, Name, ParentID, SortCode) values (100, '4', '餐饮', 0, 1)");
                Exec("insert into tGoodsCatalogue (Id, Code, Name, ParentID, SortCode) values (101, '41', '热菜', 100, 1)");
                Exec("insert into tGoodsCatalogue (Id, Code, Name, ParentID, SortCode) values (102, '42', '凉菜', 100, 2)");
                foreach (object[] k in new[] { new object[] { 11, "鱼", 101 }, new object[] { 12, "饭", 101 }, new object[] { 13, "汤", 101 }, new object[] { 14, "拌菜", 102 } })
                {
                    // Every dish costs 10, and SortCode follows the id, which gives the order 鱼,
                    // 饭, 汤 that the test expects.
                    Exec("insert into ticket_kind (Id, Name, TicketPrice, TicketGroup, SortCode, DeletionStateCode) values (" + k[0] + ", '" + k[1] + "', 10, " + k[2] + ", " + k[0] + ", 0)");
                    // Each dish is also listed for the shop in ticket_kind_Shop.
                    Exec("insert into ticket_kind_Shop (Kindno, ShopID) values (" + k[0] + ", " + shop + ")");
                }
                Frm点餐选桌 form = new Frm点餐选桌();
                form.Show();
                // Joins the names of the visible buttons in the private dish button list, in list
                // order.
                Func<string> shown = () => string.Join(",", Field<List<ButtonForPos>>(form, "菜品Lst").Where(b => Field<bool>(b, "is_visible")).Select(b => b.Name));
                // the screen opens on the last category (one dish); the three dishes of the other take
                // its button and two new ones, and each category shows all its dishes when chosen again
                Assert.Equal("拌菜", shown());
                foreach (string category in new[] { "101", "102", "101" })
                {
                    // 显示菜品 takes the category id; choosing 101, then 102, then 101 again checks
                    // that the buttons are reused and shown again each time.
                    Call(form, "显示菜品", category);
                    Assert.Equal(category == "102" ? "拌菜" : "鱼,饭,汤", shown());
                }
                form.Close();
            }
        }

        /// <summary>
        /// Answers the input box with the given texts in turn; other windows are left to the
        /// answerer.
        /// </summary>
        private static Func<Form, bool> Typing(params string[] texts)
        {
            // The texts are used in order; one more input box than there are texts makes Dequeue
            // throw.
            Queue<string> queue = new Queue<string>(texts);
            return f =>
            {
                if (f is FrmInputBox)
                {
                    Field<TextBox>(f, "txtInput").Text = queue.Dequeue();
                }
                else
                {
                    return false;
                }
                Field<Button>(f, "btnOK").PerformClick();
                return true;
            };
        }

        [Fact]
        public void FromTheMenuTablesAreOpenedByCodeTheirBillOrderedAndCheckedOutAndAnUnknownOrBusyTableIsRefused()
        {
            using (new TestDatabase())
            using (FrmMain main = new FrmMain())
            {
                Setup();
                // Kind 99 is the seat fee kind the tables point to, and kind 11 in group 5 is the
                // only dish.
                Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, DeletionStateCode) values (99, 'CW', '茶位费', 10, 0)");
                Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, TicketGroup, IndexValue, DeletionStateCode) values (11, 'C11', '宫保鸡丁', 30, 5, 'GBJD', 0)");
                // Every table gets room 大厅, 4 seats and seat fee kind 99, so each diner at an
                // opened table is charged 10.
                Exec("update CanYinTable set Room='大厅', SeatCount=4, SeatFeeKindNo=99");
                // this computer is the store's ticket PC: the logon makes the store the user's
                Exec("insert into tequip_ini (Code, CompterNM, MerchantInfoID, DeletionStateCode) values ('T01', '" + MachineInfo.GetComputerName() + "', 1, 0)");
                using (FrmLogOn logOn = new FrmLogOn())
                {
                    // SetUserStore is private and is called by reflection, as the logon would call
                    // it.
                    Call(logOn, "SetUserStore", BaseSystemInfo.UserInfo);
                }
                main.Show();
                using (Answerer answerer = new Answerer(Typing("Z9")))
                {
                    // Opening from the menu asks for table codes in the input box; Z9 matches no
                    // table, so a message names it and no form opens.
                    main.OpenForm("Frm点餐开单");
                    Assert.Contains(answerer.Seen, s => s.Contains("桌号[Z9]不存在或非空闲"));
                }
                Assert.Empty(main.OwnedForms.OfType<Frm点餐开单>());

                // A comma-separated list opens both tables at once, one diner each: 20.00.
                using (new Answerer(Typing("A1,A2")))
                {
                    main.OpenForm("Frm点餐开单");
                }
                Frm点餐开单 open = main.OwnedForms.OfType<Frm点餐开单>().Single();
                Assert.Equal("20.00", Field<Control>(open, "textBoxExtend4").Text);
                // 3 diners typed at A1 stay in edit while the mouse is on the grid (Mono reports the
                // edit box coming up under the mouse as the grid's mouse leave), taken when it leaves
                DataGridView tables = Field<DataGridView>(open, "Grd开桌");
                tables.CurrentCell = tables.Rows[0].Cells["Col就餐人数"];
                tables.BeginEdit(true);
                tables.EditingControl.Text = "3";
                MethodInfo leave = typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance);
                Cursor.Position = tables.PointToScreen(new Point(10, 10));
                // OnMouseLeave is protected, so it is invoked by reflection; the cursor is moved
                // first to where the grid should find the mouse, here still inside it.
                leave.Invoke(tables, new object[] { EventArgs.Empty });
                Assert.True(tables.IsCurrentCellInEditMode);
                Cursor.Position = tables.PointToScreen(new Point(10, tables.Height + 50));
                leave.Invoke(tables, new object[] { EventArgs.Empty });
                // Once the edit is taken, A1 has 3 diners and A2 has 1: (3 + 1) x 10 = 40.00.
                Assert.Equal("40.00", Field<Control>(open, "textBoxExtend4").Text);
                using (new Answerer())
                {
                    Call(open, "btnPay_Click", null, EventArgs.Empty);
                }
                // The seat fee lines per table are 3 x 10 = 30 for A1 and 10 for A2.
                Assert.Equal(new[] { "1:茶位费:30", "2:茶位费:10" }, Query("select TableID, Name, WillMoney from CateringDetail order by TableID").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + Convert.ToDecimal(r[2]).ToString("0")));
                open.Close();
                using (Answerer answerer = new Answerer(Typing("A1")))
                {
                    // A1 now belongs to the bill, so a second opening refuses it.
                    main.OpenForm("Frm点餐开单");
                    Assert.Contains(answerer.Seen, s => s.Contains("桌号[A1]不存在或非空闲"));
                }

                using (new Answerer(Typing("A2")))
                {
                    // Ordering from the menu also asks for the table; A2 opens the order form on
                    // its bill.
                    main.OpenForm("Frm点餐点菜");
                }
                Frm点餐点菜 order = main.OwnedForms.OfType<Frm点餐点菜>().Single();
                DataGridView dishes = Field<DataGridView>(order, "GridTicket");
                // Only kind 11 is offered as a dish; the seat fee kind 99 is not listed.
                Assert.Equal(new[] { "宫保鸡丁" }, dishes.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col菜品"].Value.ToString()));
                using (Answerer answerer = new Answerer())
                {
                    Call(order, "GridTicket_CellClick", dishes, new DataGridViewCellEventArgs(dishes.Columns["Col购买"].Index, 0));
                    // 打包 ticked as a click does, then the mouse leaves the order list
                    DataGridView lines = Field<DataGridView>(order, "dataGridViewExtend1");
                    lines.CurrentCell = lines.Rows[0].Cells["Col打包"];
                    // OnContentClick of the check box cell is protected and is invoked by
                    // reflection to tick it as a user click would; the mouse leave that follows is
                    // expected to commit it.
                    typeof(DataGridViewCheckBoxCell).GetMethod("OnContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines.CurrentCell, new object[] { new DataGridViewCellEventArgs(lines.CurrentCell.ColumnIndex, 0) });
                    leave.Invoke(lines, new object[] { EventArgs.Empty });
                    Call(order, "btnPay_Click", null, EventArgs.Empty);
                    // Btn结账 opens the bill management window for this bill, which the answerer
                    // closes.
                    Call(order, "Btn结账_Click", null, EventArgs.Empty);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("Frm点餐账单管理"));
                }
                // The single dish line is at table 2, with 30 and BillState 1.
                Assert.Equal("2:宫保鸡丁:30:1", Query("select TableID, Name, WillMoney, BillState from CateringDetail where SortCode=2").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + Convert.ToDecimal(r[2]).ToString("0") + ":" + r[3]).Single());
                order.Close();
            }
        }
    }
}
