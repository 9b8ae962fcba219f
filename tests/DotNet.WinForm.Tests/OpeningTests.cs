using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Screens opened from the menu (FrmMain.OpenForm): a screen that needs one record asks for its
    /// number at opening and does not open for an unknown one, and a screen's own close buttons
    /// close the window the menu opened.
    /// </summary>
    public class OpeningTests
    {
        /// <summary>
        /// Opens the screen as its menu entry does; returns the window left open, or null when the
        /// screen closed itself while loading. An answerer answers the input box (see
        /// <see cref="Type"/>).
        /// </summary>
        internal static T Open<T>() where T : Form
        {
            FrmMain main = new FrmMain();
            main.OpenForm(typeof(T).Name);
            Application.DoEvents();
            return main.OwnedForms.OfType<T>().FirstOrDefault(f => !f.IsDisposed);
        }

        /// <summary>
        /// Answerer hook: types the text into the input box and confirms it; false for other windows.
        /// </summary>
        internal static bool Type(Form form, string text)
        {
            if (!(form is FrmInputBox))
            {
                return false;
            }
            Field<TextBox>(form, "txtInput").Text = text;
            Call(form, "btnOK_Click", null, EventArgs.Empty);
            return true;
        }

        [Theory]
        [InlineData("FrmSeatArea", "请先选择已创建场馆")]
        [InlineData("FrmPlaceArea", "请先选择已创建场馆")]
        [InlineData("FrmPlanSeatDesign", "没有这个场次")]
        [InlineData("FrmPlanSeatAreaNew", "没有这个场次")]
        [InlineData("FrmOnlineCancelOrderBuildOfflineMsg", "没有这个订单")]
        [InlineData("FrmTicketBuPiao", "没有这张门票")]
        [InlineData("FrmBindOtherMsg", "没有这张销售单")]
        public void UnknownNumberIsRefusedAndTheScreenDoesNotOpen(string screen, string message)
        {
            using (new TestDatabase())
            using (Answerer answerer = new Answerer(f => Type(f, "X999")))
            {
                FrmMain main = new FrmMain();
                main.OpenForm(screen);
                Application.DoEvents();
                Assert.DoesNotContain(main.OwnedForms, f => !f.IsDisposed);
                Assert.True(answerer.Seen.Any(s => s.StartsWith("FrmInputBox")) && answerer.Seen.Any(s => s.Contains(message)), answerer.ToString());
            }
        }

        [Fact]
        public void CloseButtonsCloseTheWindowTheMenuOpened()
        {
            using (new TestDatabase())
            using (new Answerer(f => Type(f, "大剧院")))
            {
                Exec("insert into tPlaceAdmin (Id, Name, DeletionStateCode) values ('P1', '大剧院', 0)");
                FrmSeatArea seats = Open<FrmSeatArea>();
                Assert.Equal("大剧院", Field<TextBox>(seats, "Edt场馆名称").Text);
                Field<Button>(seats, "buttonExtend2").PerformClick();
                FrmPlaceArea place = Open<FrmPlaceArea>();
                Assert.Equal("大剧院", Field<TextBox>(place, "Edt场馆名称").Text);
                Field<ToolStripMenuItem>(place, "取消ToolStripMenuItem").PerformClick();
                Application.RaiseIdle(EventArgs.Empty);
                Assert.True(seats.IsDisposed && place.IsDisposed);
            }
            using (Form rentBack = new Frm门票退租())
            {
                rentBack.Show();
                Field<MenuStrip>(rentBack, "menuStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == "退出").PerformClick();
                Assert.True(rentBack.IsDisposed);
            }
        }
    }
}
