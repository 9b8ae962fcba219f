/*
 * A dialog for editing the business database connection string. FormOnLoad shows the current
 * BaseSystemInfo value. Confirm (also triggered by Enter through AcceptButton) validates the input
 * with CheckInput. It then writes the trimmed text back and persists it with
 * UserConfigHelper.SaveConfig. Cancel closes without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmConfig
    /// 网络配置: 业务数据库的连接, 确定后保存到本机配置
    /// </summary>
    public class FrmConfig : BaseForm
    {
        private readonly TextBox txtBusinessDbConnection = new TextBox();

        /// <summary>
        /// 网络配置
        /// </summary>
        public FrmConfig()
        {
            this.Text = "网络配置";
            // ShowDialogOnly is set so this form is used as a modal dialog.
            this.ShowDialogOnly = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(520, 150);
            Label lblBusinessDb = new Label() { Text = "业务数据库", Location = new Point(12, 18), AutoSize = true };
            this.txtBusinessDbConnection.Location = new Point(100, 15);
            this.txtBusinessDbConnection.Width = 390;
            Button btnConfirm = new Button() { Text = "确定", Location = new Point(334, 60), Width = 75 };
            Button btnCancel = new Button() { Text = "取消", Location = new Point(415, 60), Width = 75, DialogResult = DialogResult.Cancel };
            btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.Controls.AddRange(new Control[] { lblBusinessDb, this.txtBusinessDbConnection, btnConfirm, btnCancel });
            this.AcceptButton = btnConfirm;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// 显示当前配置
        /// </summary>
        public override void FormOnLoad()
        {
            // The box always starts from the value currently in effect, so confirming without
            // edits saves the same string.
            this.txtBusinessDbConnection.Text = BaseSystemInfo.BusinessDbConnection;
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        public override bool CheckInput()
        {
            // Whitespace-only input counts as empty, so it is rejected with a message and focus
            // returns to the box.
            if (this.txtBusinessDbConnection.Text.Trim().Length == 0)
            {
                LoadingUtil.ShowInformationMessage(AppMessage.Format(AppMessage.MSG0007, "业务数据库"), AppMessage.MSG0000);
                this.txtBusinessDbConnection.Focus();
                return false;
            }
            return true;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (this.CheckInput())
            {
                // The trimmed value is set in memory before SaveConfig, which persists it. Setting
                // DialogResult closes the dialog only after a valid save.
                BaseSystemInfo.BusinessDbConnection = this.txtBusinessDbConnection.Text.Trim();
                UserConfigHelper.SaveConfig();
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
