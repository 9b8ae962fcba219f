using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using Newtonsoft.Json.Linq;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Helpers the test classes share (imported with <c>using static</c>): reaching a form's
    /// private fields and methods, and running SQL on the test database.
    /// </summary>
    internal static class TestSupport
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// The value of an instance field (private or public) of the object, declared on its type or
        /// on one of its base types.
        /// </summary>
        public static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Calls an instance method (private or public) of the object, declared on its type or on
        /// one of its base types, that has as many parameters as arguments are given; returns what
        /// it returns. The array of arguments is passed on as it is, so ref and out arguments can
        /// be read from it afterwards. An exception thrown by the method comes wrapped in a
        /// <see cref="TargetInvocationException"/>.
        /// </summary>
        public static object Call(object form, string name, params object[] args)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(form, args);
                }
            }
            throw new MissingMethodException(form.GetType().Name, name);
        }

        /// <summary>
        /// The logged-on user's store (MerchantID) as text.
        /// </summary>
        public static string Merchant
        {
            get { return "" + DotNet.Utilities.BaseSystemInfo.UserInfo.MerchantID; }
        }

        /// <summary>
        /// Runs a statement on the business database.
        /// </summary>
        public static void Exec(string sql)
        {
            DBServiceHelper.businessDbHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Runs a query on the business database.
        /// </summary>
        public static DataTable Query(string sql)
        {
            return DBServiceHelper.businessDbHelper.Fill(sql);
        }

        /// <summary>
        /// The first value of the first row a query on the test database returns, as invariant
        /// text, or null when it returns no row.
        /// </summary>
        public static string Scalar(TestDatabase db, string sql)
        {
            DataTable dt = db.Query(sql);
            return dt.Rows.Count == 0 ? null : Convert.ToString(dt.Rows[0][0], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The first value of the first row a query on the test database returns, as a number.
        /// </summary>
        public static int Count(TestDatabase db, string sql)
        {
            return Convert.ToInt32(db.Query(sql).Rows[0][0]);
        }

        /// <summary>
        /// Pays the charge dialog (FrmChargeMoney or a dialog derived from it) in cash; returns
        /// false for other windows (leaves them to the answerer). OK is clicked on the dialog's own
        /// loop, so the answerer can close the messages it shows.
        /// </summary>
        public static bool PayCash(Form dialog)
        {
            FrmChargeMoney charge = dialog as FrmChargeMoney;
            if (charge == null)
            {
                return false;
            }
            UC_PayWayMoney cash = Field<List<UC_PayWayMoney>>(charge, "UC_PayWayMoneyLst").First(u => u.PayWayID == "1");
            cash.bSelected = true;
            Call(charge, "PayWaySelect", cash, EventArgs.Empty);
            charge.BeginInvoke((Action)(() => Field<Button>(charge, "btnOK").PerformClick()));
            return true;
        }

        /// <summary>
        /// Puts a small picture in front of the camera stand-in (a face to capture); the caller
        /// takes it away with DeviceDesk.PresentCameraImage(null).
        /// </summary>
        internal static void PresentCameraPicture()
        {
            string picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(8, 8))
            {
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            DotNet.Business.CardRW.DeviceDesk.PresentCameraImage(picture);
        }

        /// <summary>
        /// Answers each modal window open now that was not answered before: the hook may handle it,
        /// otherwise it is closed with OK. Each window is listed in seen (see <see cref="Describe"/>).
        /// </summary>
        internal static void AnswerModalWindows(HashSet<Form> handled, List<string> seen, Func<Form, bool> hook)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || !handled.Add(form))
                {
                    continue;
                }
                seen.Add(Describe(form));
                if (hook == null || !hook(form))
                {
                    form.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// A window as the answerers list it: its type name and its text, then, each after a colon,
        /// the text of a message box (msgbox_text) and the texts of its controls that are not empty.
        /// A window without such texts reads "Type:Text".
        /// </summary>
        private static string Describe(Form form)
        {
            List<string> parts = new List<string> { form.GetType().Name, form.Text };
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (message != null)
            {
                parts.Add(Convert.ToString(message.GetValue(form)));
            }
            parts.AddRange(Descendants(form).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)));
            return string.Join(":", parts);
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }

    /// <summary>
    /// Answers each modal window (message, dialog, print preview) that opens during an action: the
    /// hook may handle it, otherwise it is closed with OK. The windows seen are listed. It checks
    /// from a WinForms timer, so it answers while the UI thread waits in a modal loop.
    /// </summary>
    internal sealed class Answerer : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Func<Form, bool> hook;

        public Answerer(Func<Form, bool> hook = null)
        {
            this.hook = hook;
            this.timer.Tick += (s, e) => TestSupport.AnswerModalWindows(this.handled, this.Seen, this.hook);
            this.timer.Start();
        }

        /// <summary>
        /// The windows seen, for assertion messages.
        /// </summary>
        public override string ToString()
        {
            return string.Join(" | ", this.Seen);
        }

        public void Dispose()
        {
            this.timer.Dispose();
        }
    }

    /// <summary>
    /// Answers each modal window that opens during an action (the hook may handle it, otherwise it
    /// is closed with OK); the windows seen are listed. It checks from a thread timer through the
    /// owner's BeginInvoke, so it also answers windows opened inside a WinForms timer tick. A check
    /// still queued after Dispose does nothing (it would answer the next test's windows).
    /// </summary>
    internal sealed class OwnerAnswerer : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly System.Threading.Timer timer;
        private bool disposed;

        public OwnerAnswerer(Control owner, Func<Form, bool> hook = null)
        {
            this.timer = new System.Threading.Timer(s => owner.BeginInvoke((Action)(() =>
            {
                if (this.disposed)
                {
                    return;
                }
                TestSupport.AnswerModalWindows(this.handled, this.Seen, hook);
            })), null, 100, 100);
        }

        public void Dispose()
        {
            this.disposed = true;
            this.timer.Dispose();
        }
    }

    /// <summary>
    /// The local server stand-in (LocalServer.exe under mono: ticket server POSAction, locker
    /// service, face terminal) on free ports, working on the test database; the program's
    /// SystemInfo points at it (ServerIP, CZCOM and the settings given). Stopped on dispose.
    /// </summary>
    internal sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// Setting: the hotel day changes at noon (HotelBuildType, HotelBuildTime).
        /// </summary>
        public const string HotelDay = "HotelBuildType=0, HotelBuildTime='12:00:00'";

        /// <summary>
        /// Setting: the second ticket server (ServerIP2, HttpPort2) is this one too.
        /// </summary>
        public const string SecondServer = "ServerIP2='127.0.0.1', HttpPort2='{0}'";

        /// <summary>
        /// Setting: the tcp ports (ServerPort, TcpPort2) are this server's.
        /// </summary>
        public const string TcpPorts = "ServerPort='{1}', TcpPort2='{1}'";

        /// <summary>
        /// The http port.
        /// </summary>
        public readonly int Port = FreePort();

        private readonly Process process;
        /// <summary>
        /// The file in which the server keeps what it is sent.
        /// </summary>
        public readonly string DataFile = Path.Combine(Path.GetTempPath(), "localserver-" + Guid.NewGuid().ToString("N") + ".json");

        /// <summary>
        /// Starts the server and waits until it listens, then writes the settings into SystemInfo:
        /// each is a SystemInfo assignment in which {0} stands for the http port and {1} for the
        /// tcp port (see <see cref="HotelDay"/>, <see cref="SecondServer"/>, <see cref="TcpPorts"/>).
        /// </summary>
        public LocalServer(TestDatabase db, params string[] settings)
        {
            int tcp = FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalServer.exe");
            this.process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --http " + this.Port + " --tcp " + tcp + " --data \"" + this.DataFile + "\" --db \"" + db.File + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // It writes its one line once both ports listen.
            this.process.StandardOutput.ReadLine();
            string more = string.Concat(settings.Select(s => ", " + string.Format(s, this.Port, tcp)));
            TestSupport.Exec("update SystemInfo set ServerIP='127.0.0.1', CZCOM='" + this.Port + "'" + more);
        }

        /// <summary>
        /// The text the server answers at this path, or null when it answers with an error.
        /// </summary>
        public string Get(string path)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                try
                {
                    return client.DownloadString("http://127.0.0.1:" + this.Port + path);
                }
                catch (WebException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads a record of one of the server's collections (orders, refunds, ...), or null.
        /// </summary>
        public JObject Get(string collection, string key)
        {
            string text = this.Get("/admin/" + collection + "/" + key);
            return text == null ? null : JObject.Parse(text);
        }

        /// <summary>
        /// Puts a record into one of the server's collections.
        /// </summary>
        public void Put(string collection, string key, JObject record)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.UploadString("http://127.0.0.1:" + this.Port + "/admin/" + collection + "/" + key, "PUT", record.ToString());
            }
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            if (!this.process.HasExited)
            {
                this.process.Kill();
            }
            this.process.WaitForExit(5000);
            File.Delete(this.DataFile);
        }
    }
}
