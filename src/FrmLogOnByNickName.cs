/*
 * Lets a user log on by nickname. On load it randomly picks one service number for a button,
 * restores the remember-password and network choices from BaseSystemInfo, fills the nickname and
 * password boxes from stored settings, and focuses the first empty field. SetHelp and
 * SetControlState set the version label, title, cancel button and links from the same shared
 * BaseSystemInfo settings. CheckInput hands off to CheckInputByNickName.
 * DealPasswordErrorLockLimit compares the form's error counter with the configured limit and
 * disables input once that limit is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.Business;

namespace DotNet.WinForm
{
    /// <summary>
    /// 登录系统窗体（以昵称方式登录）
    /// </summary>
    public partial class FrmLogOnByNickName : BaseForm
    {
        /// <summary>
        /// Count of failed password attempts; DealPasswordErrorLockLimit locks the form once this
        /// is at or above BaseSystemInfo.PasswordErrorLockLimit.
        /// </summary>
        private int passwordErrorCount;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private System.Windows.Forms.LinkLabel llbtnOnline;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.TextEdit txtNickName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private DevExpress.XtraEditors.CheckEdit chkOnInternet;
        private DevExpress.XtraEditors.CheckEdit chkRemberPassword;
        private System.Windows.Forms.LinkLabel llbtnConfigureService;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnQQService;
        private System.Windows.Forms.Button btnLogOn;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// 设置帮助按钮并显示版本号
        /// </summary>
        public override void SetHelp()
        {
            this.HelpButton = true;
            Assembly assembly = Assembly.Load(BaseSystemInfo.MainAssembly);
            this.lblVersion.Text = "V" + assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        public override void SetControlState()
        {
            if (BaseSystemInfo.UserIsLogOn)
            {
                this.Text = AppMessage.MSGReLogOn;
            }
            this.CancelButton = this.btnCancel;
            // During a re-logon the configure-service link is hidden.
            llbtnConfigureService.Visible = !BaseSystemInfo.UserIsLogOn;
            // Evaluated once per call, so the online link reflects network availability only at
            // that moment.
            llbtnOnline.Enabled = NetworkInterface.GetIsNetworkAvailable();
            // When the network check box is shown, its state overrides the line above: checked
            // hides the configure link, even during a re-logon.
            if (chkOnInternet.Visible)
            {
                llbtnConfigureService.Visible = !chkOnInternet.Checked;
            }
        }

        /// <summary>
        /// 获取图标
        /// </summary>
        public override void GetIcon()
        {
            // A missing icon file leaves the form's existing icon in place instead of throwing.
            if (System.IO.File.Exists(BaseSystemInfo.AppIco))
            {
                this.Icon = new System.Drawing.Icon(BaseSystemInfo.AppIco);
            }
        }

        /// <summary>
        /// 加载登录历史用户信息
        /// </summary>
        private void LoadHistoryUser()
        {
            // With no company set but a user name present, the user name is moved into the
            // nickname and cleared, so this form treats it as a nickname.
            if (string.IsNullOrEmpty(BaseSystemInfo.CurrentCompany) && !string.IsNullOrEmpty(BaseSystemInfo.CurrentUserName))
            {
                BaseSystemInfo.CurrentNickName = BaseSystemInfo.CurrentUserName;
                BaseSystemInfo.CurrentUserName = string.Empty;
            }
            #region 编辑历史登录用户信息
            List<HistoryUser> historyUsers = new List<HistoryUser>();
            if (BaseSystemInfo.HistoryUsers != null && BaseSystemInfo.HistoryUsers.Length != 0)
            {
                foreach (string historyUser in BaseSystemInfo.HistoryUsers)
                {
                    // Each entry is expected as three "|"-separated fields, e.g. "a|b|c" gives
                    // HistoryUser("a","b","c"); any other field count, including a field that
                    // itself contains "|", is skipped.
                    string[] userArr = historyUser.Split(new string[] { "|" }, StringSplitOptions.None);
                    if (userArr.Length == 3)
                    {
                        HistoryUser hu = new HistoryUser(userArr[0], userArr[1], userArr[2]);
                        historyUsers.Add(hu);
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(BaseSystemInfo.CurrentNickName))
            {
                // With no stored history, the current nickname, user name and password form a
                // single entry.
                historyUsers.Add(new HistoryUser(BaseSystemInfo.CurrentNickName, BaseSystemInfo.CurrentUserName, BaseSystemInfo.CurrentPassword));
            }
            #endregion
            txtNickName.Text = BaseSystemInfo.CurrentNickName;
            if (chkRemberPassword.Checked)
            {
                string pwd = BaseSystemInfo.CurrentPassword;
                // The stored password is decrypted only when client-side encryption is on;
                // otherwise it is used as stored.
                if (BaseSystemInfo.ClientEncryptPassword)
                {
                    pwd = DESEncrypt.Decrypt(pwd);
                }
                // The password box is filled only when a nickname exists, so a remembered password
                // never appears beside an empty nickname.
                if (!string.IsNullOrWhiteSpace(BaseSystemInfo.CurrentNickName))
                {
                    txtPassword.Text = pwd;
                }
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            // 客服QQ号码，随机取其中一个
            List<string> strings = new List<string>();
            strings.Add("100000001");
            strings.Add("100000002");
            strings.Add("100000003");

            #region Orderby(排序)
            // Ordering by a fresh Guid per item shuffles the list, so strings[0] is a random pick
            // among the three numbers.
            strings = (from t in strings
                       select new { t, guid = Guid.NewGuid() } into x
                       orderby x.guid
                       select x.t).ToList();
            #endregion

            // The chosen number is kept in the button's Tag for its click handling to read.
            this.btnQQService.Tag = strings[0];
            this.HelpButton = false;
            chkRemberPassword.Checked = BaseSystemInfo.RememberPassword;
            //是否为外网
            chkOnInternet.Checked = (!BaseSystemInfo.OnInternet);
            string b = BaseSystemInfo.StartupPath + @"\DataBase\ZTO.UserCenter.db";
            // The check box appears only when the local user-center database file exists under the
            // startup path's DataBase folder.
            chkOnInternet.Visible = System.IO.File.Exists(b);
            LoadHistoryUser();
            // Focus goes to the first empty field, nickname then password; with both filled the
            // logon button takes focus, so Enter logs on at once.
            if (string.IsNullOrEmpty(txtNickName.Text))
            {
                this.ActiveControl = this.txtNickName;
                this.txtNickName.Focus();
            }
            else if (string.IsNullOrEmpty(txtPassword.Text))
            {
                this.ActiveControl = this.txtPassword;
                this.txtPassword.Focus();
            }
            else
            {
                this.ActiveControl = this.btnLogOn;
                this.btnLogOn.Focus();
            }
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public bool CheckInputByNickName()
        {
            // Only a zero-length nickname is rejected; whitespace passes.
            if (this.txtNickName.Text.Length == 0)
            {
                MessageBox.Show(AppMessage.Format(AppMessage.MSG0007, AppMessage.MSG9954), AppMessage.MSG0000);
                this.txtNickName.Focus();
                return false;
            }
            // Compared ignoring case, so "Demo1234" is rejected too; unlike the other checks,
            // focus is not moved.
            if (string.Equals(this.txtNickName.Text, "demo1234", StringComparison.CurrentCultureIgnoreCase))
            {
                MessageBox.Show("用户 demo1234 登录系统时需要输入 唯一用户名。", AppMessage.MSG0000);
                return false;
            }
            // A password is required only when strength checking is on; otherwise an empty
            // password passes.
            if (BaseSystemInfo.CheckPasswordStrength)
            {
                if (this.txtPassword.Text.Length == 0)
                {
                    MessageBox.Show(AppMessage.Format(AppMessage.MSG0007, AppMessage.MSG9964), AppMessage.MSG0000);
                    this.txtPassword.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Validation from the base form is routed to the nickname check.
            return this.CheckInputByNickName();
        }
        /// <summary>
        /// 密码错误处理，错误次数未达上限时返回 true
        /// </summary>
        /// <returns></returns>
        private bool DealPasswordErrorLockLimit()
        {
            // With a limit of 5, counts 0 to 4 return true and a count of 5 locks the form; a
            // limit of 0 locks on the first call.
            if (this.passwordErrorCount < BaseSystemInfo.PasswordErrorLockLimit)
            {
                return true;
            }
            // Clearing the password and disabling both boxes and the logon button stops further
            // attempts in this form.
            txtPassword.Text = string.Empty;
            this.txtNickName.Enabled = false;
            this.txtPassword.Enabled = false;
            this.btnLogOn.Enabled = false;
            if (BaseSystemInfo.CheckPasswordStrength)
            {
                // With strength checking on, a message appears only for a positive lock cycle;
                // otherwise the form locks without one.
                if (BaseSystemInfo.PasswordErrorLockCycle > 0)
                {
                    MessageBox.Show(AppMessage.Format(AppMessage.MSG0400, BaseSystemInfo.PasswordErrorLockCycle.ToString()), AppMessage.MSG0000);
                }
            }
            else
            {
                // Without strength checking, the message reports the attempt limit instead of a
                // lock period.
                MessageBox.Show(AppMessage.Format(AppMessage.MSG0211, BaseSystemInfo.PasswordErrorLockLimit.ToString()), AppMessage.MSG0000);
            }
            return false;
        }
    }
}
