/*
 * Drives the rental screens end to end inside a TestDatabase scope. Each test seeds rows with
 * Exec, works the real WinForms forms through reflection and checks the stored rows with Query.
 * Field reads a non-public control and Call invokes a non-public handler. Any step that can raise
 * a prompt or a payment dialog runs inside an Answerer scope, and the lambdas passed to Answerer
 * return false for forms they leave alone. Helpers seed a counter (item 10 and wristband W001), a
 * rental order R1 or a deposit ticket T1. Later steps then work on rows that earlier screens
 * wrote, and the assertions trace balance, deposit, stock and ledger figures through each step.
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
using Newtonsoft.Json;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Rentals: rent and cancel items on a wristband, return the items of a rental order (part),
    /// the time-based rent rule, refund a ticket's deposit, and the deposit / top-up the payment
    /// backend books for a paid order.
    /// </summary>
    public class RentalTests
    {
        /// <summary>
        /// Item 雪板 (id 10, stock 5) charged 10 per rent under plan 1; wristband W001 (id 1) with
        /// balance 100.
        /// </summary>
        private static void SetupCounter(decimal balance)
        {
            // Plan 1 has DCMoney 10 and every time field at zero. The counter takes that 10 per
            // unit when it rents, so two units take 2 × 10 = 20 off the balance.
            Exec("insert into TimeCountPay (Id, CountType, DCMoney, FreeTimeMinute, FirstMinute, FirstMoney, SecondMinute, SecondeMoney, SecondHourLimit, UpLimite) values (1, 0, 10, 0, 0, 0, 0, 0, 0, 0)");
            // Stock starts at 5, and the tests expect one unit off per rent and one back per
            // cancel or return. ZjInputType is 0 here; one test sets it to 1 so that rents count
            // by persons.
            Exec("insert into ticket_kind (Id, Name, Stock, PostArea_no, ZjInputType, DeletionStateCode) values (10, '雪板', 5, '1', 0, 0)");
            // Yajin starts at 0, so any deposit a later test refunds comes only from deposits
            // booked afterwards. The balance is the only figure that varies between callers.
            Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Lastmoney, Yajin, Orderno, Saletimes) values (1, 'W001', 10, 0, " + balance + ", 0, 7, 5)");
        }

        /// <summary>
        /// Rents count units of product "10" on the given wristband through the counter form. It
        /// picks radioButton1, types the count into comboBox1 and the wristband into Edt金额, then
        /// runs 收款. A refused rent (unknown wristband, too low a balance) just leaves no rows. The
        /// form is returned still open, so every caller closes it.
        /// </summary>
        private static Frm门票租赁新增 Rent(string wristband, int count)
        {
            Frm门票租赁新增 form = new Frm门票租赁新增 { 物品ID = "10" };
            form.Show();
            Field<RadioButton>(form, "radioButton1").Checked = true;
            Field<ComboBox>(form, "comboBox1").Text = count.ToString();
            Field<TextBox>(form, "Edt金额").Text = wristband;
            // Only 收款 can raise message boxes here, so only it sits in the Answerer scope.
            using (new Answerer())
            {
                Call(form, "收款");
            }
            return form;
        }

        [Fact]
        public void RentTwoItemsOnAWristbandThenCancelOne()
        {
            using (new TestDatabase())
            {
                // A balance of 100 covers two rents of 10.
                SetupCounter(100);
                Rent("W001", 2).Close();

                // Each rented piece gets its own RentRecordList row at State 0 (open), so a count
                // of 2 gives two rows.
                DataTable units = Query("select * from RentRecordList where CardNo='W001' and State=0");
                Assert.Equal(2, units.Rows.Count);
                // 100 − 2 × 10 = 80; stock 5 − 2 = 3.
                Assert.Equal(80m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));
                Assert.Equal(3m, Convert.ToDecimal(Query("select Stock from ticket_kind where Id=10").Rows[0][0]));
                // The counter books the whole rent as one Rectype 3 ledger row of −20, not one row
                // per unit.
                Assert.Equal(-20m, Convert.ToDecimal(Query("select Rec_money from ticketmoneyList where Rectype=3").Rows[0][0]));

                // the counter cancels one rental: price back on the balance, one unit back in stock
                Frm门票租赁 counter = new Frm门票租赁();
                counter.Show();
                // The cancel screen lists W001's open units, one row each.
                DataGridView grid = Field<DataGridView>(counter, "Grd可消费项目列表");
                Assert.Equal(2, grid.Rows.Count);
                DataGridViewColumn cancel = Field<DataGridViewColumn>(counter, "Col撤销租赁");
                using (new Answerer())
                {
                    // A CellClick in the Col撤销租赁 column of row 0 cancels that unit. The event args
                    // take the column's index from the field, so the test follows the column
                    // wherever it sits.
                    Call(counter, "Grd可消费项目列表_CellClick", grid, new DataGridViewCellEventArgs(cancel.Index, 0));
                }
                counter.Close();
                // The cancelled unit moves to State 2 while the other stays open.
                Assert.Equal(1, Query("select * from RentRecordList where State=2").Rows.Count);
                // 80 + 10 refunded = 90; stock 3 + 1 = 4.
                Assert.Equal(90m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));
                Assert.Equal(4m, Convert.ToDecimal(Query("select Stock from ticket_kind where Id=10").Rows[0][0]));
            }
        }

        /// <summary>
        /// A wristband sold in 分时售票 for two with 一票多人 ticked (as a click ticks it, the edit then
        /// ends) holds the deposit paid for both and rents two of an item that counts by persons, and no third.
        /// </summary>
        [Fact]
        public void WristbandSoldForTwoRentsTwoOfAnItem()
        {
            // Both the database and a LocalServer stay in scope, since the timed-sale payment goes
            // through the server.
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                SetupCounter(0);
                // ZjInputType 1 makes item 10 count by persons. DCMoney 0 makes renting cost
                // nothing, so the zero balance is no obstacle and a refusal can only come from the
                // person count.
                Exec("update ticket_kind set ZjInputType = 1 where Id = 10; update TimeCountPay set DCMoney = 0");
                // The merchant row uses the logged-in user's MerchantID.
                Exec("insert into MerchantInfo (Id, Name, CanSaleAllTicket) values (" + BaseSystemInfo.UserInfo.MerchantID + ", '本店', 1)");
                // Kind 101 costs 50 with a deposit (Yajin) of 20. Sold for two persons, the
                // wristband should hold 20 × 2 = 40, which the lookup below relies on.
                Exec("insert into ticket_kind (Id, Name, TicketPrice, Yajin, VIPMode, TicketGroup, SankeValibleCard, Isprint, ZjNum, NoPrint, BindICCard, BindHandMsg, DeletionStateCode) values (101, '双人腕带', 50, 20, 0, 0, 1, 0, 0, 0, 0, 1, 0)");
                FrmSaleTicket_TimeLim_Print form = new FrmSaleTicket_TimeLim_Print();
                form.Show();
                // DoEvents processes the messages queued by Show before the tree is read.
                Application.DoEvents();
                TreeView tree = Field<TreeView>(form, "tvOrganize");
                tree.SelectedNode = tree.Nodes[0];
                // LoadData runs after the first tree node is selected.
                Call(form, "LoadData");
                Field<DataGridView>(form, "GridTicket").CurrentCell = Field<DataGridView>(form, "GridTicket").Rows[0].Cells[0];
                // Two adds of 1 each put two of the kind in the basket, which later shows up as
                // Saletimes 2.
                Call(form, "GridTicketADD", 0, 1);
                Call(form, "GridTicketADD", 0, 1);
                DataGridView basket = Field<DataGridView>(form, "Grid售票汇总");
                // This mirrors a Mono mouse click on the Col一票多人 check box. The edit begins,
                // DataGridViewCheckBoxCell's non-public OnContentClick toggles the cell, the
                // form's content-click handler sees the click, and only then does the edit end.
                basket.CurrentCell = basket.Rows[0].Cells["Col一票多人"];
                basket.BeginEdit(false);
                typeof(DataGridViewCheckBoxCell).GetMethod("OnContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(basket.CurrentCell, new object[] { new DataGridViewCellEventArgs(basket.CurrentCell.ColumnIndex, 0) });
                Call(form, "GridSelect_CellContentClick", basket, new DataGridViewCellEventArgs(basket.CurrentCell.ColumnIndex, 0));
                basket.EndEdit();
                using (new Answerer(PayCash))
                {
                    // BtnCashRec_Click pays the sale, with PayCash handling the forms it opens.
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                }
                form.Close();
                // The wristband is found by kind 101, Saletimes 2 and Yajin 40 (20 × 2). A null
                // means the sale did not record both persons and both deposits.
                string band = Scalar(db, "select Cardno from card where Kind_no = 101 and Saletimes = 2 and Yajin = 40");
                Assert.NotNull(band);
                // The first rent of 2 uses both persons. The second, for 1, is refused, so exactly
                // two units are open.
                Rent(band, 2).Close();
                Rent(band, 1).Close();
                Assert.Equal(2, Count(db, "select count(*) from RentRecordList where CardNo = '" + band + "' and State = 0"));
            }
        }

        [Fact]
        public void RentIsRefusedForAnUnknownWristbandOrATooLowBalance()
        {
            using (new TestDatabase())
            {
                // A balance of 15 covers one rent of 10 but not two (20). The W001 call is refused
                // whole; it does not rent just the one unit it could pay for.
                SetupCounter(15);
                // NOPE has no card row.
                Rent("NOPE", 1).Close();
                Rent("W001", 2).Close();

                // Neither call wrote a unit, and the balance (15) and stock (5) are unchanged, so
                // a refusal touches no table.
                Assert.Equal(0, Query("select * from RentRecordList").Rows.Count);
                Assert.Equal(15m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));
                Assert.Equal(5m, Convert.ToDecimal(Query("select Stock from ticket_kind where Id=10").Rows[0][0]));
            }
        }

        [Fact]
        public void RentInTicketFailsWhenTheGuardedDeductionChangesNothing()
        {
            using (new TestDatabase())
            {
                // A balance of 5 is below the 10 that the guarded update asks for.
                SetupCounter(5);
                // The unit is built by hand and passed straight to the service, without any form.
                RentRecordListEntity unit = new RentRecordListEntity { Id = "U1", CardNo = "W001", Kindno = 10, State = 0 };
                string status = string.Empty;
                string message = string.Empty;
                // RentInTicket takes the units and a list of SQL statements to run with them, and
                // reports through the ref status and message. The second statement only touches a
                // row when Lastmoney ≥ 10, so with 5 it changes nothing.
                DBServiceHelper.tRoomUsePlanService.RentInTicket(BaseSystemInfo.UserInfo, new List<RentRecordListEntity> { unit },
                    new List<string> { "update ticket_kind set Stock = Stock-1 where id=10", "update card set Lastmoney = Lastmoney-10 where cardno='W001' and Lastmoney >=10" },
                    null, ref status, ref message);

                // A statement that changes no rows fails the call. The stock decrement that ran
                // before it is gone too (stock still 5) and no unit exists, so the statements and
                // the unit insert land together or not at all.
                Assert.NotEqual(StatusCode.OK.ToString(), status);
                Assert.Equal(0, Query("select * from RentRecordList").Rows.Count);
                Assert.Equal(5m, Convert.ToDecimal(Query("select Stock from ticket_kind where Id=10").Rows[0][0]));
            }
        }

        /// <summary>
        /// Order R1 of two skis (detail D1, units L1, L2, deposit 100 each) begun two hours ago,
        /// charged by plan 2 (first 60 min 10.00, then 5.00 per 30 min).
        /// </summary>
        private static void SetupOrder()
        {
            // The begin time is set 120 minutes before now and written as text. Charges are worked
            // out from it when the items come back.
            string begin = DateTime.Now.AddMinutes(-120).ToString("yyyy-MM-dd HH:mm:ss");
            // Plan 2 has no free time: the first 60 minutes cost 10, then 5 per 30 minutes, with
            // SecondHourLimit 5 and no cap (UpLimite 0). For 120 minutes the charge is 10 + (60 /
            // 30) × 5 = 20 per unit.
            Exec("insert into TimeCountPay (Id, CountType, FreeTimeMinute, FirstMinute, FirstMoney, SecondMinute, SecondeMoney, SecondHourLimit, UpLimite) values (2, 0, 0, 60, 10, 30, 5, 5, 0)");
            Exec("insert into ticket_kind (Id, Name, Stock, PostArea_no, DeletionStateCode) values (11, '雪杖', 5, '2', 0)");
            // Header R1 holds the 200 deposit and no rent yet; State 0 keeps it open.
            Exec("insert into RentRecord (Id, BeginTime, State, YJMoney, RentMoney, RentBadMoney, BackDiscountMoney, UserNM, UserPhone) values ('R1', '" + begin + "', 0, 200, 0, 0, 0, '张三', '13800000000')");
            // Detail D1 has iCount 2 and BackCount 0, and the returns below raise BackCount.
            Exec("insert into RentRecordDetail (Id, MainID, Kindno, iCount, BackCount, YJMoney, RentMoney, RentBadMoney, BackMoney) values ('D1', 'R1', 11, 2, 0, 200, 0, 0, 0)");
            foreach (string id in new[] { "L1", "L2" })
            {
                // Each unit carries its 100 of the 200 deposit and points at both R1 and D1.
                Exec("insert into RentRecordList (Id, MainID, DetailID, Kindno, Name, State, YJMoney, RentMoney, RentBadMoney, BeginTime) values ('" + id + "', 'R1', 'D1', 11, '雪杖', 0, 100, 0, 0, '" + begin + "')");
            }
        }

        [Fact]
        public void ReturnOneOfTwoItemsOfARentalOrder()
        {
            using (new TestDatabase())
            {
                SetupOrder();
                Frm退租 form = new Frm退租();
                form.Show();
                // QueryBill fills the grid from order R1, one row per detail.
                Call(form, "QueryBill", "R1");
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend1");
                // 20.00 is plan 2's charge for 120 minutes, as traced in SetupOrder.
                Assert.Equal("20.00", grid.Rows[0].Cells["Col单件租金"].Value.ToString());
                grid.Rows[0].Cells["Col此次退租"].Value = "1";
                // Count退合计 is called after the typed count, so the totals hold it before paying.
                Call(form, "Count退合计");
                using (new Answerer())
                {
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                }
                form.Close();

                DataRow detail = Query("select * from RentRecordDetail where Id='D1'").Rows[0];
                // One unit is back: BackCount 1 and detail rent 1 × 20.
                Assert.Equal(1, Convert.ToInt32(detail["BackCount"]));
                Assert.Equal(20m, Convert.ToDecimal(detail["RentMoney"]));
                Assert.Equal(1, Query("select * from RentRecordList where State=1").Rows.Count);
                DataRow main = Query("select * from RentRecord where Id='R1'").Rows[0];
                // R1 stays at State 0 with one unit still out, and its RentMoney carries the
                // detail's 20.
                Assert.Equal(0, Convert.ToInt32(main["State"]));
                Assert.Equal(20m, Convert.ToDecimal(main["RentMoney"]));
            }
        }

        [Fact]
        public void ReturnWithNothingSelectedOrMoreThanRentedIsRefused()
        {
            using (new TestDatabase())
            {
                SetupOrder();
                Frm退租 form = new Frm退租();
                form.Show();
                Call(form, "QueryBill", "R1");
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend1");
                // "0" returns nothing and "3" exceeds the 2 still out. Each must be refused with
                // its own message, read from ListBoxAdd_Value.
                foreach (string count in new[] { "0", "3" })
                {
                    grid.Rows[0].Cells["Col此次退租"].Value = count;
                    Call(form, "Count退合计");
                    using (Answerer answerer = new Answerer())
                    {
                        Call(form, "btnPay_Click", null, EventArgs.Empty);
                        Assert.Contains(count == "0" ? "未选择退租数量" : "不能大于剩余未退数量", form.ListBoxAdd_Value);
                    }
                }
                form.Close();
                // After both refusals no unit has left State 0 and BackCount is still 0.
                Assert.Equal(0, Query("select * from RentRecordList where State<>0").Rows.Count);
                Assert.Equal(0, Convert.ToInt32(Query("select BackCount from RentRecordDetail").Rows[0][0]));
            }
        }

        [Fact]
        public void RentRuleUsesFreeTimeStartBlockUnitsOvertimeAndCap()
        {
            using (new TestDatabase())
            {
                // Plans 3 and 4 differ only in UpLimite (25 against none). Both have 30 free
                // minutes, then 10 for the first 60, then 5 per 30 minutes with SecondHourLimit 5.
                Exec("insert into TimeCountPay (Id, CountType, FreeTimeMinute, FirstMinute, FirstMoney, SecondMinute, SecondeMoney, SecondHourLimit, UpLimite) values (3, 0, 30, 60, 10, 30, 5, 5, 25)");
                Exec("insert into TimeCountPay (Id, CountType, FreeTimeMinute, FirstMinute, FirstMoney, SecondMinute, SecondeMoney, SecondHourLimit, UpLimite) values (4, 0, 30, 60, 10, 30, 5, 5, 0)");
                // Plan 5 has CountType 1 and no figures at all.
                Exec("insert into TimeCountPay (Id, CountType, FreeTimeMinute, FirstMinute, FirstMoney, SecondMinute, SecondeMoney, SecondHourLimit, UpLimite) values (5, 1, 0, 0, 0, 0, 0, 0, 0)");
                Frm退租 form = new Frm退租();
                string msg = null;
                // 计算租金 is called directly on a form that is never shown. msg receives its out
                // message, and the lambda casts the result to decimal.
                Func<int, string, decimal> rent = (minutes, plan) => (decimal)form.计算租金(minutes, plan, out msg);

                // The expected figures trace as follows. 25 minutes lie inside the 30 free, giving
                // 0. For 80 minutes, 80 − 30 = 50 fits in the first 60, giving 10.
                Assert.Equal(0m, rent(25, "4"));
                Assert.Equal(10m, rent(80, "4"));
                // 185 − 30 = 155. After the first 60, 95 minutes remain: three 30-minute units
                // (15) plus 5 minutes over, which SecondHourLimit 5 lets pass. 10 + 15 = 25.
                Assert.Equal(25m, rent(185, "4"));
                // One minute more leaves 96 − 90 = 6 minutes over, beyond the 5 allowed, so a
                // fourth unit is charged: 10 + 20 = 30.
                Assert.Equal(30m, rent(186, "4"));
                // The same 186 minutes under plan 3 would be 30, but UpLimite caps it at 25.
                Assert.Equal(25m, rent(186, "3"));
                // CountType 1 charges nothing by time, even after 500 minutes.
                Assert.Equal(0m, rent(500, "5"));
                form.Dispose();
            }
        }

        /// <summary>
        /// Ticket T1 (id 1) holds a deposit of 50 paid by the bound deposit ticket YJ1 (id 2, order 20, cash).
        /// </summary>
        private static void SetupDeposit()
        {
            Exec("insert into ticket_kind (Id, Name, DeletionStateCode) values (12, '滑雪票', 0)");
            // T1 holds Yajin 50 under order 10.
            Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Yajin, Lastmoney, Orderno) values (1, 'T1', 12, 0, 50, 0, 10)");
            // YJ1 is the deposit ticket; its Rec_money 50 was paid under order 20.
            Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Rec_money, Orderno) values (2, 'YJ1', 12, 0, 50, 20)");
            // The bind ties YJ1 to T1 with OperType 0 under order 20. The refund assertions below
            // act on YJ1 and order 20.
            Exec("insert into CardBind (Id, CardNo, MainCardNo, OperType, Orderno) values ('B1', 'YJ1', 'T1', 0, 20)");
            // This is order 20's cash payment (pay way 1), which the refund reverses with a
            // negative row.
            Exec("insert into ticketpayway (Orderno, TPayWayid, Rec_money, UseDate) values (20, 1, 50, getdate())");
        }

        [Fact]
        public void RefundATicketsDepositAndRefuseAnUnknownTicket()
        {
            using (new TestDatabase())
            {
                SetupDeposit();
                Frm退押金 form = new Frm退押金();
                form.Show();
                using (Answerer answerer = new Answerer())
                {
                    form.票号 = "NONE";
                    // QueryBill on an unknown number reports "不存在" and loads nothing.
                    form.QueryBill();
                    Assert.Contains("不存在", form.ListBoxAdd_Value);
                    // With nothing loaded, btnAdd_Click refuses with "请先录入票号".
                    Call(form, "btnAdd_Click", null, EventArgs.Empty);
                    Assert.Contains("请先录入票号", form.ListBoxAdd_Value);
                }
                // No refund row was written by either refusal.
                Assert.Equal(0, Query("select * from tbackticket").Rows.Count);

                using (new Answerer())
                {
                    form.票号 = "T1";
                    form.QueryBill();
                    // Once T1 is loaded, btnAdd_Click refunds its deposit.
                    Call(form, "btnAdd_Click", null, EventArgs.Empty);
                }
                form.Close();
                // T1's deposit drops from 50 to 0 and YJ1 moves to CardStatus 2.
                Assert.Equal(0m, Convert.ToDecimal(Query("select Yajin from card where Id=1").Rows[0][0]));
                Assert.Equal(2, Convert.ToInt32(Query("select CardStatus from card where Id=2").Rows[0][0]));
                Assert.Equal(50m, Convert.ToDecimal(Query("select Backmoney from tbackticket").Rows[0][0]));
                // The 50 goes back as a negative pay-way row, and the refund's tpaidfor_main entry
                // (BillType 1) points to the deposit's order 20.
                Assert.Equal(-50m, Convert.ToDecimal(Query("select sum(Rec_money) from ticketpayway where Rec_money < 0").Rows[0][0]));
                Assert.Equal("20", Query("select PreOrderNo from tpaidfor_main where BillType=1").Rows[0][0].ToString());
            }
        }

        [Fact]
        public void PaidDepositAndTopUpAreBookedOnTheTicket()
        {
            using (new TestDatabase())
            {
                SetupDeposit();
                // The ticket is read through the service, and its entity is serialized into each
                // bill.
                cardEntity ticket = DBServiceHelper.cardService.GetEntity(BaseSystemInfo.UserInfo, "1");
                // 4 books a deposit and 2 a top-up, and the bind's OperType follows: 0 for the
                // deposit, 2 for the top-up.
                foreach (int operType in new[] { 4, 2 })
                {
                    Rent_YaJinBill bill = new Rent_YaJinBill { 票号 = ticket, 押金金额 = 30, CardBindEntity = new CardBindEntity { MainCardNo = "T1", Kindno = 12, OperType = operType == 4 ? 0 : 2 } };
                    // The bill travels as JSON in OtherData, next to RoomOperType and the 30 paid.
                    csOrderBuy buy = new csOrderBuy { JobType = 4, RoomOperType = operType, paymoney = 30, OtherData = JsonConvert.SerializeObject(new List<Rent_YaJinBill> { bill }) };
                    ticketpaywayEntity cash = new ticketpaywayEntity { TPayWayid = 1, Rec_money = 30 };
                    // Each RentOrderPaid call runs inside its own DBServiceHelper.Transaction.
                    DBServiceHelper.Transaction(() => DBServiceHelper.tRoomUsePlanService.RentOrderPaid(BaseSystemInfo.UserInfo, buy, new List<ticketpaywayEntity> { cash }, null));
                }

                DataRow card = Query("select * from card where Id=1").Rows[0];
                // The deposit becomes 50 + 30 = 80, and the top-up's 30 lands in Lastmoney.
                Assert.Equal(80m, Convert.ToDecimal(card["Yajin"]));
                Assert.Equal(30m, Convert.ToDecimal(card["Lastmoney"]));
                // The binds counted are the seeded YJ1 and the new deposit ticket; the top-up
                // ticket's number does not start with YJ.
                Assert.Equal(2, Query("select * from CardBind where MainCardNo='T1' and CardNo like 'YJ%'").Rows.Count);
                // The top-up bind (OperType 2) has a Rectype 0 ledger row leaving LastMoney at 30.
                Assert.Equal(1, Query("select * from CardBind a join ticketmoneyList d on d.OperateID = a.Orderno where a.OperType=2 and d.Rectype=0 and d.LastMoney=30").Rows.Count);
                // The seeded bind B1 is inserted without CreateOn, so the sum covers only the two
                // new payments: 30 + 30 = 60.
                Assert.Equal(60m, Convert.ToDecimal(Query("select sum(Rec_money) from ticketpayway where Orderno in (select Orderno from CardBind where MainCardNo='T1' and CreateOn is not null)").Rows[0][0]));
            }
        }

        [Fact]
        public void DefineTwoRentalItemsAndRefuseADuplicateName()
        {
            using (new TestDatabase())
            {
                Frm检票租赁项目 form = new Frm检票租赁项目();
                form.Show();
                // The third name repeats the first.
                foreach (string name in new[] { "头盔", "护具", "头盔" })
                {
                    // btnAdd_Click starts a fresh record before each fill.
                    Call(form, "btnAdd_Click", null, EventArgs.Empty);
                    Field<TextBox>(form, "Edt名称").Text = name;
                    // textBox1's 8 ends up in AllStock.
                    Field<TextBox>(form, "textBox1").Text = "8";
                    Field<RadioButton>(form, "Edt计时收费").Checked = true;
                    Field<TextBox>(form, "Edt定额收费时长").Text = "60";
                    Field<TextBox>(form, "Edt定额收费金额").Text = "10";
                    using (Answerer answerer = new Answerer())
                    {
                        Call(form, "btnSave_Click", null, EventArgs.Empty);
                    }
                }
                // The repeated name is refused with "名称已存在", so only two rental items (ItemUse 1)
                // exist.
                Assert.Contains("名称已存在", form.ListBoxAdd_Value);
                form.Close();

                DataTable items = Query("select * from CardPosItem where ItemUse=1 order by Id");
                Assert.Equal(2, items.Rows.Count);
                Assert.Equal(8, Convert.ToInt32(items.Rows[0]["AllStock"]));
                // The second item, saved with Edt计时收费, is stored with CountType 0 and FirstMoney
                // 10 from Edt定额收费金额.
                Assert.Equal(0, Convert.ToInt32(items.Rows[1]["CountType"]));
                Assert.Equal(10m, Convert.ToDecimal(items.Rows[1]["FirstMoney"]));
            }
        }

        /// <summary>
        /// Returns every open 雪板 of wristband W001 on the single-item return screen.
        /// </summary>
        private static Frm门票单物品退租 ReturnAll()
        {
            // The item, the wristband and plan 1 are read by id and handed over before Show.
            Frm门票单物品退租 form = new Frm门票单物品退租
            {
                物品 = DBServiceHelper.ticketkindService.GetEntity(BaseSystemInfo.UserInfo, "10"),
                cardEntity = DBServiceHelper.cardService.GetEntity(BaseSystemInfo.UserInfo, "1"),
                TimeCountPayEntity = DBServiceHelper.TimeCountPayService.GetEntity(BaseSystemInfo.UserInfo, "1"),
            };
            form.Show();
            using (new Answerer())
            {
                // The Answerer covers any prompt raised during the return. On success the form is
                // left with DialogResult OK.
                Call(form, "btnCancel_Click", null, EventArgs.Empty);
            }
            return form;
        }

        [Fact]
        public void ReturnOneItemKindFromAWristband()
        {
            using (new TestDatabase())
            {
                SetupCounter(100);
                // After the rent the balance is 80 and the stock 3.
                Rent("W001", 2).Close();

                Frm门票单物品退租 form = ReturnAll();
                // Both open units are listed on the return screen.
                Assert.Equal(2, Field<DataGridView>(form, "Grd可消费项目列表").Rows.Count);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.Close();

                Assert.Equal(2, Query("select * from RentRecordList where CardNo='W001' and State=1 and EndTime is not null").Rows.Count);
                // Both units are back in stock (3 + 2 = 5). The balance stays 80: the return takes
                // nothing beyond what the counter took.
                Assert.Equal(5m, Convert.ToDecimal(Query("select Stock from ticket_kind where Id=10").Rows[0][0]));
                Assert.Equal(80m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));
            }
        }

        [Fact]
        public void RefundAWristbandsDepositAndBalanceOnceAllItemsAreBack()
        {
            using (new TestDatabase())
            {
                SetupCounter(0);
                // Kind 12 is used for the deposit and top-up tickets bound to W001.
                Exec("insert into ticket_kind (Id, Name, DeletionStateCode) values (12, '押金票', 0)");
                cardEntity wristband = DBServiceHelper.cardService.GetEntity(BaseSystemInfo.UserInfo, "1");
                // This is the same deposit (4) and top-up (2) booking as in
                // PaidDepositAndTopUpAreBookedOnTheTicket, bound to W001: the deposit becomes 30
                // and the balance 30.
                foreach (int operType in new[] { 4, 2 })
                {
                    Rent_YaJinBill bill = new Rent_YaJinBill { 票号 = wristband, 押金金额 = 30, CardBindEntity = new CardBindEntity { MainCardNo = "W001", Kindno = 12, OperType = operType == 4 ? 0 : 2 } };
                    csOrderBuy buy = new csOrderBuy { JobType = 4, RoomOperType = operType, paymoney = 30, OtherData = JsonConvert.SerializeObject(new List<Rent_YaJinBill> { bill }) };
                    ticketpaywayEntity cash = new ticketpaywayEntity { TPayWayid = 1, Rec_money = 30 };
                    DBServiceHelper.Transaction(() => DBServiceHelper.tRoomUsePlanService.RentOrderPaid(BaseSystemInfo.UserInfo, buy, new List<ticketpaywayEntity> { cash }, null));
                }
                // One rent takes the balance from 30 to 20.
                Rent("W001", 1).Close();

                // Each call rereads card 1, so the refund form sees the current deposit and
                // balance. It presses btnCancel_Click under an Answerer, then closes.
                Func<Frm门票租赁退款> refund = () =>
                {
                    Frm门票租赁退款 form = new Frm门票租赁退款 { cardEntity主 = DBServiceHelper.cardService.GetEntity(BaseSystemInfo.UserInfo, "1") };
                    using (new Answerer())
                    {
                        form.Show();
                        Call(form, "btnCancel_Click", null, EventArgs.Empty);
                    }
                    form.Close();
                    return form;
                };
                // With a unit still out the refund does nothing: there is no refund row and the
                // balance stays 20.
                refund();
                Assert.Equal(0, Query("select * from tbackticket").Rows.Count);
                Assert.Equal(20m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));

                // Once the unit is back, the refund pays out deposit 30 + balance 20 = 50.
                ReturnAll().Close();
                refund();
                DataRow card = Query("select * from card where Id=1").Rows[0];
                Assert.Equal(0m, Convert.ToDecimal(card["Yajin"]));
                Assert.Equal(0m, Convert.ToDecimal(card["Lastmoney"]));
                Assert.Equal(50m, Convert.ToDecimal(Query("select sum(Backmoney) from tbackticket").Rows[0][0]));
                // Both tickets bound to W001 (deposit and top-up) move to CardStatus 2, and the
                // pay way shows −50.
                Assert.Equal(2, Query("select * from card where CardStatus=2 and Cardno in (select CardNo from CardBind where MainCardNo='W001')").Rows.Count);
                Assert.Equal(-50m, Convert.ToDecimal(Query("select sum(Rec_money) from ticketpayway where Rec_money < 0").Rows[0][0]));
            }
        }

        [Fact]
        public void ReturnSeveralItemsWithDamageAndSettleFromBalance()
        {
            using (new TestDatabase())
            {
                SetupCounter(100);
                Rent("W001", 2).Close();
                // Plan 1 gains a time scheme after the rent: the first 60 minutes cost 5, then 2
                // per 30. The 10 each already taken at the counter stays taken.
                Exec("update TimeCountPay set FirstMinute=60, FirstMoney=5, SecondMinute=30, SecondeMoney=2 where Id=1");
                // Both units began 90 minutes ago, so each costs 5 + one 30-minute unit of 2 = 7.
                Exec("update RentRecordList set BeginTime='" + DateTime.Now.AddMinutes(-90).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                Frm门票退租退款 form = new Frm门票退租退款();
                form.Show();
                using (new Answerer())
                {
                    Field<TextBox>(form, "Edt金额").Text = "NOPE";
                    // An unknown wristband loads nothing and leaves cardEntity null.
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                }
                Assert.Null(form.cardEntity);
                Field<TextBox>(form, "Edt金额").Text = "W001";
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, "Grd可消费项目列表");
                Assert.Equal(2, grid.Rows.Count);

                // damage of 10 on the first item, through the damage dialog
                using (new Answerer(f =>
                {
                    if (!(f is Frm报损))
                    {
                        return false;
                    }
                    Field<TextBox>(f, "textBoxExtend1").Text = "10";
                    Field<TextBox>(f, "textBoxExtend5").Text = "断裂";
                    Call(f, "租赁ToolStripMenuItem_Click", null, EventArgs.Empty);
                    return true;
                }))
                {
                    // A CellClick in Col添加报损 of row 0 opens the damage dialog for the first unit.
                    Call(form, "Grd可消费项目列表_CellClick", grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(form, "Col添加报损").Index, 0));
                }
                using (new Answerer())
                {
                    // btnCancel_Click returns the units and settles the charges from the balance.
                    Call(form, "btnCancel_Click", null, EventArgs.Empty);
                }
                form.Close();

                // Both units are at State 1 with RentMoney 7, and one of them carries damage 10.
                Assert.Equal(2, Query("select * from RentRecordList where State=1 and RentMoney=7").Rows.Count);
                Assert.Equal(1, Query("select * from RentRecordList where RentBadMoney=10 and BadMsg='断裂'").Rows.Count);
                // 80 − (7 + 7 + 10) = 56.
                Assert.Equal(56m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));
                Assert.Equal(5m, Convert.ToDecimal(Query("select Stock from ticket_kind where Id=10").Rows[0][0]));
                // Rec_money > −20 leaves out the counter's −20 row and sums the return's charges:
                // −24.
                Assert.Equal(-24m, Convert.ToDecimal(Query("select sum(Rec_money) from ticketmoneyList where Rectype=3 and Rec_money > -20").Rows[0][0]));
            }
        }

        [Fact]
        public void ReturnTicketItemsWithFreeMinutesAndDamageAndRefuseAnUnknownTicket()
        {
            using (new TestDatabase())
            {
                // The units began 131 minutes ago.
                string begin = DateTime.Now.AddMinutes(-131).ToString("yyyy-MM-dd HH:mm:ss");
                // Item 20's scheme: 10 free minutes, then 5 for the first 60, then 3 per 30 with 5
                // minutes allowed over, and no cap. CountBack 1 with model 1 sets the damage at
                // 12.5. For 131 minutes: 131 − 10 = 121; the first 60 cost 5; 61 remain, which is
                // two units (6) plus 1 minute within the 5 allowed, so the charge is 11.
                Exec("insert into CardPosItem (Id, Name, ItemUse, CountMoneyLog, CountType, FreeTimeHour, FirstHour, FirstMoney, SecondHour, SecondeMoney, SecondHourLimit, UpLimite, CountBack, CountBackMoneyModel, CountBackMoney) values (20, '雪板', 1, 1, 0, 10, 60, 5, 30, 3, 5, 0, 1, 1, 12.5)");
                Exec("insert into ticket_kind (Id, Name, DeletionStateCode) values (12, '滑雪票', 0)");
                Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Yajin, Lastmoney, Orderno) values (1, 'T1', 12, 0, 100, 0, 10)");
                foreach (string id in new[] { "L1", "L2" })
                {
                    // The units are tied to T1 by CardNo and order 10 and to item 20 by PostItem,
                    // with no deposit of their own.
                    Exec("insert into RentRecordList (Id, CardNo, Orderno, PostItem, State, YJMoney, BeginTime) values ('" + id + "', 'T1', 10, 20, 0, 0, '" + begin + "')");
                }

                Frm门票退租 form = new Frm门票退租();
                form.Show();
                Field<TextBox>(form, "textBoxExtend1").Text = "NOPE";
                using (new Answerer())
                {
                    // NOPE loads neither a card nor a grid source.
                    Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                }
                Assert.Null(Field<cardEntity>(form, "cardEntity"));
                Assert.Null(Field<DataGridView>(form, "dataGridViewExtend1").DataSource);
                Field<TextBox>(form, "textBoxExtend1").Text = "T1";
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                DataGridView open = Field<DataGridView>(form, "dataGridViewExtend1");
                DataGridView chosen = Field<DataGridView>(form, "dataGridViewExtend2");
                int back = Field<DataGridViewColumn>(form, "Col归还").Index;
                // Each click in Col归还 moves row 0 from the open grid to the chosen grid, so the
                // loop ends once the open grid is empty.
                while (open.Rows.Count > 0)
                {
                    open.CurrentCell = open.Rows[0].Cells[back];
                    Call(form, "dataGridViewExtend1_CellClick_1", open, new DataGridViewCellEventArgs(back, 0));
                }
                // 11.00 per unit, as traced at item 20.
                Assert.Equal("11.00", chosen.Rows[0].Cells["Col租金金额"].Value.ToString());

                // damage on the first item at the fixed 12.50 (the quantity box is read-only)
                int damage = Field<DataGridViewColumn>(form, "Col添加报损").Index;
                chosen.CurrentCell = chosen.Rows[0].Cells[damage];
                using (new Answerer(f =>
                {
                    if (!(f is Frm门票退租报损))
                    {
                        return false;
                    }
                    // The damage dialog is saved with its fixed amount.
                    Call(f, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                    return true;
                }))
                {
                    // The handler named dataGridViewExtend1_CellClick serves the chosen grid here.
                    Call(form, "dataGridViewExtend1_CellClick", chosen, new DataGridViewCellEventArgs(damage, 0));
                }
                using (new Answerer())
                {
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                }
                form.Close();

                DataTable units = Query("select * from RentRecordList where State=1 order by RentBadMoney desc");
                Assert.Equal(2, units.Rows.Count);
                // The damaged unit's YJMoney 23.5 is 11 rent + 12.5 damage.
                Assert.Equal(12.5m, Convert.ToDecimal(units.Rows[0]["RentBadMoney"]));
                Assert.Equal(23.5m, Convert.ToDecimal(units.Rows[0]["YJMoney"]));
                Assert.Equal(11m, Convert.ToDecimal(units.Rows[1]["RentMoney"]));
                // 100 − 11 − 11 − 12.5 = 65.5 left as deposit.
                Assert.Equal(65.5m, Convert.ToDecimal(Query("select Yajin from card where Id=1").Rows[0][0]));
            }
        }

        [Fact]
        public void TopUpAWristbandThroughThePaymentDialogAndRefuseNoAmount()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                SetupCounter(20);
                Frm租赁充值 form = new Frm租赁充值();
                form.Show();
                // An empty amount must be refused with "请先填写充值金额" before any dialog opens.
                Field<TextBox>(form, "Edt金额").Text = "";
                using (new Answerer())
                {
                    Call(form, "btnCancel_Click", null, EventArgs.Empty);
                }
                Assert.Contains("请先填写充值金额", form.ListBoxAdd_Value);

                Field<TextBox>(form, "Edt金额").Text = "50";
                // Frm充值扫票 gets W001 typed in, and 充值 is queued with BeginInvoke so it runs once
                // that dialog is showing. Every other form goes to PayCash.
                using (new Answerer(f =>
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
                    Call(form, "btnCancel_Click", null, EventArgs.Empty);
                }
                int shown = Field<DataGridView>(form, "Grd可消费项目列表").Rows.Count;
                form.Close();

                Assert.Equal(1, shown);
                // 20 + 50 = 70. The top-up bind's ledger row records 50 in and LastMoney 70.
                Assert.Equal(70m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));
                Assert.Equal(1, Query("select * from CardBind a join ticketmoneyList d on d.OperateID = a.Orderno where a.MainCardNo='W001' and a.OperType=2 and d.Rectype=0 and d.Rec_money=50 and d.LastMoney=70").Rows.Count);
                Assert.Equal(50m, Convert.ToDecimal(Query("select sum(Rec_money) from ticketpayway").Rows[0][0]));
                // the top-up ticket and its payment carry the order's unit (walk-in 散客) and the user's store
                Assert.Equal("SK 散客 " + Merchant, Query("select a.Socialno || ' ' || a.SocialNM || ' ' || a.MerchantInfoID from card a join ticketpayway p on p.Orderno = a.Orderno and p.SocialNM = a.SocialNM where a.Cardno like 'CZ%'").Rows[0][0]);
            }
        }

        [Fact]
        public void PayThePreOrderDepositsOfTwoTicketsAndRefuseAnUnpaidOrder()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                Exec("insert into ticket_kind (Id, Code, Name, Yajin, DeletionStateCode) values (30, 30, '滑雪票', 100, 0)");
                // Order 50 is the pre-order both sales point to.
                Exec("insert into tpaidfor_main (Id, Name, People, Phone) values (50, '线上订单', '张三', '13800000000')");
                Exec("insert into tReportInfo (Code, Name) values ('3003', '滑雪场腕带')");
                foreach (string order in new[] { "YD9", "YD8" })
                {
                    // YD9 is paid (Ifpay 1, State 2) and YD8 is unpaid (Ifpay 0, State 1). Both
                    // carry order 50 and Totalnum 2.
                    Exec("insert into tb_ticketsale (Tb_ticketsale_id, Ifpay, State, Orderno, Totalnum, Pdate, Bodate, Bdate, Edate) values ('" + order + "', " + (order == "YD9" ? "1, 2" : "0, 1") + ", 50, 2, datetime('now','localtime'), date('now','localtime'), date('now','localtime'), datetime('now','localtime','+1 day'))");
                }
                for (int i = 1; i <= 2; i++)
                {
                    // YD9's lines T1 and T2 are of kind 30 (deposit 100), and each has a card row
                    // with no deposit yet.
                    Exec("insert into tb_ticketsale_List (Tb_ticketsale_id, Code, Ticketno, Orderno, ptype, Enabled, Rstate, Salenum, Ticketprice) values ('YD9', 'T" + i + "', 30, 50, 0, 0, 0, 1, 100)");
                    Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Yajin, Lastmoney, Orderno) values (" + i + ", 'T" + i + "', 30, 0, 0, 0, 50)");
                }

                Frm预订单缴押金 form = new Frm预订单缴押金();
                form.Show();
                Field<RadioButton>(form, "radioButtonExtend1").Checked = true;
                Field<TextBox>(form, "EdtCheckCode").Text = "YD8";
                using (new Answerer())
                {
                    // Loading the unpaid YD8 leaves gvCardSelect without a source.
                    Call(form, "Load订单", false);
                }
                Assert.Null(Field<DataGridView>(form, "gvCardSelect").DataSource);

                Field<TextBox>(form, "EdtCheckCode").Text = "YD9";
                Call(form, "Load订单", false);
                // The amount due is 2 × 100 = 200.
                Assert.Equal("200.00", Field<TextBox>(form, "Edt收款合计").Text);
                using (Answerer answerer = new Answerer(PayCash))
                {
                    // Answerer.Seen records the forms it met during 收款.
                    Call(form, "收款", true);
                    // a wristband printed for each ticket
                    Assert.Equal(2, answerer.Seen.Count(s => s.StartsWith("Form:")));
                }
                form.Close();

                // T1 and T2 now hold 100 each, each has a deposit bind (OperType 0), and the pay
                // way totals 200.
                Assert.Equal(200m, Convert.ToDecimal(Query("select sum(Yajin) from card where Cardno in ('T1', 'T2')").Rows[0][0]));
                Assert.Equal(2, Query("select * from CardBind where MainCardNo in ('T1', 'T2') and OperType=0").Rows.Count);
                Assert.Equal(200m, Convert.ToDecimal(Query("select sum(Rec_money) from ticketpayway").Rows[0][0]));
            }
        }

        [Fact]
        public void RentalRecordsListTodaysRentalsAndFilterByState()
        {
            using (new TestDatabase())
            {
                SetupCounter(100);
                // The first rent is returned and the second is still out.
                Rent("W001", 1).Close();
                ReturnAll().Close();
                Rent("W001", 1).Close();

                Frm门票租赁记录 form = new Frm门票租赁记录();
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend2");
                Assert.Equal(2, grid.Rows.Count);
                // Filter index 1 narrows the grid to the returned unit.
                Field<ComboBox>(form, "comboBoxExtend1").SelectedIndex = 1;
                Call(form, "刷新数据ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, grid.Rows.Count);
                // The bound row is taken before Close and read afterwards.
                DataRowView row = (DataRowView)grid.Rows[0].DataBoundItem;
                form.Close();
                Assert.Equal("W001", row["租赁票号"]);
                Assert.Equal("已归还", row["租赁状态"]);
            }
        }

        /// <summary>
        /// Presses a key in a control, as the keyboard does (the form sees it first when it previews keys).
        /// </summary>
        private static void Press(Control control, Keys key)
        {
            // The message is built for the control's handle with the key in wParam.
            object[] args = { Message.Create(control.Handle, 0x0100, (IntPtr)key, IntPtr.Zero) };
            // Control.ProcessKeyMessage is non-public, so it is reached through reflection.
            typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        [Fact]
        public void ReturnAndRefundTwoWristbandsFromTheKeyboardAndListTheItems()
        {
            using (new TestDatabase())
            {
                SetupCounter(0);
                Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Lastmoney, Yajin, Orderno, Saletimes) values (2, 'W002', 10, 0, 0, 0, 8, 5)");
                Exec("insert into ticket_kind (Id, Name, DeletionStateCode) values (12, '押金票', 0)");
                // each wristband has a deposit (4) and a top-up (2) of 30 paid in cash
                foreach (int paid in new[] { 14, 12, 24, 22 })
                {
                    int operType = paid % 10;
                    cardEntity card = DBServiceHelper.cardService.GetEntity(BaseSystemInfo.UserInfo, (paid / 10).ToString());
                    Rent_YaJinBill bill = new Rent_YaJinBill { 票号 = card, 押金金额 = 30, CardBindEntity = new CardBindEntity { MainCardNo = card.Cardno, Kindno = 12, OperType = operType == 4 ? 0 : 2 } };
                    csOrderBuy buy = new csOrderBuy { JobType = 4, RoomOperType = operType, paymoney = 30, OtherData = JsonConvert.SerializeObject(new List<Rent_YaJinBill> { bill }) };
                    ticketpaywayEntity cash = new ticketpaywayEntity { TPayWayid = 1, Rec_money = 30 };
                    DBServiceHelper.Transaction(() => DBServiceHelper.tRoomUsePlanService.RentOrderPaid(BaseSystemInfo.UserInfo, buy, new List<ticketpaywayEntity> { cash }, null));
                }
                // W001's balance goes from 30 to 10 and W002's from 30 to 20.
                Rent("W001", 2).Close();
                Rent("W002", 1).Close();

                // the rental records name the rented item
                Frm门票租赁记录 records = new Frm门票租赁记录();
                records.Show();
                // The three open units all show 雪板 as their 项目名称.
                Assert.Equal(new[] { "雪板", "雪板", "雪板" }, Field<DataGridView>(records, "dataGridViewExtend2").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["项目名称"]));
                records.Close();

                Frm门票退租退款 form = new Frm门票退租退款();
                form.Show();
                Button button = Field<Button>(form, "btnCancel");
                Rectangle shown = form.RectangleToScreen(form.ClientRectangle);
                // btnCancel must lie wholly inside the form's client area on screen.
                Assert.True(shown.Contains(button.RectangleToScreen(button.ClientRectangle)), "退租退款(+) lies outside the form");
                TextBox wristband = Field<TextBox>(form, "Edt金额");
                DataGridView grid = Field<DataGridView>(form, "Grd可消费项目列表");
                List<string> refunds = new List<string>();
                foreach (string cardNo in new[] { "NOPE", "W001", "W002" })
                {
                    wristband.Text = cardNo;
                    using (new Answerer())
                    {
                        // Enter in the wristband box loads that wristband's units.
                        Press(wristband, Keys.Return);
                    }
                    if (cardNo == "NOPE")
                    {
                        // an unknown wristband lists nothing
                        Assert.Equal(0, grid.Rows.Count);
                        continue;
                    }
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // Every listed unit is ticked for return.
                        row.Cells["Col选择归还"].Value = "1";
                    }
                    // Frm报损 gets damage 10. Frm门票租赁退款 logs its wristband and gets "+" pressed on
                    // its btnCancel, queued with BeginInvoke so the press runs while it is
                    // showing. Other forms get false.
                    using (new Answerer(f =>
                    {
                        if (f is Frm报损)
                        {
                            Field<TextBox>(f, "textBoxExtend1").Text = "10";
                            Field<TextBox>(f, "textBoxExtend5").Text = "断裂";
                            Call(f, "租赁ToolStripMenuItem_Click", null, EventArgs.Empty);
                            return true;
                        }
                        if (f is Frm门票租赁退款)
                        {
                            // its own "+" refunds deposit and balance
                            refunds.Add(((Frm门票租赁退款)f).cardEntity主.Cardno);
                            f.BeginInvoke(new Action(() => Press(Field<Button>(f, "btnCancel"), Keys.Add)));
                            return true;
                        }
                        return false;
                    }))
                    {
                        // Only W001 gets damage, on row 0.
                        if (cardNo == "W001")
                        {
                            Call(form, "Grd可消费项目列表_CellClick", grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(form, "Col添加报损").Index, 0));
                        }
                        // "+" on the grid returns the ticked rows, after which the refund dialog
                        // opens for that wristband.
                        Press(grid, Keys.Add);
                    }
                }
                form.Close();
                // No unit is left open, W001 carries the one damage of 10, and both cards end with
                // deposit and balance at 0.
                Assert.Equal(0, Query("select * from RentRecordList where State=0").Rows.Count);
                Assert.Equal(1, Query("select * from RentRecordList where RentBadMoney=10 and CardNo='W001'").Rows.Count);
                // all items back: the deposit and balance refund opens for each wristband
                Assert.Equal(new[] { "W001", "W002" }, refunds);
                Assert.Equal(2, Query("select * from card where Id in (1, 2) and Yajin=0 and Lastmoney=0").Rows.Count);
            }
        }

        /// <summary>
        /// A rental item made in 检票租赁项目 (fixed 10 a rent, damage 12.50) and a product made in the product editor with
        /// that item ticked, and no charging scheme of its own: the counter rents it on ticket T1 at the item's price, the
        /// unit carries the item, and 门票退租 returns it charging the item's damage but not the fixed 10 again.
        /// </summary>
        [Fact]
        public void RentalItemMadeInTheProgramIsRentedReturnedAndChargedDamage()
        {
            using (new TestDatabase())
            {
                Frm检票租赁项目 items = new Frm检票租赁项目();
                items.Show();
                Call(items, "btnAdd_Click", null, EventArgs.Empty);
                Field<TextBox>(items, "Edt名称").Text = "雪板";
                Field<CheckBox>(items, "启用计时").Checked = true;
                Field<RadioButton>(items, "Edt固定收费").Checked = true;
                Field<TextBox>(items, "Edt固定收费金额").Text = "10";
                Field<CheckBox>(items, "Edt启用计损收费").Checked = true;
                // Index 1 picks the fixed damage amount, which Edt计损固定金额 sets to 12.5.
                Field<ComboBox>(items, "Edt选择计损收费").SelectedIndex = 1;
                Field<TextBox>(items, "Edt计损固定金额").Text = "12.5";
                using (new Answerer())
                {
                    Call(items, "btnSave_Click", null, EventArgs.Empty);
                }
                items.Close();
                // The new item's id is found by name and ItemUse 1.
                string item = Query("select Id from CardPosItem where Name='雪板' and ItemUse=1").Rows[0][0].ToString();

                string kind;
                using (new Answerer())
                using (Frm票类编辑 editor = new Frm票类编辑())
                {
                    editor.Show();
                    Application.DoEvents();
                    Field<TextBox>(editor, "Edt票类名称").Text = "雪板租赁";
                    DataGridView grid = Field<DataGridView>(editor, "Grd可消费项目列表");
                    // Row 0 is the only rental item in this database, so this ticks it.
                    Call(editor, "Grd可消费项目列表_CellClick_1", grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(editor, "Col选择").Index, 0));
                    // Save(0) writes the product, and 返回ID gives its new id.
                    editor.Save(0);
                    kind = editor.返回ID;
                }
                Exec("insert into ticket_kind (Id, Name, DeletionStateCode) values (12, '滑雪票', 0)");
                Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Yajin, Lastmoney, Orderno, Saletimes) values (1, 'T1', 12, 0, 100, 50, 10, 1)");

                Frm门票租赁新增 counter = new Frm门票租赁新增 { 物品ID = kind };
                counter.Show();
                Field<RadioButton>(counter, "radioButton1").Checked = true;
                Field<ComboBox>(counter, "comboBox1").Text = "1";
                Field<TextBox>(counter, "Edt金额").Text = "T1";
                using (new Answerer())
                {
                    Call(counter, "收款");
                }
                counter.Close();
                // The unit carries the item's id in PostItem.
                Assert.Equal(item, Query("select PostItem from RentRecordList where CardNo='T1' and State=0").Rows[0][0].ToString());
                // T1's balance: 50 − 10 = 40.
                Assert.Equal(40m, Convert.ToDecimal(Query("select Lastmoney from card where Id=1").Rows[0][0]));

                Frm门票退租 form = new Frm门票退租();
                form.Show();
                Field<TextBox>(form, "textBoxExtend1").Text = "T1";
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                DataGridView open = Field<DataGridView>(form, "dataGridViewExtend1");
                DataGridView chosen = Field<DataGridView>(form, "dataGridViewExtend2");
                int back = Field<DataGridViewColumn>(form, "Col归还").Index;
                open.CurrentCell = open.Rows[0].Cells[back];
                Call(form, "dataGridViewExtend1_CellClick_1", open, new DataGridViewCellEventArgs(back, 0));
                int damage = Field<DataGridViewColumn>(form, "Col添加报损").Index;
                chosen.CurrentCell = chosen.Rows[0].Cells[damage];
                using (new Answerer(f =>
                {
                    if (!(f is Frm门票退租报损))
                    {
                        return false;
                    }
                    Call(f, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                    return true;
                }))
                {
                    Call(form, "dataGridViewExtend1_CellClick", chosen, new DataGridViewCellEventArgs(damage, 0));
                }
                using (new Answerer())
                {
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                }
                form.Close();
                Assert.Equal(12.5m, Convert.ToDecimal(Query("select RentBadMoney from RentRecordList where CardNo='T1' and State=1").Rows[0][0]));
                // the fixed 10 was taken at the counter: only the damage comes off the deposit
                Assert.Equal(87.5m, Convert.ToDecimal(Query("select Yajin from card where Id=1").Rows[0][0]));
            }
        }

        /// <summary>
        /// A timed rental item made in 检票租赁项目 (first 30 minutes 3, then 2 an hour) and a product ticking it, with no
        /// charging scheme of its own: two rented on wristband 8001 (balance 25, 5 after the rents; deposit 50) and kept 90 minutes are returned
        /// at 门票退租退款 at 5 rent each by the item, one with damage 5; the 15 is taken from the balance (5 left) and then
        /// the deposit, row after row.
        /// </summary>
        [Fact]
        public void TimedRentalItemWithoutASchemeIsChargedByItsItemAtTheWristbandReturn()
        {
            using (new TestDatabase())
            {
                Frm检票租赁项目 items = new Frm检票租赁项目();
                items.Show();
                Call(items, "btnAdd_Click", null, EventArgs.Empty);
                Field<TextBox>(items, "Edt名称").Text = "雪板";
                Field<CheckBox>(items, "启用计时").Checked = true;
                Field<RadioButton>(items, "Edt计时收费").Checked = true;
                // The fixed 10 is typed too, although timed charging is chosen.
                Field<TextBox>(items, "Edt固定收费金额").Text = "10";
                Field<TextBox>(items, "Edt起始免费时长").Text = "0";
                Field<TextBox>(items, "Edt定额收费时长").Text = "30";
                Field<TextBox>(items, "Edt定额收费金额").Text = "3";
                Field<TextBox>(items, "Edt单位收费时长").Text = "60";
                Field<TextBox>(items, "Edt单位收费金额").Text = "2";
                using (new Answerer())
                {
                    Call(items, "btnSave_Click", null, EventArgs.Empty);
                }
                items.Close();

                string kind;
                using (new Answerer())
                using (Frm票类编辑 editor = new Frm票类编辑())
                {
                    editor.Show();
                    Application.DoEvents();
                    Field<TextBox>(editor, "Edt票类名称").Text = "雪板租赁";
                    DataGridView grid = Field<DataGridView>(editor, "Grd可消费项目列表");
                    Call(editor, "Grd可消费项目列表_CellClick_1", grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(editor, "Col选择").Index, 0));
                    editor.Save(0);
                    kind = editor.返回ID;
                }
                // Wristband 8001 has balance 25 and deposit 50.
                Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Yajin, Lastmoney, Orderno, Saletimes) values (1, '8001', 1, 0, 50, 25, 10, 5)");
                Frm门票租赁新增 counter = new Frm门票租赁新增 { 物品ID = kind };
                counter.Show();
                Field<RadioButton>(counter, "radioButton1").Checked = true;
                Field<ComboBox>(counter, "comboBox1").Text = "2";
                Field<TextBox>(counter, "Edt金额").Text = "8001";
                using (new Answerer())
                {
                    Call(counter, "收款");
                }
                counter.Close();
                // After 90 minutes each unit costs 3 for the first 30, plus one 60-minute unit of
                // 2 = 5.
                Exec("update RentRecordList set BeginTime = '" + DateTime.Now.AddMinutes(-90).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                Frm门票退租退款 form = new Frm门票退租退款();
                form.Show();
                Field<TextBox>(form, "Edt金额").Text = "8001";
                using (new Answerer())
                {
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                }
                DataGridView rows = Field<DataGridView>(form, "Grd可消费项目列表");
                // Both rows show 5.00, charged by the item.
                Assert.Equal(new[] { "5.00", "5.00" }, rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col租金金额"].Value.ToString()));
                using (new Answerer(f =>
                {
                    if (!(f is Frm报损))
                    {
                        return false;
                    }
                    Field<TextBox>(f, "textBoxExtend1").Text = "5";
                    Call(f, "租赁ToolStripMenuItem_Click", null, EventArgs.Empty);
                    return true;
                }))
                {
                    Call(form, "Grd可消费项目列表_CellClick", rows, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(form, "Col添加报损").Index, 0));
                    // btnCancel_Click runs inside the same Answerer as the damage dialog.
                    Call(form, "btnCancel_Click", null, EventArgs.Empty);
                }
                form.Close();
                Assert.Equal(2, Query("select * from RentRecordList where State=1 and RentMoney=5").Rows.Count);
                DataRow card = Query("select Lastmoney, Yajin from card where Id=1").Rows[0];
                // 5 + 5 + 5 = 15 is due. The balance of 5 covers 5, and the other 10 comes off the
                // deposit: 50 → 40.
                Assert.Equal(0m, Convert.ToDecimal(card["Lastmoney"]));
                Assert.Equal(40m, Convert.ToDecimal(card["Yajin"]));
            }
        }

        /// <summary>
        /// 退租 from the menu, order R1 taken through its picker: the return count typed into a row
        /// stays in edit while the mouse is on the cell (Mono reports the edit box coming up under
        /// the mouse as the cell's mouse leave), is taken when the mouse leaves it, and the part
        /// return of that one unit is saved.
        /// </summary>
        [Fact]
        public void ReturnCountTypedFromTheMenuIsKeptUntilTheMouseLeavesTheCell()
        {
            using (new TestDatabase())
            using (FrmMain main = new FrmMain())
            {
                SetupOrder();
                main.Show();
                main.OpenForm("Frm退租");
                // OpenForm makes the screen an owned form of main, and the test picks the one that
                // is not disposed.
                Frm退租 form = main.OwnedForms.OfType<Frm退租>().Single(f => !f.IsDisposed);
                // Call returns null for a void handler, so the handler clicks OK in Frm租赁记录 and
                // then reports that form as answered.
                using (new Answerer(f => f is Frm租赁记录 && Call(f, "btnOK_Click", null, EventArgs.Empty) == null))
                {
                    Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                }
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend1");
                grid.CurrentCell = grid.Rows[0].Cells["Col此次退租"];
                // BeginEdit(true) selects the cell's text, and the editing control then gets "1".
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1";
                int column = grid.CurrentCell.ColumnIndex;
                Rectangle cell = grid.GetCellDisplayRectangle(column, 0, false);
                MethodInfo leave = typeof(DataGridView).GetMethod("OnCellMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance);
                // The cursor sits at the cell's centre.
                Cursor.Position = grid.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                // A mouse-leave while the pointer is still on the cell must keep the edit open.
                leave.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, 0) });
                Assert.True(grid.IsCurrentCellInEditMode);
                // The cursor moves 50 pixels below the grid's height.
                Cursor.Position = grid.PointToScreen(new Point(cell.X + cell.Width / 2, grid.Height + 50));
                leave.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, 0) });
                // The second mouse-leave commits the typed 1.
                Assert.Equal("1", grid.Rows[0].Cells["Col此次退租"].Value.ToString());
                using (new Answerer())
                {
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                }
                form.Close();

                Assert.Equal(1, Query("select * from RentRecordList where State=1").Rows.Count);
                Assert.Equal(1, Convert.ToInt32(Query("select BackCount from RentRecordDetail where Id='D1'").Rows[0][0]));
            }
        }

        /// <summary>
        /// Two wristbands sold in 分时售票 with a deposit of 50 each (through the local server) are refunded at
        /// 门票租赁退款: the sale's deposit tickets pay the deposits back to the sale's cash.
        /// </summary>
        [Fact]
        public void DepositsOfTwoWristbandsSoldInTheTimedSaleAreRefunded()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                SellTimedWristbands(2);
                foreach (DataRow band in Query("select Id from card where Kind_no=101").Rows)
                {
                    using (new Answerer())
                    using (Frm门票租赁退款 form = new Frm门票租赁退款 { cardEntity主 = DBServiceHelper.cardService.GetEntity(BaseSystemInfo.UserInfo, band[0].ToString()) })
                    {
                        form.Show();
                        // After Show the refund form has not closed itself.
                        Assert.Equal(DialogResult.None, form.DialogResult);
                        Call(form, "btnCancel_Click", null, EventArgs.Empty);
                    }
                }
                Assert.Equal(2, Query("select * from card where Kind_no=101 and Yajin=0").Rows.Count);
                // 2 × 50 = 100 is refunded.
                Assert.Equal(100m, Convert.ToDecimal(Query("select sum(Backmoney) from tbackticket").Rows[0][0]));
                Assert.Equal(-100m, Convert.ToDecimal(Query("select sum(Rec_money) from ticketpayway where Rec_money < 0").Rows[0][0]));
                // the reports find a refund's pay way by its refund order (tbackticket.OperateID)
                Assert.Equal(-100m, Convert.ToDecimal(Query("select sum(p.Rec_money) from tbackticket b join ticketpayway p on p.Orderno = b.OperateID").Rows[0][0]));
            }
        }

        /// <summary>
        /// Sells count wristbands 腕带票 (kind 101, price 100, deposit 50) in 分时售票, paid in cash.
        /// </summary>
        private static void SellTimedWristbands(int count)
        {
            // Merchant comes from TestSupport.
            Exec("insert into MerchantInfo (Id, Name, CanSaleAllTicket) values (" + Merchant + ", '本店', 1)");
            Exec("insert into ticket_kind (Id, Name, TicketPrice, Yajin, VIPMode, TicketGroup, SankeValibleCard, Isprint, ZjNum, DeletionStateCode) values (101, '腕带票', 100, 50, 0, 0, 1, 0, 0, 0)");
            FrmSaleTicket_TimeLim_Print sale = new FrmSaleTicket_TimeLim_Print();
            sale.Show();
            Application.DoEvents();
            TreeView tree = Field<TreeView>(sale, "tvOrganize");
            tree.SelectedNode = tree.Nodes[0];
            Call(sale, "LoadData");
            Field<DataGridView>(sale, "GridTicket").CurrentCell = Field<DataGridView>(sale, "GridTicket").Rows[0].Cells[0];
            // Adds count of the first ticket row as a single add.
            Call(sale, "GridTicketADD", 0, count);
            using (new Answerer(PayCash))
            {
                Call(sale, "BtnCashRec_Click", null, EventArgs.Empty);
            }
            sale.Close();
        }

        /// <summary>
        /// A wristband sold in 分时售票 with a deposit of 50 and topped up by 30 in 租赁充值: 门票退租退款 shows
        /// 50.00 deposited and 30.00 topped up from its ledger.
        /// </summary>
        [Fact]
        public void WristbandReturnShowsTheSalesDepositAndTheTopUp()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts, LocalServer.HotelDay))
            {
                SellTimedWristbands(1);
                string band = Query("select Cardno from card where Kind_no=101").Rows[0][0].ToString();
                using (Frm租赁充值 topUp = new Frm租赁充值())
                using (new Answerer(f =>
                {
                    if (!(f is Frm充值扫票))
                    {
                        return PayCash(f);
                    }
                    Field<TextBox>(f, "Edt票号").Text = band;
                    f.BeginInvoke((Action)(() => Call(f, "充值")));
                    return true;
                }))
                {
                    topUp.Show();
                    // A top-up of 30 is made for the wristband just sold.
                    Field<TextBox>(topUp, "Edt金额").Text = "30";
                    Call(topUp, "btnCancel_Click", null, EventArgs.Empty);
                }
                Frm门票退租退款 form = new Frm门票退租退款();
                form.Show();
                Field<TextBox>(form, "Edt金额").Text = band;
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                // The totals shown are 50.00 from the sale's deposit and 30.00 from the top-up.
                Assert.Equal("50.00", Field<Control>(form, "L押金合计").Text);
                Assert.Equal("30.00", Field<Control>(form, "L充值合计").Text);
                form.Close();
            }
        }

        /// <summary>
        /// 门票退租 refuses an unknown ticket with its one message, then returns the two 雪板 the counter rented
        /// on W001 and gives both back to the item's stock.
        /// </summary>
        [Fact]
        public void TicketReturnGivesTheItemsBackToStockAndRefusesAnUnknownTicket()
        {
            using (new TestDatabase())
            {
                SetupCounter(100);
                Rent("W001", 2).Close();
                Frm门票退租 form = new Frm门票退租();
                form.Show();
                Field<TextBox>(form, "textBoxExtend1").Text = "NOPE";
                using (new Answerer())
                {
                    Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                }
                // The refusal is this single message for NOPE.
                Assert.Equal("门票票号[NOPE]不存在", form.ListBoxAdd_Value);
                Field<TextBox>(form, "textBoxExtend1").Text = "W001";
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                DataGridView open = Field<DataGridView>(form, "dataGridViewExtend1");
                int back = Field<DataGridViewColumn>(form, "Col归还").Index;
                // Each click in Col归还 moves row 0 out of the open grid until none remain.
                while (open.Rows.Count > 0)
                {
                    open.CurrentCell = open.Rows[0].Cells[back];
                    Call(form, "dataGridViewExtend1_CellClick_1", open, new DataGridViewCellEventArgs(back, 0));
                }
                using (new Answerer())
                {
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                }
                form.Close();
                Assert.Equal(2, Query("select * from RentRecordList where State=1").Rows.Count);
                // 3 + 2 = 5 in stock.
                Assert.Equal(5m, Convert.ToDecimal(Query("select Stock from ticket_kind where Id=10").Rows[0][0]));
            }
        }

        /// <summary>
        /// 门票退租退款's 租赁扣费 is the ledger's -20 for the two 雪板 plus the ticked rows' prices, the same after a
        /// row is unticked and ticked again.
        /// </summary>
        [Fact]
        public void RentalChargeFigureFollowsTheTickedRows()
        {
            using (new TestDatabase())
            {
                SetupCounter(100);
                Rent("W001", 2).Close();
                Frm门票退租退款 form = new Frm门票退租退款();
                form.Show();
                Field<TextBox>(form, "Edt金额").Text = "W001";
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                DataGridViewCell tick = Field<DataGridView>(form, "Grd可消费项目列表").Rows[0].Cells["Col选择归还"];
                Control figure = Field<Control>(form, "L租赁扣费");
                // Nothing is ticked at first.
                Assert.Equal("0.00", figure.Text);
                // Ticking one row changes the figure to −10.00.
                Click(tick);
                Assert.Equal("-10.00", figure.Text);
                // Unticking brings it back to 0.00, so toggling a row does not pile up charges.
                Click(tick);
                Assert.Equal("0.00", figure.Text);
                form.Close();
            }
        }

        /// <summary>
        /// Clicks a check box cell as the mouse does under Mono: the click begins the edit and toggles
        /// the cell, the grid reports the content click, the edit ends.
        /// </summary>
        private static void Click(DataGridViewCell cell)
        {
            // The same cell coordinates go to both content-click calls.
            DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex);
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(false);
            // The check box cell's non-public OnContentClick toggles its value while the edit is
            // open.
            typeof(DataGridViewCheckBoxCell).GetMethod("OnContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell, new object[] { args });
            // The grid's non-public OnCellContentClick raises CellContentClick, so the form's
            // handler sees the toggled cell before EndEdit.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell.DataGridView, new object[] { args });
            cell.DataGridView.EndEdit();
        }

        /// <summary>
        /// 退租 of order R1 with a 头盔 taken without a deposit beside the two 雪杖: one of each is returned and both
        /// are saved.
        /// </summary>
        [Fact]
        public void ReturnOfAnItemWithoutADepositIsSaved()
        {
            using (new TestDatabase())
            {
                SetupOrder();
                // 头盔 (kind 13) shares PostArea_no 2 with kind 11.
                Exec("insert into ticket_kind (Id, Name, Stock, PostArea_no, DeletionStateCode) values (13, '头盔', 5, '2', 0)");
                // Detail D2 has one unit and no deposit (YJMoney 0).
                Exec("insert into RentRecordDetail (Id, MainID, Kindno, iCount, BackCount, YJMoney, RentMoney, RentBadMoney, BackMoney) values ('D2', 'R1', 13, 1, 0, 0, 0, 0, 0)");
                Exec("insert into RentRecordList (Id, MainID, DetailID, Kindno, Name, State, YJMoney, RentMoney, RentBadMoney, BeginTime) values ('L3', 'R1', 'D2', 13, '头盔', 0, 0, 0, 0, datetime('now', 'localtime', '-2 hours'))");
                Frm退租 form = new Frm退租();
                form.Show();
                Call(form, "QueryBill", "R1");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "dataGridViewExtend1").Rows)
                {
                    // One unit from each detail is to be returned.
                    row.Cells["Col此次退租"].Value = "1";
                }
                Call(form, "Count退合计");
                using (new Answerer())
                {
                    Call(form, "btnPay_Click", null, EventArgs.Empty);
                }
                form.Close();
                Assert.Equal(2, Query("select * from RentRecordDetail where BackCount=1").Rows.Count);
                // One unit from D1 and one from D2 reach State 1.
                Assert.Equal(new[] { "D1", "D2" }, Query("select DetailID from RentRecordList where State=1 order by DetailID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
        }
    }
}
