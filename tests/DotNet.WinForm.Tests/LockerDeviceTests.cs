using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Lockers and devices: rent doors at the desk, rental and open records, force a return,
    /// device administration (register a locker, doors, lock/unlock/remove, remote open/return),
    /// the advanced search, and the face re-push through the face-terminal stand-in.
    /// </summary>
    public class LockerDeviceTests
    {
        /// <summary>
        /// Clicks a door tile (also on a tab page that is not shown).
        /// </summary>
        private static void Click(Button tile)
        {
            // OnClick is protected on Control, so it is invoked by reflection; this runs the
            // tile's Click handlers directly instead of going through PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Locker bank 1 (check item 1) with free doors 11, 12, 13 (codes 1-3).
        /// </summary>
        private static void Lockers()
        {
            // Check item 1 is what the bank's PosItem points to; ClosedRentScreenStopsPolling
            // clears PosItem to get the refusal for a bank without one.
            Exec("insert into CardPosItem (Id, Name) values (1, '储物柜')");
            Exec("insert into tequip_ini (Id, Code, Name, Equip_type, PosItem, DeletionStateCode) values (1, 'G01', 'A区储物柜', 2, 1, 0)");
            for (int i = 1; i <= 3; i++)
            {
                // For i = 1 this inserts Id 11, Code '1', ParentId '1', Status 0 and an empty
                // Cardno. Tests address doors by these Ids (11 to 13), because ClickDoor finds a
                // tile by the name "btnlocker" plus the Id.
                Exec("insert into tequip_detail (Id, ParentId, Code, Status, Cardno, BControlDevno, DeletionStateCode) values (" + (10 + i) + ", '1', '" + i + "', 0, '', '', 0)");
            }
        }

        /// <summary>
        /// The rent screen opened on bank 1.
        /// </summary>
        private static FrmLockerRent RentScreen()
        {
            // The tree's first root node is expected to hold the bank as its first child;
            // selecting it loads the door tiles that the first test counts as 3.
            FrmLockerRent form = new FrmLockerRent();
            form.Show();
            TreeView tree = Field<TreeView>(form, "tvOrganize");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            return form;
        }

        /// <summary>
        /// Clicks a door tile and answers the rent dialog with the given card number.
        /// </summary>
        private static string ClickDoor(FrmLockerRent form, int doorId, string cardNo)
        {
            // Stays null when no detail dialog is shown, for example when the rent screen refuses
            // the door itself; the return value then falls back to the rent screen's message.
            string message = null;
            // The handler claims only FrmLockerRent_Detail by returning true; any other form gets
            // false and is left to the Answerer's default handling.
            Answerer answerer = new Answerer(f =>
            {
                if (f is FrmLockerRent_Detail)
                {
                    // clicked after this tick, so that a message the dialog shows is answered too
                    f.BeginInvoke(new Action(() =>
                    {
                        // The card number is typed and OK is pressed; the message is then read
                        // from the dialog, where an empty card number leaves "请输入票号或手机号".
                        Field<TextBox>(f, "EdtCardNo").Text = cardNo;
                        Field<Button>(f, "btnOK").PerformClick();
                        message = ((BaseForm)f).ListBoxAdd_Value;
                        // When OK did not close the dialog with OK (a refusal), the dialog is
                        // cancelled so the modal call returns; the refusal test relies on this to
                        // find the door back at Status 0.
                        if (f.DialogResult != DialogResult.OK)
                        {
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }));
                    return true;
                }
                return false;
            });
            // The Answerer is active only while the tile click and its dialog run.
            using (answerer)
            {
                // Single throws when no tile, or more than one, carries the name, so a wrong door
                // Id fails here rather than later.
                Button tile = Field<List<Button>>(form, "RentGoods").Single(b => b.Name == "btnlocker" + doorId);
                // Every tile shares this handler; the tile passed as sender tells it which door
                // was clicked.
                Call(form, "btnlocker1_Click", tile, EventArgs.Empty);
            }
            return message ?? form.ListBoxAdd_Value;
        }

        [Fact]
        public void RentTwoDoorsAtTheDesk()
        {
            // Rents door 11 with a ticket number and door 12 with a phone number; door 13 stays
            // free.
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db))
            {
                Lockers();
                FrmLockerRent form = RentScreen();
                Assert.Equal(3, Field<List<Button>>(form, "RentGoods").Count);
                ClickDoor(form, 11, "T0001");
                ClickDoor(form, 12, "13800000000");
                // One LockersRight row per rent, in click order, each with Status 1 and the number
                // typed in the dialog.
                DataTable rents = Query("select * from LockersRight order by Id");
                Assert.Equal(new[] { "11", "12" }, rents.Rows.Cast<DataRow>().Select(r => r["Tequip_detail_Id"].ToString()));
                Assert.Equal(new[] { "T0001", "13800000000" }, rents.Rows.Cast<DataRow>().Select(r => r["cardno"].ToString()));
                Assert.All(rents.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["Status"].ToString()));
                // Doors 11 and 12 become Status 1 and door 13 stays 0; door 11 keeps the card it
                // was rented to.
                Assert.Equal(new[] { "1", "1", "0" }, Query("select Status from tequip_detail order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("T0001", Query("select Cardno from tequip_detail where Id=11").Rows[0][0]);
                // the door opened through the locker service and the open was recorded
                Assert.Equal(2, Query("select * from t_LockerOpenRecord where Enabled=1").Rows.Count);
                // Each rent leaves one DownType 0 task marked IsDown 1, two in all.
                Assert.Equal(2, Query("select * from tPosDownTask where DownType=0 and IsDown=1").Rows.Count);
                // the tiles and counters show two rented doors
                Call(form, "timer1_Tick", null, EventArgs.Empty);
                // After the refresh, textBoxExtend1 counts the two rented doors.
                Assert.Equal("2", Field<Control>(form, "textBoxExtend1").Text);
                // The first tile (door 11) shows rented as LightGray.
                Assert.Equal(System.Drawing.Color.LightGray, Field<List<Button>>(form, "RentGoods")[0].BackColor);
                form.Close();
            }
        }

        [Fact]
        public void RentRefusesRentedOrLockedDoorAndEmptyCardNumber()
        {
            // No LocalServer here: every click below is expected to be refused before any service
            // is needed.
            using (new TestDatabase())
            {
                Lockers();
                // Door 11 is rented to T9 and door 12 is Status 2; door 13 remains the only free
                // one.
                Exec("update tequip_detail set Status=1, Cardno='T9' where Id=11");
                Exec("update tequip_detail set Status=2 where Id=12");
                FrmLockerRent form = RentScreen();
                // the locked door is neither rented nor free, on loading and on refreshing
                Assert.Equal("1", Field<Control>(form, "textBoxExtend2").Text);
                // The timer refresh must agree with the count made on loading.
                Call(form, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal("1", Field<Control>(form, "textBoxExtend2").Text);
                // A rented door and a Status 2 door are refused with different messages.
                Assert.Contains("已被租赁", ClickDoor(form, 11, "T0002"));
                Assert.Contains("已被锁定", ClickDoor(form, 12, "T0002"));
                // the dialog refuses an empty card number; cancelling it hands the door back
                Assert.Equal("请输入票号或手机号", ClickDoor(form, 13, ""));
                // None of the three refused clicks wrote a rental, and door 11 still holds its
                // original card T9.
                Assert.Equal(0, Query("select * from LockersRight").Rows.Count);
                Assert.Equal("0", Query("select Status from tequip_detail where Id=13").Rows[0][0].ToString());
                Assert.Equal("T9", Query("select Cardno from tequip_detail where Id=11").Rows[0][0]);
                form.Close();
            }
        }

        [Fact]
        public void RentalRecordsForceReturnAndOpenRecords()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db))
            {
                Lockers();
                FrmLockerRent rent = RentScreen();
                ClickDoor(rent, 11, "T0001");
                ClickDoor(rent, 12, "T0002");
                rent.Close();
                // The rental records screen lists the two rentals just made.
                FrmTrackUserRent track = new FrmTrackUserRent();
                track.Show();
                DataGridView grid = Field<DataGridView>(track, "dataGridViewExtend2");
                Assert.Equal(2, grid.Rows.Count);
                // Row 0 is the rental of door 11: after the return that door is back at Status 0
                // and the first LockersRight row by Id is Status 2.
                grid.CurrentCell = grid.Rows[0].Cells["Col租赁单号"];
                using (new Answerer())
                {
                    Call(track, "buttonExtend1_Click", null, EventArgs.Empty);
                }
                // Status 2 marks the returned rental; the other stays at 1.
                Assert.Equal(new[] { "2", "1" }, Query("select Status from LockersRight order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("0", Query("select Status from tequip_detail where Id=11").Rows[0][0].ToString());
                // a rental already returned is refused
                using (new Answerer())
                {
                    // The same row is sent again and refused, since the rental is no longer Status
                    // 1.
                    Call(track, "buttonExtend1_Click", null, EventArgs.Empty);
                }
                Assert.Contains("当前状态不支持发起退租", track.ListBoxAdd_Value);
                // Only one return task (DownType 4) exists, so the refused second attempt sent
                // none.
                Assert.Equal(1, Query("select * from tPosDownTask where DownType=4").Rows.Count);
                // the status filter: returned rentals only
                Field<ComboBox>(track, "comboBox1").SelectedIndex = 2;
                Call(track, "buttonExtend8_Click", null, EventArgs.Empty);
                // Only the rental returned above passes the filter.
                Assert.Equal(1, grid.Rows.Count);
                track.Close();

                FrmLockerOpenRecord records = new FrmLockerOpenRecord();
                records.Show();
                DataGridView openGrid = Field<DataGridView>(records, "gvCardSelect");
                // Three open records after two rents and one return.
                Assert.Equal(3, openGrid.Rows.Count);
                // With comboBox3 at index 2 one record remains, for card T0001 with Column5 "1".
                Field<ComboBox>(records, "comboBox3").SelectedIndex = 2;
                Call(records, "buttonExtend1_Click", null, EventArgs.Empty);
                Assert.Equal(1, openGrid.Rows.Count);
                Assert.Equal("T0001", openGrid.Rows[0].Cells["Col表单ID"].Value.ToString());
                Assert.Equal("1", openGrid.Rows[0].Cells["Column5"].Value.ToString());
                records.Close();
            }
        }

        [Fact]
        public void RegisterLockerAndManageDoors()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db))
            {
                FrmEquipmentAdmin form = new FrmEquipmentAdmin();
                form.Show();
                // A new device of type index 2 is filled in; the saved row shows that index 2
                // stores Equip_type 2.
                Call(form, "btnAdd_Click", null, EventArgs.Empty);
                Field<ComboBox>(form, "comboBoxExtend3").SelectedIndex = 2;
                Field<Control>(form, "EdtEquipCode").Text = "G01";
                Field<Control>(form, "EdtEquipIPAddr").Text = "127.0.0.1";
                // Both saves run under one Answerer, so the refusal and the success message are
                // each answered.
                using (new Answerer())
                {
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    // a device without a name is refused
                    Assert.Equal(0, Query("select * from tequip_ini").Rows.Count);
                    Field<Control>(form, "textBoxExtend2").Text = "A区储物柜";
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }
                DataRow locker = Query("select * from tequip_ini").Rows.Cast<DataRow>().Single();
                Assert.Equal("2", locker["Equip_type"].ToString());
                Assert.Equal("127.0.0.1", locker["IPaddr"].ToString());
                string lockerId = locker["Id"].ToString();
                // The operator types 3; buttonExtend5 then adds doors coded 1, 2 and 3 to the
                // saved locker.
                Field<Control>(form, "textBoxExtend1").Text = "3";
                using (new Answerer())
                {
                    Call(form, "buttonExtend5_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "1", "2", "3" }, Query("select Code from tequip_detail order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // gdLocker shows one tile per door of the selected locker.
                Panel tiles = Field<Panel>(form, "gdLocker");
                Assert.Equal(3, tiles.Controls.Count);

                // lock doors 1 and 2, unlock door 2, remove door 3
                Click((Button)tiles.Controls[0]);
                // The first two tiles are clicked before locking, and buttonExtend8 sets Status 2
                // on both while door 3 stays 0.
                Click((Button)tiles.Controls[1]);
                using (new Answerer())
                {
                    Call(form, "buttonExtend8_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "2", "2", "0" }, Query("select Status from tequip_detail order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // The panel is fetched from the form again before each click, so the click lands
                // on the tiles shown now.
                Click((Button)Field<Panel>(form, "gdLocker").Controls[1]);
                using (new Answerer())
                {
                    Call(form, "buttonExtend9_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "2", "0", "0" }, Query("select Status from tequip_detail order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Click((Button)Field<Panel>(form, "gdLocker").Controls[2]);
                using (new Answerer())
                {
                    Call(form, "buttonExtend10_Click", null, EventArgs.Empty);
                }
                // Removal only sets DeletionStateCode to 1; the door row stays in the table.
                Assert.Equal("1", Query("select DeletionStateCode from tequip_detail where Code='3'").Rows[0][0].ToString());

                // a rented door is neither locked nor removed
                Exec("update tequip_detail set Status=1, Cardno='T0001' where Code='2'");
                // The locker is reloaded so the tiles pick up the Status and card set directly in
                // the database.
                Call(form, "LoadDetail", DBServiceHelper.tequipiniService.GetEntity(null, lockerId));
                Click((Button)Field<Panel>(form, "gdLocker").Controls[1]);
                using (new Answerer())
                {
                    Call(form, "buttonExtend10_Click", null, EventArgs.Empty);
                }
                Assert.Contains("已租赁, 不能移除", form.ListBoxAdd_Value);
                Assert.Equal("0", Query("select DeletionStateCode from tequip_detail where Code='2'").Rows[0][0].ToString());

                // remote open of both doors, then return of the rented one, through the locker service
                Call(form, "LoadDetail2");
                Panel doors = Field<Panel>(form, "panel7");
                Assert.Equal(2, doors.Controls.Count);
                Assert.Equal("1", Field<Control>(form, "textBoxExtend7").Text);
                DataGridView grid = Field<DataGridView>(form, "grdOrganize");
                // Selecting the locker's grid row picks the device the remote actions below act
                // on.
                grid.CurrentCell = grid.Rows[0].Cells["colCode"];
                Click((Button)doors.Controls[0]);
                Click((Button)doors.Controls[1]);
                using (new Answerer())
                {
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                }
                // One open record per door opened remotely.
                Assert.Equal(2, Query("select * from t_LockerOpenRecord where Enabled=1").Rows.Count);
                // Every door in panel7 is clicked before the return; only the rented door 2 gets a
                // return task and goes back to Status 0.
                foreach (Button door in Field<Panel>(form, "panel7").Controls)
                {
                    Click(door);
                }
                using (new Answerer())
                {
                    Call(form, "buttonExtend4_Click", null, EventArgs.Empty);
                }
                Assert.Equal(1, Query("select * from tPosDownTask where DownType=4").Rows.Count);
                Assert.Equal("0", Query("select Status from tequip_detail where Code='2'").Rows[0][0].ToString());
                form.Close();
            }
        }

        [Fact]
        public void AdvancedSearchFiltersTheDeviceList()
        {
            using (new TestDatabase())
            {
                // Two devices of different type and IP, so a filter on IP leaves exactly one.
                Exec("insert into tequip_ini (Code, Name, Equip_type, IPaddr, DeletionStateCode) values ('G01', '一号柜', 2, '10.0.0.5', 0)");
                Exec("insert into tequip_ini (Code, Name, Equip_type, IPaddr, DeletionStateCode) values ('P01', '打印机', 9, '10.0.0.6', 0)");
                FrmEquipmentAdmin form = new FrmEquipmentAdmin();
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "grdOrganize");
                Assert.Equal(2, grid.Rows.Count);
                UCSearchBtn search = Field<UCSearchBtn>(form, "ucSearchBtn1");
                // The search dialog is answered by ticking checkBoxExtend4 and typing the IP of
                // the printer row; only P01 should remain.
                Func<Form, bool> byIp = f =>
                {
                    if (f is FrmGetWhere)
                    {
                        Field<CheckBox>(f, "checkBoxExtend4").Checked = true;
                        Field<Control>(f, "textBoxExtend1").Text = "10.0.0.6";
                        Field<Button>(f, "BtnOK").PerformClick();
                        return true;
                    }
                    return false;
                };
                using (new Answerer(byIp))
                {
                    Call(search, "BtnGetWhere_Click", null, EventArgs.Empty);
                }
                Assert.Equal("P01", grid.Rows.Cast<DataGridViewRow>().Single().Cells["colCode"].Value);
                // an empty search (nothing ticked) gives no condition: the whole list
                using (new Answerer(f => { if (f is FrmGetWhere) { Field<Button>(f, "BtnOK").PerformClick(); return true; } return false; }))
                {
                    Call(search, "BtnGetWhere_Click", null, EventArgs.Empty);
                }
                Assert.Equal(2, grid.Rows.Count);
                form.Close();
            }
        }

        [Fact]
        public void AdvancedSearchOnStaffTakesACardStatusAndWholeJoinDays()
        {
            using (new TestDatabase())
            using (FrmGetWhere f = new FrmGetWhere("FrmStaffAdminNew"))
            {
                f.Show();
                Field<CheckBox>(f, "checkBoxExtend12").Checked = true;
                // The asserted SQL shows that "已挂失" maps to CardStatus 1.
                Field<ComboBox>(f, "comboBoxExtend5").SelectedItem = "已挂失";
                Field<CheckBox>(f, "checkBoxExtend11").Checked = true;
                // Both pickers carry a time of day, yet the condition spans whole days: 00:00:00
                // on the first and 23:59:59 on the last.
                Field<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2024, 3, 5, 14, 30, 0);
                Field<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2024, 3, 9, 9, 15, 0);
                Field<Button>(f, "BtnOK").PerformClick();
                Assert.Contains("e.CardStatus =1", f.TargetSql);
                // Quotes appear doubled in TargetSql around each date.
                Assert.Contains("a.JoinInDate >=''2024-03-05 00:00:00'' and a.JoinInDate  <=''2024-03-09 23:59:59''", f.TargetSql);
            }
        }

        [Fact]
        public void RePushAndRebuildFacesOnAFaceTerminal()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db))
            {
                Exec("insert into tequip_ini (Id, Code, Name, Equip_type, IPaddr, MACAddr, Enabled, DeletionStateCode) values (5, 'F01', '入口人脸机', 8, '127.0.0.1:" + server.Port + "', 'key1', 1, 0)");
                // Two face records start at Enabled 2; a successful push turns them to 1 and a
                // failed one to 0.
                Exec("insert into tFaceFingerInfoDownLoad (EquipID, Name, IDNumber, Taxcode, Enabled, DeletionStateCode) values (5, '张三', '110101199001011234', 'AAAA', 2, 0)");
                Exec("insert into tFaceFingerInfoDownLoad (EquipID, Name, IDNumber, Taxcode, Enabled, DeletionStateCode) values (5, '李四', '110101199001015678', 'BBBB', 2, 0)");
                FrmEquipmentAdmin form = new FrmEquipmentAdmin();
                form.Show();
                DataGridView devices = Field<DataGridView>(form, "grdOrganize");
                // Clicking the device's row loads its face records into dataGridViewExtend1.
                Call(form, "grdOrganize_CellClick", devices, new DataGridViewCellEventArgs(0, 0));
                DataGridView faces = Field<DataGridView>(form, "dataGridViewExtend1");
                Assert.Equal(2, faces.Rows.Count);
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                using (new Answerer())
                {
                    Call(form, "buttonExtend7_Click", null, EventArgs.Empty);
                }
                DataTable records = Query("select * from tFaceFingerInfoDownLoad order by Id");
                Assert.All(records.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["Enabled"].ToString()));
                Assert.All(records.Rows.Cast<DataRow>(), r => Assert.Equal("下发成功", r["Description"].ToString()));
                Assert.Contains("张三", server.Get("/admin/persons/110101199001011234"));
                Assert.Contains("BBBB", server.Get("/admin/persons/110101199001015678"));
                Assert.Equal("已下载", faces.Rows[0].Cells["Column14"].Value);

                // rebuild: the device is wiped and every face is sent again
                Exec("update tFaceFingerInfoDownLoad set Name='张三丰' where IDNumber='110101199001011234'");
                using (new Answerer())
                {
                    Call(form, "buttonExtend11_Click", null, EventArgs.Empty);
                }
                // The device itself stays Enabled 1 after the rebuild.
                Assert.Equal("1", Query("select Enabled from tequip_ini where Id=5").Rows[0][0].ToString());
                Assert.Contains("张三丰", server.Get("/admin/persons/110101199001011234"));
                // The deleted entry shows the person was removed from the terminal before being
                // sent again.
                Assert.Contains("110101199001011234", server.Get("/admin/deleted/persons:110101199001011234"));

                // a terminal that does not answer: the faces stay pending
                Exec("update tequip_ini set IPaddr='127.0.0.1:1' where Id=5");
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                using (new Answerer())
                {
                    Call(form, "buttonExtend7_Click", null, EventArgs.Empty);
                }
                // After the failed push every record is at Enabled 0.
                Assert.All(Query("select * from tFaceFingerInfoDownLoad").Rows.Cast<DataRow>(), r => Assert.Equal("0", r["Enabled"].ToString()));
                form.Close();
            }
        }

        [Fact]
        public void ClosedRentScreenStopsPolling()
        {
            using (new TestDatabase())
            {
                Lockers();
                FrmLockerRent form = RentScreen();
                // a door of a bank without a check item is refused; the click turns the polling on again
                Exec("update tequip_ini set PosItem=null");
                // The refusal comes back through ClickDoor's fallback, since no rent dialog is
                // shown for this bank.
                Assert.Contains("未配置检票项目", ClickDoor(form, 11, "T0001"));
                form.Close();
                // After the form is closed, messages are pumped for 2.5 seconds in 20 ms steps so
                // that any timer still running would fire; Seen must stay empty, meaning no dialog
                // appeared.
                using (Answerer answerer = new Answerer())
                {
                    DateTime end = DateTime.Now.AddSeconds(2.5);
                    while (DateTime.Now < end)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Empty(answerer.Seen);
                }
            }
        }

        [Fact]
        public void AddDoorsToTwoBanksFromTheScreen()
        {
            using (new TestDatabase())
            {
                // Two lockers without any doors, so every door below is added from the screen.
                Exec("insert into tequip_ini (Id, Code, Name, Equip_type, DeletionStateCode) values (1, 'G01', 'A区储物柜', 2, 0)");
                Exec("insert into tequip_ini (Id, Code, Name, Equip_type, DeletionStateCode) values (2, 'G02', 'B区储物柜', 2, 0)");
                FrmEquipmentAdmin form = new FrmEquipmentAdmin();
                form.Show();
                DataGridView devices = Field<DataGridView>(form, "grdOrganize");
                TextBox count = Field<TextBox>(form, "textBoxExtend1");
                // the door count is typed by the operator
                Assert.False(count.ReadOnly);
                using (new Answerer())
                {
                    // Adding doors with the count left empty is refused with a message asking for
                    // the number.
                    Call(form, "grdOrganize_CellClick", devices, new DataGridViewCellEventArgs(0, 0));
                    Call(form, "buttonExtend5_Click", null, EventArgs.Empty);
                    Assert.Equal("请输入要添加的柜门数量", form.ListBoxAdd_Value);
                    // Each bank is selected in turn and given three doors.
                    for (int row = 0; row < 2; row++)
                    {
                        Call(form, "grdOrganize_CellClick", devices, new DataGridViewCellEventArgs(0, row));
                        count.Text = "3";
                        Call(form, "buttonExtend5_Click", null, EventArgs.Empty);
                    }
                }
                // Codes restart at 1 for each bank, giving ParentId:Code pairs 1:1 to 1:3 and 2:1
                // to 2:3.
                Assert.Equal(new[] { "1:1", "1:2", "1:3", "2:1", "2:2", "2:3" }, Query("select ParentId || ':' || Code from tequip_detail order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // gdLocker shows only the three doors of the last bank selected.
                Assert.Equal(3, Field<Panel>(form, "gdLocker").Controls.Count);
                form.Close();
            }
        }
    }
}
