/*
 * Tests palm-vein enrolment at the ticket desk. Each test seeds a ticket kind whose FeaturesType
 * is 掌静脉, starts a MeLuxHandReader on a free loopback port and waits for its device to connect. It
 * then drives the WinForms screens through reflected fields and handlers while an Answerer is in
 * scope for the dialogs those handlers open. Results are read back from BaseStaffNew and from
 * palm.txt in DeviceDesk.Folder. The reader is a static on BaseSystemInfo, so each test clears it
 * in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Palm-vein templates (FrmHand) through the palm reader stand-in and its stand-in device.
    /// </summary>
    public class PalmReaderTests
    {
        /// <summary>
        /// Enrols one palm by entering an ID on the kind-selection screen, then removes it through
        /// FrmHand in edit type 1.
        /// </summary>
        [Fact]
        public void PalmIsEnrolledWhenAVisitorIdIsEnteredAndDeletedAgain()
        {
            using (TestDatabase db = new TestDatabase())
            {
                // Kind 103 has IsFeatures = 1 and FeaturesType 掌静脉, which makes an entered ID lead
                // to FrmHand. CardTypeDiscount links the kind to discount 1 so the screen has a
                // discount to offer.
                Exec("insert into IDType (Id, name, DeletionStateCode) values (0, '身份证', 0)");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, ZjNum, Isprint, IsFeatures, FeaturesType, DeletionStateCode) values (103, '掌脉年票', 50, 1, 1, 1, '掌静脉', 0)");
                Exec("insert into TicketSaleDiscount (Id, name, DeletionStateCode) values (1, '成人', 0)");
                Exec("insert into CardTypeDiscount (Kindno, TicketSaleDiscountID, DeletionStateCode) values (103, 1, 0)");
                // Binding to port 0 makes the OS pick a free port; the listener is stopped at once
                // so MeLuxHandReader can bind that port itself.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // As the program starts it with the setting HandReaderPort; its stand-in device connects.
                BaseSystemInfo.meLuxHandReader = new MeLuxHandReader(port);
                // The device keeps its enrolled IDs in this file, one per line; the assertions
                // below read it back.
                string templates = Path.Combine(DeviceDesk.Folder, "palm.txt");
                try
                {
                    // Polls at most 100 times at 50 ms, about 5 seconds, until the reader lists a
                    // connected token. If none connects, the loop simply ends and the test goes
                    // on.
                    for (int i = 0; i < 100 && BaseSystemInfo.meLuxHandReader.GetConnectUserTokenList.Count == 0; i++)
                    {
                        Thread.Sleep(50);
                    }
                    // The kind is loaded by its Id "103" so the form sees the row seeded above;
                    // the quantity is one visitor.
                    FrmCardTypeSaleSelect form = new FrmCardTypeSaleSelect { ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(BaseSystemInfo.UserInfo, "103"), 购票数量 = 1 };
                    form.Show();
                    // Lets the form's pending show-time messages run before its controls are
                    // changed.
                    Application.DoEvents();
                    // The form's timer is switched off so its ticks cannot interleave with the
                    // reflected calls.
                    Field<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;
                    using (new Answerer(f => f is FrmHand))
                    {
                        // Entering the ID of a palm-vein kind adds the visitor and opens FrmHand to enrol.
                        Field<TextBox>(form, "Edt证件姓名").Text = "张三";
                        // This is an 18-digit ID, which the second test shows is accepted where a
                        // 5-digit one is not.
                        Field<TextBox>(form, "Edt证件号码").Text = "110101199001011237";
                        // The handler is invoked directly, with a null sender, rather than through
                        // a simulated click.
                        Call(form, "buttonExtend4_Click", null, EventArgs.Empty);
                        // Handtag 已录掌脉 on the new BaseStaffNew row records that a palm was
                        // enrolled for this ID.
                        Assert.Equal("已录掌脉", db.Query("select Handtag from BaseStaffNew where IDNumber = '110101199001011237'").Rows[0][0]);
                        Assert.Contains("110101199001011237", File.ReadAllLines(templates));

                        // Edit type 1 on an existing ID removes its template, which the assertion
                        // after the dialog closes shows.
                        using (FrmHand hand = new FrmHand { idCode = "110101199001011237", edittype = 1 })
                        {
                            Assert.Equal(DialogResult.OK, hand.ShowDialog());
                        }
                        Assert.DoesNotContain("110101199001011237", File.ReadAllLines(templates));
                    }
                    form.Close();
                }
                finally
                {
                    // Cleared even when an assertion fails, so a later test never finds a reader
                    // left bound to this port.
                    BaseSystemInfo.meLuxHandReader = null;
                }
            }
        }

        /// <summary>
        /// The timed sale (分时售票) of a palm-vein kind: its visitor dialog refuses a wrong ID number, enrols the palms of two
        /// visitors, and on 确定购买 hands both to the sale's ID list, one ticket each.
        /// </summary>
        [Fact]
        public void TwoVisitorsOfAPalmKindAreEnrolledAtTheTimedSaleAndAWrongIdIsRefused()
        {
            using (TestDatabase db = new TestDatabase())
            {
                // Dates are written as yyyy-MM-dd so they combine with times into the session's
                // text columns.
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                Exec("insert into IDType (Id, name, DeletionStateCode) values (0, '身份证', 0)");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, ZjNum, Isprint, IsFeatures, FeaturesType, VIPMode, SankeValibleCard, DeletionStateCode) values (103, '掌脉年票', 50, 1, 1, 1, '掌静脉', 0, 1, 0)");
                Exec("insert into TicketSaleDiscount (Id, name, DeletionStateCode) values (1, '成人', 0)");
                Exec("insert into CardTypeDiscount (Kindno, TicketSaleDiscountID, DeletionStateCode) values (103, 1, 0)");
                // The user's own merchant gets CanSaleAllTicket = 1.
                Exec("insert into MerchantInfo (Id, Name, CanSaleAllTicket) values (" + BaseSystemInfo.UserInfo.MerchantID + ", '本店', 1)");
                Exec("insert into tActivity (Id, Name, ActivityType, DeletionStateCode, Enabled, isForever) values ('A1', '园区', 0, 0, 1, 1)");
                // Session S1 is dated today, and its show, check and sale windows all run from
                // 00:00:00 to 23:59:59, so it is on sale whenever the test runs; it has 100
                // unseated places.
                Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Bodate, Name, Noseatnum, NoseatofflinesaleCount, NoseatsaleCount, YuliuCount, YuliusaleCount, YuliuOnlinesaleCount, ShowBeginTime, ShowOverTime, TicketCheckBeginTime, TicketCheckEndTime, TicketSaleBeginTime, TicketSaleEndTime, ActivityType, DeletionStateCode, Enabled, totalCount) values ('S1', 'A1', '园区', '"
                    + today + "', '全天', 100, 0, 0, 0, 0, 0, '" + today + " 00:00:00', '" + today + " 23:59:59', '" + today + " 00:00:00', '" + today + " 23:59:59', '" + today + " 00:00:00', '" + today + " 23:59:59', 0, 0, 1, 100)");
                // Offers kind 103 in activity A1.
                Exec("insert into tActivitySessionTicket (ActivityID, kind_no, Enabled, DeletionStateCode) values ('A1', 103, 1, 0)");
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // the palms enrolled before (kept in the devices folder) are wiped, so only this sale's are there
                File.Delete(Path.Combine(DeviceDesk.Folder, "palm.txt"));
                BaseSystemInfo.meLuxHandReader = new MeLuxHandReader(port);
                try
                {
                    for (int i = 0; i < 100 && BaseSystemInfo.meLuxHandReader.GetConnectUserTokenList.Count == 0; i++)
                    {
                        Thread.Sleep(50);
                    }
                    FrmSaleTicket_TimeLim_Print sale = new FrmSaleTicket_TimeLim_Print();
                    sale.Show();
                    Application.DoEvents();
                    TreeView tree = Field<TreeView>(sale, "tvOrganize");
                    // Selects the third-level node on the path 1, 0, 0 of the organisation tree;
                    // LoadData then fills GridTicket from it.
                    tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[0];
                    Call(sale, "LoadData");
                    Field<DataGridView>(sale, "GridTicket").CurrentCell = Field<DataGridView>(sale, "GridTicket").Rows[0].Cells[0];
                    // Row 0 of GridTicket is added to the sale summary with a count of 1; the
                    // count is asserted as 2 once both visitors are added.
                    Call(sale, "GridTicketADD", 0, 1);
                    DataGridView summary = Field<DataGridView>(sale, "Grid售票汇总");
                    summary.CurrentCell = summary.Rows[0].Cells[0];
                    // For FrmCardTypeSaleSelect the entries are queued with BeginInvoke so they
                    // run once that dialog's modal loop is pumping messages. Returning true
                    // answers it; any other form is answered only when it is FrmHand.
                    using (new Answerer(f =>
                    {
                        if (!(f is FrmCardTypeSaleSelect))
                        {
                            return f is FrmHand;
                        }
                        Field<System.Windows.Forms.Timer>(f, "timer1").Enabled = false;
                        f.BeginInvoke(new Action(() =>
                        {
                            // Each entry is name/ID split on '/'. The first has a 5-digit ID,
                            // which is refused and leaves no BaseStaffNew row.
                            foreach (string visitor in new[] { "李四/12345", "张三/110101199001011237", "王五/110101198505050024" })
                            {
                                Field<TextBox>(f, "Edt证件姓名").Text = visitor.Split('/')[0];
                                Field<TextBox>(f, "Edt证件号码").Text = visitor.Split('/')[1];
                                Call(f, "buttonExtend4_Click", null, EventArgs.Empty);
                            }
                            // Confirms the purchase and hands the accepted visitors back to the
                            // sale.
                            Call(f, "buttonExtend6_Click", null, EventArgs.Empty);
                        }));
                        return true;
                    }))
                    {
                        // Simulates a click on the add-ID column of summary row 0, which opens
                        // FrmCardTypeSaleSelect.
                        Call(sale, "GridSelect_CellContentClick", summary, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(sale, "Col添加证件").Index, 0));
                    }
                    Assert.Equal(0, db.Query("select * from BaseStaffNew where IDNumber = '12345'").Rows.Count);
                    // The file's lines are sorted before comparing, so the order of enrolment does
                    // not matter.
                    Assert.Equal(new[] { "110101198505050024", "110101199001011237" }, File.ReadAllLines(Path.Combine(DeviceDesk.Folder, "palm.txt")).OrderBy(l => l));
                    // Grid证件 keeps the order of entry and holds only the two accepted visitors.
                    Assert.Equal(new[] { "张三:110101199001011237", "王五:110101198505050024" }, Field<DataGridView>(sale, "Grid证件").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col证件姓名"].Value + ":" + r.Cells["Col证件号码"].Value));
                    // The count rises from 1 to 2, one ticket for each accepted visitor.
                    Assert.Equal("2", summary.Rows[0].Cells["Col数量"].Value.ToString());
                    sale.Close();
                }
                finally
                {
                    BaseSystemInfo.meLuxHandReader = null;
                }
            }
        }
    }
}
