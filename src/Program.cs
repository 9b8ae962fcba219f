/*
 * Starts the desktop application: it reads the user configuration, opens the hand reader when a
 * port is set, and creates the database on first run. It then shows the logon dialog and enters
 * the main form's message loop only after a successful logon. The order matters because the
 * settings read first decide the reader port and the connection used to create the database.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Program
    /// 程序入口: 读配置, 首次启动建库, 登录, 进入主窗体
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            UserConfigHelper.GetConfig();
            if (BaseSystemInfo.HandReaderPort > 0)
            {
                // The reader is created only when a positive port was configured; otherwise the
                // field is left as it was.
                BaseSystemInfo.meLuxHandReader = new DotNet.Business.CardRW.MeLuxHandReader(BaseSystemInfo.HandReaderPort);
            }
            CreateDatabase();
            FrmMain mainForm = new FrmMain();
            // The main form is created first only to own the logon dialog; it is run only if the
            // logon dialog returns OK and the session reports a logged-on user, otherwise Main
            // returns and the process exits.
            FrmLogOn frmLogOn = new FrmLogOn();
            if (frmLogOn.ShowDialog(mainForm) == DialogResult.OK && BaseSystemInfo.UserIsLogOn)
            {
                Application.Run(mainForm);
            }
        }

        /// <summary>
        /// 首次启动时按 Database 目录下的脚本建库, 管理员密码取自环境变量 ADMIN_PASSWORD
        /// </summary>
        static void CreateDatabase()
        {
            string schemaPath = Path.Combine(Application.StartupPath, "Database");
            if (DbHelper.CreateDatabase(BaseSystemInfo.UserCenterDbConnection, Path.Combine(schemaPath, "UserCenter.sql"), Path.Combine(schemaPath, "Business.sql")))
            {
                // The administrator password is set only after the database was just created and
                // only when the environment variable is non-empty; otherwise the created account
                // keeps whatever the scripts gave it.
                string password = Environment.GetEnvironmentVariable("ADMIN_PASSWORD");
                if (!string.IsNullOrEmpty(password))
                {
                    new BaseUserManager(BaseSystemInfo.UserInfo).SetPassword("1", password);
                }
            }
        }
    }
}
