/*
 * Lock screen for the current operator. FormOnLoad shows the operator's real name, and unlocking
 * re-checks the typed password for UserInfo.UserName through the log-on service. A successful
 * check sets DialogResult.OK, the exit button returns Cancel, and the control box is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmLockSys
    /// 锁定收银台: 当前操作员输入密码解锁 (OK); 退出 (Cancel) 由调用方关闭界面
    /// </summary>
    public class FrmLockSys : BaseForm
    {
        private Label lblUser;
        private TextBox txtPassword;
        private Button btnUnlock;
        private Button btnExit;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLockSys()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblUser = new Label();
            this.txtPassword = new TextBox();
            this.btnUnlock = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            this.lblUser.Name = "lblUser";
            this.lblUser.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblUser.Location = new Point(20, 20);
            this.lblUser.Size = new Size(300, 26);
            this.Controls.Add(new Label { Text = "密码", Location = new Point(20, 62), Size = new Size(50, 20) });
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Location = new Point(76, 58);
            this.txtPassword.Size = new Size(200, 23);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.Location = new Point(76, 100);
            this.btnUnlock.Size = new Size(90, 32);
            this.btnUnlock.Click += new EventHandler(this.btnUnlock_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出";
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new Point(186, 100);
            this.btnExit.Size = new Size(90, 32);
            this.Controls.AddRange(new Control[] { this.lblUser, this.txtPassword, this.btnUnlock, this.btnExit });
            this.AcceptButton = this.btnUnlock;
            this.ClientSize = new Size(340, 150);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "收银台已锁定";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示锁定的操作员
        /// </summary>
        public override void FormOnLoad()
        {
            this.lblUser.Text = "操作员: " + this.UserInfo.RealName;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            string statusCode;
            string statusMessage;
            // A fresh BaseUserInfo is passed rather than the session's, and only
            // StatusCode.IsSuccess counts as success. Any other status clears the password box and
            // shows the service message in the form's list box.
            DotNetService.Instance.LogOnService.UserLogOn(new BaseUserInfo(), this.UserInfo.UserName, this.txtPassword.Text, true, out statusCode, out statusMessage);
            if (statusCode != StatusCode.IsSuccess.ToString())
            {
                this.txtPassword.Text = string.Empty;
                this.ListBoxAdd(statusMessage, true);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
