/*
 * Drives the after-sale ticket screens (refund, validity change and reissue of lost tickets)
 * against a fresh test database and checks the rows each screen writes. Each test opens a
 * TestDatabase and an Answerer, seeds ticket kind 21 through Setup, and sells tickets through Sell
 * so the screens see a real sale. It then feeds card numbers or clicks through the form's private
 * handlers, reached by name with Call and Field. The Answerer records every dialog it meets in
 * Seen. Most assertions pass that list as their failure message, so a failing test shows which
 * prompts appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// After-sale ticket services: refund, validity change, reissue.
    /// </summary>
    public class TicketServiceTests
    {
        /// <summary>
        /// Kind 21 (50.00, refund at 0.8 of the price by default, reissue fee 5.00).
        /// </summary>
        private static void Setup()
        {
            // The rates set here give the expected numbers used below: a 50.00 ticket refunds
            // 40.00, keeping 10.00, and a reissue costs 5.00. BackTicketMoneyWay 0 lets the refund
            // proceed without the hand-entry dialog that the cancellation test turns on.
            Exec("insert into ticket_kind (Id, Name, TicketPrice, BackTicketMoneyWay, BackTicketMoneyValue, BuPiaoPrice, Shoprefundover, BindFace, DeletionStateCode, Enabled) values (21, '成人票', 50, 0, 0.8, 5, 1, 0, 0, 1)");
        }

        /// <summary>
        /// Sells the given tickets of kind 21 in one cash order through SaveNew2, as the walk-in
        /// screen saves a sale (cards, payment, entitlements); returns the order number.
        /// </summary>
        private static string Sell(params string[] cardnos)
        {
            // Every row is stamped with the logged-in user and their merchant, so the screens
            // under test see the sale as belonging to the same operator.
            BaseUserInfo user = BaseSystemInfo.UserInfo;
            DateTime now = DateTime.Now;
            // Totals scale with the card count: three cards give Totalmoney 150, SaleCount 3 and
            // TicketCount 3.
            tpaidformainEntity paid = new tpaidformainEntity { Code = Guid.NewGuid().ToString(), Name = "售票", Userid = user.Id, Dt = now, CreateOn = now, CreateUserId = user.Id, Totalmoney = 50 * cardnos.Length, Paidtype = 0, BillType = 0, Bookno = "", Enabled = 1, DeletionStateCode = 0, MerchantInfoID = user.MerchantID, SaleCount = cardnos.Length, TicketCount = cardnos.Length };
            // One cash line pays the whole order. Tests that need split payment rewrite these rows
            // after the sale.
            List<ticketpaywayEntity> payways = new List<ticketpaywayEntity> { new ticketpaywayEntity { Code = Guid.NewGuid().ToString(), Name = "现金", TPayWayid = 1, Rec_money = 50 * cardnos.Length, JieSuanMoney = 50 * cardnos.Length, Orderno = 0, Enabled = 1, DeletionStateCode = 0 } };
            List<cardEntity> cards = new List<cardEntity>();
            List<tCardResCountEntity> counts = new List<tCardResCountEntity>();
            foreach (string cardno in cardnos)
            {
                // Each card is valid for today only: Starttime is midnight and Endtime is 23:59:59
                // of the same day.
                cards.Add(new cardEntity { Cardno = cardno, Kind_no = 21, KindName = "成人票", CardStatus = 0, Saletimes = 1, Price = 50, Price2 = 50, YouHuiMoney = 0, Rec_money = 50, Makedate = now, Makeuser = user.Id, CreateUserId = user.Id, CreateOn = now, Bodate = now.Date, Starttime = now.Date, Endtime = now.Date.AddDays(1).AddSeconds(-1), MerchantInfoID = user.MerchantID, Orderno = 0, Enabled = 1, DeletionStateCode = 0, VIPMode = 0 });
                // Each card gets one entitlement row with a single allowed use, valid over the
                // same day as the card.
                counts.Add(new tCardResCountEntity { Cardno = cardno, KindNo = 21, CardPosItemID = 1, AllowTimes1 = 1, ValidDateTimeBegin = now.Date, ValidDateTimeEnd = now.Date.AddDays(1).AddSeconds(-1), CardStatus = 0, Orderno = "0" });
            }
            string code, message;
            // Only the payment, card and entitlement lists are supplied. The sale must report OK,
            // or the test stops here, before any screen is opened.
            string orderno = DBServiceHelper.tpaidformainService.SaveNew2(user, paid, payways, null, cards, null, null, null, null, null, counts, null, out code, out message);
            Assert.Equal(StatusCode.OK.ToString(), code);
            return orderno;
        }

        [Fact]
        public void RefundOfTwoTicketsKeepsTheFeeAndRefusesBadInput()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Setup();
                // Both tickets land in one order, so the refund is expected to point back to a
                // single PreOrderNo.
                string order = Sell("T001", "T002");
                FrmBackTicket form = new FrmBackTicket();
                // Application.DoEvents processes pending window messages after Show, before any
                // card is read.
                form.Show();
                Application.DoEvents();
                form.HandleCardno("T001");
                form.HandleCardno("T002");
                // A repeated card, an unknown number and an empty string follow. The grid must
                // still hold only the two distinct sold tickets.
                form.HandleCardno("T001");
                form.HandleCardno("NOSUCH");
                form.HandleCardno("");
                Assert.True(2 == Field<DataGridView>(form, "GrdReadRecord").Rows.Count, string.Join("|", answerer.Seen));
                // While queued in the grid and before the refund runs, the test expects the card's
                // status to be 3.
                Assert.Equal("3", Scalar(db, "select CardStatus from card where Cardno = 'T002'"));

                Call(form, "BtnAction_Click", form, EventArgs.Empty);

                DataTable back = db.Query("select * from tpaidfor_main where BillType = 1");
                Assert.True(back.Rows.Count == 1, string.Join("|", answerer.Seen));
                Assert.Equal(order, back.Rows[0]["PreOrderNo"].ToString());
                // Two tickets at 50.00 refunded at 0.8 give 2 × 40 = 80. The refund order records
                // this as -80, and each tbackticket row carries 40.
                Assert.Equal(-80m, Convert.ToDecimal(back.Rows[0]["Totalmoney"]));
                Assert.Equal("2", Scalar(db, "select count(*) from tbackticket where Backmoney = 40 and Orderno = " + order));
                Assert.Equal("2", Scalar(db, "select count(*) from card where CardStatus = 2"));
                // The refund order's payment line, found by its own Id, mirrors the negative
                // total.
                Assert.Equal(-80m, Convert.ToDecimal(Scalar(db, "select Rec_money from ticketpayway where Orderno = " + back.Rows[0]["Id"])));

                // A refunded ticket is refused and stays refunded.
                form.HandleCardno("T001");
                // Scanning T001 again after the refund adds nothing to the grid, and its status
                // remains 2.
                Assert.Equal(0, Field<DataGridView>(form, "GrdReadRecord").Rows.Count);
                Assert.Equal("2", Scalar(db, "select CardStatus from card where Cardno = 'T001'"));
                form.Close();
            }
        }

        [Fact]
        public void DepositOfTheSameSaleIsRefundedInFullWithTheTicket()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Setup();
                // T501 was sold with a 20.00 deposit Y501 of the built-in kind 租赁押金, which has
                // no refund multiplier set.
                string order = Sell("T501", "Y501");
                // The deposit amount is set on the main ticket, and Y501 becomes a 20.00 card of
                // the deposit kind.
                Exec("update card set Yajin = 20 where Cardno = 'T501'");
                Exec("update card set Kind_no = (select Id from ticket_kind where Name = '租赁押金'), Price2 = 20 where Cardno = 'Y501'");
                // The CardBind row ties Y501 to T501, so scanning only the main ticket should
                // bring the deposit into the grid as a second row.
                Exec("insert into CardBind (Id, MainCardNo, CardNo, Kindno, OperType) select 'B501', 'T501', 'Y501', Kind_no, 0 from card where Cardno = 'Y501'");
                FrmBackTicket form = new FrmBackTicket();
                form.Show();
                Application.DoEvents();
                form.HandleCardno("T501");
                DataGridView rows = Field<DataGridView>(form, "GrdReadRecord");
                Assert.True(2 == rows.Rows.Count, string.Join("|", answerer.Seen));
                // The deposit row refunds its full 20.00, unlike the 0.8 rate applied to the
                // ticket kind.
                Assert.Equal(20m, Convert.ToDecimal(rows.Rows[1].Cells["Col实退金额"].Value));
                form.Close();
            }
        }

        [Fact]
        public void CancelledHandRefundLeavesTheTicketSold()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer(f =>
            {
                // The callback handles only the hand-refund amount dialog and answers it with
                // Cancel. Other forms are left unhandled by this callback.
                if (!(f is FrmBackTicketMoney))
                {
                    return false;
                }
                f.DialogResult = DialogResult.Cancel;
                return true;
            }))
            {
                Setup();
                // Refund mode 1 makes reading the card open the hand-entry amount dialog.
                Exec("update ticket_kind set BackTicketMoneyWay = 1 where Id = 21");
                Sell("T201");
                FrmBackTicket form = new FrmBackTicket();
                form.Show();
                Application.DoEvents();
                form.HandleCardno("T201");
                Assert.Contains(answerer.Seen, s => s.StartsWith("FrmBackTicketMoney"));
                // After the cancel, the ticket is not queued and its status stays 0, as the sale
                // left it.
                Assert.Equal(0, Field<DataGridView>(form, "GrdReadRecord").Rows.Count);
                Assert.Equal("0", Scalar(db, "select CardStatus from card where Cardno = 'T201'"));
                form.Close();
            }
        }

        [Fact]
        public void RefundOfASalePaidByTwoScanCodesRefundsEachOnline()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Setup();
                string order = Sell("T301", "T302");
                // The 100.00 was paid 50.00 by WeChat and 50.00 by Alipay scan codes.
                Exec("update ticketpayway set TPayWayid = 2, Rec_money = 50, JieSuanMoney = 50 where Orderno = " + order);
                Exec("insert into ticketpayway (Code, TPayWayid, Rec_money, JieSuanMoney, Orderno, UseDate, Enabled, DeletionStateCode) select 'P2', 3, 50, 50, Orderno, UseDate, 1, 0 from ticketpayway where Orderno = " + order);
                // One t_PayInfo row per payment line, with PayStatus 3, links each line by Code
                // and Id, so the refund has two online payments to reverse.
                Exec("insert into t_PayInfo (Code, Name, PayStatus, Payid, PayMoney, Orderno) select Code, '扫码', 3, Id, 50, Orderno from ticketpayway where Orderno = " + order);
                FrmBackTicket form = new FrmBackTicket();
                form.Show();
                Application.DoEvents();
                form.HandleCardno("T301");
                form.HandleCardno("T302");
                Call(form, "BtnAction_Click", form, EventArgs.Empty);
                // One online-pay dialog is expected per scan-code payment, giving two for the two
                // lines.
                Assert.True(2 == answerer.Seen.Count(s => s.StartsWith("FrmOnlinePay")), answerer.ToString());
                form.Close();
            }
        }

        [Fact]
        public void TimedRefundFeeCountsUnitsAfterFreeAndFixedTimeUpToTheLimit()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                // Both rules give 30 free minutes, then 60 minutes for 5.00, then 2.00 per
                // 30-minute unit. They differ only in the cap: 0 on rule 1 and 8 on rule 2.
                Exec("insert into TimeCountPay (Id, Enabled, FreeTimeHour, FirstHour, FirstMoney, SecondHour, SecondeMoney, UpLimite) values (1, 1, 30, 60, 5, 30, 2, 0)");
                Exec("insert into TimeCountPay (Id, Enabled, FreeTimeHour, FirstHour, FirstMoney, SecondHour, SecondeMoney, UpLimite) values (2, 1, 30, 60, 5, 30, 2, 8)");
                FrmBackTicket form = new FrmBackTicket();
                DateTime sold = new DateTime(2024, 5, 1, 9, 0, 0);
                // The argument order is rule id, end time, start time, the fee and a message.
                // MethodInfo.Invoke writes the by-ref fee back into args[3], which is why the
                // array is kept and read afterwards.
                object[] args = { "1", sold.AddMinutes(20), sold, 0m, "" };
                Assert.True((bool)Call(form, "CountBackMoney", args));
                // Twenty minutes is inside the 30 free minutes, so no fee is charged.
                Assert.Equal(0m, (decimal)args[3]);
                // 140 minutes: 30 free, 60 for 5.00, 50 left = 2 started units of 30 for 2.00 each.
                args = new object[] { "1", sold.AddMinutes(140), sold, 0m, "" };
                Call(form, "CountBackMoney", args);
                // Rule 1's limit of 0 does not cap the result, so the full 5 + 2 × 2 = 9 stands.
                Assert.Equal(9m, (decimal)args[3]);
                args = new object[] { "2", sold.AddMinutes(140), sold, 0m, "" };
                Call(form, "CountBackMoney", args);
                // The same 140 minutes under rule 2 is held at its cap of 8.
                Assert.Equal(8m, (decimal)args[3]);
                form.Dispose();
            }
        }

        [Fact]
        public void ValidityOfTwoTicketsIsChangedAndBadTicketsAreRefused()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Setup();
                // T103 is marked refunded (status 2) right after the sale, so the screen must
                // refuse it.
                string order = Sell("T101", "T102", "T103");
                Exec("update card set CardStatus = 2 where Cardno = 'T103'");
                FrmTicketAddDays form = new FrmTicketAddDays();
                form.Show();
                Application.DoEvents();
                // Add mode is entered first, then both pickers set the new window: ten days from
                // today, lasting two days.
                Call(form, "btnAdd_Click", Field<ToolStripMenuItem>(form, "btnAdd"), EventArgs.Empty);
                DateTime begin = DateTime.Today.AddDays(10);
                Field<DateTimePicker>(form, "dateTimePicker1").Value = begin;
                Field<DateTimePicker>(form, "dateTimePicker2").Value = begin.AddDays(2);
                TextBox input = Field<TextBox>(form, "textBoxExtend1");
                foreach (string cardno in new[] { "T101", "T102", "NOSUCH", "T103" })
                {
                    input.Text = cardno;
                    // A carriage return in the text box submits the entered number, as pressing
                    // Enter would.
                    Call(form, "textBoxExtend1_KeyPress", input, new KeyPressEventArgs('\r'));
                }

                // Only the two valid tickets produce change records, and none exist for the
                // unknown number or the refunded ticket.
                Assert.Equal("2", Scalar(db, "select count(*) from TicketAddDaysRecord where Enabled = " + order));
                Assert.Equal("0", Scalar(db, "select count(*) from TicketAddDaysRecord where CardNO in ('NOSUCH', 'T103')"));
                // The new dates reach both the card's own times and its entitlement row.
                Assert.Equal(begin.AddDays(2).Date, Convert.ToDateTime(Scalar(db, "select Endtime from card where Cardno = 'T102'")).Date);
                Assert.Equal(begin.Date, Convert.ToDateTime(Scalar(db, "select ValidDateTimeBegin from t_Card_ResCount where Cardno = 'T101'")).Date);
                // The refused ticket keeps the start date given at sale.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Scalar(db, "select Starttime from card where Cardno = 'T103'")).Date);
                form.Close();
            }
        }

        [Fact]
        public void LostTicketIsReissuedUnderANewNumberForTheFee()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer(f => OpeningTests.Type(f, "T201")))
            {
                Setup();
                string order = Sell("T201", "T202");
                FrmTicketBuPiao form = OpeningTests.Open<FrmTicketBuPiao>();
                // The cash pay-way control is selected and its selection handler run before the
                // receive button is pressed, so the fee is paid in cash.
                UC_PayWayMoney cash = Field<List<UC_PayWayMoney>>(form, "UC_PayWayMoneyLst").First(u => u.PayWayID == "1");
                cash.bSelected = true;
                Call(form, "PayWatSelect", cash, EventArgs.Empty);
                Call(form, "BtnCashRec_Click", form, EventArgs.Empty);

                DataTable bupiao = db.Query("select * from TicketBuPiao");
                Assert.True(bupiao.Rows.Count == 1, string.Join("|", answerer.Seen));
                Assert.Equal(1, bupiao.Rows.Count);
                Assert.Equal("T201", bupiao.Rows[0]["OldCardno"].ToString());
                string newno = bupiao.Rows[0]["Cardno"].ToString();
                // The reissued ticket gets a new number. The old card row is removed, and the new
                // card keeps the original order number.
                Assert.NotEqual("T201", newno);
                Assert.Equal("0", Scalar(db, "select count(*) from card where Cardno = 'T201'"));
                Assert.Equal(order, Scalar(db, "select Orderno from card where Cardno = '" + newno + "'"));
                Assert.Equal(newno, Scalar(db, "select Cardno from m3_detail"));
                DataTable fee = db.Query("select * from tpaidfor_main where Paidtype = 20");
                // The reissue fee is saved as its own order of Paidtype 20 for 5.00, the kind's
                // BuPiaoPrice. Its payment line holds the same amount.
                Assert.Equal(5m, Convert.ToDecimal(fee.Rows[0]["Totalmoney"]));
                Assert.Equal(5m, Convert.ToDecimal(Scalar(db, "select Rec_money from ticketpayway where Orderno = " + fee.Rows[0]["Id"])));
                form.Close();
            }
        }
    }
}
