/*
 * Drives the restaurant ordering forms through their private handlers and checks the rows those
 * handlers leave in the test database. Every test seeds the same store, kitchen printer, tables
 * and dishes with Setup, then opens a form. It picks tables and dishes either by calling the entry
 * method directly or by touching the visible dish buttons. Each dialog the form opens (dish size,
 * print, checkout, payment, lock) is answered by an OwnerAnswerer hook or an Application.Idle
 * handler. The outcome is then read back from tMobileBillMain, tMobileBillDetail, CanYinTable,
 * tpaidfor_main and CloudPrintRecord.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.AutoSale_WinForm.自定义控件;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// The touch restaurant cashier (Frm点餐选桌) and its POS variant (Frm点餐选桌_POS): order at a
    /// table, pay a takeaway with a discount, check out a table, lock and unlock.
    /// </summary>
    public class CashierTests
    {
        /// <summary>
        /// The user's store (ActModel given) and a kitchen (store 2, printer K1), tables A1 and A2,
        /// and three dishes in one category: 鱼 38 (made in the kitchen), 饭 2, 汤 10.
        /// </summary>
        private static void Setup(int actModel)
        {
            // The store row takes the logged-in user's MerchantID, so the dishes' ticket_kind_Shop
            // links point at the user's own store.
            int shop = BaseSystemInfo.UserInfo.MerchantID;
            Exec("insert into MerchantInfo (Id, Name, ActModel) values (" + shop + ", '一号店', " + actModel + ")");
            Exec("insert into MerchantInfo (Id, Name, ActModel) values (2, '后厨', 0)");
            // MerchantInfoID 2 ties printer K1 to the kitchen store, which is why the kitchen
            // ticket asserted later carries Equipcode K1.
            Exec("insert into tequip_ini (Code, MACAddr, Equip_type, MerchantInfoID, DeletionStateCode) values ('K1', 'KEY1', 9, 2, 0)");
            // Both tables start in State 0; placing an order is expected to turn them to 1.
            Exec("insert into CanYinTable (Id, Code, State) values (1, 'A1', 0)");
            Exec("insert into CanYinTable (Id, Code, State) values (2, 'A2', 0)");
            // Category 101 sits under 100, and every dish goes into 101 through TicketGroup.
            Exec("insert into tGoodsCatalogue (Id, Code, Name, ParentID, SortCode) values (100, '4', '餐饮', 0, 1)");
            Exec("insert into tGoodsCatalogue (Id, Code, Name, ParentID, SortCode) values (101, '41', '热菜', 100, 1)");
            // Each array holds Id, name, price and the kitchen store; only the fish names store 2,
            // so only the fish yields a kitchen ticket.
            foreach (object[] k in new[] { new object[] { 11, "鱼", 38, 2 }, new object[] { 12, "饭", 2, 0 }, new object[] { 13, "汤", 10, 0 } })
            {
                // The Id doubles as SortCode, so the dishes sort as 鱼, 饭, 汤, the same order in
                // which Dishes pairs counts with buttons.
                Exec("insert into ticket_kind (Id, Name, TicketPrice, TicketGroup, VipPicCount, SortCode, DeletionStateCode) values (" + k[0] + ", '" + k[1] + "', " + k[2] + ", 101, " + k[3] + ", " + k[0] + ", 0)");
                Exec("insert into ticket_kind_Shop (Kindno, ShopID) values (" + k[0] + ", " + shop + ")");
            }
        }

        /// <summary>
        /// Picks a table tile (A1 or A2) on the first page.
        /// </summary>
        private static void PickTable(BaseForm form, string list, string code)
        {
            // First throws when no tile has the code, so a missing table fails the test here. The
            // list's field name differs between the two forms (SelectTicket4Lst and 餐桌Lst).
            SelectTicket3 tile = Field<List<SelectTicket3>>(form, list).First(t => t.Code == code);
            // The tile itself is passed as the sender, as a real click would pass it.
            Call(form, "餐桌选择", tile, EventArgs.Empty);
        }

        /// <summary>
        /// Touches the dish buttons of the category shown, one after the other, answering the size
        /// dialog with the quantities given.
        /// </summary>
        private static void Dishes(BaseForm form, params int[] counts)
        {
            // The visible buttons are taken once, before any touch, so the i-th count always goes
            // to the i-th visible button. For example, counts 1, 2, 1 mean one 鱼, two 饭 and one 汤.
            List<ButtonForPos> buttons = Field<List<ButtonForPos>>(form, "菜品Lst").Where(b => b.Visible).ToList();
            for (int i = 0; i < counts.Length; i++)
            {
                int count = counts[i];
                // A new answerer is made for each dish so that the lambda captures that dish's
                // count. Any window other than Frm选规格 returns false and is left to the other
                // handlers.
                using (new OwnerAnswerer(form, f =>
                {
                    if (!(f is Frm选规格))
                    {
                        return false;
                    }
                    ((NumericUpDown)f.Controls.Find("num数量", true)[0]).Value = count;
                    // OK is clicked through BeginInvoke so it runs once the dialog's modal loop is
                    // going, after the hook has returned. Find(...)[0] throws if the control is
                    // absent.
                    f.BeginInvoke((Action)(() => ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick()));
                    return true;
                }))
                {
                    // The hook is active only while this one selection runs.
                    Call(form, "选择菜品", buttons[i], EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Leaves the print dialog (after an order or a payment) open while it stores and sends the
        /// print tasks, then returns.
        /// </summary>
        private static bool WaitPrinting(Form dialog)
        {
            // Returning false lets a combined hook such as WaitPrinting(f) || PayCash(f) try its
            // next handler.
            if (!(dialog is Frm重打))
            {
                return false;
            }
            // The 2.5 s delay keeps the dialog in its own modal loop while the print tasks are
            // stored. The continuation runs on a pool thread, so DialogResult is set back on the
            // UI thread through BeginInvoke.
            System.Threading.Tasks.Task.Delay(2500).ContinueWith(t => dialog.BeginInvoke((Action)(() => dialog.DialogResult = DialogResult.OK)));
            return true;
        }

        [Fact]
        public void OrderThreeDishesAtTwoTablesQueuesReceiptAndKitchenTickets()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Setup(1);
                Frm点餐选桌 form = new Frm点餐选桌();
                form.Show();
                foreach (string table in new[] { "A1", "A2" })
                {
                    PickTable(form, "SelectTicket4Lst", table);
                    // The arguments are the dish Id, name, price text, two empty values, quantity
                    // and kitchen store ("2" only for the fish, as in Setup).
                    Call(form, "菜品录入", "11", "鱼", "38.00", "", "", 1, "2");
                    Call(form, "菜品录入", "12", "饭", "2.00", "", "", 2, "0");
                    Call(form, "菜品录入", "13", "汤", "10.00", "", "", 1, "0");
                    // 饭 is entered twice (2, then 1), yet the detail query expects a single line
                    // 饭:3, so a repeated dish is merged into one line.
                    Call(form, "菜品录入", "12", "饭", "2.00", "", "", 1, "0");
                    // 38 + 2×2 + 10 + 1×2 = 54.
                    Assert.Equal("54.00", Field<Label>(form, "Edt金额").Text);
                    // buttonForPos6 places the order; its print dialog is held open by
                    // WaitPrinting.
                    using (new OwnerAnswerer(form, WaitPrinting))
                    {
                        Call(form, "buttonForPos6_Click", null, EventArgs.Empty);
                    }
                }
                DataTable bills = db.Query("select a.*, b.BatchBZ as TableBatch, b.State from tMobileBillMain a join CanYinTable b on a.TableID = b.Id order by a.Id");
                Assert.Equal(2, bills.Rows.Count);
                foreach (DataRow bill in bills.Rows)
                {
                    // Each bill carries the batch marker its table holds while the order is open.
                    Assert.Equal(bill["TableBatch"].ToString(), bill["BatchBZ"].ToString());
                    Assert.Equal(1, Convert.ToInt32(bill["State"]));
                    Assert.Equal(54m, Convert.ToDecimal(bill["Paymoney"]));
                    // Orderno 0 marks an unpaid order; the checkout test expects it to be set to
                    // the payment's Id.
                    Assert.Equal(0, Convert.ToInt32(bill["Orderno"]));
                    // Ordering by Kind_no lists the dishes as 11, 12, 13.
                    Assert.Equal("鱼:1,饭:3,汤:1", string.Join(",", db.Query("select Kind_nm, Salenum from tMobileBillDetail where mainid = '" + bill["Id"] + "' order by Kind_no").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
                }
                // Each table's order gets a batch of its own.
                Assert.NotEqual(bills.Rows[0]["BatchBZ"].ToString(), bills.Rows[1]["BatchBZ"].ToString());
                // per order a receipt and one kitchen ticket (only the fish, for printer K1)
                DataTable prints = db.Query("select * from CloudPrintRecord order by Id");
                // The records alternate per table: A1 receipt, A1 kitchen, A2 receipt, A2 kitchen.
                Assert.Equal("0,1,0,1", string.Join(",", prints.Rows.Cast<DataRow>().Select(r => r["PrintType"].ToString())));
                Assert.Equal("K1", prints.Rows[1]["Equipcode"].ToString());
                // The kitchen ticket holds the single fish.
                Assert.Contains("\"Count\":\"1\"", prints.Rows[1]["Printmsg"].ToString());
                // The receipt's Enabled column holds the Id of the first bill.
                Assert.Equal(bills.Rows[0]["Id"].ToString(), prints.Rows[0]["Enabled"].ToString());
                form.Close();
            }
        }

        [Fact]
        public void EmptyCartIsNeitherOrderedNorPaid()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Setup(1);
                Frm点餐选桌 form = new Frm点餐选桌();
                form.Show();
                PickTable(form, "SelectTicket4Lst", "A1");
                // With an empty cart the order button only shows a hint.
                Call(form, "buttonForPos6_Click", null, EventArgs.Empty);
                Assert.Equal("商品购物车为空", Field<Label>(form, "Edt提示").Text);
                form.Close();

                Frm点餐选桌_POS pos = new Frm点餐选桌_POS();
                pos.Show();
                PickTable(pos, "餐桌Lst", "A1");
                // buttonForPos19 is the checkout; A1 has no order, so only a hint appears.
                Call(pos, "buttonForPos19_Click", null, EventArgs.Empty);
                Assert.Equal("待结算账单为空", Field<Label>(pos, "Edt提示").Text);
                Call(pos, "buttonForPos6_Click", null, EventArgs.Empty);
                Assert.Equal("商品购物车为空", Field<Label>(pos, "Edt提示").Text);
                pos.Close();
                // Neither form wrote a bill.
                Assert.Equal(0, Count(db, "select count(*) from tMobileBillMain"));
            }
        }

        [Fact]
        public void TableCheckoutWithDiscountSettlesOnlyThatTable()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.SecondServer))
            {
                Setup(1);
                Frm点餐选桌_POS form = new Frm点餐选桌_POS();
                form.Show();
                foreach (string table in new[] { "A1", "A2" })
                {
                    PickTable(form, "餐桌Lst", table);
                    // 1×38 + 2×2 + 1×10 = 52, the same for both tables.
                    Dishes(form, 1, 2, 1);
                    Assert.Equal("52.00", Field<Label>(form, "Edt金额").Text);
                    using (new OwnerAnswerer(form, WaitPrinting))
                    {
                        Call(form, "buttonForPos6_Click", null, EventArgs.Empty);
                    }
                }
                Assert.Equal(2, Count(db, "select count(*) from CanYinTable where State = 1"));
                // A1's batch is kept so that its bill can be found after checkout.
                string batch = db.Query("select BatchBZ from CanYinTable where Code = 'A1'").Rows[0][0].ToString();

                PickTable(form, "餐桌Lst", "A1");
                // One hook answers the checkout form, then the print dialog, then the cash
                // payment.
                Func<Form, bool> checkout = f =>
                {
                    if (f is Frm结账改单)
                    {
                        DataGridView grid = (DataGridView)f.Controls.Find("grd菜品", true)[0];
                        // The 汤 row becomes current so that btn退菜 takes that dish off, leaving 52
                        // − 10 = 42.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["菜品"].Value.ToString() == "汤").Cells[1];
                        ((Button)f.Controls.Find("btn退菜", true)[0]).PerformClick();
                        ((NumericUpDown)f.Controls.Find("num折扣", true)[0]).Value = 9;
                        // 结账 is clicked through BeginInvoke once the discount is set, after the
                        // hook returns.
                        f.BeginInvoke((Action)(() => ((Button)f.Controls.Find("btn结账", true)[0]).PerformClick()));
                        return true;
                    }
                    return WaitPrinting(f) || PayCash(f);
                };
                using (OwnerAnswerer answerer = new OwnerAnswerer(form, checkout))
                {
                    Call(form, "buttonForPos19_Click", null, EventArgs.Empty);
                    // Seen lists the windows the hook met; the POS payment screen must be among
                    // them.
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevicePos"));
                }
                Assert.Equal("收款成功", Field<Label>(form, "Edt提示").Text);
                // the soup was taken off; 42 at 9/10 is charged, and the table's order is settled by that sale
                DataRow paid = db.Query("select * from tpaidfor_main").Rows.Cast<DataRow>().Single();
                // (38 + 2×2) × 9/10 = 37.8.
                Assert.Equal(37.8m, Convert.ToDecimal(paid["Totalmoney"]));
                Assert.Equal(2, Convert.ToInt32(paid["JobType"]));
                // A1's bill is linked to the sale through its Orderno.
                Assert.Equal(paid["Id"].ToString(), db.Query("select Orderno from tMobileBillMain where BatchBZ = '" + batch + "'").Rows[0][0].ToString());
                // Ordered by Code: A1 is freed (0) and A2 stays occupied (1).
                Assert.Equal("0,1", string.Join(",", db.Query("select State from CanYinTable order by Code").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
                // Only A2's bill is still unpaid.
                Assert.Equal(1, Count(db, "select count(*) from tMobileBillMain where isnull(Orderno,0) = 0"));
                form.Close();
            }
        }

        [Fact]
        public void TakeawayIsPaidAtOnceWithTheDiscount()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.SecondServer))
            {
                Setup(1);
                Frm点餐选桌_POS form = new Frm点餐选桌_POS();
                form.Show();
                // buttonForPos1 switches to takeaway, checking Chk打包; no table is picked.
                Call(form, "buttonForPos1_Click", null, EventArgs.Empty);
                Assert.True(Field<CheckBox>(form, "Chk打包").Checked);
                Dishes(form, 1, 2, 1);
                // Discount 8 means 8/10, so 52 × 0.8 = 41.60.
                Field<TextBox>(form, "Edt折扣").Text = "8";
                Assert.Equal("41.60", Field<Label>(form, "Edt金额").Text);
                // For a takeaway, the order button pays at once: the print dialog first, then
                // cash.
                using (new OwnerAnswerer(form, f => WaitPrinting(f) || PayCash(f)))
                {
                    Call(form, "buttonForPos6_Click", null, EventArgs.Empty);
                }
                DataRow paid = db.Query("select * from tpaidfor_main").Rows.Cast<DataRow>().Single();
                Assert.Equal(41.6m, Convert.ToDecimal(paid["Totalmoney"]));
                // the receipt (discounted lines, the bill's number) is printed here, there being no
                // cloud printer; back to table ordering
                DataRow receipt = db.Query("select * from CloudPrintRecord where PrintType = 0").Rows.Cast<DataRow>().Single();
                // The fish line is discounted: 38 × 0.8 = 30.40.
                Assert.Contains("\"Price\":\"30.40\"", receipt["Printmsg"].ToString());
                Assert.Equal("1 " + Scalar(db, "select Id from tMobileBillMain"), receipt["Printstate"] + " " + receipt["Enabled"]);
                // After payment the form resets for the next table order: caption back to 下单+ and
                // an empty grid.
                Assert.Equal("下单+", Field<ButtonForPos>(form, "buttonForPos6").MyText);
                Assert.Empty(Field<DataGridView>(form, "dataGridView1").Rows);
                Assert.Equal(0, Count(db, "select count(*) from CanYinTable where State = 1"));
                form.Close();
            }
        }

        [Fact]
        public void LockNeedsTheOperatorsPasswordAndExitClosesTheCashier()
        {
            using (new TestDatabase())
            {
                Setup(1);
                Frm点餐选桌_POS form = new Frm点餐选桌_POS();
                form.Show();
                // The lock window is answered whenever the message loop is idle (no timer): the
                // passwords are typed in turn, an empty one means 退出; each message box is noted and closed.
                Queue<string> passwords = new Queue<string>(new[] { "wrong", "admin-pass", "" });
                List<string> messages = new List<string>();
                // Each message box is noted only once, even if the idle handler runs again before
                // the box has closed.
                HashSet<Form> handled = new HashSet<Form>();
                // A wrong password raises a message box whose own loop fires Idle while
                // PerformClick is still running. This flag stops that nested pass from typing the
                // next password into the same lock window.
                bool typing = false;
                EventHandler idle = (s, e) =>
                {
                    // The list is copied because setting DialogResult closes forms and would
                    // change OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (!(f is FrmLockSys))
                        {
                            if (handled.Add(f))
                            {
                                messages.Add(f.Text);
                                f.DialogResult = DialogResult.OK;
                            }
                        }
                        else if (!typing && passwords.Count > 0)
                        {
                            typing = true;
                            string password = passwords.Dequeue();
                            f.Controls.Find("txtPassword", true)[0].Text = password;
                            ((Button)f.Controls.Find(password == "" ? "btnExit" : "btnUnlock", true)[0]).PerformClick();
                            typing = false;
                        }
                    }
                };
                // The handler is removed in finally so that it cannot answer windows in other
                // tests.
                Application.Idle += idle;
                try
                {
                    // pictureBox2 shows FrmLockSys modally and returns only once it is unlocked or
                    // exited.
                    Call(form, "pictureBox2_Click", null, EventArgs.Empty);
                    // the wrong password was refused with a message, the right one unlocked
                    Assert.Single(messages);
                    // Only the empty password is left, so the second lock will exit.
                    Assert.Single(passwords);
                    Assert.True(Field<bool>(form, "b刷新"));
                    Assert.True(form.Visible);

                    // The second lock gets the empty password and presses btnExit.
                    Call(form, "pictureBox2_Click", null, EventArgs.Empty);
                    Assert.True(Field<bool>(form, "bClose"));
                    Assert.True(form.IsDisposed);
                }
                finally
                {
                    Application.Idle -= idle;
                }
            }
        }
    }
}
