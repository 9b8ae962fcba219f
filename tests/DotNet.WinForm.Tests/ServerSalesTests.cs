/*
 * Runs the program's sale, binding and ID-entry screens against a fresh TestDatabase, and for
 * sales also a LocalServer, then reads the stored rows back to check totals, ticket counts, stock
 * and bookkeeping. Helpers seed data first: Kinds adds a shop row and ticket kinds, WristbandOrder
 * adds an order of wristband tickets with IC cards in stock, and Store and TicketPC go through the
 * editor screens. Each test opens a form, works its private controls and handlers by reflection
 * through Field and Call, and answers the modal dialogs it raises with an Answerer callback,
 * usually PayCash. Pay wraps the pay click and reads back the one sale it saved. Seeding needs the
 * TestDatabase to exist already, since every insert goes through Exec and some read
 * BaseSystemInfo.UserInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Sales through a server order (timed sessions, seat areas, retail by barcode, stored-value
    /// cards), binding IC cards and people to sold tickets, entering visitor IDs. The sale tests
    /// start the local server stand-in from the test output on free ports for their duration and
    /// check the order it received and the collection bill the payment dialog kept.
    /// </summary>
    public class ServerSalesTests
    {
        /// <summary>
        /// The logged-on user's shop may sell every kind; kinds are (id, name, price, VIPMode, barcode).
        /// </summary>
        private static void Kinds(params object[][] kinds)
        {
            // The shop row is keyed by the logged-on user's MerchantID with CanSaleAllTicket = 1,
            // so the user's shop is on file and marked to sell all kinds. Because the row is
            // inserted on every call, Kinds is called once per database; a second call would
            // insert the same Id again.
            Exec("insert into MerchantInfo (Id, Name, CanSaleAllTicket) values (" + BaseSystemInfo.UserInfo.MerchantID + ", '本店', 1)");
            foreach (object[] k in kinds)
            {
                // k[0] serves as both Id and SortCode, so kinds sort in the order of their ids.
                // Name and barcode are quoted, while price and VIPMode go in unquoted. Deposit,
                // NoPrint and BindICCard start at 0, and tests that need other values update them
                // afterwards. For example, { 101, "成人票", 50, 0, "" } gives kind 101 priced 50 with
                // an empty Charstart.
                Exec("insert into ticket_kind (Id, Name, TicketPrice, Yajin, VIPMode, Charstart, TicketGroup, SankeValibleCard, Isprint, ZjNum, NoPrint, BindICCard, DeletionStateCode, SortCode) values (" + k[0] + ", '" + k[1] + "', " + k[2] + ", 0, " + k[3] + ", '" + k[4] + "', 0, 1, 0, 0, 0, 0, 0, " + k[0] + ")");
            }
        }

        /// <summary>
        /// Presses the pay button under a cash-paying answerer; returns the number of the sale
        /// the server saved, after checking its total and that the screen reported it.
        /// </summary>
        private static string Pay(TestDatabase db, BaseForm form, decimal expected)
        {
            // PayCash is scoped to this block, so it answers only the dialogs raised by this one
            // click. The database checks below run after the click and its dialogs have finished.
            using (Answerer answerer = new Answerer(PayCash))
            {
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                // Seen holds the dialogs the answerer met. A name starting with
                // FrmChargeMoneybySevice shows the payment went through the server charging
                // dialog.
                Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
            }
            // Every test begins on an empty database, so exactly one tpaidfor_main row means this
            // click saved one sale. This also means Pay can succeed only once per TestDatabase.
            DataTable paid = db.Query("select Id, Totalmoney from tpaidfor_main");
            Assert.Equal(1, paid.Rows.Count);
            // Totalmoney is compared as a decimal, so a stored 130 or 130.00 both equal 130m.
            Assert.Equal(expected, Convert.ToDecimal(paid.Rows[0]["Totalmoney"]));
            // The saved row's Id is the sale number. The screen's last status line must carry it
            // in brackets; an Id of 12 gives 销售成功,销售单号为[12].
            string orderno = paid.Rows[0]["Id"].ToString();
            Assert.Equal("销售成功,销售单号为[" + orderno + "]", form.ListBoxAdd_Value);
            return orderno;
        }

        /// <summary>
        /// Tickets of the sale per kind name
        /// </summary>
        private static Dictionary<string, int> Tickets(TestDatabase db, string orderno)
        {
            // Joins each ticket of the sale to its kind and counts per kind name, e.g. { 成人票: 2,
            // 儿童票: 1 }. A kind with no ticket is missing from the result rather than present with
            // 0. orderno is put into the SQL unquoted, so it must be numeric.
            return db.Query("select b.Name, count(*) n from card a join ticket_kind b on a.Kind_no = b.Id where a.Orderno = " + orderno + " group by b.Name").Rows.Cast<DataRow>().ToDictionary(r => r["Name"].ToString(), r => Convert.ToInt32(r["n"]));
        }

        /// <summary>
        /// Showing the form and then pumping messages lets its Load handler and queued messages run
        /// before the test reads its controls. The caller owns the form and closes it.
        /// </summary>
        private static T Open<T>() where T : BaseForm, new()
        {
            T form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void TimedSessionSaleOfTwoKindsIsOrderedThroughTheServer()
        {
            // A fresh database and a fresh server exist for this test only; both are disposed when
            // the using block ends.
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // Two kinds at 50 and 30 with VIPMode 0 and no barcode.
                Kinds(new object[] { 101, "成人票", 50, 0, "" }, new object[] { 102, "儿童票", 30, 0, "" });
                FrmSaleTicket_TimeLim_Print form = Open<FrmSaleTicket_TimeLim_Print>();
                TreeView tree = Field<TreeView>(form, "tvOrganize");
                // The first node is selected and LoadData is then called directly, so the kinds
                // grid is filled for that node before rows are used.
                tree.SelectedNode = tree.Nodes[0];
                Call(form, "LoadData");
                DataGridView grid = Field<DataGridView>(form, "GridTicket");
                // GridTicketADD(row, 1) adds one ticket of the given row's kind, with the current
                // cell moved onto that row first. Two adults and one child make 2 × 50 + 30 = 130,
                // which EdtNeedPay shows as "130.00".
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Call(form, "GridTicketADD", 0, 1);
                Call(form, "GridTicketADD", 0, 1);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Call(form, "GridTicketADD", 1, 1);
                Assert.Equal("130.00", Field<TextBox>(form, "EdtNeedPay").Text);

                string orderno = Pay(db, form, 130m);
                Assert.Equal(new Dictionary<string, int> { { "成人票", 2 }, { "儿童票", 1 } }, Tickets(db, orderno));
                // the operator and unit as the program's own sales write them (the report views by seller and unit read them)
                Assert.Equal("系统管理员:散客", Scalar(db, "select CreateBy || ':' || SocialNM from tpaidfor_main"));
                // The payment row stores the logon name where the sale row above stores the
                // display name, both under the unit 散客.
                Assert.Equal("Administrator:散客", Scalar(db, "select CreateBy || ':' || SocialNM from ticketpayway"));
                // Every one of the three tickets carries the unit as well.
                Assert.Equal("3", Scalar(db, "select count(*) from card where SocialNM = '散客'"));
                // After a successful sale the summary grid holds no rows.
                Assert.Equal(0, Field<DataGridView>(form, "Grid售票汇总").Rows.Count);
                form.Close();
            }
        }

        /// <summary>
        /// A face kind sold in 分时售票 with the visitor's ID entered when the pay asks: the visitor, on file with no
        /// face yet, has the face taken from the camera after the sale.
        /// </summary>
        [Fact]
        public void AFaceKindsVisitorHasTheFaceTakenAfterTheTimedSale()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // The single kind is then switched to print, to need one ID per ticket (ZjNum = 1)
                // and to collect a 人脸 feature.
                Kinds(new object[] { 101, "人脸票", 50, 0, "" });
                Exec("update ticket_kind set Isprint = 1, ZjNum = 1, IsFeatures = 1, FeaturesType = '人脸' where Id = 101");
                // An ID type with Id 0 and a discount 成人 tied to kind 101 give the ID entry dialog
                // a type to use and a discount for the kind.
                Exec("insert into IDType (Id, name, DeletionStateCode) values (0, '身份证', 0)");
                Exec("insert into TicketSaleDiscount (Id, name, DeletionStateCode) values (1, '成人', 0)");
                Exec("insert into CardTypeDiscount (Kindno, TicketSaleDiscountID, DeletionStateCode) values (101, 1, 0)");
                // 张三 is on file (BaseStaffNew) with no face yet, as a hotel booking puts a guest.
                Exec("insert into BaseStaffNew (Name, Phone, IDNumber, IDTypeID, HotelYuer, Enabled, DeletionStateCode) values ('张三', '13800000000', '110101199001011237', 0, 0, 1, 0)");
                // The camera is given a picture before the sale, so a face can be taken when the
                // sale asks for one.
                PresentCameraPicture();
                FrmSaleTicket_TimeLim_Print form = Open<FrmSaleTicket_TimeLim_Print>();
                TreeView tree = Field<TreeView>(form, "tvOrganize");
                tree.SelectedNode = tree.Nodes[0];
                Call(form, "LoadData");
                Field<DataGridView>(form, "GridTicket").CurrentCell = Field<DataGridView>(form, "GridTicket").Rows[0].Cells[0];
                Call(form, "GridTicketADD", 0, 1);
                // The callback runs for every dialog shown during the pay click. Its first branch
                // reacts to the status line rather than to the dialog.
                using (Answerer answerer = new Answerer(f =>
                {
                    // When the screen reports that face collection has begun, the sale's visitor
                    // links are written. The query pairs every card with every BaseStaffNew row;
                    // here that is one card and one person, giving one link.
                    if (form.ListBoxAdd_Value == "开始采集人员的人脸信息...")
                    {
                        // The sale's visitors as the ticket server keeps them (the stand-in keeps none).
                        Exec("insert into t_CardNoAndPeople (Cardno, Kind_No, PeopleID, IDNumber, Name, Orderno) select a.Cardno, a.Kind_no, b.Id, b.IDNumber, b.Name, a.Orderno from card a, BaseStaffNew b");
                    }
                    // Any dialog other than the ID entry, such as the payment dialog, is paid in
                    // cash.
                    if (!(f is FrmCardTypeSaleSelect))
                    {
                        return PayCash(f);
                    }
                    // The ID dialog's timer is stopped so it does not act while the fields are
                    // being filled.
                    Field<Timer>(f, "timer1").Enabled = false;
                    // BeginInvoke defers the typing until the dialog's modal loop is running, and
                    // the callback returns true at once. buttonExtend4 adds the entered ID and
                    // buttonExtend6 confirms the list, as in the visitor ID test further on.
                    f.BeginInvoke(new Action(() =>
                    {
                        Field<TextBox>(f, "Edt证件姓名").Text = "张三";
                        Field<TextBox>(f, "Edt证件号码").Text = "110101199001011237";
                        Call(f, "buttonExtend4_Click", null, EventArgs.Empty);
                        Call(f, "buttonExtend6_Click", null, EventArgs.Empty);
                    }));
                    return true;
                }))
                {
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    // The camera picture is cleared once the sale and face capture are over.
                    DeviceDesk.PresentCameraImage(null);
                    // Exactly one face record must be linked through FaceID to the visitor's ID
                    // number. answerer.ToString() becomes the failure message, so a failure shows
                    // which dialogs were met.
                    Assert.True("1" == Scalar(db, "select count(*) from BaseStaffNew a join tFaceFingerInfo b on b.Id = a.FaceID where a.IDNumber = '110101199001011237'"), answerer.ToString());
                }
                form.Close();
            }
        }

        /// <summary>
        /// 选座售票 of a session of one seat whose area was made in 新建场次区域 (two VIP seats, five standing places):
        /// the VIP stops at the session's one seat, the sale takes a place of each ticket's type and counts the
        /// session's seated and standing sales; a VIP put in a second window before that sale is refused, storing nothing.
        /// </summary>
        [Fact]
        public void SeatAreaSaleTakesAPlaceOfEachTypeAndRefusesASoldOutType()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // A VIP kind at 200 and a standard kind at 80.
                Kinds(new object[] { 101, "VIP票", 200, 0, "" }, new object[] { 102, "标准票", 80, 0, "" });
                // Place P1 has seat type T1 VIP, which uses seats, and T2 标准, which does not. Kind
                // 101 maps to T1 and kind 102 to T2.
                Exec("insert into tPlaceAdmin (Id, Name, DeletionStateCode) values ('P1', '大剧院', 0)");
                Exec("insert into tPlaceSeatType (Id, Name, PlaceID, Enabled, IsUseSeat, IColor, DeletionStateCode) values ('T1', 'VIP', 'P1', 1, 1, 0, 0), ('T2', '标准', 'P1', 0, 0, 0, 0)");
                Exec("insert into tPlaceSeatTypeTicket (Kind_no, SeatTypeID, PlaceID, DeletionStateCode) values ('101', 'T1', 'P1', 0), ('102', 'T2', 'P1', 0)");
                // Session S1 runs today with ValidCount 1 and Noseatnum 5, so totalCount is 6. All
                // four sale counters start at 0, which the checks below compare against.
                Exec("insert into tActivity (Id, Name, ActivityType, DeletionStateCode, Enabled, isForever) values ('A1', '音乐会', 1, 0, 1, 1)");
                Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Name, PlaceID, Bodate, ValidCount, Noseatnum, totalCount, saleCount, offlinesaleCount, NoseatsaleCount, NoseatofflinesaleCount, ShowOverTime, TicketSaleBeginTime, TicketSaleEndTime, ActivityType, DeletionStateCode, Enabled) values ('S1', 'A1', '音乐会', '晚场', 'P1', '"
                    + DateTime.Today.ToString("yyyy-MM-dd") + "', 1, 5, 6, 0, 0, 0, 0, '2000-01-01 23:59:59', '2000-01-01 00:00:00', '2000-01-01 23:59:59', 1, 0, 1)");
                // The answerer types S1 into the prompt the area editor raises on opening, so the
                // area is made for this session.
                using (new Answerer(f => OpeningTests.Type(f, "S1")))
                using (FrmPlanSeatAreaNew area = OpeningTests.Open<FrmPlanSeatAreaNew>())
                {
                    ProductTests.SaveArea(area, "池座", 1, 2, 5);
                }
                // Two windows sell the same session, which lets a later test step race for its one
                // seat.
                FrmSaleTicket_AutoSeat_Print form = OpeningTests.Open<FrmSaleTicket_AutoSeat_Print>(), second = OpeningTests.Open<FrmSaleTicket_AutoSeat_Print>();
                // The add column's index is used to send a click to the add cell of a grid row.
                int add = Field<DataGridViewColumn>(form, "Col增加").Index;
                foreach (FrmSaleTicket_AutoSeat_Print f in new[] { form, second })
                {
                    TreeView tree = Field<TreeView>(f, "tvOrganize");
                    // Both windows select the session node and add one VIP ticket from grid row 0.
                    tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[0];
                    Call(f, "gvCardTicket_CellContentClick", Field<DataGridView>(f, "GridTicket"), new DataGridViewCellEventArgs(add, 0));
                }
                using (new Answerer())
                {
                    // A further VIP in the first window goes past the session's one seat and is
                    // refused with "无法增加数量".
                    Call(form, "gvCardTicket_CellContentClick", Field<DataGridView>(form, "GridTicket"), new DataGridViewCellEventArgs(add, 0));
                }
                Assert.Contains("无法增加数量", form.ListBoxAdd_Value);
                // With the second area chosen, two more adds from row 0 are standard tickets. That
                // makes the total 200 + 2 × 80 = 360.
                Field<ComboBox>(form, "cbarea").SelectedIndex = 1;
                Call(form, "gvCardTicket_CellContentClick", Field<DataGridView>(form, "GridTicket"), new DataGridViewCellEventArgs(add, 0));
                Call(form, "gvCardTicket_CellContentClick", Field<DataGridView>(form, "GridTicket"), new DataGridViewCellEventArgs(add, 0));

                string orderno = Pay(db, form, 360m);
                // The sale holds three places with cards, and only one of them uses a seat: the
                // VIP seat.
                Assert.Equal("3|1", Scalar(db, "select count(*) || '|' || sum(IsUseSeat) from tActivitySessionSeat where Orderno = '" + orderno + "' and CardNo <> ''"));
                // The session counts one seated and two standing offline sales.
                Assert.Equal("1|2", Scalar(db, "select offlinesaleCount || '|' || NoseatofflinesaleCount from tActivitySession"));
                // The order held by the server records the area 池座 on its first ticket.
                Assert.Equal("池座", (string)server.Get("orders", orderno)["TicketList"][0]["PlaceArea"]);
                // When a payment dialog opens, any other FrmChargeMoney still open is cancelled
                // through its own message loop before this one is paid in cash.
                using (Answerer answerer = new Answerer(f => { foreach (FrmChargeMoney c in Application.OpenForms.OfType<FrmChargeMoney>().Where(c => c != f)) c.BeginInvoke((Action)(() => c.DialogResult = DialogResult.Cancel)); return PayCash(f); }))
                {
                    Call(second, "BtnCashRec_Click", null, EventArgs.Empty);
                    // The second window's VIP, added before the first sale, is refused with 剩余库存不足
                    // once the seat has been sold.
                    Assert.Contains(answerer.Seen, s => s.Contains("剩余库存不足"));
                }
                // The refused sale leaves one sale, three tickets and the session counts 1|2
                // unchanged.
                Assert.Equal("1|3|1|2", Scalar(db, "select (select count(*) from tpaidfor_main) || '|' || (select count(*) from card) || '|' || offlinesaleCount || '|' || NoseatofflinesaleCount from tActivitySession"));
                form.Close();
                second.Close();
            }
        }

        [Fact]
        public void RetailGoodsAreScannedByBarcodeAndOrderedThroughTheServer()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // Water at 3 and bread at 8, with VIPMode 2 and 4 and the barcodes 6901001 and
                // 6901002.
                Kinds(new object[] { 111, "矿泉水", 3, 2, "6901001" }, new object[] { 112, "面包", 8, 4, "6901002" });
                FrmSaleTicket_Pos_Print form = Open<FrmSaleTicket_Pos_Print>();
                TextBox scan = Field<TextBox>(form, "EdtCardno");
                // Each code is typed into the scan box and submitted with an Enter key press. The
                // last code, 6909999, matches no kind.
                foreach (string code in new[] { "6901001", "6901001", "6901002", "6909999" })
                {
                    scan.Text = code;
                    Call(form, "EdtCardno_KeyPress", scan, new KeyPressEventArgs('\r'));
                }
                // The unknown barcode added nothing: two waters and one bread.
                Assert.Equal(2, Field<DataGridView>(form, "Grid售票汇总").Rows.Count);
                // 2 × 3 + 8 = 14.
                Assert.Equal("14.00", Field<TextBox>(form, "EdtNeedPay").Text);

                string orderno = Pay(db, form, 14m);
                Assert.Equal(new Dictionary<string, int> { { "矿泉水", 2 }, { "面包", 1 } }, Tickets(db, orderno));
                form.Close();
            }
        }

        /// <summary>
        /// More items than the one-ticket limit, taken as 一票多人 when asked, make one ticket for all.
        /// </summary>
        [Fact]
        public void RetailItemsTakenAsOneTicketForManyMakeOneTicket()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                Kinds(new object[] { 111, "矿泉水", 3, 2, "6901001" });
                // Every kind takes hand details, and the one-ticket limit is set to 2, so three
                // scanned waters go past it.
                Exec("update ticket_kind set BindHandMsg = 1");
                Exec("update SystemInfo set OnetTicketInAllLimit = 2");
                FrmSaleTicket_Pos_Print form = Open<FrmSaleTicket_Pos_Print>();
                TextBox scan = Field<TextBox>(form, "EdtCardno");
                for (int i = 0; i < 3; i++)
                {
                    scan.Text = "6901001";
                    Call(form, "EdtCardno_KeyPress", scan, new KeyPressEventArgs('\r'));
                }
                // Three waters at 3 make 9.
                string orderno = Pay(db, form, 9m);
                // group_concat over the order's tickets gives "3" only when a single ticket exists
                // with Saletimes 3, which is the one ticket standing for all three items.
                Assert.Equal("3", Scalar(db, "select group_concat(Saletimes) from card where Orderno = " + orderno));
                form.Close();
            }
        }

        [Fact]
        public void StoredValueCardsAreSoldThroughTheServerAndNoBuyerIsRefused()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // VIPMode 9 marks both kinds as stored-value cards, priced 100 and 200.
                Kinds(new object[] { 121, "100元储值卡", 100, 9, "" }, new object[] { 122, "200元储值卡", 200, 9, "" });
                FrmSaleTicket_SVCard_Print form = Open<FrmSaleTicket_SVCard_Print>();
                ComboBox buyer = Field<ComboBox>(form, "cbsocial");
                using (Answerer answerer = new Answerer())
                {
                    // With no buyer unit selected, the pay click stops before any payment dialog
                    // and asks for a unit. The first unit is then chosen for the sale below.
                    buyer.SelectedIndex = -1;
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    Assert.DoesNotContain(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
                    Assert.Equal("请选择购票单位", form.ListBoxAdd_Value);
                    buyer.SelectedIndex = 0;
                }

                DataGridView grid = Field<DataGridView>(form, "GridTicket");
                int add = Field<DataGridViewColumn>(form, "Col增加").Index;
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // One 100 card from row 0 and two 200 cards from row 1 make 100 + 2 × 200 = 500.
                Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(add, 0));
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(add, 1));
                Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(add, 1));

                string orderno = Pay(db, form, 500m);
                Assert.Equal(new Dictionary<string, int> { { "100元储值卡", 1 }, { "200元储值卡", 2 } }, Tickets(db, orderno));
                form.Close();
            }
        }

        /// <summary>
        /// A card's deposit is charged once, beside its price.
        /// </summary>
        [Fact]
        public void StoredValueCardDepositIsChargedOnce()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                Kinds(new object[] { 121, "100元储值卡", 100, 9, "" });
                // A deposit of 10 on the 100 card makes the bill 110.
                Exec("update ticket_kind set Yajin = 10");
                FrmSaleTicket_SVCard_Print form = Open<FrmSaleTicket_SVCard_Print>();
                DataGridView grid = Field<DataGridView>(form, "GridTicket");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(form, "Col增加").Index, 0));
                string orderno = Pay(db, form, 110m);
                // The ticket stores its price and its deposit separately, as 100 and 10.
                Assert.Equal("100|10", Scalar(db, "select cast(Price as int) || '|' || cast(Yajin as int) from card where Orderno = " + orderno));
                form.Close();
            }
        }

        /// <summary>
        /// Order 100 holds two wristband tickets (kind 106) that take an IC card of kind 105; the
        /// seller holds IC cards IC001, IC002 in stock.
        /// </summary>
        private static void WristbandOrder()
        {
            // Kind 105 is the IC card that gets bound.
            Exec("insert into ticket_kind (Id, Name, TicketPrice, BindICCard, DeletionStateCode) values (105, 'IC手环', 0, 1, 0)");
            // Kind 106 is the wristband ticket at 60. It binds an IC card, and its VIPValidays of
            // 105 matches the IC kind. BindIDNumber is 2.
            Exec("insert into ticket_kind (Id, Name, TicketPrice, BindICCard, BindIDNumber, VIPValidays, DeletionStateCode) values (106, '手环门票', 60, 1, 2, 105, 0)");
            // Both tickets of order 100 start with an empty Logiccardno, meaning no IC card is
            // bound yet.
            Exec("insert into card (Cardno, Kind_no, Orderno, Price, Logiccardno, Makedate, Starttime, Endtime, DeletionStateCode) values ('T0001', 106, 100, 60, '', getdate(), '2030-01-01', '2030-01-02', 0)");
            Exec("insert into card (Cardno, Kind_no, Orderno, Price, Logiccardno, Makedate, Starttime, Endtime, DeletionStateCode) values ('T0002', 106, 100, 60, '', getdate(), '2030-01-01', '2030-01-02', 0)");
            foreach (string ic in new[] { "IC001", "IC002" })
            {
                // Status 0 puts each IC card in the current user's stock, unsold.
                Exec("insert into CardStock (Cardno, Kind_no, Status, LevelUserID) values ('" + ic + "', 105, 0, " + BaseSystemInfo.UserInfo.Id + ")");
            }
        }

        [Fact]
        public void ASoldIcCardOfAnotherKindIsRefusedAndKeepsItsSale()
        {
            using (TestDatabase db = new TestDatabase())
            {
                WristbandOrder();
                // IC009, a card of another kind, was sold on ticket T0009.
                Exec("insert into CardStock (Cardno, Kind_no, Status, SaleDate, LevelUserID) values ('IC009', 107, 1, '2020-01-01', " + BaseSystemInfo.UserInfo.Id + ")");
                Exec("insert into card (Cardno, Kind_no, Orderno, Logiccardno, DeletionStateCode) values ('T0009', 107, 99, 'IC009', 0)");
                // 售票单 chooses order 100 as the order whose tickets receive cards.
                FrmBindOtherMsg_ICCard form = new FrmBindOtherMsg_ICCard { 售票单 = 100 };
                form.Show();
                Application.DoEvents();
                // The read timer is stopped so a card is read only when the test calls the tick
                // handler.
                Field<Timer>(form, "t_ReadCard").Enabled = false;
                try
                {
                    using (new Answerer())
                    {
                        DeviceDesk.PresentICCard("IC009");
                        Call(form, "t_ReadCard_Tick", null, EventArgs.Empty);
                    }
                }
                finally
                {
                    // The card is taken off the reader even if the tick throws, so later tests do
                    // not find it there.
                    DeviceDesk.RemoveICCard();
                }
                // The refusal leaves IC009 bound to T0009 and still at stock status 1.
                Assert.Contains("卡类型不正确", form.ListBoxAdd_Value);
                Assert.Equal("IC009", Scalar(db, "select Logiccardno from card where Cardno = 'T0009'"));
                Assert.Equal("1", Scalar(db, "select Status from CardStock where Cardno = 'IC009'"));
                form.Close();
            }
        }

        [Fact]
        public void IcCardsAreBoundToTheTicketsOfAnOrderAndAnUnstockedCardIsRefused()
        {
            using (TestDatabase db = new TestDatabase())
            {
                WristbandOrder();
                FrmBindOtherMsg_ICCard form = new FrmBindOtherMsg_ICCard { 售票单 = 100 };
                form.Show();
                Application.DoEvents();
                Field<Timer>(form, "t_ReadCard").Enabled = false;
                try
                {
                    using (new Answerer())
                    {
                        // IC999 has no CardStock row and is refused as 未入库.
                        DeviceDesk.PresentICCard("IC999");
                        Call(form, "t_ReadCard_Tick", null, EventArgs.Empty);
                        Assert.Contains("未入库", form.ListBoxAdd_Value);
                        // Cards read one after the other go to the order's tickets in turn: IC001
                        // to T0001 and IC002 to T0002.
                        DeviceDesk.PresentICCard("IC001");
                        Call(form, "t_ReadCard_Tick", null, EventArgs.Empty);
                        DeviceDesk.PresentICCard("IC002");
                        Call(form, "t_ReadCard_Tick", null, EventArgs.Empty);
                    }
                }
                finally
                {
                    DeviceDesk.RemoveICCard();
                }
                // Ordering by Cardno lines T0001 up with row 0 and T0002 with row 1.
                DataTable cards = db.Query("select Cardno, Logiccardno from card order by Cardno");
                Assert.Equal("IC001", cards.Rows[0]["Logiccardno"]);
                Assert.Equal("IC002", cards.Rows[1]["Logiccardno"]);
                // After binding, both tickets appear as Code on stock rows with Status 1.
                Assert.Equal(2, Count(db, "select count(*) from CardStock where Status = 1 and Code in ('T0001', 'T0002')"));
                form.Close();
            }
        }

        [Fact]
        public void PeopleAreBoundToATicketUpToItsLimit()
        {
            using (TestDatabase db = new TestDatabase())
            {
                WristbandOrder();
                // The sale row for order 100 carries the full 2 × 60 = 120.
                Exec("insert into tpaidfor_main (Id, Totalmoney) values (100, 120)");
                FrmBindOtherMsg list;
                // The answerer types 100 into the order prompt the list raises when it opens.
                using (new Answerer(f => OpeningTests.Type(f, "100")))
                {
                    list = OpeningTests.Open<FrmBindOtherMsg>();
                }
                DataGridView tickets = Field<DataGridView>(list, "GridSFZ");
                Assert.Equal(2, tickets.Rows.Count);
                using (Answerer answerer = new Answerer())
                {
                    // A click on the bind-people cell of the first ticket opens the people dialog.
                    Call(list, "GridSFZ_CellClick", tickets, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(list, "Col绑定人员").Index, 0));
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmBindOtherMsg_People"));
                }
                list.Close();

                // The people dialog is then opened directly for T0001 with a limit of 2.
                FrmBindOtherMsg_People form = new FrmBindOtherMsg_People { 限制数量 = 2, cardEntity = DBServiceHelper.cardService.GetEntityBy("Cardno", "T0001") };
                form.Show();
                Application.DoEvents();
                using (new Answerer())
                {
                    // Three people are added one at a time; the third goes past the limit.
                    foreach (string[] p in new[] { new[] { "张三", "110101199001011237" }, new[] { "李四", "110101199202022346" }, new[] { "王五", "110101199303033458" } })
                    {
                        Field<TextBox>(form, "Edt证件姓名").Text = p[0];
                        Field<TextBox>(form, "Edt证件号码").Text = p[1];
                        Call(form, "btnAdd_Click", null, EventArgs.Empty);
                    }
                    // The kind binds at most two people: the third is refused.
                    Assert.Contains("最多绑定2人", form.ListBoxAdd_Value);
                    // Saving writes only the two accepted people.
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }
                // Ordering by Id returns the links in the order they were added, and each carries
                // the ticket's order 100.
                DataTable people = db.Query("select a.Name, a.Orderno, b.IDNumber from t_CardNoAndPeople a join BaseStaffNew b on a.PeopleID = b.Id where a.Cardno = 'T0001' and a.DeletionStateCode = 0 order by a.Id");
                Assert.Equal(new[] { "张三", "李四" }, people.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
                Assert.Equal("100", people.Rows[0]["Orderno"].ToString());
                form.Close();
            }
        }

        [Fact]
        public void VisitorIdsAreEnteredCheckedAgainstTheKindsRuleAndHandedBack()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Exec("insert into IDType (Id, name, DeletionStateCode) values (0, '身份证', 0)");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, ZjNum, Isprint, DeletionStateCode) values (103, '实名票', 50, 1, 1, 0)");
                // The discount 成人 admits ages 18 to 60 and applies to kind 103, which needs one ID
                // per ticket.
                Exec("insert into TicketSaleDiscount (Id, name, MinAge, MaxAge, DeletionStateCode) values (1, '成人', '18', '60', 0)");
                Exec("insert into CardTypeDiscount (Kindno, TicketSaleDiscountID, DeletionStateCode) values (103, 1, 0)");
                // added totals every value the dialog hands to setTicketCountHandler, which the
                // sale screen would use to add tickets.
                int added = 0;
                FrmCardTypeSaleSelect form = new FrmCardTypeSaleSelect
                {
                    ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(BaseSystemInfo.UserInfo, "103"),
                    购票数量 = 1,
                    TimeLim = "上午场",
                    TimeLimId = "7",
                };
                form.setTicketCountHandler = (k, row, value) => added += value;
                form.Show();
                Application.DoEvents();
                // The timer is stopped so only the explicit button calls act on the entered
                // fields.
                Field<Timer>(form, "timer1").Enabled = false;
                using (new Answerer())
                {
                    // 张三 and 李四 are accepted. 小孩's ID number has the birth date 20150101, which is
                    // outside the 18–60 range, and the second 张三 repeats an ID already in the
                    // list.
                    foreach (string[] p in new[] { new[] { "张三", "110101199001011237" }, new[] { "小孩", "110101201501011233" }, new[] { "李四", "110101199202022346" }, new[] { "张三", "110101199001011237" } })
                    {
                        Field<TextBox>(form, "Edt证件姓名").Text = p[0];
                        Field<TextBox>(form, "Edt证件号码").Text = p[1];
                        Call(form, "buttonExtend4_Click", null, EventArgs.Empty);
                        if (p[0] == "小孩")
                        {
                            Assert.Equal("证件年龄不符合条件", form.ListBoxAdd_Value);
                        }
                    }
                    // The last entry, the repeated 张三, is refused with 不可重复.
                    Assert.Contains("不可重复", form.ListBoxAdd_Value);
                    // Confirming closes the list with DialogResult.OK.
                    Call(form, "buttonExtend6_Click", null, EventArgs.Empty);
                }
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.Close();
                // The handed-back list holds the two accepted visitors, each marked with session
                // id "7" from TimeLimId.
                Assert.Equal(new[] { "张三", "李四" }, form.idlist.Select(i => i.idname));
                Assert.All(form.idlist, i => Assert.Equal("7", i.TimeLimID));
                // Both accepted visitors were saved as people on file.
                Assert.Equal(2, Count(db, "select count(*) from BaseStaffNew"));
                // Two IDs at one ID per ticket need a second ticket on the sale screen.
                Assert.Equal(1, added);
            }
        }

        /// <summary>
        /// Adds a store in the store editor (门店编辑) and returns its id.
        /// </summary>
        private static string Store(TestDatabase db, string name, bool sellsAll)
        {
            // The editor is shown so its controls exist, filled in, and saved through Save(0).
            using (Frm门店编辑 form = new Frm门店编辑())
            {
                form.Show();
                Field<TextBox>(form, "EdtAreaNM").Text = name;
                Field<CheckBox>(form, "Edt可售所有票类").Checked = sellsAll;
                Call(form, "Save", 0);
            }
            // The store is found again by name, so store names must be unique in the database.
            return Scalar(db, "select Id from MerchantInfo where Name = '" + name + "'");
        }

        /// <summary>
        /// Registers a ticket PC (设备管理) of a store under a computer name.
        /// </summary>
        private static void TicketPC(string code, string store, string computer)
        {
            // btnAdd_Click starts a new device. The type combo is set to its fourth entry, and the
            // device is named 售票电脑 followed by its code.
            using (FrmEquipmentAdmin form = new FrmEquipmentAdmin())
            {
                form.Show();
                Call(form, "btnAdd_Click", null, EventArgs.Empty);
                Field<ComboBox>(form, "comboBoxExtend3").SelectedIndex = 3;
                Field<Control>(form, "EdtEquipCode").Text = code;
                Field<Control>(form, "textBoxExtend2").Text = "售票电脑" + code;
                // The store is chosen by its numeric id, so store must parse as an int.
                Field<ComboBox>(form, "cbsite").SelectedValue = int.Parse(store);
                Field<Control>(form, "EdtComputerNM").Text = computer;
                Call(form, "btnSave_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void TheStoreOfThisComputersTicketPCIsTheStoreThatSells()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                // This answerer is not in a using block; it answers messages through the setup and
                // first check and is disposed further down.
                Answerer messages = new Answerer();
                // Two kinds are inserted directly, without Kinds, so no shop row comes with them;
                // the stores are created by the editor below.
                Exec("insert into ticket_kind (Id, Name, TicketPrice, Yajin, VIPMode, TicketGroup, SankeValibleCard, Isprint, ZjNum, DeletionStateCode, SortCode) values (101, '成人票', 50, 0, 0, 0, 1, 0, 0, 0, 1)");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, Yajin, VIPMode, TicketGroup, SankeValibleCard, Isprint, ZjNum, DeletionStateCode, SortCode) values (102, '儿童票', 30, 0, 0, 0, 1, 0, 0, 0, 2)");
                // The east store cannot sell all kinds, while the west store can.
                string east = Store(db, "东门店", false);
                string west = Store(db, "西门店", true);
                // The east store's PC is another computer: it is not this one's store.
                TicketPC("PC01", east, "OTHER-PC");
                // Only the west store's PC carries this computer's name.
                TicketPC("PC02", west, Environment.MachineName);
                // Logged on again (offline) through the logon screen.
                using (FrmLogOn logOn = new FrmLogOn())
                {
                    Field<TextBox>(logOn, "txtUserName").Text = "Administrator";
                    Field<TextBox>(logOn, "txtPassword").Text = "admin-pass";
                    // Logging on again reads the ticket PC registered under
                    // Environment.MachineName. The user's store becomes west and the equipment
                    // code becomes PC02.
                    Assert.True((bool)Call(logOn, "LogOn", DotNet.WinForm.CommonModule.LogOn.LogonTypeEnum.Password));
                }
                Assert.Equal(west, BaseSystemInfo.UserInfo.MerchantID.ToString());
                Assert.Equal("PC02", BaseSystemInfo.UserInfo.EquipCode);

                FrmSaleTicket_TimeLim_Print form = Open<FrmSaleTicket_TimeLim_Print>();
                TreeView tree = Field<TreeView>(form, "tvOrganize");
                tree.SelectedNode = tree.Nodes[0];
                Call(form, "LoadData");
                // Both kinds are offered, which matches the west store selling all kinds.
                Assert.Equal(new[] { "成人票", "儿童票" }, Field<DataGridView>(form, "GridTicket").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColCardType"].Value.ToString()));
                form.Close();
                messages.Dispose();

                // A timed-session sale there is the store's sale (tickets, sale and payment, as the
                // store views of the reports read them), and each session counts its sold tickets.
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                // Activity A1 has two sessions today, each with 10 standing places and sale, check
                // and show windows covering the whole day.
                Exec("insert into tActivity (Id, Name, ActivityType, DeletionStateCode, Enabled, isForever) values ('A1', '夜游', 0, 0, 1, 1)");
                foreach (string session in new[] { "S1,第一场", "S2,第二场" })
                {
                    Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Bodate, Name, Noseatnum, NoseatofflinesaleCount, NoseatsaleCount, ShowBeginTime, ShowOverTime, TicketCheckBeginTime, TicketCheckEndTime, TicketSaleBeginTime, TicketSaleEndTime, ActivityType, DeletionStateCode, Enabled, totalCount) values ('"
                        + session.Split(',')[0] + "', 'A1', '夜游', '" + today + "', '" + session.Split(',')[1] + "', 10, 0, 0, '" + today + " 00:00:00', '" + today + " 23:59:59', '" + today + " 00:00:00', '" + today + " 23:59:59', '" + today + " 00:00:00', '" + today + " 23:59:59', 0, 0, 1, 10)");
                }
                // Both kinds are sold for A1.
                Exec("insert into tActivitySessionTicket (ActivityID, kind_no, Enabled, DeletionStateCode) values ('A1', 101, 1, 0), ('A1', 102, 1, 0)");
                form = Open<FrmSaleTicket_TimeLim_Print>();
                tree = Field<TreeView>(form, "tvOrganize");
                DataGridView kinds = Field<DataGridView>(form, "GridTicket");
                // For session 0, row 0 (成人票) is added twice, since n runs over 0 and 1. For
                // session 1, row 1 (儿童票) is added once, since n is only 1. That makes 2 × 50 + 30
                // = 130.
                foreach (int session in new[] { 0, 1 })
                {
                    tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[session];
                    Call(form, "LoadData");
                    kinds.CurrentCell = kinds.Rows[session].Cells[0];
                    for (int n = session; n < 2; n++)
                    {
                        Call(form, "GridTicketADD", session, 1);
                    }
                }
                string orderno = Pay(db, form, 130m);
                // The three tickets, the payment and the sale each record the west store.
                Assert.Equal(new[] { west, west, west }, db.Query("select MerchantInfoID from card where Orderno = " + orderno).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal(west, Scalar(db, "select MerchantInfoID from ticketpayway where Orderno = " + orderno));
                Assert.Equal(west, Scalar(db, "select MerchantInfoID from tpaidfor_main where Id = " + orderno));
                // Each session counts its own standing sales: S1 has 2 and S2 has 1.
                Assert.Equal(new[] { "S1:2", "S2:1" }, db.Query("select Id, NoseatofflinesaleCount from tActivitySession order by Id").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[0];
                Call(form, "LoadData");
                // Session S1 has 10 − 2 = 8 places left.
                Assert.Equal("8", Field<TextBox>(form, "Edt剩余库存").Text);
                // A ticket of the session refunded in 门票退票 gives its place back.
                using (new Answerer())
                using (FrmBackTicket back = Open<FrmBackTicket>())
                {
                    // The lowest-numbered ticket of S1 is refunded.
                    back.HandleCardno(Scalar(db, "select min(Cardno) from card where ActivitySessionID = 'S1'"));
                    Call(back, "BtnAction_Click", back, EventArgs.Empty);
                }
                Call(form, "LoadData");
                // The refund returns its place: 10 − 1 = 9.
                Assert.Equal("9", Field<TextBox>(form, "Edt剩余库存").Text);
                form.Close();
            }
        }

        /// <summary>
        /// A stored-value card keeps its balance (price + bonus) on the card, where rentals and
        /// top-ups read it, with its money record; a card of a kind with the plain ticket template
        /// prints it (PNG pages where no printer is installed), one with no template chosen does
        /// not; a kind that takes an IC card offers the binding after the sale.
        /// </summary>
        [Fact]
        public void StoredValueCardsKeepTheirBalancePrintAndOfferTheICCardBinding()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                Kinds(new object[] { 121, "100元储值卡", 100, 9, "" }, new object[] { 122, "200元储值卡", 200, 9, "" });
                // Card 121 gets a bonus of 20 and template '1001'.
                Exec("update ticket_kind set BuPiaoPrice = 20, NoPrint = 1, Report_ID = '1001' where Id = 121");
                // Card 122 has no template (-1), no bonus, and binds an IC card of kind 105.
                Exec("update ticket_kind set BuPiaoPrice = 0, NoPrint = 1, Report_ID = '-1', BindICCard = 1, VIPValidays = 105 where Id = 122");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, DeletionStateCode) values (105, 'IC卡', 0, 0)");
                foreach (string ic in new[] { "IC001", "IC002" })
                {
                    Exec("insert into CardStock (Cardno, Kind_no, Status, LevelUserID) values ('" + ic + "', 105, 0, " + BaseSystemInfo.UserInfo.Id + ")");
                }
                string folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print");
                // The PNG pages already in the Print folder are counted first, so the check at the
                // end looks only at the pages this sale adds.
                int pages = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.png").Length : 0;
                FrmSaleTicket_SVCard_Print form = Open<FrmSaleTicket_SVCard_Print>();
                DataGridView grid = Field<DataGridView>(form, "GridTicket");
                int add = Field<DataGridViewColumn>(form, "Col增加").Index;
                // One 121 card and two 122 cards are added.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(add, 0));
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(add, 1));
                Call(form, "GridTicket_CellClick", grid, new DataGridViewCellEventArgs(add, 1));

                Func<Form, bool> bind = f =>
                {
                    // Dialogs other than the IC binding, such as the payment dialog, are paid in
                    // cash.
                    if (!(f is FrmBindOtherMsg_ICCard))
                    {
                        return PayCash(f);
                    }
                    // The cards are laid on the reader one after the other once the dialog runs.
                    f.BeginInvoke((Action)(() =>
                    {
                        Field<Timer>(f, "t_ReadCard").Enabled = false;
                        foreach (string ic in new[] { "IC001", "IC002" })
                        {
                            DeviceDesk.PresentICCard(ic);
                            Call(f, "t_ReadCard_Tick", null, EventArgs.Empty);
                        }
                        DeviceDesk.RemoveICCard();
                    }));
                    return true;
                };
                using (Answerer answerer = new Answerer(bind))
                {
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    // The binding dialog has to appear after the sale for the binding to happen.
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmBindOtherMsg_ICCard"));
                }
                DataTable cards = db.Query("select Kind_no, Lastmoney, Logiccardno from card order by Kind_no, Cardno");
                // Card 121 holds 100 + 20 = 120 and no IC card. The two 200 cards hold 200 each
                // and are bound, in Cardno order, to IC001 and IC002.
                Assert.Equal(new[] { "121:120:", "122:200:IC001", "122:200:IC002" }, cards.Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0") + ":" + r[2]));
                // The money records for these cards each start from 0, and their new balances sum
                // to 120 + 200 + 200 = 520.
                Assert.Equal(520m, Convert.ToDecimal(db.Query("select sum(LastMoney) from ticketmoneyList where Rectype = 2 and BeforeMoney = 0 and Cardno in (select Cardno from card)").Rows[0][0]));
                // One ticket page: the 200 cards have no template chosen.
                Assert.Equal(pages + 1, System.IO.Directory.GetFiles(folder, "*.png").Length);
                form.Close();
            }
        }
    }
}
