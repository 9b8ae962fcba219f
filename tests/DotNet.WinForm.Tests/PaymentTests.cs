/*
 * Tests FrmChargeMoneybySevice and the screens that open it for hotel booking, check-in and
 * restaurant checkout. Each test seeds its rows, runs inside a TestDatabase with a LocalServer set
 * to LocalServer.HotelDay, and drives a form through reflected fields and handlers. An
 * OwnerAnswerer answers the dialogs its form opens, usually with PayCash; Seen records which forms
 * appeared, so each test can check that the payment dialog really ran. The assertions then read
 * the orders, bills and detail rows back with SQL.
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
    /// The server-order payment dialog (FrmChargeMoneybySevice): the collection bill it keeps, and
    /// the business its caller hands over in OtherData: hotel booking and check-in (JobType 3),
    /// restaurant checkout (JobType 5). The local server stand-in takes the orders.
    /// </summary>
    public class PaymentTests
    {
        /// <summary>
        /// Pays the same order twice and checks that a single collection bill exists and that both
        /// payments return it.
        /// </summary>
        [Fact]
        public void CollectionBillIsKeptOnceForAnOrder()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                // Goods kind 111 costs 3 with VIPMode 2; two of them make the 6 charged below.
                Exec("insert into ticket_kind (Id, Name, TicketPrice, VIPMode, DeletionStateCode) values (111, '矿泉水', 3, 2, 0)");
                // The same csOrderBuy object is passed to both payments, so whatever operateid it
                // carries after the first payment is still set on the second.
                csOrderBuy buy = new csOrderBuy { Buyer = "张三", JobType = 0, totalnum = 2, remark = "商品零售", saleticketlist = new List<csOderBuyTicket> { new csOderBuyTicket { ticketno = "111", ticketname = "矿泉水", price = 3, salenum = 2, idlist = new List<csOderBuyTicketIDMsg>() } } };
                // A visible owner form for OwnerAnswerer, which answers the dialogs it owns.
                Form owner = new Form();
                owner.Show();
                tMobileBillMainEntity first = null;
                for (int i = 0; i < 2; i++)
                {
                    // sWhere limits the payment dialog with the filter DYSK=1.
                    using (FrmChargeMoneybySevice frm = new FrmChargeMoneybySevice { sWhere = " and DYSK=1 ", ChargeMoney = 6, orderBuy = buy, ParentText = "商品零售" })
                    using (new OwnerAnswerer(owner, PayCash))
                    {
                        Assert.Equal(DialogResult.OK, frm.ShowDialog());
                        // Only the first pass sets first; the second pass compares against it.
                        first = first ?? frm.tMobileBillMainEntity_成功;
                        // the second payment of the same order (same operation number) gets the bill kept the first time
                        Assert.Equal(first.Id, frm.tMobileBillMainEntity_成功.Id);
                    }
                }
                // Single() fails if the second payment added another bill.
                DataRow bill = db.Query("select * from tMobileBillMain").Rows.Cast<DataRow>().Single();
                Assert.Equal(buy.operateid, bill["OperateID"].ToString());
                // The bill points at the smallest tpaidfor_main Id, the order made by the first
                // payment.
                Assert.Equal(Scalar(db, "select min(Id) from tpaidfor_main"), bill["Orderno"].ToString());
                Assert.Equal(6m, Convert.ToDecimal(bill["Paymoney"]));
                // The description holds the payment method and the amount formatted with two
                // decimals.
                Assert.Equal("现金[6.00]", bill["Description"].ToString());
                owner.Close();
            }
        }

        /// <summary>
        /// Room type 大床房 (kind 101, 300 a night, deposit 100), rooms R101 and R102 with free
        /// calendar days from 2030-01-07 to 2030-01-10, this workstation as terminal T01.
        /// </summary>
        private static void Rooms(IEnumerable<string> days)
        {
            // Price 300, low price 250 and deposit (Yajin) 100; VipPicCount is set to Merchant.
            Exec("insert into ticket_kind (Id, Code, Name, VIPMode, VipPicCount, UsualPrice, UsualLowPrice, Yajin, DeletionStateCode, Enabled) values (101, 'KF01', '大床房', 7, '" + Merchant + "', 300, 250, 100, 0, 1)");
            Exec("insert into RoomType (Id, Name) values (101, '大床房')");
            // Ties this computer's name to terminal code T01.
            Exec("insert into tequip_ini (Code, CompterNM, DeletionStateCode) values ('T01', '" + MachineInfo.GetComputerName() + "', 0)");
            foreach (string room in new[] { "R101", "R102" })
            {
                Exec("insert into tRoom (Id, SText, RoomTypeID, RoomArea, DeletionStateCode) values ('" + room + "', '" + room + "', '101', '', 0)");
                foreach (string day in days)
                {
                    // Each calendar row has the Id room-day, State 0 and an empty LockTerminal.
                    Exec("insert into tRoomUseInDate (Id, MerchantID, RoomID, RoomText, RoomTypeID, UseDate, State, LockTerminal) values ('" + room + "-" + day + "', '" + Merchant + "', '" + room + "', '" + room + "', '101', '" + day + "', 0, '')");
                }
            }
        }

        /// <summary>
        /// Books two rooms for three nights, pays for the first night only, and checks the booking
        /// rows that the paid order leaves.
        /// </summary>
        [Fact]
        public void PaidBookingKeepsTheBookingItsNightsAndRoomTypesAndUsesTheHold()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                // Days 7 to 10 give three nights (7, 8 and 9) for each of the two rooms.
                Rooms(new[] { "2030-01-07", "2030-01-08", "2030-01-09", "2030-01-10" });
                Frm预订房间 form = new Frm预订房间();
                form.Show();
                Field<Control>(form, "Edt联系人姓名").Text = "张三";
                Field<Control>(form, "Edt联系人手机").Text = "13800000000";
                Field<ComboBox>(form, "Edt房间类型").SelectedValue = 101;
                Field<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2030, 1, 7);
                Field<DateTimePicker>(form, "dateTimePicker2").Value = new DateTime(2030, 1, 10);
                Field<ComboBox>(form, "comboBox1").Text = "2";
                using (new OwnerAnswerer(form))
                {
                    // Run with an OwnerAnswerer that has no answer function, so whatever dialog
                    // this step opens is answered without paying.
                    Call(form, "buttonExtend3_Click", null, EventArgs.Empty);
                }
                // only the first night of both rooms is paid now
                Field<ComboBox>(form, "comboBoxExtend1").Text = "1";
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                using (OwnerAnswerer answerer = new OwnerAnswerer(form, PayCash))
                {
                    Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
                }
                // The booking form closes with OK once the payment succeeds.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                string orderno = Scalar(db, "select Id from tpaidfor_main where JobType = 3");
                DataRow book = db.Query("select * from tRoomUseInBook").Rows.Cast<DataRow>().Single();
                // 6 is two rooms times three nights; 600 is the paid part, two rooms times one
                // night times 300.
                Assert.Equal(orderno + ":张三:600:6", book["Orderno"] + ":" + book["UserNM"] + ":" + Convert.ToDecimal(book["PayMoney"]).ToString("0") + ":" + book["BookCount"]);
                Assert.Equal(orderno + ":" + book["Id"], Scalar(db, "select Orderno || ':' || TMobileBillMainID from tRoomUseInPayBill"));
                // Two nights are enabled (paid, one per room) and four are not yet, 2 + 4 = 6.
                Assert.Equal("0:4,1:2", string.Join(",", db.Query("select Enabled, count(*) from tRoomUseInDetail where OrderID = '" + book["Id"] + "' group by Enabled order by Enabled").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
                // The per-type list holds the two rooms with State 6.
                Assert.Equal("2:6", Scalar(db, "select BookCount || ':' || State from tRoomUseInBookLst where OrderID = '" + book["Id"] + "'"));
                // The hold taken for this booking ends with Enabled 2.
                Assert.Equal("2", Scalar(db, "select Enabled from tRoomUseApplyRecord"));
                form.Close();
            }
        }

        /// <summary>
        /// Checks in a booked stay, pays the difference, and checks the balance, the room calendar
        /// and the usage counts.
        /// </summary>
        [Fact]
        public void PaidCheckInAddsThePaymentToTheBalanceAndOccupiesTheRoom()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                // Today and the next two days; the stay covers the first two nights, and the third
                // day is the day of leaving.
                string[] days = Enumerable.Range(0, 3).Select(n => DateTime.Today.AddDays(n).ToString("yyyy-MM-dd")).ToArray();
                Rooms(days);
                // booked stay 1 of guest 1 (balance 100): room R101 for two nights at 200 from today
                Exec("insert into BaseStaffNew (Id, Name, Phone, HotelYuer, HotelBillID, DeletionStateCode) values (1, '张三', '13800000000', 100, '1', 0)");
                Exec("insert into tRoomUseInMain (Id, Code, UserNM, State, LoginDate) values (1, '1', '1', 1, '" + days[0] + " 08:00:00')");
                // Plan 5 puts room R101 under stay 1 from days[0] to days[2] with State 2.
                Exec("insert into tRoomUsePlan (Id, Code, tRoomUseInMain, RoomID, RoomText, RoomTypeID, MerchantID, State, BeginLenDate, EndLenDate) values (5, '5', '1', 'R101', 'R101', '101', '" + Merchant + "', 2, '" + days[0] + "', '" + days[2] + "')");
                for (int n = 0; n < 2; n++)
                {
                    // Two unpaid nights at 200 each, both billed to plan 5.
                    Exec("insert into tRoomUseInDetail (Id, Code, TRoomUseInMain, RoomID, RoomText, RoomTypeID, BillType, Enabled, Price, LowPrice, DefaultPrice, PriceType, AllMoney, BillDate, PayBillID) values ('D" + n + "', 'D" + n + "', '1', 'R101', 'R101', '101', 0, 0, 200, 150, 200, '平常价格', 200, '" + days[n] + "', '5')");
                    // Each night starts with UseCount1 0 and UseCount2 1.
                    Exec("insert into tRoomTypeUseInDate (MerchantID, RoomTypeID, UseDate, UseCount, UseCount1, UseCount2) values ('" + Merchant + "', '101', '" + days[n] + "', 1, 0, 1)");
                }
                Frm预订入住 form = new Frm预订入住();
                form.Show();
                Field<ComboBox>(form, "comboBox1").Text = "13800000000";
                // Looks up the stay by the phone number entered in comboBox1.
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                DataGridViewRow row = Field<DataGridView>(form, "dataGridViewExtend5").Rows[0];
                // Person and card lists are filled directly; OperateID "5" ties them to plan 5.
                Field<List<RoomPeople>>(form, "证件列表").Add(new RoomPeople { OperateID = "5", 人员ID = "1", 证件号码 = "11010519491231002X", 证件姓名 = "张三", 手机号码 = "13800000000" });
                Field<List<RoomCard>>(form, "房卡列表").Add(new RoomCard { OperateID = "5", 房卡号 = "K101" });
                row.Cells["Col人员"].Value = "张三";
                row.Cells["Col房卡"].Value = "K101";
                // two nights and the deposit, less the balance
                Assert.Equal("400.00", Field<Control>(form, "Edt实交款").Text);
                using (OwnerAnswerer answerer = new OwnerAnswerer(form, PayCash))
                {
                    Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
                }
                string orderno = Scalar(db, "select Id from tpaidfor_main where JobType = 3");
                // 100 balance + 400 paid = 500; InvariantCulture keeps the decimal point fixed.
                Assert.Equal(500m, Convert.ToDecimal(Scalar(db, "select HotelYuer from BaseStaffNew where Id = 1"), System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal("0", Scalar(db, "select State from tRoomUseInMain where Id = 1"));
                // One pay bill for the whole 400, linked to stay 1.
                Assert.Equal(orderno + ":400:1", Scalar(db, "select Orderno || ':' || cast(AllMoney as int) || ':' || TRoomUseInMain from tRoomUseInPayBill"));
                Assert.Equal("张三:K101", Scalar(db, "select a.UserName || ':' || b.Cardno from tRoomLoginPeople a, tRoomLoginCard b where a.TRoomUseInMain = '1' and b.TRoomUseInMain = '1'"));
                // The plan's State becomes 0 and its Kindno holds the guest's name.
                Assert.Equal("0:张三", Scalar(db, "select State || ':' || Kindno from tRoomUsePlan where Id = 5"));
                // Both nights carry the description 未到生效时间.
                Assert.Equal(2, db.Query("select * from tRoomUseInDetail where Description = '未到生效时间'").Rows.Count);
                // The two nights of R101 become State 1 with bill 1 and plan 5; the third day
                // stays free (0, both empty).
                Assert.Equal("1:1:5,1:1:5,0::", string.Join(",", db.Query("select State, BillOrderno, RoomPlanID from tRoomUseInDate where RoomID = 'R101' order by UseDate").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2])));
                // The third day is marked BLeave 1.
                Assert.Equal("1", Scalar(db, "select BLeave from tRoomUseInDate where Id = 'R101-" + days[2] + "'"));
                // On both nights the count moves from UseCount2 to UseCount1: from 0:1 to 1:0.
                Assert.Equal("1:0,1:0", string.Join(",", db.Query("select UseCount1, UseCount2 from tRoomTypeUseInDate order by UseDate").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
                // left open: under Mono, disposing its grids raises their selection handler, which reports an error in a message box
                form.Hide();
            }
        }

        /// <summary>
        /// Settles a two-dish restaurant bill of 50, cut to 45 in the rounding dialog, and checks
        /// the bill, its dishes and the screen.
        /// </summary>
        [Fact]
        public void CheckoutWithRoundingSettlesTheBillAndItsDishes()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                Exec("insert into MerchantInfo (Id, Name) values (1, '一号店')");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, VIPMode, DeletionStateCode) values (11, '鱼', 38, 4, 0)");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, VIPMode, DeletionStateCode) values (12, '饭', 2, 4, 0)");
                // WillMoney 50 = fish 38 × 1 + rice 2 × 6.
                Exec("insert into CateringMain (Id, Code, Name, Phone, State, CaterType, CountPeople, TableCount, ActTime, OrderTime, WillMoney, FreeMoney, DiscountMoney, DiscountMoney2, Discount, RecMoney) values ('M1', 'M1', '张三', '', 1, 1, 2, 0, '2030-01-07 12:00:00', '2030-01-07 12:00:00', 50, 0, 0, 0, 0, 0)");
                Exec("insert into CateringDetail (Id, MainBill, TableID, Ticketno, Name, Price, SaleCount, Sate, WillMoney, FreeMoney, DiscountMoney, DiscountMoney2, Discount, RecMoney, Orderno, SaleType, BillState, Enabled, SortCode) values ('L1', 'M1', '0', 11, '鱼', 38, 1, 0, 38, 0, 0, 0, 0, 38, 0, 0, 1, 2, 2)");
                Exec("insert into CateringDetail (Id, MainBill, TableID, Ticketno, Name, Price, SaleCount, Sate, WillMoney, FreeMoney, DiscountMoney, DiscountMoney2, Discount, RecMoney, Orderno, SaleType, BillState, Enabled, SortCode) values ('L2', 'M1', '0', 12, '饭', 2, 6, 0, 12, 0, 0, 0, 0, 12, 0, 0, 1, 2, 2)");
                Frm点餐账单管理 form = new Frm点餐账单管理 { 当前门店 = DBServiceHelper.MerchantInfoService.GetEntity(BaseSystemInfo.UserInfo, "1"), 单号 = "M1" };
                form.Show();
                // The rounding dialog gets 45.00 and its pay button is queued to run inside its
                // modal loop; every other dialog is paid in cash.
                Func<Form, bool> pay = f =>
                {
                    if (f is Frm点餐抹零折扣)
                    {
                        // 50 rounded down to 45
                        Field<Control>(f, "textBoxExtend1").Text = "45.00";
                        f.BeginInvoke((Action)(() => Call(f, "btnPay_Click", null, EventArgs.Empty)));
                        return true;
                    }
                    return PayCash(f);
                };
                using (OwnerAnswerer answerer = new OwnerAnswerer(form, pay))
                {
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
                }
                string orderno = Scalar(db, "select Id from tpaidfor_main where JobType = 5");
                // State 2, the payment message, 45 received and 5 discounted (50 − 45).
                Assert.Equal("2:现金[45.00]:45:5", Scalar(db, "select State || ':' || BrokeMsg || ':' || cast(RecMoney as int) || ':' || cast(DiscountMoney as int) from CateringMain"));
                // the rounding is taken off the first dish; both carry the payment's number
                Assert.Equal(new[] { "L1:33:5:" + orderno, "L2:12:0:" + orderno }, db.Query("select Id, RecMoney, DiscountMoney, Orderno from CateringDetail order by Id").Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0") + ":" + Convert.ToDecimal(r[2]).ToString("0") + ":" + r[3]));
                // the bill screen shows it settled, with the payment message
                Assert.Equal("已结账", Field<Control>(form, "textBoxExtend7").Text);
                // The payment message shown matches BrokeMsg stored on CateringMain.
                Assert.Equal("现金[45.00]", Field<Control>(form, "textBoxExtend16").Text);
                form.Close();
            }
        }
    }
}
