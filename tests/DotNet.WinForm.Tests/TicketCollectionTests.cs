/*
 * Drives the pickup, reissue, online refund, cancellation and catering print screens of the
 * program against a fresh TestDatabase per test. Each test seeds rows with Exec or the helpers
 * Kinds, Sell and CateringBill, and, when a server is needed, starts LocalServer on db and Puts
 * records into its collections. It then shows a form and reaches its private handlers and controls
 * through Field and Call, as the UI would. Modal windows the handlers open are closed by an
 * Answerer, or handled by its hook, from the UI thread's own modal loop. Results are read back
 * with Scalar and Query on db, with answerer.ToString() as the assertion message so the windows
 * seen are listed on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json.Linq;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Collecting booked and online orders, the 全域通 itinerary, the scan-code payment of a
    /// reissue, online refunds and their offline record, and the catering prints (shift slip,
    /// print dispatch). Jobs that reach a server start the local server stand-in from the test
    /// output on free ports against the test database.
    /// </summary>
    public class TicketCollectionTests
    {
        /// <summary>
        /// This shop sells every kind; kinds 11 成人票 50.00 and 12 儿童票 30.00 (Code = Id) may be
        /// collected at the counter; this machine is registered as device 01.
        /// </summary>
        private static void Kinds()
        {
            // The shop row is keyed by the logged-on user's MerchantID, so it matches the store
            // the forms run under. CanSaleAllTicket = 1 is what lets the shop sell every kind.
            Exec("insert into MerchantInfo (Id, Name, CanSaleAllTicket) values (" + BaseSystemInfo.UserInfo.MerchantID + ", '本店', 1)");
            // BuPiaoPrice 5 is the fee the reissue test later expects: it asserts PayMoney = 5 in
            // t_PayInfo and Rec_money = 5 in ticketpayway for each reissue.
            Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, DuiHuanValibleCard, BuPiaoPrice, Shoprefundover, NoPrint, BindICCard, DeletionStateCode, Enabled) values (11, 11, '成人票', 50, 1, 5, 1, 0, 0, 0, 1)");
            Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, DuiHuanValibleCard, BuPiaoPrice, Shoprefundover, NoPrint, BindICCard, DeletionStateCode, Enabled) values (12, 12, '儿童票', 30, 1, 5, 1, 0, 0, 0, 1)");
            // The device row uses MachineInfo.GetComputerName(), so it matches whichever host runs
            // the test.
            Exec("insert into tequip_ini (Code, CompterNM, nettype, DeletionStateCode) values ('01', '" + MachineInfo.GetComputerName() + "', 0, 0)");
        }

        /// <summary>
        /// Looks the code up on the pickup screen (by order id), locally or on the server.
        /// </summary>
        private static void Find(FrmSaleTicket_DuiHuan_Print form, string code, bool online)
        {
            // The radio button is set before the code is typed, so Load订单 reads EdtCheckCode as an
            // order id.
            Field<RadioButton>(form, "radioButtonExtend1").Checked = true;
            Field<TextBox>(form, "EdtCheckCode").Text = code;
            // Call chooses the Load订单 method that takes exactly one parameter. In these tests true
            // fetches from the server and false looks only in the local tables.
            Call(form, "Load订单", online);
        }

        /// <summary>
        /// A pay-at-site booking (Ifpay 0) for 2 adults and 1 child. Collecting it must charge 2 ×
        /// 50 + 1 × 30 = 130.00 in cash and issue three cards.
        /// </summary>
        [Fact]
        public void PayAtSiteOrderOfTwoKindsIsChargedThenCollected()
        {
            // The Answerer gets PayCash as its hook: the charge dialog is paid in cash, and any
            // other modal window is closed with OK.
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer(PayCash))
            {
                Kinds();
                // Edate is tomorrow's date minus one second, which is 23:59:59 today, so the
                // booking is valid all day. State 1 and Ifpay2 0 are later asserted to become 3
                // and 1.
                Exec("insert into tb_ticketsale (Tb_ticketsale_id, OrderCode, Ifpay, Ifpay2, State, Ordertype, Totalnum, Personname, Mobileno, Socialname, Pdate, Bodate, Bdate, Edate) values ('YD001', 'YD001', 0, 0, 1, 1, 3, '张三', '13800000000', '旅行社', datetime('now','localtime'), date('now','localtime'), date('now','localtime'), datetime(date('now','localtime'), '+1 day', '-1 second'))");
                Exec("insert into tb_ticketsale_detail (Tb_ticketsale_id, Cscode, goodsName, Salenum, Jiesuanprice) values ('YD001', '11', '成人', 2, 50)");
                Exec("insert into tb_ticketsale_detail (Tb_ticketsale_id, Cscode, goodsName, Salenum, Jiesuanprice) values ('YD001', '12', '儿童', 1, 30)");
                FrmSaleTicket_DuiHuan_Print form = new FrmSaleTicket_DuiHuan_Print();
                form.Show();
                // DoEvents lets the shown form finish loading before the lookups run.
                Application.DoEvents();

                // An unknown code comes first; the screen reports the result through
                // ListBoxAdd_Value, not a dialog.
                Find(form, "NOSUCH", false);
                Assert.Equal("查询没有订单信息", form.ListBoxAdd_Value);

                Find(form, "YD001", false);
                // 130.00 comes from the two detail rows, 2 × 50 + 1 × 30; the count 3 is 2 + 1.
                Assert.Equal("130.00", Field<TextBox>(form, "Edt收款合计").Text);
                Assert.Equal("3", Field<TextBox>(form, "EdtSaleCount").Text);
                // The charge dialog opens modally inside this call. The Answerer's timer ticks in
                // its loop and PayCash pays it, so the call returns only after payment.
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);

                // Each Seen entry begins with the window's type name, so this proves the charge
                // dialog really opened.
                Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoney"));
                DataRow order = db.Query("select * from tb_ticketsale").Rows[0];
                Assert.True(3 == Convert.ToInt32(order["State"]), answerer.ToString());
                Assert.Equal(1, Convert.ToInt32(order["Ifpay2"]));
                // Orderno links the booking to its sale. The checks that follow expect the booking
                // code as Bookno, a total of 130, 2 cards of kind 11, 1 card of kind 12, and
                // payments summing to 130.
                string orderno = order["Orderno"].ToString();
                Assert.Equal("YD001", Scalar(db, "select Bookno from tpaidfor_main where Id = " + orderno));
                Assert.Equal(130m, Convert.ToDecimal(Scalar(db, "select Totalmoney from tpaidfor_main where Id = " + orderno)));
                Assert.Equal("2", Scalar(db, "select count(*) from card where Kind_no = 11 and Orderno = " + orderno));
                Assert.Equal("1", Scalar(db, "select count(*) from card where Kind_no = 12 and Orderno = " + orderno));
                Assert.Equal(130m, Convert.ToDecimal(Scalar(db, "select sum(Rec_money) from ticketpayway where Orderno = " + orderno)));

                // The collected order has nothing left to collect.
                Find(form, "YD001", false);
                Assert.Equal("0", Field<TextBox>(form, "EdtSaleCount").Text);
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                // A second click with nothing left is refused, and the card count stays 3, so no
                // ticket is issued twice.
                Assert.Equal("取票数量不能小于1", form.ListBoxAdd_Value);
                Assert.Equal("3", Scalar(db, "select count(*) from card"));
                form.Close();
            }
        }
        /// <summary>
        /// An online order the server holds: two adults (with their IDs) and a child, paid 130.00
        /// by WeChat (pay way 2).
        /// </summary>
        private static JObject OnlineOrder(string id)
        {
            // The order id is used as tb_ticketsale_id and, prefixed with S, as saleno. The adult
            // line carries two idlist entries to match salenum 2; the child line has none.
            // paymoney 130 = 2 × 50 + 30.
            return JObject.Parse(@"{ 'tb_ticketsale_id': '" + id + @"', 'saleno': 'S" + id + @"', 'personid': '110101199001011234', 'Buyer': '李四', 'BuyerPhone': '13900000000', 'token': '0#线上商城',
                'payid': '2', 'paymoney': 130,
                'saleticketlist': [ { 'ticketno': '11', 'salenum': 2, 'price': 50, 'idlist': [ { 'idno': '110101199001011234', 'idname': '李四' }, { 'idno': '110101199202022345', 'idname': '王五' } ] },
                                    { 'ticketno': '12', 'salenum': 1, 'price': 30 } ] }");
        }

        /// <summary>
        /// SecondServer and TcpPorts point both the second http server and the tcp ports at this
        /// one server.
        /// </summary>
        [Fact]
        public void OnlineOrderFromTheServerIsCollected()
        {
            // The server is built after db because it is started on db.File. The Answerer has no
            // hook, so every modal window is closed with OK.
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            using (Answerer answerer = new Answerer())
            {
                Kinds();
                // The form fetches the order by this key from the server's orders collection.
                server.Put("orders", "WS001", OnlineOrder("WS001"));
                FrmSaleTicket_DuiHuan_Print form = new FrmSaleTicket_DuiHuan_Print();
                form.Show();
                Application.DoEvents();

                // An id the server holds no record for is reported as 订单不存在.
                Find(form, "WS404", true);
                Assert.Equal("订单不存在", form.ListBoxAdd_Value);

                Find(form, "WS001", true);
                // The fetch alone stores the order locally; the next line already finds its
                // Orderno, and 3 tickets are shown to collect.
                Assert.True("3" == Field<TextBox>(form, "EdtSaleCount").Text, answerer.ToString());
                string orderno = Scalar(db, "select Orderno from tb_ticketsale where Tb_ticketsale_id = 'WS001'");
                // Before collection no payment row of the order has a UseDate. After collection,
                // the rows that have one sum to 130.
                Assert.Equal("0", Scalar(db, "select count(*) from ticketpayway where UseDate is not null and Orderno = " + orderno));
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);

                Assert.True("3" == Scalar(db, "select State from tb_ticketsale where Tb_ticketsale_id = 'WS001'"), answerer.ToString());
                // Three enabled list rows with a check date, one for each ticket collected.
                Assert.Equal("3", Scalar(db, "select count(*) from tb_ticketsale_List where Enabled = 1 and Checkdate is not null"));
                Assert.Equal(130m, Convert.ToDecimal(Scalar(db, "select sum(Rec_money) from ticketpayway where UseDate is not null and Orderno = " + orderno)));
                Assert.Equal("3", Scalar(db, "select count(*) from card where Orderno = " + orderno));

                // Fetched again, the collected order is found locally and has nothing to collect.
                Find(form, "WS001", true);
                Assert.Equal("0", Field<TextBox>(form, "EdtSaleCount").Text);
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                Assert.Equal("取票数量不能小于1", form.ListBoxAdd_Value);
                // After the second fetch there is still one tb_ticketsale row, so fetching a
                // collected order again adds no copy.
                Assert.Equal("1", Scalar(db, "select count(*) from tb_ticketsale"));
                form.Close();
            }
        }

        /// <summary>
        /// Kind 11 is made to require a face. A picture is presented to the camera before the form
        /// opens and removed after collection, so the capture finds a face.
        /// </summary>
        [Fact]
        public void FaceIsTakenAtPickupForAVisitorOnFileWithoutOne()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            using (Answerer answerer = new Answerer())
            {
                Kinds();
                // IsFeatures = 1 with FeaturesType '人脸' makes the adult kind ask for a face at
                // pickup.
                Exec("update ticket_kind set IsFeatures = 1, FeaturesType = '人脸' where Id = 11");
                server.Put("orders", "WS005", OnlineOrder("WS005"));
                // PresentCameraPicture writes an 8×8 PNG to the temp folder and hands its path to
                // DeviceDesk.
                PresentCameraPicture();
                FrmSaleTicket_DuiHuan_Print form = new FrmSaleTicket_DuiHuan_Print();
                form.Show();
                Application.DoEvents();
                Find(form, "WS005", true);
                // 李四 is on file (BaseStaffNew) with no face yet, and is the visitor of one adult ticket.
                string orderno = Scalar(db, "select Orderno from tb_ticketsale where Tb_ticketsale_id = 'WS005'");
                Exec("insert into BaseStaffNew (Id, Name, IDNumber) values (5, '李四', '110101199001011234')");
                // This runs after Find because it selects from the card rows with this Orderno.
                // min(Cardno) links staff 5 to exactly one of the two adult tickets.
                Exec("insert into t_CardNoAndPeople (Cardno, Kind_No, PeopleID, IDNumber, Name, Orderno) select min(Cardno), 11, 5, '110101199001011234', '李四', Orderno from card where Kind_no = 11 and Orderno = " + orderno);
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                // The picture is withdrawn so later tests see no face.
                DotNet.Business.CardRW.DeviceDesk.PresentCameraImage(null);
                // Success means staff 5 now has a FaceID that points at a stored tFaceFingerInfo
                // row.
                Assert.True("1" == Scalar(db, "select count(*) from BaseStaffNew a join tFaceFingerInfo b on b.Id = a.FaceID where a.Id = 5"), answerer.ToString());
                form.Close();
            }
        }

        /// <summary>
        /// With QuanYuTong on, an itinerary is fetched by code for the online order. The guide and
        /// people are shown, and at collection the sheet and its details are stored.
        /// </summary>
        [Fact]
        public void ItineraryIsFetchedForAnOnlineOrderAndKeptWithThePickup()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                Kinds();
                // QuanYuTong = 1 is what makes the itinerary menu item available (checked below).
                Exec("update SystemInfo set QuanYuTong = 1");
                server.Put("orders", "WS002", OnlineOrder("WS002"));
                // The itinerary lists two people whose ID numbers match the order's two adults;
                // the child is not listed.
                server.Put("itinerary", "QYT001", JObject.Parse(@"{ 'GroupCode': 'TD01', 'UseDate': '2024-05-01', 'GuideNM': '导游甲',
                    'PeopleLst': [ { 'Name': '李四', 'IDNumber': '110101199001011234', 'IDType': '身份证', 'Sex': '男' }, { 'Name': '王五', 'IDNumber': '110101199202022345', 'IDType': '身份证', 'Sex': '女' } ] }"));
                FrmSaleTicket_DuiHuan_Print form = new FrmSaleTicket_DuiHuan_Print();
                form.Show();
                Application.DoEvents();
                Assert.True(Field<ToolStripMenuItem>(form, "获取全域通行程单ToolStripMenuItem").Available);
                // refused is written from the dialog's loop inside the hook and read once the menu
                // click has returned.
                string refused = null;
                using (Answerer answerer = new Answerer(dialog =>
                {
                    // Only the itinerary query dialog is handled; false lets the Answerer close
                    // other windows, such as the data difference window, with OK.
                    FrmQuanYuTongQuery query = dialog as FrmQuanYuTongQuery;
                    if (query == null)
                    {
                        return false;
                    }
                    TextBox code = Field<TextBox>(query, "EdtPayState");
                    // The steps are posted to the dialog's loop rather than run inside the timer
                    // tick, so the messages they show can still be answered by later ticks of the
                    // same Answerer.
                    query.BeginInvoke((Action)(() =>
                    {
                        // An unknown code first: Enter and the button are pressed, and the refusal
                        // text is kept in refused.
                        code.Text = "QYT404";
                        Call(query, "EdtPayState_KeyDown", code, new KeyEventArgs(Keys.Return));
                        Call(query, "buttonExtend1_Click", null, EventArgs.Empty);
                        refused = query.ListBoxAdd_Value;
                        // Then the known code, which fills the form's guide and people and ends
                        // the dialog.
                        code.Text = "QYT001";
                        Call(query, "EdtPayState_KeyDown", code, new KeyEventArgs(Keys.Return));
                        Call(query, "buttonExtend1_Click", null, EventArgs.Empty);
                    }));
                    return true;
                }))
                {
                    Find(form, "WS002", true);
                    Call(form, "获取全域通行程单ToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The guide comes from the GuideNM field of the itinerary record. The people
                    // grid is expected to hold its two entries.
                    Assert.True("导游甲" == Field<TextBox>(form, "textBoxExtend5").Text, answerer.ToString());
                    Assert.Equal("行程单信息未获取", refused);
                    Assert.Equal(2, Field<DataGridView>(form, "dataGridViewExtend2").Rows.Count);

                    // At collection the tickets are compared with the itinerary; the child ticket
                    // has no match.
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                    // The child without an ID is not on the itinerary: the difference is shown and accepted.
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmQuanYuTongDataDiff"));
                }
                Assert.Equal("3", Scalar(db, "select State from tb_ticketsale where Tb_ticketsale_id = 'WS002'"));
                // The three fields are joined with '|' in SQL, so one Scalar checks the sheet
                // code, group and use date together.
                Assert.Equal("QYT001|TD01|2024-05-01", Scalar(db, "select SheetCode || '|' || GroupCode || '|' || UseDate from tQuanYuTongSheet"));
                // Two detail rows, one per adult, are marked as taken for kind 11 at price 50.
                Assert.Equal("2", Scalar(db, "select count(*) from tQuanYuTongSheetDetail where GetTicket = 1 and TicketCode = '11' and TicketPrice = 50"));
                form.Close();
            }
        }
        /// <summary>
        /// Sells the given tickets of kind 11 in one cash order (SaveNew2); returns the order number.
        /// </summary>
        private static string Sell(params string[] cardnos)
        {
            BaseUserInfo user = BaseSystemInfo.UserInfo;
            DateTime now = DateTime.Now;
            // Amounts scale with the number of cards: two cards give Totalmoney 100 and one cash
            // payment (TPayWayid 1) of 100.
            tpaidformainEntity paid = new tpaidformainEntity { Code = Guid.NewGuid().ToString(), Name = "售票", Userid = user.Id, Dt = now, Totalmoney = 50 * cardnos.Length, Paidtype = 0, BillType = 0, Bookno = "", Enabled = 1, DeletionStateCode = 0, MerchantInfoID = user.MerchantID, SaleCount = cardnos.Length };
            List<ticketpaywayEntity> payways = new List<ticketpaywayEntity> { new ticketpaywayEntity { Code = Guid.NewGuid().ToString(), Name = "现金", TPayWayid = 1, Rec_money = 50 * cardnos.Length, JieSuanMoney = 50 * cardnos.Length, Orderno = 0, Enabled = 1, DeletionStateCode = 0 } };
            // Each card is valid from today 00:00 to 23:59:59 (tomorrow minus one second).
            List<cardEntity> cards = cardnos.Select(c => new cardEntity { Cardno = c, Kind_no = 11, KindName = "成人票", CardStatus = 0, Saletimes = 1, Price = 50, Price2 = 50, Rec_money = 50, Makedate = now, Bodate = now.Date, Starttime = now.Date, Endtime = now.Date.AddDays(1).AddSeconds(-1), MerchantInfoID = user.MerchantID, Orderno = 0, Enabled = 1, DeletionStateCode = 0, VIPMode = 0 }).ToList();
            string code, message;
            // The cast on the null seat list selects the SaveNew2 overload by that parameter's
            // type. Orderno 0 on the payment and cards is left for the save; the returned number
            // is what the cards later carry.
            string orderno = DBServiceHelper.tpaidformainService.SaveNew2(user, paid, payways, null, cards, null, null, null, null, (List<tActivitySessionSeatEntity>)null, null, null, out code, out message);
            // code is compared with StatusCode.OK as text; on failure message holds the reason.
            Assert.Equal(StatusCode.OK.ToString(), code);
            return orderno;
        }

        /// <summary>
        /// Two sold tickets are each reissued with the scan-code pay way. An invalid code and a
        /// reused code must be refused, and each reissue fee of 5 must be paid once.
        /// </summary>
        [Fact]
        public void ReissuesArePaidByScanCodeAndBadOrUsedCodesAreRefused()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                Kinds();
                Exec("update SystemInfo set MobilePayMaxTime = 30");
                // Both tickets are sold first so each can be reissued.
                string sale = Sell("T301", "T302");
                // Codes typed into the pay dialog, in turn: an invalid one, a WeChat one, the same
                // WeChat one again (already used), an Alipay one.
                Queue<string> codes = new Queue<string>(new[] { "12345", "134567890123456789", "134567890123456789", "284567890123456789" });
                // pay is set by the hook when the dialog opens; next reads it only when run, so it
                // must not run before that.
                FrmOnlineChargeMoneyNew pay = null;
                // Each call dequeues one code, types it and presses Enter, posted to the pay
                // dialog's loop.
                Action next = () => pay.BeginInvoke((Action)(() =>
                {
                    TextBox input = Field<TextBox>(pay, "edtAuthCode");
                    input.Text = codes.Dequeue();
                    Call(pay, "edtAuthCode_KeyPress", input, new KeyPressEventArgs('\r'));
                }));
                // A refusal is answered while the dialog still handles the last code: the next
                // code is typed once it is done.
                bool refused = false;
                // A WinForms timer, so it ticks on the UI thread inside the dialog's modal loop.
                Timer retry = new Timer { Interval = 50 };
                retry.Tick += (s, e) =>
                {
                    // Both conditions are checked every 50 ms, and refused is cleared first, so
                    // each refusal types exactly one more code.
                    if (refused && !Field<bool>(pay, "bHandleing"))
                    {
                        refused = false;
                        next();
                    }
                };
                retry.Start();
                using (Answerer answerer = new Answerer(dialog =>
                {
                    if (dialog is FrmOnlineChargeMoneyNew)
                    {
                        pay = (FrmOnlineChargeMoneyNew)dialog;
                        next();
                        return true;
                    }
                    // Windows without a msgbox_text field give null here, and Convert.ToString
                    // turns that into an empty string, so StartsWith does not throw.
                    string text = Convert.ToString(dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog));
                    if (text.StartsWith("支付失败") || text.StartsWith("该支付码已使用"))
                    {
                        // Setting DialogResult closes the refusal message itself; the flag tells
                        // the retry timer to type the next code.
                        dialog.DialogResult = DialogResult.OK;
                        refused = true;
                        return true;
                    }
                    // Every other window falls back to OK.
                    return false;
                }))
                {
                    foreach (string cardno in new[] { "T301", "T302" })
                    {
                        FrmTicketBuPiao form = new FrmTicketBuPiao();
                        // The card entity is looked up by number and set before Show, so the form
                        // loads with that ticket.
                        form.cardEntity = DBServiceHelper.cardService.GetEntityBy("Cardno", cardno);
                        form.Show();
                        Application.DoEvents();
                        // Pay way 3 is the scan-code way; the fee rows are later asserted with
                        // TPayWayid 3.
                        UC_PayWayMoney scan = Field<List<UC_PayWayMoney>>(form, "UC_PayWayMoneyLst").First(u => u.PayWayID == "3");
                        scan.bSelected = true;
                        // PayWatSelect is the form's own handler name.
                        Call(form, "PayWatSelect", scan, EventArgs.Empty);
                        Call(form, "BtnCashRec_Click", form, EventArgs.Empty);
                        // A disabled collect button is taken as the sign the reissue finished.
                        Assert.True(!Field<Control>(form, "BtnCashRec").Enabled, answerer.ToString());
                        form.Close();
                    }
                    // An empty queue shows both refusals and both payments happened.
                    Assert.Empty(codes);
                }
                // retry is not in a using, so it is disposed here once both dialogs are done.
                retry.Dispose();
                // The old numbers are gone from card while the sale still holds two cards (last
                // check), so each reissue replaced the ticket number within the same sale.
                Assert.Equal("0", Scalar(db, "select count(*) from card where Cardno in ('T301', 'T302')"));
                // The Paidtype 20 rows are the reissue fee orders, one per ticket; the two Ids are
                // spliced into the IN lists below.
                DataTable fees = db.Query("select Id from tpaidfor_main where Paidtype = 20");
                Assert.Equal(2, fees.Rows.Count);
                Assert.Equal("2", Scalar(db, "select count(*) from t_PayInfo where PayStatus = 3 and PayMoney = 5 and Orderno in (" + fees.Rows[0][0] + ", " + fees.Rows[1][0] + ")"));
                // The invalid code is kept as one t_PayInfo row with status 4; the two paid fees
                // have status 3.
                Assert.Equal("1", Scalar(db, "select count(*) from t_PayInfo where PayStatus = 4 and Auth_code = '12345'"));
                Assert.Equal("2", Scalar(db, "select count(*) from ticketpayway where TPayWayid = 3 and Rec_money = 5 and Orderno in (" + fees.Rows[0][0] + ", " + fees.Rows[1][0] + ")"));
                Assert.Equal("2", Scalar(db, "select count(*) from card where Orderno = " + sale));
            }
        }
        /// <summary>
        /// Fetches the online order from the server and collects all its tickets on the pickup
        /// screen; returns the number of its sale.
        /// </summary>
        private static string Collect(TestDatabase db, string id, bool collect)
        {
            // Fetches, and optionally collects, an online order under its own hookless Answerer,
            // then closes the screen.
            FrmSaleTicket_DuiHuan_Print form = new FrmSaleTicket_DuiHuan_Print();
            form.Show();
            Application.DoEvents();
            using (new Answerer())
            {
                Find(form, id, true);
                if (collect)
                {
                    Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                }
            }
            form.Close();
            // The Orderno exists even when collect is false, because the fetch alone stores the
            // order.
            return Scalar(db, "select Orderno from tb_ticketsale where Tb_ticketsale_id = '" + id + "'");
        }

        /// <summary>
        /// Two collected adult tickets are refunded online, and asking again for the first one is
        /// refused. The server keeps one refund record per ticket, and nothing is refunded in the
        /// local tables.
        /// </summary>
        [Fact]
        public void CollectedOnlineTicketsAreRefundedOnlineOnceEach()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            {
                Kinds();
                server.Put("orders", "WS003", OnlineOrder("WS003"));
                string orderno = Collect(db, "WS003", true);
                // Ordering by Cardno keeps adults[0] and adults[1] stable between the calls below.
                string[] adults = db.Query("select Cardno from card where Kind_no = 11 and Orderno = " + orderno + " order by Cardno").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                string replied = null;
                using (Answerer answerer = new Answerer(dialog =>
                {
                    if (dialog is FrmSelectItem)
                    {
                        // The selection window is answered with No.
                        dialog.DialogResult = DialogResult.No;
                        return true;
                    }
                    FrmBackTicketMoneyOnLine online = dialog as FrmBackTicketMoneyOnLine;
                    if (online == null)
                    {
                        return false;
                    }
                    // Confirmation is posted to the online dialog's loop, and lblmsg is kept as
                    // the reply. If the confirmation did not close it with OK, Cancel closes it so
                    // HandleCardno returns.
                    online.BeginInvoke((Action)(() =>
                    {
                        Call(online, "确认ToolStripMenuItem_Click", null, EventArgs.Empty);
                        replied = Field<Control>(online, "lblmsg").Text;
                        if (online.DialogResult != DialogResult.OK)
                        {
                            online.DialogResult = DialogResult.Cancel;
                        }
                    }));
                    return true;
                }))
                {
                    FrmBackTicket form = new FrmBackTicket();
                    form.Show();
                    Application.DoEvents();
                    // First adult, second adult, then the first again: the first two replies are
                    // empty, the third is 该门票已申请退款.
                    form.HandleCardno(adults[0]);
                    Assert.True(replied == "", answerer.ToString());
                    form.HandleCardno(adults[1]);
                    Assert.Equal("", replied);
                    form.HandleCardno(adults[0]);
                    Assert.Equal("该门票已申请退款", replied);
                    form.Close();
                }
                foreach (string cardno in adults)
                {
                    // The server keys refunds by the md5 of the card number; each record must hold
                    // the order id, that barcode, a refund of 50 and a fee of 0.
                    JObject refund = server.Get("refunds", SecretUtil.md5(cardno));
                    Assert.Equal("WS003", (string)refund["orderid"]);
                    Assert.Equal(cardno, (string)refund["ticketList"][0]["barcode"]);
                    Assert.Equal(50m, (decimal)refund["ticketList"][0]["refundPrice"]);
                    Assert.Equal(0m, (decimal)refund["ticketList"][0]["refundFee"]);
                }
                // The refund is made online: nothing is refunded here.
                Assert.Equal("0", Scalar(db, "select count(*) from card where CardStatus <> 0"));
                // No local back-ticket row exists, since the refund was only requested online.
                Assert.Equal("0", Scalar(db, "select count(*) from tbackticket"));
            }
        }

        /// <summary>
        /// The order is fetched but not collected. One of its three tickets is ticked and recorded
        /// offline as cancelled and refunded by pay way 2.
        /// </summary>
        [Fact]
        public void OnlineCancellationOfATicketIsRecordedOffline()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            using (Answerer answerer = new Answerer(f => OpeningTests.Type(f, "WS004")))
            {
                Kinds();
                server.Put("orders", "WS004", OnlineOrder("WS004"));
                // collect is false: the order is only fetched, and the grid lists its 3 tickets.
                string orderno = Collect(db, "WS004", false);
                FrmOnlineCancelOrderBuildOfflineMsg form = OpeningTests.Open<FrmOnlineCancelOrderBuildOfflineMsg>();
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend1");
                Assert.Equal(3, grid.Rows.Count);

                // Without a ticked ticket the button is refused.
                Call(form, "buttonExtend8_Click", null, EventArgs.Empty);
                Assert.Equal("请先选择退票票号", form.ListBoxAdd_Value);

                // Pay way 2 chosen here is the TPayWayid the refund payment row is asserted to
                // carry.
                Field<ComboBox>(form, "comboBox1").SelectedValue = 2;
                // A click on a check box ticks or unticks that ticket (as the mouse does: the grid's content click).
                int choose = Field<DataGridViewColumn>(form, "Col选择").Index;
                // Rows 0, 1, then 0 again leave only row 1 ticked, which is why the refunded
                // number is read from row 1.
                foreach (int row in new[] { 0, 1, 0 })
                {
                    grid.CurrentCell = grid.Rows[row].Cells[choose];
                    grid.BeginEdit(false);
                    // OnCellContentClick is protected on DataGridView. Call finds it through the
                    // base types and invokes it after the current cell is set and edit begins, as
                    // a mouse click would.
                    Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(choose, row));
                }
                // Read before the button, since the refunded row then leaves the grid (3 rows
                // become 2).
                string refunded = grid.Rows[1].Cells["col电子票"].Value.ToString();
                Call(form, "buttonExtend8_Click", null, EventArgs.Empty);

                Assert.True(2 == grid.Rows.Count, answerer.ToString());
                // The BillType 1 order is the refund. It points back to the sale through
                // PreOrderNo and totals -50 for one adult ticket.
                DataRow back = db.Query("select * from tpaidfor_main where BillType = 1").Rows[0];
                Assert.Equal(orderno, back["PreOrderNo"].ToString());
                Assert.Equal("WS004", back["Bookno"].ToString());
                Assert.Equal(-50m, Convert.ToDecimal(back["Totalmoney"]));
                // Rec_money is cast to int so the amount reads -50 with no decimals.
                Assert.Equal("-50|2", Scalar(db, "select cast(Rec_money as int) || '|' || TPayWayid from ticketpayway where Orderno = " + back["Id"]));
                Assert.Equal("1", Scalar(db, "select count(*) from tbackticket where Orderno = " + orderno + " and Cardno = '" + refunded + "'"));
                Assert.Equal("1", Scalar(db, "select count(*) from card where CardStatus = 2 and Cardno = '" + refunded + "'"));
                Assert.Equal("1", Scalar(db, "select count(*) from tb_ticketsale_List where Rstate = 1"));
                form.Close();
            }
        }
        /// <summary>
        /// A catering bill opened and ordered as Frm点餐开单 / Frm点餐点菜 do (CateringMainService Add,
        /// Update): two dishes 宫保鸡丁 2×30.00 and 米饭 3×2.00, plus one 凉茶 5.00 given free; it is
        /// settled under a sale order paid 66.00 in cash. Returns the bill id.
        /// </summary>
        private static string CateringBill()
        {
            BaseUserInfo user = BaseSystemInfo.UserInfo;
            DateTime now = DateTime.Now;
            string code = "", message = "";
            CateringMainEntity main = new CateringMainEntity { Id = StringUtil.GetNewObjId(), Code = "A1", State = 1, CountPeople = 2, TableCount = 1, OrderTime = now, ActTime = now, WillMoney = 0 };
            // The bill is opened with an empty dish list; the dishes are added afterwards by
            // Update.
            DBServiceHelper.CateringMainService.Add(user, main, new List<CateringDetailEntity>(), null, null, ref code, ref message);
            Assert.Equal(StatusCode.OK.ToString(), code);
            List<CateringDetailEntity> dishes = new List<CateringDetailEntity>();
            // Each array holds name, count, price and SaleType; SaleType 1 marks the free dish.
            foreach (object[] dish in new[] { new object[] { "宫保鸡丁", 2, 30m, 0 }, new object[] { "米饭", 3, 2m, 0 }, new object[] { "凉茶", 1, 5m, 1 } })
            {
                // For 凉茶 (SaleType 1) this gives 5; for the other two dishes it gives 0.
                decimal free = (int)dish[3] == 1 ? (decimal)dish[2] : 0;
                // WillMoney = count × price: 60, 6 and 5.
                dishes.Add(new CateringDetailEntity { Id = StringUtil.GetNewObjId(), MainBill = main.Id, TableID = "1", Name = (string)dish[0], SaleCount = (int)dish[1], Sate = 0, SaleType = (int)dish[3], Price = (decimal)dish[2], WillMoney = (int)dish[1] * (decimal)dish[2], DiscountMoney = 0, DiscountMoney2 = 0, FreeMoney = free, Discount = 0, OrderTime = now, Orderno = 0 });
            }
            DBServiceHelper.CateringMainService.Update(user, new List<string>(), dishes, out code, out message);
            Assert.Equal(StatusCode.OK.ToString(), code);
            // Sale order 900 with one cash payment of 66. The next statement ties all the bill's
            // dishes to it.
            Exec("insert into tpaidfor_main (Id, Name, Totalmoney, Dt, Paidtype, Enabled) values (900, '餐饮结账', 66, datetime('now','localtime'), 0, 1)");
            Exec("insert into ticketpayway (Orderno, TPayWayid, Rec_money, JieSuanMoney, Add_date, Enabled) values (900, 1, 66, 66, datetime('now','localtime'), 1)");
            Exec("update CateringDetail set Orderno = 900 where MainBill = '" + main.Id + "'");
            return main.Id;
        }

        /// <summary>
        /// Keeps the tables the report library is handed (the print stand-in runs the report's
        /// queries through this delegate).
        /// </summary>
        private static List<DataTable> CapturePrints()
        {
            // Runs ReportCenter's static constructor now, before Fill is read and replaced, rather
            // than at its first use later.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ReportCenter).TypeHandle);
            // The previous delegate is kept, so the wrapper still returns the real query results.
            Func<string, string, DataTable> fill = ZWPrint.ZWPrintLibrary.Fill;
            List<DataTable> printed = new List<DataTable>();
            ZWPrint.ZWPrintLibrary.Fill = (connection, sql) =>
            {
                DataTable table = fill(connection, sql);
                // Tables are kept in call order, which is what printed[0] and printed[1] rely on.
                printed.Add(table);
                return table;
            };
            return printed;
        }

        /// <summary>
        /// The cashier's shift slip is refused without a template. With templates, its totals and
        /// dishes are handed to the report library.
        /// </summary>
        [Fact]
        public void ShiftSlipPrintsTheCashiersDishesAndPayments()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                CateringBill();
                Frm交班小票打印 form = new Frm交班小票打印();
                form.Show();
                Application.DoEvents();
                // No slip template yet: refused.
                Call(form, "打印账单ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True("请先设计餐饮交班小票明细模版" == form.ListBoxAdd_Value, answerer.ToString());

                // Two templates are added: the slip and its payments part.
                Exec("insert into tReportInfo (Code, Name, Enabled) values ('3001', '餐饮交班打印小票', 1)");
                Exec("insert into tReportInfo (Code, Name, Enabled) values ('3002', '餐饮交班打印小票_收款', 1)");
                List<DataTable> printed = CapturePrints();
                Call(form, "打印账单ToolStripMenuItem_Click", null, EventArgs.Empty);
                // The slip goes to the report library with the cashier's totals and dishes; this
                // machine has no printer, which the screen reports.
                Assert.True(printed.Count >= 2, answerer.ToString());
                // 3 dishes, 6 taken (2 + 3 + 1), 1 free, and 66 taken in money.
                Assert.Equal("3|6|1|66", string.Join("|", printed[0].Rows[0]["菜品合计"], printed[0].Rows[0]["结账数量合计"], printed[0].Rows[0]["赠送数量合计"], Convert.ToDecimal(printed[0].Rows[0]["结账金额合计"])));
                Assert.Equal(3, printed[1].Rows.Count);
                // The free dish: 1 taken, 1 given free, and an amount of 0.
                DataRow free = printed[1].Select("菜品 = '凉茶'")[0];
                Assert.Equal("1|1|0", Convert.ToInt32(free["结账数"]) + "|" + Convert.ToInt32(free["赠送数"]) + "|" + Convert.ToDecimal(free["结账金额"]));
                form.Close();
            }
        }

        [Fact]
        public void ShiftSlipCountsEachPayWayOfABillPaidTwoWays()
        {
            using (TestDatabase db = new TestDatabase())
            {
                CateringBill();
                // The 66 is split into 40 in cash plus 26 by pay way 2 (next statement).
                Exec("update ticketpayway set Rec_money = 40, JieSuanMoney = 40 where Orderno = 900");
                Exec("insert into ticketpayway (Orderno, TPayWayid, Rec_money, JieSuanMoney, Add_date, Enabled) values (900, 2, 26, 26, datetime('now','localtime'), 1)");
                Frm交班小票打印 form = new Frm交班小票打印();
                form.Show();
                Application.DoEvents();
                DataTable paid = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "dataGridViewExtend4").DataSource;
                // Sorted with ordinal comparison, so the check does not depend on the grid's row
                // order.
                Assert.Equal(new[] { "微信:26", "现金:40" }, paid.Rows.Cast<DataRow>().Select(r => r["收款方式"] + ":" + Convert.ToDecimal(r["收款金额"]).ToString("0")).OrderBy(s => s, StringComparer.Ordinal).ToArray());
                form.Close();
            }
        }
        /// <summary>
        /// A receipt (type 0) and a kitchen slip (type 1) are queued on the reprint form. Both must
        /// be stored, handed to the report library and marked printed.
        /// </summary>
        [Fact]
        public void DispatchStoresThePrintTasksAndPrintsEachHere()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db, LocalServer.SecondServer, LocalServer.TcpPorts))
            using (Answerer answerer = new Answerer())
            {
                string bill = CateringBill();
                Exec("insert into tReportInfo (Code, Name, FType, Enabled) values ('CY9', '餐饮结算小票', '9', 1)");
                Exec("insert into tReportInfo (Code, Name, FType, Enabled) values ('CY10', '餐饮厨打小票', '10', 1)");
                Frm重打 form = new Frm重打 { 餐桌 = "A1" };
                foreach (int type in new[] { 0, 1 })
                {
                    // 请求标识 joins the bill id and the type, so the LIKE below matches both tasks.
                    // Only the kitchen slip names a kitchen.
                    PrintMsg msg = new PrintMsg { 打印类型 = type, 请求标识 = bill + "-" + type, 所属门店 = "一号店", 厨打门店 = type == 1 ? "热菜间" : "", Seat = "A1", 就餐人数 = "2", AllMoney = "66", 下单时间 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
                    msg.PrintMsg_DetailLst.Add(new PrintMsg_Detail { Name = "宫保鸡丁", Guige = "", Price = "30.00", Count = "2", aMoney = "60.00" });
                    msg.PrintMsg_DetailLst.Add(new PrintMsg_Detail { Name = "米饭", Guige = "", Price = "2.00", Count = "3", aMoney = "6.00" });
                    form.PrintMsgLst.Add(msg);
                    // Each task starts with Printstate 0; the wait below ends once two records
                    // have another state.
                    form.CloudPrintRecordEntityLst.Add(new CloudPrintRecordEntity { Unibz = msg.请求标识, PrintType = type, Mendian = msg.所属门店, Mendian2 = msg.厨打门店, Printmsg = Newtonsoft.Json.JsonConvert.SerializeObject(msg), Printmsg2 = "", Printstate = 0, Enabled = 0, Printid = "", Description = "" });
                }
                List<DataTable> printed = CapturePrints();
                form.Show();
                // Waits at most 100 × 50 ms, about 5 s, pumping messages so the form's printing
                // can go on.
                for (int i = 0; i < 100 && Scalar(db, "select count(*) from CloudPrintRecord where Printstate <> 0") != "2"; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // Both tasks are stored and handed to this station's printer: the receipt and the
                // kitchen slip each go to the report library with the table and the dishes.
                Assert.True("2" == Scalar(db, "select count(*) from CloudPrintRecord where Unibz like '" + bill + "-%'"), answerer.ToString());
                // Four tables for the two tasks; the first holds the receipt's table number and
                // its total of 66.
                Assert.Equal(4, printed.Count);
                Assert.Equal("A1", printed[0].Rows[0]["桌号"].ToString());
                Assert.Equal(66m, Convert.ToDecimal(printed[0].Rows[0]["合计应收"]));
                // No printer here: the pages go to files and each task is marked printed.
                Assert.Equal("2", Scalar(db, "select count(*) from CloudPrintRecord where Printstate = 1"));
                form.Close();
            }
        }

        /// <summary>
        /// A dish whose name holds an apostrophe is printed on the receipt and the kitchen slip.
        /// </summary>
        [Fact]
        public void ADishNamedWithAnApostrophePrintsOnTheReceiptAndKitchenSlip()
        {
            // No server is needed: the two print methods are called directly with one message.
            using (new TestDatabase())
            using (new Answerer())
            {
                Exec("insert into tReportInfo (Code, Name, FType, Enabled) values ('CY9', '餐饮结算小票', '9', 1)");
                Exec("insert into tReportInfo (Code, Name, FType, Enabled) values ('CY10', '餐饮厨打小票', '10', 1)");
                PrintMsg msg = new PrintMsg { Seat = "A1", 就餐人数 = "1", AllMoney = "30" };
                msg.PrintMsg_DetailLst.Add(new PrintMsg_Detail { Name = "Chef's 鱼", Guige = "", Price = "30.00", Count = "1", aMoney = "30.00" });
                List<DataTable> printed = CapturePrints();
                foreach (string print in new[] { "Print餐饮结算小票", "Print餐饮厨打小票" })
                {
                    // The type is found by name in BaseForm's assembly; the methods are static, so
                    // Invoke gets a null target.
                    typeof(BaseForm).Assembly.GetType("DotNet.WinForm.TicketCode").GetMethod(print).Invoke(null, new object[] { msg });
                }
                // One table from each print must carry the dish with its apostrophe in the 商品
                // column.
                Assert.Equal(2, printed.Count(t => t.Columns.Contains("商品") && t.Rows[0]["商品"].ToString().StartsWith("Chef's 鱼")));
            }
        }
    }
}
