/*
 * A dialog that lets another user authorize an operation. That user types an account and a
 * password and is signed on through LogOnByNickName. The sign-on passes only if that user is an
 * administrator, if no AuthorizeCode is set, or if the permission service grants AuthorizeCode.
 * Before showing the dialog, the caller sets AuthorizeCode, AuthorizeText and ParentText. On
 * success the caller reads AuthorizeUserID and AuthorizeUserNM after DialogResult.OK. Every
 * failure is shown through ListBoxAdd, and the dialog stays open so the user can try again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmBackTicket_Authorize
    /// 授权: 有权限 AuthorizeCode 的人以自己的账号与密码确认本次操作(如过期票退票),
    /// 成功时 DialogResult.OK, 交回授权人 AuthorizeUserID / AuthorizeUserNM.
    /// </summary>
    public class FrmBackTicket_Authorize : BaseForm
    {
        /// <summary>
        /// 所需的权限编号
        /// </summary>
        public string AuthorizeCode = string.Empty;

        /// <summary>
        /// 授权的事由 (显示用)
        /// </summary>
        public string AuthorizeText = string.Empty;

        /// <summary>
        /// 调用窗体的名称
        /// </summary>
        public string ParentName = string.Empty;

        /// <summary>
        /// 调用窗体的标题
        /// </summary>
        public string ParentText = string.Empty;

        /// <summary>
        /// 授权人主键
        /// </summary>
        public string AuthorizeUserID = string.Empty;

        /// <summary>
        /// 授权人姓名
        /// </summary>
        public string AuthorizeUserNM = string.Empty;

        private Label lblText;
        private Label lblUser;
        private TextBox txtUser;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBackTicket_Authorize()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.lblUser = new Label();
            this.txtUser = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblText.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.lblText.Location = new Point(12, 12);
            this.lblText.Size = new Size(300, 24);
            this.lblUser.Text = "授权账号";
            this.lblUser.Location = new Point(12, 50);
            this.lblUser.Size = new Size(70, 23);
            this.txtUser.Location = new Point(90, 47);
            this.txtUser.Size = new Size(220, 23);
            this.lblPassword.Text = "密码";
            this.lblPassword.Location = new Point(12, 85);
            this.lblPassword.Size = new Size(70, 23);
            this.txtPassword.Location = new Point(90, 82);
            this.txtPassword.Size = new Size(220, 23);
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnOK.Text = "授权(&O)";
            this.btnOK.Location = new Point(144, 120);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(230, 120);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "授权";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 显示事由
        /// </summary>
        public override void FormOnLoad()
        {
            this.lblText.Text = this.AuthorizeText;
            // The caller's title is appended only when it is given, for example "授权 - 退票".
            this.Text = "授权" + (string.IsNullOrEmpty(this.ParentText) ? string.Empty : " - " + this.ParentText);
        }

        /// <summary>
        /// 核对授权人的账号、密码与权限
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the account is checked for being empty here; the password is passed as
                // typed, without trimming.
                if (this.txtUser.Text.Trim() == string.Empty)
                {
                    this.ListBoxAdd("请输入授权账号", true);
                    return;
                }
                // The authorizer is signed on with a new GUID string and an empty BaseUserInfo, so
                // this check does not go through the current operator's own UserInfo.
                UserLogOnResult result = DotNetService.Instance.LogOnService.LogOnByNickName(Guid.NewGuid().ToString("N"), new BaseUserInfo(), this.txtUser.Text.Trim(), this.txtPassword.Text, string.Empty, false);
                // The sign-on fails if the status is not OK or if no user comes back.
                if (result.StatusCode != Status.OK.ToString() || result.UserInfo == null)
                {
                    this.ListBoxAdd("授权失败:" + result.StatusMessage, true);
                    return;
                }
                BaseUserInfo authorizer = result.UserInfo;
                // Administrators skip the permission lookup. An empty AuthorizeCode lets any user
                // who can sign on authorize.
                bool allowed = authorizer.IsAdministrator || authorizer.IsSuperAdministrator || string.IsNullOrEmpty(this.AuthorizeCode)
                    || DotNetService.Instance.PermissionService.IsAuthorized(authorizer, this.AuthorizeCode, this.AuthorizeText);
                if (!allowed)
                {
                    this.ListBoxAdd("[" + authorizer.RealName + "]没有[" + this.AuthorizeText + "]的权限", true);
                    return;
                }
                // The authorizer's ID and name are set only on success. After a cancel they stay
                // as empty strings.
                this.AuthorizeUserID = authorizer.Id;
                this.AuthorizeUserNM = authorizer.RealName;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Exceptions from the logon or permission services are shown, and the dialog stays
                // open.
                this.ListBoxAdd(ex.Message, true);
            }
        }
    }
}
