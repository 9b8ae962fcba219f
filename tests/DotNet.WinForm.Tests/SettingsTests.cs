/*
 * Drives the system settings form without user input. Each test builds a TestDatabase, opens
 * FrmSystemInfo, writes into its private controls through Field, and runs button handlers through
 * Press. The first test saves values, then reads them back from the SystemInfo table and from a
 * second, freshly opened form. The second test points the startup folder at a temporary directory,
 * so the config file written when logon data is cleared lands there and can be inspected. The
 * third runs the ticket-server and hotel-PMS test buttons against a LocalServer and reads the JSON
 * replies that the form puts into its output boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json.Linq;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// System settings (FrmSystemInfo): a save/load round trip, clearing this PC's logon data, and
    /// the test buttons for the ticket server and the hotel PMS through the server stand-in.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Runs a button's click handler, answering the windows it opens with OK.
        /// </summary>
        private static void Press(object form, string name)
        {
            // The Answerer is created before the handler runs and disposed after it, so any window
            // the handler opens during the call is answered and the call can return.
            using (new Answerer())
            {
                // Call is given the form, the handler name, a null sender and empty event
                // arguments, as a click with no source would supply.
                Call(form, name, null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Show runs the form's load handling, which fills the controls from stored settings; the
        /// round-trip test relies on this when it opens a second form.
        /// </summary>
        private static FrmSystemInfo Open()
        {
            FrmSystemInfo form = new FrmSystemInfo();
            form.Show();
            return form;
        }

        [Fact]
        public void SaveSettingsAndReadThemBack()
        {
            using (new TestDatabase())
            {
                FrmSystemInfo form = Open();
                // The server address, the HTTP port and the textBoxExtend15 value are typed as
                // text, because the save handler reads them from these controls.
                Field<Control>(form, "textBoxExtend10").Text = "10.1.1.9";
                Field<Control>(form, "EdtHttp地址").Text = "9102";
                Field<Control>(form, "textBoxExtend15").Text = "90";
                Field<CheckBox>(form, "EdtPayMultiType").Checked = true;
                Field<ComboBox>(form, "comboBox4").SelectedIndex = 1;
                // Only the time of day is compared after the reload (17:30), so the date part of
                // the picker does not affect the result.
                Field<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Today.AddHours(17).AddMinutes(30);
                // The colour is compared through ToArgb after the reload, so 255,200,10,20 matches
                // whether it comes back as a named or a plain colour.
                Field<Panel>(form, "panel4").BackColor = System.Drawing.Color.FromArgb(255, 200, 10, 20);
                Press(form, "btnSave_Click");
                form.Close();

                // Reading ServerIP straight from SystemInfo proves the save reached the database
                // and not only the open form.
                Assert.Equal("10.1.1.9", DBServiceHelper.businessDbHelper.Fill("select ServerIP from SystemInfo").Rows[0][0]);
                // The first form is already closed, so this second instance can only show these
                // values by loading them from storage.
                FrmSystemInfo again = Open();
                Assert.Equal("10.1.1.9", Field<Control>(again, "textBoxExtend10").Text);
                Assert.Equal("9102", Field<Control>(again, "EdtHttp地址").Text);
                Assert.Equal("90", Field<Control>(again, "textBoxExtend15").Text);
                Assert.True(Field<CheckBox>(again, "EdtPayMultiType").Checked);
                Assert.Equal(1, Field<ComboBox>(again, "comboBox4").SelectedIndex);
                Assert.Equal("17:30", Field<DateTimePicker>(again, "dateTimePicker1").Value.ToString("HH:mm"));
                Assert.Equal(System.Drawing.Color.FromArgb(255, 200, 10, 20).ToArgb(), Field<Panel>(again, "panel4").BackColor.ToArgb());
                again.Close();
            }
        }

        [Fact]
        public void ClearThisPcsLogonData()
        {
            using (new TestDatabase())
            {
                // StartupPath is global state shared by every test, so the original value is kept
                // here for the finally block to restore.
                string startup = BaseSystemInfo.StartupPath;
                // A folder named after a new GUID keeps the config file that the clear button
                // writes away from the program folder and from other runs.
                BaseSystemInfo.StartupPath = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
                try
                {
                    // The current user, password and history are filled first so the test can see
                    // that the click wipes them.
                    BaseSystemInfo.CurrentUserName = "Administrator";
                    BaseSystemInfo.CurrentPassword = "secret";
                    BaseSystemInfo.HistoryUsers = new[] { "Administrator", "cashier" };
                    FrmSystemInfo form = Open();
                    Press(form, "buttonExtend11_Click");
                    form.Close();
                    Assert.Equal(string.Empty, BaseSystemInfo.CurrentUserName);
                    Assert.Empty(BaseSystemInfo.HistoryUsers);
                    // The saved config must contain neither the second history user nor the
                    // password.
                    string saved = File.ReadAllText(UserConfigHelper.ConfigFileName);
                    Assert.DoesNotContain("cashier", saved);
                    Assert.DoesNotContain("secret", saved);
                }
                finally
                {
                    // The folder may not exist if the handler never wrote to it, so it is checked
                    // before the recursive delete.
                    if (Directory.Exists(BaseSystemInfo.StartupPath))
                    {
                        Directory.Delete(BaseSystemInfo.StartupPath, true);
                    }
                    BaseSystemInfo.StartupPath = startup;
                }
            }
        }

        [Fact]
        public void TicketServerAndHotelPmsTestButtons()
        {
            using (TestDatabase db = new TestDatabase())
            using (LocalServer server = new LocalServer(db))
            {
                // The server listens on a free port chosen when it starts, so every address typed
                // into the form is rewritten to use that port.
                int port = server.Port;
                FrmSystemInfo form = Open();
                // ticket server: POS logon through POSAction, at the screen's own address (localhost) on the server's port
                Field<Control>(form, "textBoxExtend50").Text = Field<Control>(form, "textBoxExtend50").Text.Replace(":9002/", ":" + port + "/");
                // POS account and password sent by the ticket-server logon request.
                Field<Control>(form, "Edt用户账号").Text = "pos01";
                Field<Control>(form, "Edt账号密码").Text = "123";
                Press(form, "buttonExtend41_Click");
                // textBoxExtend49 holds the raw reply, whose head.code must be 1000.
                Assert.Equal(1000, (int)JObject.Parse(Field<Control>(form, "textBoxExtend49").Text)["head"]["code"]);
                // textBoxExtend38 holds JSON whose usercode must equal the account typed above.
                Assert.Equal("pos01", (string)JObject.Parse(Field<Control>(form, "textBoxExtend38").Text)["usercode"]);

                // hotel PMS: a wrong secret is refused, the right one logs on, settles and logs out
                new WebClient().UploadString("http://127.0.0.1:" + port + "/admin/xmsapp/app1", "{\"secret\":\"s3\"}");
                // App app1 was just registered on the server with secret s3, so the first attempt
                // with the secret "wrong" must be refused.
                Field<Control>(form, "textBoxExtend27").Text = "http://127.0.0.1:" + port + "/xmsopen-web/rest";
                Field<Control>(form, "textBoxExtend28").Text = "app1";
                Field<Control>(form, "textBoxExtend31").Text = "H000127";
                Field<Control>(form, "textBoxExtend29").Text = "wrong";
                // The logon button sends the app, hotel code and secret; its reply lands in
                // textBoxExtend34, which every later hotel step also reads.
                Press(form, "buttonExtend21_Click");
                Assert.False((bool)JObject.Parse(Field<Control>(form, "textBoxExtend34").Text)["success"]);
                Field<Control>(form, "textBoxExtend29").Text = "s3";
                Press(form, "buttonExtend21_Click");
                JObject login = JObject.Parse(Field<Control>(form, "textBoxExtend34").Text);
                Assert.True((bool)login["success"]);
                // The session from the successful logon is copied into the form, because the
                // settle and logout requests take it from textBoxExtend32.
                Field<Control>(form, "textBoxExtend32").Text = (string)login["results"][0]["session"];
                Field<Control>(form, "textBoxExtend35").Text = "110101199001011234";
                Press(form, "buttonExtend23_Click");
                Assert.True((bool)JObject.Parse(Field<Control>(form, "textBoxExtend34").Text)["success"]);
                // The server writes what it receives to its data file, so finding the ID number
                // there shows the settle request arrived with it.
                Assert.Contains("110101199001011234", File.ReadAllText(server.DataFile));
                // Logging out ends the session that the settle request below will then try to use.
                Press(form, "buttonExtend22_Click");
                Assert.True((bool)JObject.Parse(Field<Control>(form, "textBoxExtend34").Text)["success"]);
                // the session is closed: settling again is refused
                Press(form, "buttonExtend23_Click");
                Assert.False((bool)JObject.Parse(Field<Control>(form, "textBoxExtend34").Text)["success"]);
                form.Close();
            }
        }
    }
}
