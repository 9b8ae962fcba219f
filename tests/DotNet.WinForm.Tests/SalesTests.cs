/*
 * Drives the counter sale forms end to end through their private handlers and checks what each
 * sale leaves in the database. Setup seeds two walk-in kinds (11 at 50, 12 at 30) and session 7
 * with 5 places, and OpenWithBasket builds a three-ticket basket from them. Answerer wraps each
 * step that raises dialogs, and its callback decides how each dialog is answered, here mostly with
 * PayCash. The paper-stock tests enter a number range and press Enter in the last box before
 * paying. Two tests rename the card table to make a save fail, and they rename it back before
 * asserting.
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
    /// Ticket sales at the counter: walk-in tickets with timed-session stock, member cards, stock
    /// handed to a seller.
    /// </summary>
    public class SalesTests
    {
        /// <summary>
        /// Two walk-in kinds (1: 50.00, 2: 30.00) each valid in one
        /// scenic spot, and a session (7) of activity 3 with 5 places that sells both kinds.
        /// </summary>
        private static void Setup()
        {
            Exec("update SystemInfo set CheckTicketEndTime = '17:00:00'");
            // Kind 11 (50) and kind 12 (30) are both flagged ValidDateType 0 with TicketDays 1;
            // SortCode 1 and 2 fix their row order in the picker.
            Exec("insert into ticket_kind (Id, Name, TicketPrice, SankeValibleCard, Isprint, ZjMaxNum, ValidDateType, TicketDays, DeletionStateCode, SortCode, Charstart) values (11, '成人票', 50, 1, 0, 0, 0, 1, 0, 1, 'A')");
            Exec("insert into ticket_kind (Id, Name, TicketPrice, SankeValibleCard, Isprint, ZjMaxNum, ValidDateType, TicketDays, DeletionStateCode, SortCode, Charstart) values (12, '儿童票', 30, 1, 0, 0, 0, 1, 0, 2, 'B')");
            // Each kind gets one sightarea_detail row on PosItem 1 with Allowtimes 1.
            Exec("insert into sightarea_detail (kind_no, PosItem, Allowtimes, DeletionStateCode) values (11, 1, 1, 0)");
            Exec("insert into sightarea_detail (kind_no, PosItem, Allowtimes, DeletionStateCode) values (12, 1, 1, 0)");
            // Session 7 starts with Noseatnum 5 and both sale counters at zero, which the stock
            // assertions later measure against.
            Exec("insert into tActivitySession (Id, ActivityID, Name, Noseatnum, NoseatofflinesaleCount, NoseatsaleCount) values (7, '3', '上午场', 5, 0, 0)");
        }

        /// <summary>
        /// Opens the walk-in screen with the kinds of session 7 in its picker (as the session node
        /// lists them) and puts 2 adult and 1 child ticket in the basket.
        /// </summary>
        private static FrmSaleTicket_YuZhi OpenWithBasket()
        {
            FrmSaleTicket_YuZhi form = new FrmSaleTicket_YuZhi();
            form.Show();
            // Lets the form finish loading before the test swaps the picker's data source.
            Application.DoEvents();
            DataGridView picker = Field<DataGridView>(form, "GridTicket");
            // Giving the picker the form's BindingContext lets the DataTable bound next produce
            // rows the click handler can read.
            picker.BindingContext = form.BindingContext;
            // The projected columns (id, name, price, real-name flag 0, session name, stock '5',
            // session id '7') stand in for a session node's listing; row 0 is kind 11 and row 1 is
            // kind 12 because of the SortCode order.
            picker.DataSource = DBServiceHelper.businessDbHelper.Fill("select a.id, a.Name, a.ticketPrice, 0 as 实名购票, '上午场' timelim, '5' stock, '7' ActivitySessionID from ticket_kind a where a.Id in (11, 12) order by a.SortCode");
            Application.DoEvents();
            int add = Field<DataGridViewColumn>(form, "Col增加").Index;
            // Two clicks on row 0 and one on row 1 give 2 adult tickets and 1 child ticket; the
            // basket still has only 2 rows because each kind keeps one row.
            Call(form, "gvCardSelect_CellContentClick", picker, new DataGridViewCellEventArgs(add, 0));
            Call(form, "gvCardSelect_CellContentClick", picker, new DataGridViewCellEventArgs(add, 0));
            Call(form, "gvCardSelect_CellContentClick", picker, new DataGridViewCellEventArgs(add, 1));
            Assert.Equal(2, Field<DataGridView>(form, "Grid售票汇总").Rows.Count);
            return form;
        }

        /// <summary>
        /// Checks that a cash sale of the basket writes one payment of 130 (2 × 50 + 30), three
        /// tickets under that order, matching pay lines, and a session counter of 3.
        /// </summary>
        [Fact]
        public void WalkInSaleOfTwoKindsIsPaidSavedAndTakesSessionStock()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Setup();
                List<string> seen;
                // The dialog log is copied before the Answerer is disposed so that it can explain
                // a failure of the payment assertion below.
                using (Answerer answerer = new Answerer(PayCash))
                {
                    FrmSaleTicket_YuZhi form = OpenWithBasket();
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    seen = answerer.Seen;
                    form.Close();
                }
                DataTable paid = db.Query("select Id, Totalmoney from tpaidfor_main");
                Assert.True(paid.Rows.Count == 1, string.Join(" / ", seen));
                Assert.Equal(130m, Convert.ToDecimal(paid.Rows[0]["Totalmoney"]));
                string orderno = paid.Rows[0]["Id"].ToString();
                Assert.Equal(2, Count(db, "select count(*) from card where Kind_no = 11 and Orderno = " + orderno));
                Assert.Equal(1, Count(db, "select count(*) from card where Kind_no = 12 and Orderno = " + orderno));
                Assert.Equal(130m, Convert.ToDecimal(db.Query("select sum(Rec_money) from ticketpayway where Orderno = " + orderno).Rows[0][0]));
                // 3 equals the tickets in the basket, 2 + 1, taken from session 7's offline
                // counter.
                Assert.Equal(3, Count(db, "select NoseatofflinesaleCount from tActivitySession where Id = 7"));
                // After a successful sale, no row in tActivitySessionLock is left with Enabled =
                // 0.
                Assert.Equal(0, Count(db, "select count(*) from tActivitySessionLock where Enabled = 0"));
            }
        }

        /// <summary>
        /// Paper stock sold by number range (连续刷票) in a store that sells only the kinds listed
        /// for it in Merchant_Ticket: both numbers are sold and paid.
        /// </summary>
        [Fact]
        public void PaperRangeIsSoldInAStoreThatListsItsKind()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Setup();
                // Only kind 11 is changed, and its ZjNum is set to 0 before the store rules are
                // added.
                Exec("update ticket_kind set ZjNum = 0 where Id = 11");
                // CanSaleAllTicket 0 on the user's own merchant restricts the store to the kinds
                // it lists, and the next row lists kind 11.
                Exec("insert into MerchantInfo (Id, Name, CanSaleAllTicket) values (" + BaseSystemInfo.UserInfo.MerchantID + ", '本店', 0)");
                Exec("insert into Merchant_Ticket (Parentid, kind_no) values (" + BaseSystemInfo.UserInfo.MerchantID + ", 11)");
                using (Answerer answerer = new Answerer(PayCash))
                {
                    SellPaperRange(11);
                    // Totalmoney 100 is the range's two kind-11 tickets at 50 each.
                    Assert.True(2 == Count(db, "select count(*) from card where Kind_no = 11 and Orderno = (select Id from tpaidfor_main where Totalmoney = 100)"), answerer.ToString());

                    // YZP19D000001 is sold again; the first try fails to save (the ticket table is
                    // gone) and the number keeps its earlier sale record.
                    FrmSaleTicket_YuZhi form = OpeningTests.Open<FrmSaleTicket_YuZhi>();
                    // checkBox1 switches the form to range entry; textBoxExtend3 and
                    // textBoxExtend4 hold the first and last number, and Enter in the last box
                    // loads the range.
                    Field<CheckBox>(form, "checkBox1").Checked = true;
                    Field<TextBox>(form, "textBoxExtend3").Text = "YZP19D000001";
                    Field<TextBox>(form, "textBoxExtend4").Text = "YZP19D000001";
                    Call(form, "textBoxExtend4_KeyPress", null, new KeyPressEventArgs('\r'));
                    // With the card table renamed, the next payment's save cannot complete; the
                    // table is renamed back right after, so the checks that follow can query it.
                    Exec("alter table card rename to card_gone");
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    Exec("alter table card_gone rename to card");
                    // The failed attempt leaves exactly one active sale record for the number, the
                    // one from the first range sale.
                    Assert.Equal(1, Count(db, "select count(*) from t_card_saled where Cardno = 'YZP19D000001' and isnull(DeletionStateCode, 0) = 0"));
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    form.Close();
                    // The retry succeeds as a single ticket of 50, and its one active sale record
                    // points to that new order.
                    Assert.True(1 == Count(db, "select count(*) from t_card_saled where Cardno = 'YZP19D000001' and isnull(DeletionStateCode, 0) = 0 and Orderno = (select Id from tpaidfor_main where Totalmoney = 50)"), answerer.ToString());
                }
                // Both stock rows end in Status 1 after the sales.
                Assert.Equal(2, Count(db, "select count(*) from CardStock where Status = 1"));
            }
        }

        /// <summary>
        /// Paper stock YZP19D000001–YZP1DD000002 of the kind, sold as a range (连续刷票) in 预制散客售票
        /// opened from the menu and paid in cash.
        /// </summary>
        private static void SellPaperRange(int kind)
        {
            // Both numbers start as stock of the given kind held by user 1 with Status 0; the kind
            // parameter lets the real-name test reuse this range.
            Exec("insert into CardStock (Cardno, Kind_no, LevelUserID, MediumType, Status) values ('YZP19D000001', " + kind + ", 1, 1, 0), ('YZP1DD000002', " + kind + ", 1, 1, 0)");
            FrmSaleTicket_YuZhi form = OpeningTests.Open<FrmSaleTicket_YuZhi>();
            Field<CheckBox>(form, "checkBox1").Checked = true;
            Field<TextBox>(form, "textBoxExtend3").Text = "YZP19D000001";
            Field<TextBox>(form, "textBoxExtend4").Text = "YZP1DD000002";
            Call(form, "textBoxExtend4_KeyPress", null, new KeyPressEventArgs('\r'));
            Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
            form.Close();
        }

        /// <summary>
        /// A sold ticket reissued at no fee prints its new number with the sold ticket's price,
        /// amount and persons (a PNG page where no printer is installed).
        /// </summary>
        [Fact]
        public void ReissuedTicketPrints()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Setup();
                Exec("update ticket_kind set BuPiaoPrice = 0, Report_ID = '1001'");
                using (new Answerer(PayCash))
                {
                    FrmSaleTicket_YuZhi sale = OpenWithBasket();
                    Call(sale, "BtnCashRec_Click", null, EventArgs.Empty);
                    sale.Close();
                }
                // Pages are counted before the reissue, and 0 is used when the Print folder does
                // not exist yet.
                string folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print");
                int pages = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.png").Length : 0;
                // Each dialog the reissue raises is answered by typing the smallest child-ticket
                // number sold above.
                using (Answerer answerer = new Answerer(f => OpeningTests.Type(f, Scalar(db, "select min(Cardno) from card where Kind_no = 12"))))
                {
                    FrmTicketBuPiao form = OpeningTests.Open<FrmTicketBuPiao>();
                    Call(form, "BtnCashRec_Click", form, EventArgs.Empty);
                    form.Close();
                    // Exactly one new PNG page must appear for the single reissued ticket.
                    Assert.True(pages + 1 == System.IO.Directory.GetFiles(folder, "*.png").Length, answerer.ToString());
                }
            }
        }

        /// <summary>
        /// A real-name kind sold as a range of paper numbers: the two visitors entered in the 证件
        /// dialog that the cash button opens are recorded one on each ticket sold.
        /// </summary>
        [Fact]
        public void RealNameSaleRecordsEachVisitorOnItsTicket()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Exec("insert into IDType (Id, name, DeletionStateCode) values (1, '身份证', 0)");
                Exec("insert into TicketSaleDiscount (Id, name, RateCondition, DeletionStateCode) values (1, '成人', 1, 0)");
                // Kind 13 is the only kind here with Isprint 1 and ZjNum/ZjMaxNum 1, and
                // CardTypeDiscount ties it to discount 1; Setup is not called, so this is the only
                // kind seeded.
                Exec("insert into ticket_kind (Id, Name, TicketPrice, SankeValibleCard, Isprint, ZjNum, ZjMaxNum, ValidDateType, TicketDays, DeletionStateCode, SortCode, Charstart) values (13, '实名票', 50, 1, 1, 1, 1, 0, 1, 0, 1, 'C')");
                Exec("insert into CardTypeDiscount (Kindno, TicketSaleDiscountID, DeletionStateCode) values (13, 1, 0)");
                using (new Answerer(f =>
                {
                    // Every dialog except the ID entry form is paid in cash.
                    if (!(f is FrmCardTypeSaleSelect))
                    {
                        return PayCash(f);
                    }
                    // timer1 is turned off before the entries are made.
                    Field<Timer>(f, "timer1").Enabled = false;
                    // The entries are queued with BeginInvoke so that they run once the dialog is
                    // pumping messages, after the callback has returned.
                    f.BeginInvoke((Action)(() =>
                    {
                        foreach (string id in new[] { "330106198505050027", "110101199001011237" })
                        {
                            Field<TextBox>(f, "Edt证件姓名").Text = "游客";
                            Field<TextBox>(f, "Edt证件号码").Text = id;
                            // Each pass fills name and ID number and adds one visitor;
                            // buttonExtend6_Click runs only after both visitors are added.
                            Call(f, "buttonExtend4_Click", null, EventArgs.Empty);
                        }
                        Call(f, "buttonExtend6_Click", null, EventArgs.Empty);
                    }));
                    return true;
                }))
                {
                    SellPaperRange(13);
                }
                DataTable people = db.Query("select Cardno, IDNumber from t_CardNoAndPeople order by IDNumber");
                // Ordering by IDNumber fixes the comparison order, while card numbers are sorted
                // on their own, so the test requires two distinct tickets but not which visitor
                // went on which.
                Assert.Equal(new[] { "110101199001011237", "330106198505050027" }, people.Rows.Cast<DataRow>().Select(r => r["IDNumber"].ToString()));
                Assert.Equal(new[] { "YZP19D000001", "YZP1DD000002" }, people.Rows.Cast<DataRow>().Select(r => r["Cardno"].ToString()).OrderBy(c => c));
            }
        }

        /// <summary>
        /// A paper number sold days ago and held by another seller, entered again in 预制散客售票:
        /// refused, and its earlier sale stays as it was.
        /// </summary>
        [Fact]
        public void ASoldNumberOfAnotherSellerIsRefusedAndStaysSold()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Setup();
                Exec("INSERT INTO BaseUser (Id, Code, UserName, RealName, NickName, CompanyId) VALUES (2, 'U2', 'clerk', '售票员', 'clerk', 1)");
                // The number is already sold (Status 1) by user 2 with a past SaleDate, so it is
                // held by a seller other than the one logged in.
                Exec("insert into CardStock (Cardno, Kind_no, LevelUserID, MediumType, Status, SaleDate) values ('YZP19D000001', 11, 2, 1, 1, '2020-01-01 10:00:00')");
                FrmSaleTicket_YuZhi form = OpeningTests.Open<FrmSaleTicket_YuZhi>();
                Field<CheckBox>(form, "checkBox1").Checked = true;
                Field<TextBox>(form, "textBoxExtend3").Text = "YZP19D000001";
                Field<TextBox>(form, "textBoxExtend4").Text = "YZP19D000001";
                // The lookup runs inside an Answerer with no callback, so any dialog it raises is
                // handled by that Answerer.
                using (new Answerer())
                {
                    Call(form, "textBoxExtend4_KeyPress", null, new KeyPressEventArgs('\r'));
                }
                Assert.Contains("当前用户不可销售", form.ListBoxAdd_Value);
                // Status stays 1, so the refused entry leaves the earlier sale unchanged.
                Assert.Equal(1, Count(db, "select Status from CardStock"));
                form.Close();
            }
        }

        /// <summary>
        /// Checks that session stock taken for a basket comes back when payment is cancelled or the
        /// save fails, and that a basket larger than the places left is refused before the payment
        /// dialog opens.
        /// </summary>
        [Fact]
        public void SessionStockIsReleasedWhenThePaymentIsCancelledOrTheSaveFails()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Setup();
                bool cancel = true;
                // While cancel is true the callback sets Cancel on FrmChargeMoney and returns true
                // only for that form, since the assignment always equals Cancel; once cancel is
                // false, every dialog is paid in cash.
                using (Answerer answerer = new Answerer(f => cancel ? f is FrmChargeMoney && (f.DialogResult = DialogResult.Cancel) == DialogResult.Cancel : PayCash(f)))
                {
                    FrmSaleTicket_YuZhi form = OpenWithBasket();
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    // A cancelled payment leaves the offline counter at 0.
                    Assert.Equal(0, Count(db, "select NoseatofflinesaleCount from tActivitySession where Id = 7"));

                    // The save fails after payment: the ticket table is gone.
                    cancel = false;
                    Exec("alter table card rename to card_gone");
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    Exec("alter table card_gone rename to card");
                    Assert.Equal(0, Count(db, "select count(*) from tpaidfor_main"));
                    Assert.Equal(0, Count(db, "select NoseatofflinesaleCount from tActivitySession where Id = 7"));
                    Assert.Equal(0, Count(db, "select count(*) from tActivitySessionLock where Enabled = 0"));

                    // More tickets than the session has left: refused before payment.
                    Exec("update tActivitySession set Noseatnum = 2 where Id = 7");
                    // Comparing FrmChargeMoney counts before and after shows that no payment
                    // dialog opened for this attempt.
                    int charges = answerer.Seen.Count(s => s.StartsWith("FrmChargeMoney"));
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    Assert.Equal(charges, answerer.Seen.Count(s => s.StartsWith("FrmChargeMoney")));
                    Assert.Equal(2, Count(db, "select count(*) from tActivitySessionLock"));
                    form.Close();
                }
            }
        }
    }
}
