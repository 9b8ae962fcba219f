/*
 * Runs a log-on form keyed by nick name. Key, button and shown events all lead into LogOn, which
 * validates the form and picks a back end in SetLogOnConfig. It then calls MLRRsJo5q, but only
 * while no user is logged on, and then facml6W2O. The code shares state only through the static
 * BaseSystemInfo settings, which SetLogOnConfig and SaveLogOnInfo overwrite. When mLmhNOBgV is
 * checked those settings point at a local SQLite file under the startup path; otherwise they point
 * at a SQL Server service client. Other handlers open dialogs or start external processes.
 */
namespace DotNet.WinForm
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using DotNet.Business;
    using DotNet.Utilities;

    public partial class FrmLogOnByNickName : BaseForm
    {
        private bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Records the logged-on user in BaseSystemInfo and saves the user config. The password is
        /// kept only when daw is checked: it is encrypted with DESEncrypt when
        /// ClientEncryptPassword is set, stored as typed otherwise, and blanked when daw is
        /// unchecked.
        /// </summary>
        private void SaveLogOnInfo(BaseUserInfo userInfo)
        {
            string historyUser = string.Empty;
            string password = string.Empty;
            DotNet.Utilities.IDbHelper dbHelper = null;

            DotNet.Utilities.BaseSystemInfo.RememberPassword = this.daw.Checked;
            // OnInternet is always the inverse of mLmhNOBgV, the same rule SetLogOnConfig applies,
            // so both methods agree on the mode.
            DotNet.Utilities.BaseSystemInfo.OnInternet = !this.mLmhNOBgV.Checked;

            if (this.daw.Checked)
            {
                password = this.D5j0f3XEy.Text;
                if (DotNet.Utilities.BaseSystemInfo.ClientEncryptPassword)
                {
                    DotNet.Utilities.BaseSystemInfo.CurrentPassword = DotNet.Utilities.DESEncrypt.Encrypt(password);
                }
                else
                {
                    DotNet.Utilities.BaseSystemInfo.CurrentPassword = password;
                }
            }
            else
            {
                DotNet.Utilities.BaseSystemInfo.CurrentPassword = string.Empty;
            }

            DotNet.Utilities.BaseSystemInfo.CurrentUserName = userInfo.UserName;
            DotNet.Utilities.BaseSystemInfo.CurrentNickName = userInfo.RealName;
            DotNet.Utilities.BaseSystemInfo.CurrentCompany = userInfo.CompanyName;

            new FrmLogOnByNickName.HistoryUser(userInfo.RealName, userInfo.UserName, DotNet.Utilities.BaseSystemInfo.CurrentPassword);
            // The history becomes a single entry, replacing any earlier list, in the form
            // name|name|password. For example, real name A with remembered password p gives A|A|p,
            // and with nothing remembered it gives A|A|.
            historyUser = string.Format("{0}|{1}|{2}", userInfo.RealName, userInfo.RealName, DotNet.Utilities.BaseSystemInfo.CurrentPassword);
            DotNet.Utilities.BaseSystemInfo.HistoryUsers = new string[] { historyUser };

            // 保存配置时不写入公司和用户名
            DotNet.Utilities.BaseSystemInfo.CurrentCompany = string.Empty;
            DotNet.Utilities.BaseSystemInfo.CurrentUserName = string.Empty;
            this.dav.Text = userInfo.RealName;
            UserConfigHelper.SaveConfig();

            // Restored right after SaveConfig, so the rest of the session still sees the user name
            // and company that were blanked only for the saved file.
            DotNet.Utilities.BaseSystemInfo.CurrentUserName = userInfo.UserName;
            DotNet.Utilities.BaseSystemInfo.CurrentNickName = userInfo.RealName;
            DotNet.Utilities.BaseSystemInfo.CurrentCompany = userInfo.CompanyName;

            // Local mode (mLmhNOBgV checked) stops here. The database steps below run only when
            // OnInternet is true and the local database file exists.
            if (!DotNet.Utilities.BaseSystemInfo.OnInternet)
            {
                return;
            }

            if (!File.Exists(DotNet.Utilities.BaseSystemInfo.StartupPath + "\\DataBase\\DRARELOR.UserCenter.db"))
            {
                return;
            }

            // Points both the user-center and login-log settings at the same SQLite file, with
            // {StartupPath} replaced by the application folder.
            string connectionString = "Data Source={StartupPath}/DataBase/DRARELOR.UserCenter.db;Pooling=true;FailIfMissing=false;Password=YOUR_DB_PASSWORD".Replace("{StartupPath}", Application.StartupPath);
            DotNet.Utilities.BaseSystemInfo.UserCenterDbType = DotNet.Utilities.CurrentDbType.SQLite;
            DotNet.Utilities.BaseSystemInfo.UserCenterDbConnection = connectionString;
            DotNet.Utilities.BaseSystemInfo.LoginLogDbType = DotNet.Utilities.CurrentDbType.SQLite;
            DotNet.Utilities.BaseSystemInfo.LoginLogDbConnection = connectionString;

            dbHelper = DotNet.Utilities.DbFactory.CreateDbHelper(DotNet.Utilities.BaseSystemInfo.UserCenterDbType, DotNet.Utilities.BaseSystemInfo.UserCenterDbConnection);
            // CheckQQExist receives the raw typed password text, not the possibly encrypted
            // CurrentPassword. The finally block closes dbHelper even if that call throws.
            try
            {
                new DotNet.Business.BaseUserManager(userInfo).CheckQQExist(userInfo, this.D5j0f3XEy.Text);
            }
            finally
            {
                if (dbHelper != null)
                {
                    dbHelper.Close();
                }
            }
        }

        /// <summary>
        /// Any key other than '.' or backspace hides qA5Em6R0vY. Enter ('\r') starts a log-on, so
        /// pressing Enter in this field acts like the log-on button.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '\b')
            {
                this.qA5Em6R0vY.Visible = false;
            }

            if (e.KeyChar == '\r')
            {
                this.LogOn();
            }
        }

        private void IgnoreEvent(object sender, EventArgs e)
        {
        }

        private void btnRequestAccount_Click(object sender, EventArgs e)
        {
            new FrmRequestAnAccount().ShowDialog();
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Settings are re-read through InitializeConfig only when the dialog returns OK;
            // cancelling leaves the current values in place.
            if (new FrmConfig().ShowDialog(this) == DialogResult.OK)
            {
                this.InitializeConfig();
            }
        }

        /// <summary>
        /// Compares each assembly's version from GetClientVersion with its minimum and stops at the
        /// first one below it. For example, 6.2015.12.1 is lower than 6.2015.12.28 because Version
        /// compares the fourth part numerically (1 &lt; 28). On failure it shows the too-old
        /// message naming that assembly and calls dgl2a8SWE with CWw7BKnST.
        /// </summary>
        private bool CheckClientVersion()
        {
            bool result = true;
            List<KeyValuePair<string, string>> assemblies = new List<KeyValuePair<string, string>>();
            assemblies.Add(new KeyValuePair<string, string>("DotNet.Utilities", "6.2015.12.28"));
            assemblies.Add(new KeyValuePair<string, string>("DotNet.Model", "6.2015.12.28"));
            assemblies.Add(new KeyValuePair<string, string>("DotNet.IService", "6.2015.12.28"));
            assemblies.Add(new KeyValuePair<string, string>("DotNet.Business", "6.2015.12.28"));
            assemblies.Add(new KeyValuePair<string, string>("DotNet.WCFClient", "6.2015.12.28"));
            assemblies.Add(new KeyValuePair<string, string>("DotNet.WinForm", "6.2015.12.28"));
            string version = string.Empty;
            string assemblyName = string.Empty;

            foreach (KeyValuePair<string, string> assembly in assemblies)
            {
                assemblyName = assembly.Key;
                version = GetClientVersion(assembly.Key);
                // GetClientVersion must return a string that Version can parse, or the Version
                // constructor throws.
                if (new Version(version) < new Version(assembly.Value))
                {
                    result = false;
                    break;
                }
            }

            if (!result)
            {
                MessageBox.Show(string.Concat(new string[] { "客户端 ", assemblyName, " 文件版本 ", version, " 过低，请卸载现在的程序、重新下载新安装程序，才允许登录到服务器，紧急情况拨打电话000 - 0000 0000。" }), DotNet.Utilities.AppMessage.MSG0000);
                this.dgl2a8SWE(this.CWw7BKnST, new EventArgs());
            }

            return result;
        }

        /// <summary>
        /// The try/finally re-enables jsrEDSc8G2 on every exit, including the early returns when
        /// validation or SetLogOnConfig fails, so the control disabled during the attempt is never
        /// left off.
        /// </summary>
        private void LogOn()
        {
            try
            {
                this.jsrEDSc8G2.Enabled = false;
                if (!base.OnFormValidate())
                {
                    return;
                }

                if (!this.SetLogOnConfig())
                {
                    return;
                }

                // MLRRsJo5q runs only when no user is logged on yet, while facml6W2O runs after
                // every configuration that succeeds.
                if (!DotNet.Utilities.BaseSystemInfo.UserIsLogOn)
                {
                    this.MLRRsJo5q();
                }

                this.facml6W2O();
            }
            finally
            {
                this.jsrEDSc8G2.Enabled = true;
            }
        }

        private void IgnoreChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always returns true; its work is rewriting the static back-end settings that later
        /// log-on steps read.
        /// </summary>
        private bool SetLogOnConfig()
        {
            string connectionString = string.Empty;
            // Checked mLmhNOBgV selects the DotNet.Business service over a local SQLite file.
            // Server, user-center and login-log are all set to SQLite, and the shared DbHelper
            // connection uses the same string.
            if (this.mLmhNOBgV.Checked)
            {
                DotNet.Utilities.BaseSystemInfo.Service = "DotNet.Business";
                connectionString = "Data Source={StartupPath}/DataBase/DRARELOR.UserCenter.db;Pooling=true;FailIfMissing=false;Password=YOUR_DB_PASSWORD";
                connectionString = connectionString.Replace("{StartupPath}", Application.StartupPath);
                DotNet.Utilities.BaseSystemInfo.ServerDbType = DotNet.Utilities.CurrentDbType.SQLite;
                DotNet.Utilities.BaseSystemInfo.UserCenterDbType = DotNet.Utilities.CurrentDbType.SQLite;
                DotNet.Utilities.BaseSystemInfo.UserCenterDbConnection = connectionString;
                DotNet.Utilities.BaseSystemInfo.LoginLogDbType = DotNet.Utilities.CurrentDbType.SQLite;
                DotNet.Utilities.BaseSystemInfo.LoginLogDbConnection = connectionString;
                DbHelper.ConnectionString = connectionString;
            }
            else
            {
                // Otherwise the DotNet.WCFClient service over SQL Server is selected, and
                // SelectedColumn is passed through dce.
                DotNet.Utilities.BaseSystemInfo.ServerDbType = DotNet.Utilities.CurrentDbType.SqlServer;
                DotNet.Utilities.BaseSystemInfo.Service = "DotNet.WCFClient";
                if (DotNet.Utilities.BaseSystemInfo.ServerDbType == DotNet.Utilities.CurrentDbType.SqlServer
                    || DotNet.Utilities.BaseSystemInfo.ServerDbType == DotNet.Utilities.CurrentDbType.MySql)
                {
                    DotNet.Utilities.BaseBusinessLogic.SelectedColumn = dce(DotNet.Utilities.BaseBusinessLogic.SelectedColumn);
                }
            }

            DotNet.Utilities.BaseSystemInfo.OnInternet = !this.mLmhNOBgV.Checked;
            return true;
        }

        private void btnLogOn_Click(object sender, EventArgs e)
        {
            this.LogOn();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// After a successful log-on, closing the form only closes it and the program continues.
        /// Closing without a logged-on user ends the whole application through Application.Exit.
        /// </summary>
        private void FrmLogOnByNickName_FormClosed(object sender, EventArgs e)
        {
            if (DotNet.Utilities.BaseSystemInfo.UserIsLogOn)
            {
                this.Close();
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Auto log-on is tried once, when the form is first shown, and only if AutoLogOn is set
        /// and nobody is logged on. The form closes only when that attempt actually logs the user
        /// in; otherwise it stays open for manual entry.
        /// </summary>
        private void FrmLogOnByNickName_Shown(object sender, EventArgs e)
        {
            if (DotNet.Utilities.BaseSystemInfo.UserIsLogOn)
            {
                return;
            }

            if (DotNet.Utilities.BaseSystemInfo.AutoLogOn)
            {
                this.LogOn();
                if (DotNet.Utilities.BaseSystemInfo.UserIsLogOn)
                {
                    this.Close();
                }
            }
        }

        private void lnkGetNickName_Click(object sender, EventArgs e)
        {
            Process.Start("https://security.company.example/Account/GetNickName");
        }

        private void lnkForgetPassword_Click(object sender, EventArgs e)
        {
            Process.Start("https://security.company.example/Password/Forget");
        }

        /// <summary>
        /// Changing the nick name clears the typed password, so a password never carries over to
        /// another name. CHqER915Pl is shown only while the nick name is null or empty.
        /// </summary>
        private void txtNickName_EditValueChanged(object sender, EventArgs e)
        {
            this.D5j0f3XEy.Text = string.Empty;
            string nickName = "";
            if (this.dav.EditValue != null)
            {
                nickName = this.dav.EditValue.ToString();
            }

            this.CHqER915Pl.Visible = string.IsNullOrEmpty(nickName);
        }

        private void txtNickName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as the password field: any key except '.' or backspace hides CHqER915Pl.
            if (e.KeyChar != '.' && e.KeyChar != '\b')
            {
                this.CHqER915Pl.Visible = false;
            }
        }

        /// <summary>
        /// Reads the number to contact from the clicked button's Tag. A sender that is not a
        /// SimpleButton, or a null or empty Tag, does nothing.
        /// </summary>
        private void btnQQ_Click(object sender, EventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.SimpleButton))
            {
                return;
            }

            string qq = string.Empty;
            if (((DevExpress.XtraEditors.SimpleButton)sender).Tag != null)
            {
                qq = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString();
            }

            if (string.IsNullOrEmpty(qq))
            {
                return;
            }

            // A 64-bit process (IntPtr.Size 8) reads the Wow6432Node path, where 32-bit installs
            // are registered. A 32-bit process (size 4) reads the plain path.
            string keyPath = "SOFTWARE\\Wow6432Node\\Tencent\\QQ2009";
            if (IntPtr.Size == 4)
            {
                keyPath = "SOFTWARE\\Tencent\\QQ2009";
            }

            string arguments = string.Concat(new string[] { "tencent://message/?uin=", qq, "&Site=www.company.example&Menu=yes" });
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath);
            // A missing key is treated as the program not being installed, and a message is shown
            // instead of starting it.
            if (key == null)
            {
                MessageBox.Show("请确认是否安装QQ程序。", DotNet.Utilities.AppMessage.MSG0000, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // The executable path is the key's Install value plus the Bin subfolder, and the
            // address built above is passed as its arguments.
            Process.Start(key.GetValue("Install") + "\\Bin\\Timwp.exe", arguments);
        }
    }
}
