using System;
using System.IO;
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
        [Fact]
        public void PalmIsEnrolledWhenAVisitorIdIsEnteredAndDeletedAgain()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Exec("insert into IDType (Id, name, DeletionStateCode) values (0, '身份证', 0)");
                Exec("insert into ticket_kind (Id, Name, TicketPrice, ZjNum, Isprint, IsFeatures, FeaturesType, DeletionStateCode) values (103, '掌脉年票', 50, 1, 1, 1, '掌静脉', 0)");
                Exec("insert into TicketSaleDiscount (Id, name, DeletionStateCode) values (1, '成人', 0)");
                Exec("insert into CardTypeDiscount (Kindno, TicketSaleDiscountID, DeletionStateCode) values (103, 1, 0)");
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // As the program starts it with the setting HandReaderPort; its stand-in device connects.
                BaseSystemInfo.meLuxHandReader = new MeLuxHandReader(port);
                string templates = Path.Combine(DeviceDesk.Folder, "palm.txt");
                try
                {
                    for (int i = 0; i < 100 && BaseSystemInfo.meLuxHandReader.GetConnectUserTokenList.Count == 0; i++)
                    {
                        Thread.Sleep(50);
                    }
                    FrmCardTypeSaleSelect form = new FrmCardTypeSaleSelect { ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(BaseSystemInfo.UserInfo, "103"), 购票数量 = 1 };
                    form.Show();
                    Application.DoEvents();
                    Field<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;
                    using (new Answerer(f => f is FrmHand))
                    {
                        // Entering the ID of a palm-vein kind adds the visitor and opens FrmHand to enrol.
                        Field<TextBox>(form, "Edt证件姓名").Text = "张三";
                        Field<TextBox>(form, "Edt证件号码").Text = "110101199001011237";
                        Call(form, "buttonExtend4_Click", null, EventArgs.Empty);
                        Assert.Equal("已录掌脉", db.Query("select Handtag from BaseStaffNew where IDNumber = '110101199001011237'").Rows[0][0]);
                        Assert.Contains("110101199001011237", File.ReadAllLines(templates));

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
                    BaseSystemInfo.meLuxHandReader = null;
                }
            }
        }
    }
}
