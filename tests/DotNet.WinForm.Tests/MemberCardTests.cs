/*
 * Tests that drive the ticket-office forms against a TestDatabase. Each test seeds rows with Exec
 * and shows a form. It then sets the form's controls and calls its private handlers by name
 * through Field and Call, and finally checks the rows the form wrote. Dialogs that the forms open
 * modally are answered by an Answerer, whose timer ticks inside their message loop. The Answerer
 * either runs a handler keyed on the dialog's type name or closes the dialog with OK, recording
 * its text in Seen for later assertions. Card, ID and camera input is placed on DeviceDesk before
 * the handler that reads it is called or pumped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using NPOI.XSSF.UserModel;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Member cards sold or renewed for named holders (holder dialog, ID reader, Excel import),
    /// pre-stocked IC/year cards sold from the card reader, and ticket stock handed to a seller.
    /// </summary>
    public class MemberCardTests
    {
        /// <summary>
        /// Answers each modal window that opens while it runs: a window type named in Handlers gets
        /// its handler, every other one (message boxes) is closed with OK and its text kept.
        /// </summary>
        private sealed class Answerer : IDisposable
        {
            /// <summary>
            /// Keyed by the dialog's runtime type name, for example FrmChargeMoney. Tests replace
            /// an entry between steps, so the next opening of the same dialog gets new input.
            /// </summary>
            public readonly Dictionary<string, Action<Form>> Handlers = new Dictionary<string, Action<Form>>();
            /// <summary>
            /// One entry per modal form answered: the type name, a colon, then the value of its
            /// private msgbox_text field. A form without that field leaves the part after the colon
            /// empty, so tests match message boxes with EndsWith or Contains on that text.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Holds every form already answered, so a dialog still open on later ticks is not
            /// handled twice. It is never cleared, so a form object is answered at most once for
            /// the Answerer's life.
            /// </summary>
            private readonly HashSet<Form> handled = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread only while messages are pumped, inside
            /// a ShowDialog loop or a DoEvents call. So answers arrive while the handler that
            /// opened the dialog is still blocked in its call.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            public Answerer()
            {
                this.timer.Tick += (s, e) =>
                {
                    // The open forms are copied first, because a handler or a DialogResult can
                    // close a form and change Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Skips non-modal forms (such as the form under test), hidden ones, and
                        // repeats; HashSet.Add returns false for a form already answered.
                        if (!form.Modal || !form.Visible || !this.handled.Add(form))
                        {
                            continue;
                        }
                        // Recorded before answering, so a dialog that a handler closes still
                        // leaves its text for the assertions.
                        this.Seen.Add(form.GetType().Name + ":" + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
                        Action<Form> handler;
                        if (this.Handlers.TryGetValue(form.GetType().Name, out handler))
                        {
                            handler(form);
                        }
                        else
                        {
                            // Setting DialogResult on a modal form ends its ShowDialog with that
                            // result. This dismisses message boxes and confirms any other dialog
                            // without input.
                            form.DialogResult = DialogResult.OK;
                        }
                    }
                };
                this.timer.Start();
            }

            /// <summary>
            /// Stopping the timer is the only cleanup here; each test closes its own form.
            /// </summary>
            public void Dispose()
            {
                this.timer.Dispose();
            }
        }

        /// <summary>
        /// Returns the first column of the first row. An empty result throws on Rows[0] and a null
        /// value fails in Convert, so callers only query counts or rows they expect to exist.
        /// </summary>
        private static int Int(TestDatabase db, string sql)
        {
            return Convert.ToInt32(db.Query(sql).Rows[0][0]);
        }

        /// <summary>
        /// Pre-printed number: prefix of four, two check characters, six-digit serial.
        /// </summary>
        private static string Number(string prefix, int serial)
        {
            // Serial 1 becomes 000001; a serial over 999999 would give more than six digits.
            string s = serial.ToString("000000");
            // The check part comes from the program's f_CRC, reached by reflection over prefix
            // plus padded serial. It is placed between them: Number("8801", 1) is 8801, then f_CRC
            // of 8801000001, then 000001.
            string crc = (string)typeof(FrmTicketInStock).Assembly.GetType("DotNet.WinForm.TicketCode").GetMethod("f_CRC").Invoke(null, new object[] { prefix + s });
            return prefix + crc + s;
        }

        /// <summary>
        /// Presses Enter in a text box through its key handler.
        /// </summary>
        private static void Enter(object form, string handler)
        {
            // The sender is null and the key is a carriage return, the character a KeyPress
            // handler receives for Enter.
            Call(form, handler, null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Pumps messages until the condition holds (at most a few seconds).
        /// </summary>
        private static void Pump(Func<bool> until)
        {
            // The condition is tested before each pass. On timeout the loop just ends, and the
            // caller's next assertions report the failure.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!until() && DateTime.Now < end)
            {
                // DoEvents lets the form's timers and the Answerer's timer run; the sleep keeps
                // the loop from spinning.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static IEnumerable<Control> All(Control control)
        {
            // Depth first: each child is followed by all its descendants, so controls nested in
            // panels are found too.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        // Valid 18-digit ID numbers.
        private const string Id1 = "440104198001010016";
        private const string Id2 = "44010419850505002X";
        private const string Id3 = "440104199009090035";
        private const string Id4 = "440104200001010040";
        private const string Id5 = "440104197503030055";

        /// <summary>
        /// Member card kind 21 (200.00, 365 days, one or two named users per card), sold by this
        /// shop.
        /// </summary>
        private static void SetupMemberKind()
        {
            // Sets the end time of the kind's last day; the sale test expects its period to close
            // at 23:59:59.
            Exec("update SystemInfo set CheckTicketEndTime = '23:59:59'");
            // Price 200 gives 400 for two holders in the sale tests. Charstart V is the first
            // character of the card numbers they expect (V, yyMMdd, six-digit serial).
            Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, SankeValibleCard, VIPMode, Isprint, ZjNum, ZjMaxNum, ValidDateType, TicketDays, DeletionStateCode, SortCode, Charstart) values (21, '21', '畅游年卡', 200, 1, 1, 1, 1, 2, 0, 365, 0, 1, 'V')");
            // Links kind 21 to the current user's merchant.
            Exec("insert into ticket_kind_Shop (kindno, ShopID, isunsale, DeletionStateCode) values (21, " + DotNet.Utilities.BaseSystemInfo.UserInfo.MerchantID + ", 1, 0)");
            Exec("insert into sightarea_detail (kind_no, PosItem, Allowtimes, DeletionStateCode) values (21, 1, 100, 0)");
        }

        /// <summary>
        /// Fills the holder dialog as a clerk does: holder name and phone, holder ID (typed or read
        /// from the ID card on the reader), holder set as user, then the other users typed; confirms.
        /// </summary>
        private static void FillHolder(Form dialog, string name, string id, bool readId, params string[] users)
        {
            Field<TextBox>(dialog, "textBoxExtend1").Text = name;
            // The phone is 1380000 plus the ID's last four characters. So Id1 gives 13800000016,
            // the number the renewal step types for the same holder.
            Field<TextBox>(dialog, "textBoxExtend10").Text = "1380000" + id.Substring(14);
            if (readId)
            {
                // With readId, the ID comes from the card on the reader through the dialog's read
                // button. The card is removed afterwards so the reader is empty for later reads.
                DeviceDesk.PresentIDCard(new Dictionary<string, string> { { "ID", id }, { "Name", name }, { "Addr", "广州市越秀区" } });
                Call(dialog, "buttonExtend1_Click_1", null, EventArgs.Empty);
                DeviceDesk.RemoveIDCard();
            }
            else
            {
                Field<TextBox>(dialog, "textBoxExtend3").Text = id;
            }
            // Runs after the holder ID is in place. This step adds the holder as a user and is
            // refused when the ID is empty, as the second holder in the sale test shows.
            Call(dialog, "buttonExtend3_Click", null, EventArgs.Empty);
            // Users come in name, ID pairs; an odd count would index past the end of the array.
            for (int i = 0; i < users.Length; i += 2)
            {
                Field<TextBox>(dialog, "textBoxExtend6").Text = users[i];
                Field<TextBox>(dialog, "textBoxExtend5").Text = users[i + 1];
                Call(dialog, "buttonExtend4_Click", null, EventArgs.Empty);
            }
            // Confirms the dialog, closing it with the holder and users entered.
            Call(dialog, "btnPay_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Three numbered tickets of kind 11 start with user 1. Ranges are handed to user 2 by
        /// scanning start and end numbers, and one ticket by the IC reader.
        /// </summary>
        [Fact]
        public void StockRangeIsHandedToASellerAndARangeHeldByAnotherIsRefused()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                // User 2 receives stock; user 1 holds all of it at the start.
                Exec("INSERT INTO BaseUser (Id, Code, UserName, RealName, NickName, CompanyId) VALUES (2, 'U2', 'clerk', '售票员', 'clerk', 1)");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, DeletionStateCode) values (11, '成人票', 50, 0)");
                for (int i = 1; i <= 3; i++)
                {
                    // Serials 1 to 3 of prefix 8801, each free (Status 0) and held by user 1.
                    Exec("insert into CardStock (Cardno, Kind_no, LevelUserID, MediumType, Status) values ('" + Number("8801", i) + "', 11, 1, 1, 0)");
                }
                FrmTicketInStock form = new FrmTicketInStock();
                form.Show();
                Application.DoEvents();
                // The add button shows panel4, where ranges are scanned.
                Field<ToolStripMenuItem>(form, "btnAdd").PerformClick();
                Assert.True(Field<Panel>(form, "panel4").Visible);
                ComboBox recipient = Field<ComboBox>(form, "comboBoxExtend1");
                // Recipient is user 2, the clerk.
                recipient.SelectedValue = 2;
                Field<TextBox>(form, "EdtCardno").Text = Number("8801", 1);
                // Start and end numbers are each confirmed with Enter. The handout of serials 1 to
                // 2 is checked after the end box.
                Enter(form, "EdtCardno_KeyPress");
                Field<TextBox>(form, "EdtCardno2").Text = Number("8801", 2);
                Enter(form, "EdtCardno2_KeyPress");
                // Two tickets moved: both now list user 2, and each left a transfer row from user
                // 1 to user 2 in m3_detail.
                Assert.Equal("扫码领票成功，领票数量[2]", form.ListBoxAdd_Value);
                Assert.Equal(2, Int(db, "select count(*) from CardStock where LevelUserID = 2"));
                Assert.Equal(2, Int(db, "select count(*) from m3_detail where M_inuser = '2' and M_outuser = '1' and CardType = 11"));
                Assert.Equal(2, Field<DataGridView>(form, "dataGridViewExtend2").Rows.Count);

                // 1..3 again: 1 and 2 are now held by the clerk, so nothing of the range moves.
                Field<TextBox>(form, "EdtCardno").Text = Number("8801", 1);
                Field<TextBox>(form, "EdtCardno2").Text = Number("8801", 3);
                Enter(form, "EdtCardno2_KeyPress");
                // The refusal names the current holder by real name.
                Assert.Contains("持票人是[售票员]", form.ListBoxAdd_Value);
                // A number that was never stocked.
                Field<TextBox>(form, "EdtCardno").Text = Number("8801", 3);
                Field<TextBox>(form, "EdtCardno2").Text = Number("8801", 4);
                Enter(form, "EdtCardno2_KeyPress");
                Assert.Equal("票号[" + Number("8801", 4) + "]未入库,领票失败", form.ListBoxAdd_Value);
                // An end number whose fourth prefix character differs.
                Field<TextBox>(form, "EdtCardno").Text = Number("8801", 3);
                Field<TextBox>(form, "EdtCardno2").Text = Number("8802", 3);
                Enter(form, "EdtCardno2_KeyPress");
                // Serial 3 still belongs to user 1 and there are still only two transfers, so none
                // of the last three scans wrote anything.
                Assert.Equal(1, Int(db, "select LevelUserID from CardStock where Cardno = '" + Number("8801", 3) + "'"));
                Assert.Equal(2, Int(db, "select count(*) from m3_detail"));

                // IC-card handout: the card laid on the reader goes to the clerk.
                Field<ToolStripMenuItem>(form, "btnEdit").PerformClick();
                Field<ComboBox>(form, "comboBoxExtend3").SelectedValue = 2;
                DeviceDesk.PresentICCard(Number("8801", 3));
                // The form's timer handler is called directly, so exactly one read sees the card.
                Call(form, "timer1_Tick", null, EventArgs.Empty);
                DeviceDesk.RemoveICCard();
                Field<ToolStripMenuItem>(form, "btnEdit").PerformClick();
                Assert.Equal("IC卡[" + Number("8801", 3) + "]领票成功", form.ListBoxAdd_Value);
                // All three stocked numbers are now with the clerk, each with its transfer row.
                Assert.Equal(3, Int(db, "select count(*) from CardStock where LevelUserID = 2"));
                Assert.Equal(3, Int(db, "select count(*) from m3_detail"));
                form.Close();
            }
        }

        /// <summary>
        /// Two holders buy kind 21 in one cash sale; the first one then buys again, which renews
        /// the first card.
        /// </summary>
        [Fact]
        public void MemberCardsAreSoldToTwoHoldersAndOneIsRenewed()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                SetupMemberKind();
                // The kind takes a face photo of each user after the sale.
                Exec("update ticket_kind set IsFeatures = 1, FeaturesType = '人脸' where Id = 21");
                PresentCameraPicture();
                // A second kind is on offer.
                Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, SankeValibleCard, VIPMode, Isprint, ZjNum, ZjMaxNum, ValidDateType, TicketDays, DeletionStateCode, SortCode, Charstart) values (22, '22', '亲子年卡', 300, 1, 1, 1, 1, 2, 0, 365, 0, 2, 'W')");
                Exec("insert into ticket_kind_Shop (kindno, ShopID, isunsale, DeletionStateCode) values (22, " + DotNet.Utilities.BaseSystemInfo.UserInfo.MerchantID + ", 1, 0)");
                // Every payment dialog that opens is settled in cash by PayCash.
                answerer.Handlers["FrmChargeMoney"] = f => PayCash(f);
                FrmSaleTicket_Member_Print form = new FrmSaleTicket_Member_Print();
                form.Show();
                Application.DoEvents();
                DataGridView holders = Field<DataGridView>(form, "Grid证件");
                DataGridView users = Field<DataGridView>(form, "dataGridViewExtend1");
                // The kind's period is shown: from now to the check end time on day 365.
                Assert.Equal(DateTime.Today.AddDays(364).Add(new TimeSpan(23, 59, 59)), Field<DateTimePicker>(form, "dp2").Value);

                // Holder 1 read from the ID card, with a second user; holder 2 typed. The empty
                // holder ID is refused first and adds no user.
                int[] refusedRows = { -1 };
                // BeginInvoke queues the filling, so it runs from the dialog's own message loop
                // after the Answerer's tick has returned.
                answerer.Handlers["FrmSaleTicket_Member_Print_AddID"] = f => f.BeginInvoke(new Action(() => FillHolder(f, "张三", Id1, true, "李四", Id2)));
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                answerer.Handlers["FrmSaleTicket_Member_Print_AddID"] = f => f.BeginInvoke(new Action(() =>
                {
                    Field<TextBox>(f, "textBoxExtend1").Text = "王五";
                    Field<TextBox>(f, "textBoxExtend10").Text = "13900000000";
                    // Sets the holder as user with no ID. This is refused with a message box,
                    // which the Answerer closes and records.
                    Call(f, "buttonExtend3_Click", null, EventArgs.Empty);
                    // Rows in the dialog's user grid right after the refusal; 0 means nothing was
                    // added.
                    refusedRows[0] = Field<DataGridView>(f, "dataGridViewExtend1").Rows.Count;
                    FillHolder(f, "王五", Id3, false);
                }));
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal(0, refusedRows[0]);
                Assert.Contains(answerer.Seen, m => m.EndsWith(":办卡人证件不能为空"));
                Assert.Equal(2, holders.Rows.Count);
                // Three users: 张三 and 李四 on the first card, 王五 on the second.
                Assert.Equal(3, users.Rows.Count);
                // Looking at the other kind and back keeps the totals of the two rows.
                Field<ComboBox>(form, "cbsocial").SelectedIndex = 1;
                Field<ComboBox>(form, "cbsocial").SelectedIndex = 0;
                // Two cards of kind 21 at 200 each.
                Assert.Equal("400", Field<TextBox>(form, "EdtNeedPay").Text);

                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                DeviceDesk.PresentCameraImage(null);
                // A successful sale empties the holder grid.
                Assert.Equal(0, holders.Rows.Count);
                DataTable paid = db.Query("select Id, Totalmoney, SaleCount from tpaidfor_main");
                // On failure, the message lists every dialog text seen so far.
                Assert.True(paid.Rows.Count == 1, string.Join(" / ", answerer.Seen));
                Assert.Equal(400m, Convert.ToDecimal(paid.Rows[0]["Totalmoney"]));
                string orderno = paid.Rows[0]["Id"].ToString();
                // Card numbers are V, today as yyMMdd, then a serial from 000001 in holder order.
                string prefix = "V" + DateTime.Now.ToString("yyMMdd");
                DataTable cards = db.Query("select Cardno, Idno, Edate, LastOrderno from tVIPMemberCard order by Cardno");
                Assert.Equal(new[] { prefix + "000001", prefix + "000002" }, cards.Rows.Cast<DataRow>().Select(r => r["Cardno"].ToString()));
                Assert.Equal(new[] { Id1, Id3 }, cards.Rows.Cast<DataRow>().Select(r => r["Idno"].ToString()));
                Assert.Equal(2, Int(db, "select count(*) from card where Kind_no = 21 and Orderno = " + orderno));
                Assert.Equal(2, Int(db, "select count(*) from t_CardNoAndPeople where Cardno = '" + prefix + "000001' and Orderno = " + orderno));
                // The first card's Idnolist joins its users' IDs with a comma, in the order they
                // were added.
                Assert.Equal(Id1 + "," + Id2, db.Query("select Idnolist from card where Cardno = '" + prefix + "000001'").Rows[0][0]);
                // One staff record per person, including the second user of the first card.
                Assert.Equal(3, Int(db, "select count(*) from BaseStaffNew where IDNumber in ('" + Id1 + "', '" + Id2 + "', '" + Id3 + "')"));
                // Each user's photo was taken and is the face of that person.
                Assert.Equal(3, Int(db, "select count(*) from t_CardNoAndPeople a join BaseStaffNew b on a.PeopleID = b.Id join tFaceFingerInfo c on b.FaceID = c.Id where a.Orderno = " + orderno));
                // The order's payment rows add up to the 400 total.
                Assert.Equal(400m, Convert.ToDecimal(db.Query("select sum(Rec_money) from ticketpayway where Orderno = " + orderno).Rows[0][0]));

                // Holder 1 buys again: the dialog shows the card and its two users, and the sale
                // extends that card by the period (365 days) instead of issuing a new one.
                DateTime edate = Convert.ToDateTime(cards.Rows[0]["Edate"]);
                int loaded = -1;
                answerer.Handlers["FrmSaleTicket_Member_Print_AddID"] = f => f.BeginInvoke(new Action(() =>
                {
                    Field<TextBox>(f, "textBoxExtend1").Text = "张三";
                    // The same phone FillHolder derived for Id1.
                    Field<TextBox>(f, "textBoxExtend10").Text = "13800000016";
                    Field<TextBox>(f, "textBoxExtend3").Text = Id1;
                    // Typing the existing holder's ID already loads the card's two users into the
                    // dialog.
                    loaded = Field<DataGridView>(f, "dataGridViewExtend1").Rows.Count;
                    Call(f, "btnPay_Click", null, EventArgs.Empty);
                }));
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal(2, loaded);
                // The first try fails to save (the ticket table is gone): the card keeps its sale.
                Exec("alter table card rename to card_gone");
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                Exec("alter table card_gone rename to card");
                // Still only the first order, and the failed attempt leaves the card's single live
                // sale record in place.
                Assert.Equal(1, Int(db, "select count(*) from tpaidfor_main"));
                Assert.Equal(1, Int(db, "select count(*) from t_card_saled where Cardno = '" + prefix + "000001' and isnull(DeletionStateCode, 0) = 0"));
                // The retry saves the renewal from the state the form kept after the failure.
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                Assert.Equal(2, Int(db, "select count(*) from tpaidfor_main"));
                cards = db.Query("select Cardno, Edate, LastOrderno from tVIPMemberCard order by Cardno");
                // No third card: the renewal reuses the first card number.
                Assert.Equal(2, cards.Rows.Count);
                Assert.Equal(edate.AddDays(365), Convert.ToDateTime(cards.Rows[0]["Edate"]));
                Assert.NotEqual(orderno, cards.Rows[0]["LastOrderno"].ToString());
                Assert.Equal(2, Int(db, "select count(*) from t_CardNoAndPeople where Cardno = '" + prefix + "000001' and Orderno = " + cards.Rows[0]["LastOrderno"]));
                // Still exactly one live sale row for the card after the renewal.
                Assert.Equal(1, Int(db, "select count(*) from t_card_saled where Cardno = '" + prefix + "000001' and isnull(DeletionStateCode, 0) = 0"));
                form.Close();
            }
        }

        /// <summary>
        /// A workbook of holders and users is imported through the file dialog; a row with an empty
        /// user ID ends the import, and the rows before it are sold.
        /// </summary>
        [Fact]
        public void HoldersImportedFromExcelAreSoldAndABadRowStopsTheImport()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                SetupMemberKind();
                answerer.Handlers["FrmChargeMoney"] = f => PayCash(f);
                // A unique temp name, so runs do not share a file.
                string file = Path.Combine(Path.GetTempPath(), "members-" + Guid.NewGuid().ToString("N") + ".xlsx");
                XSSFWorkbook book = new XSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("名单");
                // A header row, then one row per user; a holder's columns repeat for each of that
                // holder's users. Row 4 (赵六) has an empty user ID, and row 5 comes after it.
                string[][] rows =
                {
                    new[] { "办卡证件姓名", "办卡证件号码", "办卡手机号码", "使用人员姓名", "使用人员证件号码", "使用人员证件地址" },
                    new[] { "张三", Id1, "13800000001", "张三", Id1, "广州市越秀区" },
                    new[] { "张三", Id1, "13800000001", "李四", Id2, "广州市越秀区" },
                    new[] { "王五", Id3, "13800000003", "王五", Id3, "广州市天河区" },
                    new[] { "赵六", Id4, "13800000004", "赵六", "", "广州市天河区" },
                    new[] { "钱七", Id5, "13800000005", "钱七", Id5, "广州市天河区" },
                };
                for (int r = 0; r < rows.Length; r++)
                {
                    NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        // Every cell is written as text, IDs and phones included.
                        row.CreateCell(c).SetCellValue(rows[r][c]);
                    }
                }
                // The stream is closed before the form opens the file.
                using (FileStream stream = new FileStream(file, FileMode.Create))
                {
                    book.Write(stream);
                }

                FrmSaleTicket_Member_Print form = new FrmSaleTicket_Member_Print();
                form.Show();
                Application.DoEvents();
                // FileName is preset so the dialog opens on the workbook. The DialogForm handler
                // then presses the button whose text is Open.
                Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
                answerer.Handlers["DialogForm"] = f => All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                File.Delete(file);
                // Row 4 has no user ID: the import stops there, the rows before it stay.
                Assert.Equal("第4行使用人员证件号码不能为空", form.ListBoxAdd_Value);
                Assert.Equal(2, Field<DataGridView>(form, "Grid证件").Rows.Count);
                // 张三 and 李四 for the first holder, 王五 for the second.
                Assert.Equal(3, Field<DataGridView>(form, "dataGridViewExtend1").Rows.Count);
                // Two cards at 200 each.
                Assert.Equal("400", Field<TextBox>(form, "EdtNeedPay").Text);

                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                Assert.Equal(400m, Convert.ToDecimal(db.Query("select Totalmoney from tpaidfor_main").Rows[0][0]));
                Assert.Equal(2, Int(db, "select count(*) from tVIPMemberCard"));
                Assert.Equal(3, Int(db, "select count(*) from t_CardNoAndPeople"));
                // Idnamelist follows the sheet's row order.
                Assert.Equal("张三,李四", db.Query("select Idnamelist from card a join tVIPMemberCard b on a.Cardno = b.Cardno where b.Idno = '" + Id1 + "'").Rows[0][0]);
                // No staff records for 赵六 or 钱七.
                Assert.Equal(3, Int(db, "select count(*) from BaseStaffNew"));
                form.Close();
            }
        }

        /// <summary>
        /// IC cards of kind 31 are sold by laying them on the reader. A card already sold is taken
        /// back to stock first, unless ICCardBackStock is set.
        /// </summary>
        [Fact]
        public void PreStockedICCardsAreSoldFromTheReaderAndASoldCardComesBackToStock()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Exec("update SystemInfo set CheckTicketEndTime = '23:59:59'");
                // Price 300, so two cards come to 600.00.
                Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, SankeValibleCard, VIPMode, Isprint, ZjNum, ZjMaxNum, ValidDateType, TicketDays, TicketGroup, DeletionStateCode, SortCode, Charstart) values (31, '31', '年卡IC', 300, 1, 1, 0, 0, 0, 0, 365, 2, 0, 1, 'Y')");
                Exec("insert into ticket_kind_Shop (kindno, ShopID, isunsale, DeletionStateCode) values (31, " + DotNet.Utilities.BaseSystemInfo.UserInfo.MerchantID + ", 1, 0)");
                // IC0001 and IC0002 are free stock (Status 0) of kind 31.
                Exec("insert into CardStock (Cardno, Kind_no, LevelUserID, MediumType, Status) values ('IC0001', 31, 1, 0, 0)");
                Exec("insert into CardStock (Cardno, Kind_no, LevelUserID, MediumType, Status) values ('IC0002', 31, 1, 0, 0)");
                // IC0003 was sold yesterday and bound to ticket T0001.
                Exec("insert into CardStock (Cardno, Kind_no, LevelUserID, MediumType, Status, SaleDate) values ('IC0003', 31, 1, 0, 1, '" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + "')");
                // Ticket T0001 is bound to IC0003 through Logiccardno, and t_card_saled holds
                // IC0003's live sale.
                Exec("insert into card (Cardno, Logiccardno, Kind_no) values ('T0001', 'IC0003', 31)");
                Exec("insert into t_card_saled (Cardno, Logiccardno, Kind_no, DeletionStateCode) values ('IC0003', 'IC0003', 31, 0)");
                answerer.Handlers["FrmChargeMoney"] = f => PayCash(f);

                FrmSaleTicket_YearCard_Print form = new FrmSaleTicket_YearCard_Print();
                form.Show();
                Application.DoEvents();
                // The pre-stocked card tab with its reader button is on the screen.
                Assert.Same(Field<TabControl>(form, "tabControl1"), Field<TabPage>(form, "tabPage4").Parent);
                DataGridView picker = Field<DataGridView>(form, "GridTicket");
                DataGridView numbers = Field<DataGridView>(form, "Grid预制票号");
                // Only kind 31 is on sale.
                Assert.Equal(1, picker.Rows.Count);
                int add = Field<DataGridViewColumn>(form, "Col增加").Index;
                // Two clicks on row 0's add column buy two cards: 2 × 300.
                Call(form, "gvCardSelect_CellContentClick", picker, new DataGridViewCellEventArgs(add, 0));
                Call(form, "gvCardSelect_CellContentClick", picker, new DataGridViewCellEventArgs(add, 0));
                Assert.Equal("600.00", Field<TextBox>(form, "EdtNeedPay").Text);

                // Start the reader and lay the cards on it one after the other.
                Field<ToolStripMenuItem>(form, "buttonExtend5").PerformClick();
                // Each card is laid on the reader, messages are pumped until the condition holds
                // or five seconds pass, then the card is lifted, so the next card is a fresh read.
                Action<string, Func<bool>> lay = (cardno, until) =>
                {
                    DeviceDesk.PresentICCard(cardno);
                    Pump(until);
                    DeviceDesk.RemoveICCard();
                };
                // IC0001 is free stock and fills the first number row.
                lay("IC0001", () => numbers.Rows.Count == 1);
                // IC9999 is not in CardStock; the wait ends once its refusal text is seen.
                lay("IC9999", () => answerer.Seen.Any(m => m.Contains("IC9999")));
                Assert.Contains(answerer.Seen, m => m.EndsWith(":票号[IC9999]未入库,不能销售"));
                // IC0003 is sold, but with ICCardBackStock unset it is accepted.
                lay("IC0003", () => numbers.Rows.Count == 2);
                // The resold card came back to stock first: free again and unbound from T0001.
                Assert.Equal(0, Int(db, "select Status from CardStock where Cardno = 'IC0003'"));
                Assert.Equal("", db.Query("select Logiccardno from card where Cardno = 'T0001'").Rows[0][0]);
                // IC0002 is free, but it would be a third number for two bought cards.
                lay("IC0002", () => answerer.Seen.Any(m => m.Contains("超出购票数量")));
                Assert.Contains(answerer.Seen, m => m.EndsWith(":票类[年卡IC]的购票数量为[2]，录入该票类的票号数量超出购票数量"));
                Assert.Equal(2, numbers.Rows.Count);

                // The first try fails to save (the ticket table is gone): IC0003 keeps its sale record.
                Exec("alter table card rename to card_gone");
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                Exec("alter table card_gone rename to card");
                // Nothing was paid, and IC0003's old sale record is still live.
                Assert.Equal(0, Int(db, "select count(*) from tpaidfor_main"));
                Assert.Equal(1, Int(db, "select count(*) from t_card_saled where Cardno = 'IC0003' and isnull(DeletionStateCode, 0) = 0"));
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                // The sale stops the reader timer.
                Assert.False(Field<Timer>(form, "t_ReadCard").Enabled);
                DataTable paid = db.Query("select Id, Totalmoney from tpaidfor_main");
                Assert.True(paid.Rows.Count == 1, string.Join(" / ", answerer.Seen));
                Assert.Equal(600m, Convert.ToDecimal(paid.Rows[0]["Totalmoney"]));
                string orderno = paid.Rows[0]["Id"].ToString();
                // Exactly the two accepted cards became tickets of the order.
                Assert.Equal(new[] { "IC0001", "IC0003" }, db.Query("select Cardno from card where Orderno = " + orderno + " order by Cardno").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal(2, Int(db, "select count(*) from CardStock where Status = 1 and SaleDate is not null and Cardno in ('IC0001', 'IC0003')"));
                // No deposit was taken: the tickets hold 0, which 门票退租 settles against.
                Assert.Equal(2, Int(db, "select count(*) from card where Yajin = 0 and Orderno = " + orderno));
                // IC0002 was refused and stays free.
                Assert.Equal(0, Int(db, "select Status from CardStock where Cardno = 'IC0002'"));
                Assert.Equal(2, Int(db, "select count(*) from tVIPMemberCard where LastOrderno = '" + orderno + "' and Cardno in ('IC0001', 'IC0003')"));
                // IC0003's live sale row now carries the new order.
                Assert.Equal(orderno, db.Query("select Orderno from t_card_saled where Cardno = 'IC0003' and isnull(DeletionStateCode, 0) = 0").Rows[0][0].ToString());
                // The number grid is cleared for the next sale.
                Assert.Equal(0, numbers.Rows.Count);

                // With "sold IC cards must come back to stock first" set, a sold card is refused.
                Exec("update SystemInfo set ICCardBackStock = 1");
                // Buys one more card of kind 31, then starts the reader.
                Call(form, "gvCardSelect_CellContentClick", picker, new DataGridViewCellEventArgs(add, 0));
                Field<ToolStripMenuItem>(form, "buttonExtend5").PerformClick();
                // IC0001 was sold above; with the setting on, it is refused instead of being taken
                // back to stock.
                lay("IC0001", () => answerer.Seen.Any(m => m.Contains("不能重复销售")));
                // The second click stops the reader.
                Field<ToolStripMenuItem>(form, "buttonExtend5").PerformClick();
                Assert.Contains(answerer.Seen, m => m.EndsWith(":票号[IC0001]已售出,不能重复销售"));
                Assert.Equal(0, numbers.Rows.Count);
                // The refused card keeps its sold status.
                Assert.Equal(1, Int(db, "select Status from CardStock where Cardno = 'IC0001'"));
                form.Close();
            }
        }

        /// <summary>
        /// A card for one to three people, sold with three IDs, holds all three.
        /// </summary>
        [Fact]
        public void YearCardHoldsEveryIdUpToItsMaximum()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Exec("update SystemInfo set CheckTicketEndTime = '23:59:59'");
                // An ID type, a discount and that discount's link to kind 32 are seeded with the
                // kind.
                Exec("insert into IDType (Id, name, DeletionStateCode) values (1, '身份证', 0)");
                Exec("insert into TicketSaleDiscount (Id, name, RateCondition, DeletionStateCode) values (1, '成人', 1, 0)");
                Exec("insert into CardTypeDiscount (Kindno, TicketSaleDiscountID, DeletionStateCode) values (32, 1, 0)");
                // Price 300, one to three IDs per card (ZjNum 1, ZjMaxNum 3).
                Exec("insert into ticket_kind (Id, Code, Name, TicketPrice, SankeValibleCard, VIPMode, Isprint, ZjNum, ZjMaxNum, ValidDateType, TicketDays, TicketGroup, DeletionStateCode, SortCode, Charstart) values (32, '32', '家庭年卡', 300, 1, 1, 1, 1, 3, 0, 365, 2, 0, 1, 'Y')");
                Exec("insert into ticket_kind_Shop (kindno, ShopID, isunsale, DeletionStateCode) values (32, " + DotNet.Utilities.BaseSystemInfo.UserInfo.MerchantID + ", 1, 0)");
                answerer.Handlers["FrmChargeMoney"] = f => PayCash(f);
                answerer.Handlers["FrmCardTypeSaleSelect"] = f =>
                {
                    // The dialog's own timer is turned off before the queued input runs.
                    Field<Timer>(f, "timer1").Enabled = false;
                    f.BeginInvoke((Action)(() =>
                    {
                        // Three distinct IDs, each added under the name 游客.
                        foreach (string id in new[] { "330106198505050027", "110101199001011237", "110101199202022346" })
                        {
                            Field<TextBox>(f, "Edt证件姓名").Text = "游客";
                            Field<TextBox>(f, "Edt证件号码").Text = id;
                            Call(f, "buttonExtend4_Click", null, EventArgs.Empty);
                        }
                        // Confirms the dialog with all three IDs.
                        Call(f, "buttonExtend6_Click", null, EventArgs.Empty);
                    }));
                };
                FrmSaleTicket_YearCard_Print form = new FrmSaleTicket_YearCard_Print();
                form.Show();
                Application.DoEvents();
                // One click on row 0's add column; the FrmCardTypeSaleSelect handler supplies the
                // IDs.
                Call(form, "gvCardSelect_CellContentClick", Field<DataGridView>(form, "GridTicket"), new DataGridViewCellEventArgs(Field<DataGridViewColumn>(form, "Col增加").Index, 0));
                Call(form, "BtnCashRec_Click", null, EventArgs.Empty);
                // All three IDs are stored as people of the card; on failure, the message lists
                // the dialog texts seen.
                Assert.True(3 == Int(db, "select count(*) from t_CardNoAndPeople"), string.Join(" / ", answerer.Seen));
                form.Close();
            }
        }
    }
}
