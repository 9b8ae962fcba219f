/*
 * Drives the hotel screens by seeding rows with Exec, then opening a form directly or through
 * FrmMain.OpenForm. Its private controls are set with Field and its private handlers run with
 * Call, while Answerer or OwnerAnswerer close or fill each dialog raised. Setup builds booking
 * stock: a room type with weekday and special prices, terminal T01, and rooms R101 and R102 with
 * four free days each. Stay builds a running stay with two paid nights, used by the refund and
 * charge tests. Typing and Open let a screen opened from the menu get its input-box answers in
 * turn. Results are read from tRoomUseInDate, tRoomTypeUseInDate, tRoomUseInDetail, tpaidfor_main
 * and BaseStaffNew.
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
    /// Hotel: book rooms (hold, price the nights, release), hold room-days for a check-in,
    /// register a room's guests, refund one night's rent, post goods charges to a stay.
    /// </summary>
    public class HotelTests
    {
        /// <summary>
        /// Room type 大床房 (usual 300, Monday 280, special 350 on 2030-01-09), this workstation as
        /// terminal T01, rooms R101 and R102 with free calendar days 2030-01-07..2030-01-10.
        /// </summary>
        private static string Setup()
        {
            // The type's VipPicCount holds the merchant. Prices: usual 300 (low 250), Monday 280
            // and deposit 100. 2030-01-07 is a Monday, so nights 7, 8 and 9 price at 280, 300 and
            // 350.
            Exec("insert into ticket_kind (Code, Name, VIPMode, VipPicCount, UsualPrice, UsualLowPrice, MoneyDayPrice, MoneyDayLowPrice, Yajin, DeletionStateCode, Enabled) values ('KF01', '大床房', 7, '" + Merchant + "', 300, 250, 280, 0, 100, 0, 1)");
            // The Id is given by the database, so it is read back and reused as the RoomType Id.
            string type = Query("select Id from ticket_kind where Code='KF01'").Rows[0][0].ToString();
            Exec("insert into RoomType (Id, Name) values (" + type + ", '大床房')");
            // The special price applies to 2030-01-09 only.
            Exec("insert into RoomTypeSpecialPrice (RoomTypeID, SelectDate, GroupNM, Price, LowPrice) values ('" + type + "', '2030-01-09', '节日价格', 350, 320)");
            // The terminal row is matched to this machine's name, so the day locks taken here
            // carry LockTerminal T01.
            Exec("insert into tequip_ini (Code, CompterNM, DeletionStateCode) values ('T01', '" + MachineInfo.GetComputerName() + "', 0)");
            foreach (string room in new[] { "R101", "R102" })
            {
                Exec("insert into tRoom (Id, SText, RoomTypeID, RoomArea, DeletionStateCode) values ('" + room + "', '" + room + "', '" + type + "', '', 0)");
                // Day rows get Ids such as R101-7 (no zero padding), while UseDate is padded;
                // tests address single days by these Ids.
                for (int day = 7; day <= 10; day++)
                {
                    Exec("insert into tRoomUseInDate (Id, MerchantID, RoomID, RoomText, RoomTypeID, UseDate, State, LockTerminal) values ('" + room + "-" + day + "', '" + Merchant + "', '" + room + "', '" + room + "', '" + type + "', '2030-01-" + day.ToString("00") + "', 0, '')");
                }
            }
            return type;
        }

        /// <summary>
        /// Frm预订房间 with a room count and stay; presses 申请 and returns the form.
        /// </summary>
        private static Frm预订房间 Hold(Frm预订房间 form, string type, string rooms, string checkIn, string checkOut)
        {
            // SelectedValue needs an int, so the type Id string is parsed.
            Field<ComboBox>(form, "Edt房间类型").SelectedValue = Convert.ToInt32(type);
            Field<DateTimePicker>(form, "dateTimePicker1").Value = Convert.ToDateTime(checkIn);
            Field<DateTimePicker>(form, "dateTimePicker2").Value = Convert.ToDateTime(checkOut);
            // The room count is typed as text, so a non-numeric entry reaches the form's own
            // parsing.
            Field<ComboBox>(form, "comboBox1").Text = rooms;
            // Any message box is closed; the outcome is read later from ListBoxAdd_Value.
            using (new Answerer())
            {
                // buttonExtend3 sends the hold request (申请).
                Call(form, "buttonExtend3_Click", null, EventArgs.Empty);
            }
            return form;
        }

        [Fact]
        public void BookTwoRoomsForThreeNightsPricesEachNightAndReleasesTheHold()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                string type = Setup();
                Frm预订房间 form = new Frm预订房间();
                form.Show();
                // Two rooms from the 7th to the 10th make three nights.
                Hold(form, type, "2", "2030-01-07", "2030-01-10");

                DataGridView rooms = Field<DataGridView>(form, "grdOrganize");
                // Both rooms of one request share a single grid row.
                Assert.Equal(1, rooms.Rows.Count);
                Assert.Equal("3", rooms.Rows[0].Cells["Col入住天数"].Value.ToString());
                // Each room costs 280 + 300 + 350 = 930; two rooms give 1,860.00.
                Assert.Equal("1,860.00", Field<Control>(form, "Edt应交款").Text);
                DataGridView nights = Field<DataGridView>(form, "dataGridViewExtend4");
                // Nights in date order: the Monday price, the usual price, then the special price.
                Assert.Equal(new[] { "周一价格:280", "平常价格:300", "节日价格:350" }, nights.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value + ":" + r.Cells[6].Value));
                // The usual night's low price, 250, is shown in column 5.
                Assert.Equal("250", nights.Rows[1].Cells[5].Value.ToString());
                string operate = rooms.Rows[0].Cells["Col申请单号"].Value.ToString();
                // Enabled 0 marks a hold still in force; removing it sets 1.
                Assert.Equal("0", Query("select Enabled from tRoomUseApplyRecord where OperateID='" + operate + "'").Rows[0][0].ToString());
                // Each night holds 2 rooms; a "?" is appended where UseCount2 differs from
                // UseCount, so a mismatch shows in the failure.
                Assert.Equal(new[] { "2030-01-07:2", "2030-01-08:2", "2030-01-09:2" }, Query("select UseDate, UseCount, UseCount2 from tRoomTypeUseInDate order by UseDate").Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r[0]).ToString("yyyy-MM-dd") + ":" + r[1] + (r[2].ToString() == r[1].ToString() ? "" : "?")));

                // Paying only the first night of the two rooms now leaves the rest owed.
                Field<ComboBox>(form, "comboBoxExtend1").Text = "1";
                // buttonExtend2 recalculates the amount to pay: one night for both rooms is 280 ×
                // 2 = 560.
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal("560.00", Field<Control>(form, "Edt实交款").Text);

                using (new Answerer())
                {
                    // A click in the Col移除 column of row 0 removes the hold.
                    Call(form, "grdOrganize_CellClick", rooms, new DataGridViewCellEventArgs(rooms.Columns["Col移除"].Index, 0));
                }
                Assert.Equal(0, rooms.Rows.Count);
                Assert.Equal("1", Query("select Enabled from tRoomUseApplyRecord where OperateID='" + operate + "'").Rows[0][0].ToString());
                // All three nights return to zero held rooms in both counters.
                Assert.Equal(3, Query("select * from tRoomTypeUseInDate where UseCount=0 and UseCount2=0").Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void BookingRefusesACheckoutNotAfterCheckInATextRoomCountAndMoreRoomsThanAreFree()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                string type = Setup();
                Frm预订房间 form = new Frm预订房间();
                form.Show();
                // A checkout on the check-in day is refused.
                Hold(form, type, "1", "2030-01-08", "2030-01-08");
                Assert.Contains("退房日期必须大于入住日期", form.ListBoxAdd_Value);
                // A count that is not a number makes the form report an error starting with 异常:.
                Hold(form, type, "两", "2030-01-07", "2030-01-09");
                Assert.StartsWith("异常:", form.ListBoxAdd_Value);
                // a night held by a check-in request (房间入住申请) is taken
                Frm房间入住申请 request = new Frm房间入住申请 { 申请模式 = 0, tRoomEntity = DBServiceHelper.tRoomService.GetEntity(BaseSystemInfo.UserInfo, "R102") };
                request.Show();
                Field<DateTimePicker>(request, "dateTimePicker1").Value = new DateTime(2030, 1, 9, 12, 0, 0);
                Field<DateTimePicker>(request, "dateTimePicker2").Value = new DateTime(2030, 1, 10);
                using (new Answerer())
                {
                    Call(request, "buttonExtend2_Click", null, EventArgs.Empty);
                }
                // Two rooms on the 9th cannot be held while only one is free.
                Hold(form, type, "2", "2030-01-09", "2030-01-10");
                Assert.Contains("[2030-01-09]剩余房间不足2间", form.ListBoxAdd_Value);
                // The 7th and 8th are free in both rooms, so this hold is accepted.
                Hold(form, type, "2", "2030-01-07", "2030-01-09");
                // Both rooms of the 8th are now held, so this one-room request is refused too.
                Hold(form, type, "1", "2030-01-08", "2030-01-10");
                Assert.Equal(1, Field<DataGridView>(form, "grdOrganize").Rows.Count);
                Assert.Single(Query("select * from tRoomUseApplyRecord").Rows);
                // The 8th counts only the accepted hold's 2 rooms.
                Assert.Equal("2", Query("select UseCount from tRoomTypeUseInDate where UseDate='2030-01-08'").Rows[0][0].ToString());
                form.Close();
                request.Close();
            }
        }

        [Fact]
        public void HoldThreeRoomDaysForACheckInAndRefuseTakenDaysOrAnEmptyStay()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            using (new Answerer())
            {
                Setup();
                // State 2 marks R102's 8th as already booked.
                Exec("update tRoomUseInDate set State=2 where Id='R102-8'");
                Frm房间入住申请 form = new Frm房间入住申请 { 申请模式 = 0, tRoomEntity = DBServiceHelper.tRoomService.GetEntity(BaseSystemInfo.UserInfo, "R101") };
                form.Show();
                DateTimePicker checkIn = Field<DateTimePicker>(form, "dateTimePicker1");
                DateTimePicker checkOut = Field<DateTimePicker>(form, "dateTimePicker2");
                Label message = Field<Label>(form, "labelExtend2");
                checkIn.Value = new DateTime(2030, 1, 7, 12, 0, 0);
                // Noon on the 7th to midnight of the 7th is an empty stay and is refused.
                checkOut.Value = new DateTime(2030, 1, 7);
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Contains("退房日期必须大于入住日期", message.Text);

                // A stay from noon on the 7th to the 10th covers nights 7, 8 and 9.
                checkOut.Value = new DateTime(2030, 1, 10);
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(3, form.已申请房间日期.Count);
                Assert.Equal("2030-01-07/2030-01-10", form.入住日期 + "/" + form.退房日期);
                // Ids sort as strings, so R101-10 comes first. The checkout day stays free (State
                // 0, no terminal), and the three nights are locked to T01.
                Assert.Equal(new[] { "R101-10:0:", "R101-7:1:T01", "R101-8:1:T01", "R101-9:1:T01" }, Query("select Id, State, LockTerminal from tRoomUseInDate where RoomID='R101' order by Id").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));

                Frm房间入住申请 taken = new Frm房间入住申请 { 申请模式 = 0, tRoomEntity = DBServiceHelper.tRoomService.GetEntity(BaseSystemInfo.UserInfo, "R102") };
                taken.Show();
                Field<DateTimePicker>(taken, "dateTimePicker1").Value = new DateTime(2030, 1, 7, 12, 0, 0);
                Field<DateTimePicker>(taken, "dateTimePicker2").Value = new DateTime(2030, 1, 10);
                Call(taken, "buttonExtend2_Click", null, EventArgs.Empty);
                // R102's 8th is booked, so the request is refused with that date.
                Assert.Contains("[2030-01-08]已预订", Field<Label>(taken, "labelExtend2").Text);
                // A refused request locks none of the room's days, not even the free ones.
                Assert.Empty(Query("select * from tRoomUseInDate where RoomID='R102' and LockTerminal='T01'").Rows);
                form.Close();
                taken.Close();
            }
        }

        [Fact]
        public void RegisterTwoGuestsOfARoomAndRefuseARepeatedOrInvalidIdNumber()
        {
            using (new TestDatabase())
            {
                Exec("insert into IDType (Id, Name, DeletionStateCode) values (1, '身份证', 0)");
                Exec("insert into IDType (Id, Name, DeletionStateCode) values (2, '护照', 0)");
                // The room is built in memory; only its Id, text and OperateID are set.
                Room room = new Room { OperateID = "9", tRoomEntity = new tRoomEntity { Id = "R101", SText = "R101" } };
                List<RoomPeople> people = new List<RoomPeople>();
                Frm酒店人员登记 form = new Frm酒店人员登记 { room = room, 证件列表 = people };
                form.Show();
                ComboBox type = Field<ComboBox>(form, "Edt证件类型");
                void Add(string name, string id, string kind)
                {
                    type.Text = kind;
                    // Both Text and SelectedIndex are set, so the combo's selected item matches
                    // the typed name.
                    type.SelectedIndex = type.FindStringExact(kind);
                    Field<Control>(form, "Edt证件姓名").Text = name;
                    Field<Control>(form, "Edt证件号码").Text = id;
                    Field<Control>(form, "Edt手机号码").Text = "13800000000";
                    using (new Answerer())
                    {
                        Call(form, "buttonExtend5_Click", null, EventArgs.Empty);
                    }
                }
                // The third guest repeats 张三's id number and the fourth has an invalid one; both
                // are refused.
                Add("张三", "11010519491231002X", "身份证");
                Add("JOHN", "E1234567", "护照");
                Add("李四", "11010519491231002X", "身份证");
                Add("王五", "123", "身份证");
                Assert.Equal(2, Field<DataGridView>(form, "dataGridViewExtend2").Rows.Count);
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Accepted names are joined with a full-width semicolon.
                Assert.Equal("张三；JOHN", room.登记人员);
                Assert.Equal(new[] { "张三:身份证", "JOHN:护照" }, people.Select(p => p.证件姓名 + ":" + p.证件类型));
                // IDTypeID takes the Id of the IDType row chosen by name.
                Assert.Equal(new[] { "张三:1", "JOHN:2" }, Query("select Name, IDTypeID from BaseStaffNew order by Id").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                form.Close();
            }
        }

        /// <summary>
        /// A stay (main 1, contact 1 with balance 100) in R101 with plan 5 and two paid nights of
        /// 200 on order 1 (whose room card is on the same order).
        /// </summary>
        private static void Stay()
        {
            Exec("insert into tRoom (Id, SText, RoomTypeID, RoomArea, DeletionStateCode) values ('R101', 'R101', '1', '', 0)");
            Exec("insert into BaseStaffNew (Id, Name, Phone, HotelYuer, DeletionStateCode) values (1, '张三', '13800000000', 100, 0)");
            Exec("insert into tRoomUseInMain (Id, Code, UserNM, State, LoginDate) values (1, '1', '1', 0, '2030-01-07 12:00:00')");
            // Plan 5 is the one the rent lines name in PayBillID.
            Exec("insert into tRoomUsePlan (Id, Code, tRoomUseInMain, RoomID, RoomText, RoomTypeID, MerchantID, State, BeginLenDate, EndLenDate) values (5, '5', '1', 'R101', 'R101', '1', '" + Merchant + "', 0, '2030-01-07', '2030-01-09')");
            // Order 1 pays 400, the two nights of 200.
            Exec("insert into tpaidfor_main (Id, Code, Totalmoney, Paidtype, CreateOn) values (1, 'P1', 400, 0, '2030-01-07 12:00:00')");
            // The room card sits on the same order 1, with 400 back-money.
            Exec("insert into card (Id, Cardno, Orderno, Backmoney, CardStatus, Price) values (1, 'C1', 1, 400, 0, 400)");
            foreach (string day in new[] { "07", "08" })
            {
                // BillType 0 rent lines, enabled and paid by order 1; an empty OldBillID marks a
                // night not yet refunded.
                Exec("insert into tRoomUseInDetail (Id, Code, TRoomUseInMain, RoomID, RoomText, RoomTypeID, BillType, Enabled, Price, AllMoney, BillDate, BillDateTime, Orderno, PayBillID, OldBillID) values ('D" + day + "', 'D" + day + "', '1', 'R101', 'R101', '1', 0, 1, 200, 200, '2030-01-" + day + "', '2030-01-" + day + " 12:00:00', '1', '5', '')");
            }
        }

        [Fact]
        public void RefundOneNightsRentToTheGuestBalanceOnlyOnce()
        {
            using (new TestDatabase())
            {
                Stay();
                Frm退租金 form = new Frm退租金 { 房间ID = "R101", 租金ID = "D08" };
                using (new Answerer())
                {
                    form.Show();
                    Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                }
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The refunded 200 goes to the guest's balance: 100 + 200 = 300.
                Assert.Equal(300m, Convert.ToDecimal(Query("select HotelYuer from BaseStaffNew where Id=1").Rows[0][0]));
                DataRow reverse = Query("select * from tRoomUseInDetail where BillType=3").Rows.Cast<DataRow>().Single();
                Assert.Equal(-200m, Convert.ToDecimal(reverse["AllMoney"]));
                // D08's OldBillID now points at its reversing line, marking it as refunded; D07 is
                // left as it was.
                Assert.Equal(reverse["Id"].ToString(), Query("select OldBillID from tRoomUseInDetail where Id='D08'").Rows[0][0].ToString());
                Assert.Equal("", Query("select OldBillID from tRoomUseInDetail where Id='D07'").Rows[0][0].ToString());
                // The pay bill and the sale each record −200 for the refund.
                Assert.Equal(-200m, Convert.ToDecimal(Query("select AllMoney from tRoomUseInPayBill where BillType=5").Rows[0][0]));
                Assert.Equal(-200m, Convert.ToDecimal(Query("select Totalmoney from tpaidfor_main where BillType=1").Rows[0][0]));
                Assert.Equal("3", Query("select JobType from tpaidfor_main where BillType=1").Rows[0][0].ToString());
                Assert.Equal("2", Query("select CardStatus from card where Id=1").Rows[0][0].ToString());

                Frm退租金 again = new Frm退租金 { 房间ID = "R101", 租金ID = "D08" };
                using (Answerer answerer = new Answerer())
                {
                    again.Show();
                    // DoEvents lets the form's load-time check show its message before the
                    // answerer is disposed.
                    Application.DoEvents();
                    Assert.Contains(answerer.Seen, s => s.Contains("已经退租，不可重复退租"));
                }
                // The second attempt adds no reversing line.
                Assert.Single(Query("select * from tRoomUseInDetail where BillType=3").Rows);
            }
        }

        [Fact]
        public void PostTwoGoodsChargesToAStay()
        {
            using (new TestDatabase())
            {
                Stay();
                Exec("insert into tRoomUseInBook (Id, Code, UserNM, State) values ('1', '1', '张三', 1)");
                Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, DeletionStateCode, Enabled) values (50, 'G50', '矿泉水', 3, 0, 1)");
                Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, DeletionStateCode, Enabled) values (51, 'G51', '毛巾报损', 20, 0, 1)");
                // 主单单号 names stay main 1.
                Frm房间消费报损 form = new Frm房间消费报损 { 主单单号 = "1" };
                form.Show();
                ComboBox room = Field<ComboBox>(form, "comboBox2");
                // The room combo starts on the stay's only room.
                Assert.Equal("R101", room.Text);
                using (new Answerer(f =>
                {
                    if (f is FrmCardTypeSelect picker)
                    {
                        // 50 is picked twice but the grid holds 2 rows, so a repeated pick is
                        // merged into one row with quantity 2.
                        picker.SelList.AddRange(new[] { "50", "51", "50" });
                        f.DialogResult = DialogResult.OK;
                        return true;
                    }
                    return false;
                }))
                {
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                }
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend1");
                Assert.Equal(2, grid.Rows.Count);
                // a quantity typed in 消费数量; the amount cell keeps the price of one
                grid.Rows[1].Cells["Col消费数量"].Value = "2";
                using (new Answerer())
                {
                    Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                }
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // AllMoney is quantity × unit price: 2 × 3 = 6 and 2 × 20 = 40.
                Assert.Equal(new[] { "50:2:3:6", "51:2:20:40" }, Query("select Kindno, ICount, Price, AllMoney from tRoomUseInDetail where BillType=2 and TRoomUseInMain='1' and RoomID='R101' order by Kindno").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + Convert.ToDecimal(r[2]).ToString("0") + ":" + Convert.ToDecimal(r[3]).ToString("0")));
                form.Close();
            }
        }

        [Fact]
        public void BookTwoRoomsThenCheckThemInWithGuestsAndKeyCards()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            {
                // The days start from today, since this check-in runs on the current date; days[0]
                // to days[2] is two nights.
                string[] days = Enumerable.Range(0, 3).Select(n => DateTime.Today.AddDays(n).ToString("yyyy-MM-dd")).ToArray();
                Exec("insert into ticket_kind (Id, Code, Name, VIPMode, VipPicCount, UsualPrice, UsualLowPrice, Yajin, DeletionStateCode, Enabled) values (101, 'KF01', '大床房', 7, '" + Merchant + "', 300, 250, 100, 0, 1)");
                Exec("insert into RoomType (Id, Name) values (101, '大床房')");
                Exec("insert into tequip_ini (Code, CompterNM, DeletionStateCode) values ('T01', '" + MachineInfo.GetComputerName() + "', 0)");
                Exec("insert into IDType (Id, Name, DeletionStateCode) values (1, '身份证', 0)");
                foreach (string room in new[] { "R101", "R102" })
                {
                    Exec("insert into tRoom (Id, SText, RoomTypeID, RoomArea, DeletionStateCode) values ('" + room + "', '" + room + "', '101', '', 0)");
                    foreach (string day in days)
                    {
                        Exec("insert into tRoomUseInDate (Id, MerchantID, RoomID, RoomText, RoomTypeID, UseDate, State, LockTerminal) values ('" + room + "-" + day + "', '" + Merchant + "', '" + room + "', '" + room + "', '101', '" + day + "', 0, '')");
                    }
                }

                // two rooms booked for two nights from today, the first night paid, in the screen the menu opens
                FrmMain main = new FrmMain();
                // OpenForm makes the screen an owned form of main, so it is found through
                // OwnedForms.
                main.OpenForm("Frm预订房间");
                Frm预订房间 book = main.OwnedForms.OfType<Frm预订房间>().Single();
                Field<Control>(book, "Edt联系人姓名").Text = "张三";
                Field<Control>(book, "Edt联系人手机").Text = "13800000000";
                Hold(book, "101", "2", days[0], days[2]);
                Field<ComboBox>(book, "comboBoxExtend1").Text = "1";
                // Only the first night of both rooms is paid now.
                Call(book, "buttonExtend2_Click", null, EventArgs.Empty);
                // The cash payment dialog is owned by the booking screen.
                using (new OwnerAnswerer(book, PayCash))
                {
                    Call(book, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                }
                Assert.Equal(DialogResult.OK, book.DialogResult);
                // the paid screen is closed, and the nights' rents carry the payment (退租金 refunds from it)
                Application.RaiseIdle(EventArgs.Empty);
                Assert.True(book.IsDisposed);
                // 2 rooms × 2 nights = 4 rent lines, all on the single payment.
                Assert.Equal("4", Scalar(db, "select count(*) from tRoomUseInDetail where BillType = 0 and Orderno = (select Id from tpaidfor_main)"));

                main.OpenForm("Frm预订入住");
                Frm预订入住 form = main.OwnedForms.OfType<Frm预订入住>().Single();
                ComboBox phone = Field<ComboBox>(form, "comboBox1");
                DataGridView plans = Field<DataGridView>(form, "dataGridViewExtend5");
                // a phone without a booking finds nothing
                phone.Text = "13900000000";
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                // A phone without a booking lists no plans.
                Assert.Equal(0, plans.Rows.Count);
                phone.Text = "13800000000";
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "R101", "R102" }, plans.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col房号"].Value.ToString()));
                Assert.Equal("入住中", Field<Control>(form, "textBoxExtend5").Text);

                string[] guests = { "张三:11010519491231002X", "李四:110101199001011237" };
                for (int row = 0; row < 2; row++)
                {
                    string[] guest = guests[row].Split(':');
                    // The cards are K101 for row 0 and K102 for row 1.
                    string card = "K10" + (row + 1);
                    // The card is presented to DeviceDesk before 写卡 so that writing finds it.
                    DotNet.Business.CardRW.DeviceDesk.PresentICCard(card);
                    // The current cell selects the plan row that the handlers act on.
                    plans.CurrentCell = plans.Rows[row].Cells["Col房号"];
                    Func<Form, bool> hook = f =>
                    {
                        if (f is Frm酒店人员登记)
                        {
                            ComboBox type = Field<ComboBox>(f, "Edt证件类型");
                            type.SelectedIndex = type.FindStringExact("身份证");
                            Field<Control>(f, "Edt证件姓名").Text = guest[0];
                            Field<Control>(f, "Edt证件号码").Text = guest[1];
                            Field<Control>(f, "Edt手机号码").Text = "13800000000";
                            // Add and confirm run through BeginInvoke once the registration dialog
                            // is in its modal loop.
                            f.BeginInvoke((Action)(() =>
                            {
                                Call(f, "buttonExtend5_Click", null, EventArgs.Empty);
                                Call(f, "buttonExtend2_Click", null, EventArgs.Empty);
                            }));
                            return true;
                        }
                        // If a card-cancel dialog appears, 销卡 is pressed.
                        if (f is Frm房卡销卡)
                        {
                            f.BeginInvoke((Action)(() => Call(f, "btn销卡_Click", null, EventArgs.Empty)));
                            return true;
                        }
                        if (f is Frm入住发卡)
                        {
                            f.BeginInvoke((Action)(() =>
                            {
                                Call(f, "btn写卡_Click", null, EventArgs.Empty);
                                Call(f, "btn确定_Click", null, EventArgs.Empty);
                            }));
                            return true;
                        }
                        return false;
                    };
                    using (OwnerAnswerer answerer = new OwnerAnswerer(form, hook))
                    {
                        // The 人员登记 cell opens guest registration; the 发房卡 cell then issues the
                        // room card.
                        Call(form, "dataGridViewExtend5_CellClick", plans, new DataGridViewCellEventArgs(plans.Columns["Col人员登记"].Index, row));
                        Call(form, "dataGridViewExtend5_CellClick", plans, new DataGridViewCellEventArgs(plans.Columns["Col发房卡"].Index, row));
                        // the guest named as the booking's contact is found without an error
                        Assert.DoesNotContain(answerer.Seen, s => s.Contains("异常"));
                    }
                    // The issued card number is shown in the plan's row.
                    Assert.Equal(card, plans.Rows[row].Cells["Col房卡"].Value.ToString());
                }
                // The payment dialog at check-in is owned by main, so the hook is attached there.
                using (OwnerAnswerer answerer = new OwnerAnswerer(main, PayCash))
                {
                    // Confirming the check-in pays the unpaid night.
                    Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                    // the checked-in screen closes without an error box (its rent grid still showed the unpaid night)
                    Application.RaiseIdle(EventArgs.Empty);
                    Assert.True(form.IsDisposed);
                    Assert.Contains(answerer.Seen, s => s.StartsWith("FrmChargeMoneybySevice"));
                    Assert.DoesNotContain(answerer.Seen, s => s.Contains("异常"));
                }
                Assert.Equal("0", Scalar(db, "select State from tRoomUseInMain"));
                // Each plan's Kindno holds its guest's name, joined to that room's login card.
                Assert.Equal(new[] { "R101:张三:K101", "R102:李四:K102" }, db.Query("select p.RoomText || ':' || p.Kindno || ':' || c.Cardno from tRoomUsePlan p join tRoomLoginCard c on c.RoomID = p.RoomID where p.State = 0 order by p.RoomText").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // All 4 room-days are occupied and carry a bill order.
                Assert.Equal(4, db.Query("select * from tRoomUseInDate where State = 1 and BillOrderno is not null and BillOrderno <> ''").Rows.Count);
            }
        }

        /// <summary>
        /// Answers the input box with the given texts in turn; other windows are left to the
        /// answerer.
        /// </summary>
        private static Func<Form, bool> Typing(params string[] texts)
        {
            // The queue is shared across calls, so each input box takes the next text; Dequeue
            // throws if more boxes appear than texts given.
            Queue<string> queue = new Queue<string>(texts);
            return f =>
            {
                if (!(f is FrmInputBox))
                {
                    return false;
                }
                Field<TextBox>(f, "txtInput").Text = queue.Dequeue();
                Field<Button>(f, "btnOK").PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Opens a screen from the menu, answering its input box with the texts; returns the
        /// screen, or null when it closed itself. The answerer's windows go to seen.
        /// </summary>
        private static T Open<T>(FrmMain main, List<string> seen, params string[] texts) where T : Form
        {
            // Only input boxes are typed; other windows fall to the answerer's default handling.
            using (Answerer answerer = new Answerer(Typing(texts)))
            {
                main.OpenForm(typeof(T).Name);
                // Seen is copied before the answerer is disposed.
                seen.AddRange(answerer.Seen);
            }
            // A refused screen has closed itself, so SingleOrDefault over visible, undisposed
            // forms gives null.
            return main.OwnedForms.OfType<T>().SingleOrDefault(f => !f.IsDisposed && f.Visible);
        }

        [Fact]
        public void FromTheMenuACheckInRequestAsksTheRoomAndRefusesAnUnknownOne()
        {
            using (TestDatabase db = new TestDatabase())
            using (new LocalServer(db, LocalServer.HotelDay))
            using (FrmMain main = new FrmMain())
            {
                Setup();
                main.Show();
                List<string> seen = new List<string>();
                // An unknown room makes the screen refuse and close.
                Assert.Null(Open<Frm房间入住申请>(main, seen, "R999"));
                Assert.Contains(seen, s => s.Contains("房间[R999]不存在"));

                Frm房间入住申请 form = Open<Frm房间入住申请>(main, seen, "R101");
                // The typed room fills in the room name and its type.
                Assert.Equal("R101:大床房", Field<Control>(form, "EdtNM").Text + ":" + Field<Control>(form, "textBoxExtend1").Text);
                Field<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2030, 1, 7, 12, 0, 0);
                Field<DateTimePicker>(form, "dateTimePicker2").Value = new DateTime(2030, 1, 9);
                using (new Answerer())
                {
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                }
                // Noon on the 7th to the 9th locks nights 7 and 8 only.
                Assert.Equal(new[] { "R101-7", "R101-8" }, Query("select Id from tRoomUseInDate where LockTerminal='T01' order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                form.Close();
            }
        }

        [Fact]
        public void FromTheMenuARentRefundAsksTheRoomAndNightAndRefusesAnUnknownOne()
        {
            using (new TestDatabase())
            using (FrmMain main = new FrmMain())
            {
                Stay();
                main.Show();
                List<string> seen = new List<string>();
                Assert.Null(Open<Frm退租金>(main, seen, "R999"));
                // R101 has no rent line on the 9th.
                Assert.Null(Open<Frm退租金>(main, seen, "R101", "2030-01-09"));
                Assert.Contains(seen, s => s.Contains("房间[R999]不存在"));
                Assert.Contains(seen, s => s.Contains("房间[R101][2030-01-09]没有租金"));

                // The room and night typed load rent line D08.
                Frm退租金 form = Open<Frm退租金>(main, seen, "R101", "2030-01-08");
                Assert.Equal("D08", Field<Control>(form, "Edt单号").Text);
                using (new Answerer())
                {
                    Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                }
                Assert.Equal(300m, Convert.ToDecimal(Query("select HotelYuer from BaseStaffNew where Id=1").Rows[0][0]));
                // A non-empty OldBillID marks D08 as refunded.
                Assert.NotEqual("", Query("select OldBillID from tRoomUseInDetail where Id='D08'").Rows[0][0].ToString());
                form.Close();
            }
        }

        [Fact]
        public void TheServerPostsANightDueFromTheBalanceThenItIsRefundedAndANightNotDueIsRefused()
        {
            using (TestDatabase db = new TestDatabase())
            {
                // nights sent by a check-in: 07 due, 08 not yet; the stay's paid-in order 1
                Stay();
                // Both nights are unpaid and disabled. D07's time is a minute ago, so it is due,
                // while D08 keeps its date of 2030-01-08.
                Exec("update tRoomUseInDetail set Enabled=0, Orderno='', BillDateTime=case Id when 'D07' then datetime('now','localtime','-1 minutes') else BillDateTime end");
                // The stay's paid-in bill of 400 is on order 1.
                Exec("insert into tRoomUseInPayBill (Id, TRoomUseInMain, BillType, AllMoney, Orderno) values ('B1', '1', 0, 400, '1')");
                using (new LocalServer(db))
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    List<string> seen = new List<string>();
                    // The night of the 8th is refused; ?. closes the screen only if it opened.
                    Open<Frm退租金>(main, seen, "R101", "2030-01-08")?.Close();
                    Assert.Contains(seen, s => s.Contains("[2030-01-08]租金无效"));
                    // D07 was taken from the balance: 100 − 200 = −100.
                    Assert.Equal(-100m, Convert.ToDecimal(Query("select HotelYuer from BaseStaffNew where Id=1").Rows[0][0]));

                    Frm退租金 form = Open<Frm退租金>(main, seen, "R101", "2030-01-07");
                    using (new Answerer())
                    {
                        Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                    }
                    // Refunding D07 puts the 200 back: −100 + 200 = 100.
                    Assert.Equal(100m, Convert.ToDecimal(Query("select HotelYuer from BaseStaffNew where Id=1").Rows[0][0]));
                    Assert.Equal(-200m, Convert.ToDecimal(Query("select Totalmoney from tpaidfor_main where BillType=1").Rows[0][0]));
                    form.Close();
                }
            }
        }

        [Fact]
        public void FromTheMenuChargesAskTheStayAndOneChargeIsPostedToItsRoom()
        {
            using (new TestDatabase())
            using (FrmMain main = new FrmMain())
            {
                Stay();
                // R102 exists but has no plan in the stay.
                Exec("insert into tRoom (Id, SText, RoomTypeID, RoomArea, DeletionStateCode) values ('R102', 'R102', '1', '', 0)");
                main.Show();
                List<string> seen = new List<string>();
                Assert.Null(Open<Frm房间消费报损>(main, seen, "R102"));
                // A room not in the stay is refused with the typed text shown.
                Assert.Contains(seen, s => s.Contains("房间或入住单[R102]没有在住的房间"));
                Frm房间消费报损 charges = Open<Frm房间消费报损>(main, seen, "R101");
                Assert.Equal("R101", Field<ComboBox>(charges, "comboBox2").Text);
                charges.Close();

                Assert.Null(Open<Frm房间消费报损选择>(main, seen, "R102"));
                Assert.Contains(seen, s => s.Contains("房间[R102]不存在或不在住"));
                Frm房间消费报损选择 one = Open<Frm房间消费报损选择>(main, seen, "R101");
                Field<ComboBox>(one, "comboBox1").SelectedIndex = 2;
                Field<Control>(one, "Edt单号").Text = "毛巾报损";
                Field<Control>(one, "textBoxExtend2").Text = "15";
                using (new Answerer())
                {
                    Call(one, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                }
                Assert.Equal(DialogResult.OK, one.DialogResult);
                // The single charge of 15 is posted to stay 1, room R101, with the typed text as
                // its description.
                Assert.Equal("2:15:1:R101:毛巾报损", Query("select BillType, AllMoney, TRoomUseInMain, RoomID, Description from tRoomUseInDetail where BillType=2").Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0") + ":" + r[2] + ":" + r[3] + ":" + r[4]).Single());
                one.Close();

                // a stay of two rooms: the room typed is picked, not the stay's first
                Exec("insert into tRoomUsePlan (Id, Code, tRoomUseInMain, RoomID, RoomText, RoomTypeID, MerchantID, State) values (6, '6', '1', 'R102', 'R102', '1', '" + Merchant + "', 0)");
                // The typed room R102 is chosen, not R101.
                charges = Open<Frm房间消费报损>(main, seen, "R102");
                Assert.Equal("R102", Field<ComboBox>(charges, "comboBox2").Text);
                charges.Close();
            }
        }
    }
}
