/*
 * Collects an approval decision with a comment. Both 通过 and 不通过 close the dialog with OK, so the
 * caller must read 审核通过 to tell them apart; 取消 returns Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm审核
    /// 审核一张单据: 通过或不通过, 另填审核意见; 交回 审核通过 与 备注信息
    /// </summary>
    public class Frm审核 : BaseForm
    {
        /// <summary>
        /// 是否审核通过
        /// </summary>
        public bool 审核通过 = false;

        /// <summary>
        /// 审核意见
        /// </summary>
        public string 备注信息 = string.Empty;

        private TextBox txt备注;
        private Button btn通过;
        private Button btn不通过;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm审核()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt备注 = new TextBox();
            this.btn通过 = new Button();
            this.btn不通过 = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label label = new Label();
            label.Text = "审核意见";
            label.Location = new Point(16, 16);
            label.Size = new Size(80, 20);
            this.txt备注.Multiline = true;
            this.txt备注.Location = new Point(16, 40);
            this.txt备注.Size = new Size(340, 80);
            this.btn通过.Text = "审核通过";
            this.btn通过.Location = new Point(56, 132);
            this.btn通过.Size = new Size(90, 28);
            this.btn通过.Click += new EventHandler(this.btn通过_Click);
            this.btn不通过.Text = "审核不通过";
            this.btn不通过.Location = new Point(156, 132);
            this.btn不通过.Size = new Size(90, 28);
            this.btn不通过.Click += new EventHandler(this.btn不通过_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(256, 132);
            this.btnCancel.Size = new Size(90, 28);
            this.Controls.Add(label);
            this.Controls.Add(this.txt备注);
            this.Controls.Add(this.btn通过);
            this.Controls.Add(this.btn不通过);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(372, 176);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "审核";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn通过_Click(object sender, EventArgs e)
        {
            this.审核通过 = true;
            this.备注信息 = this.txt备注.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btn不通过_Click(object sender, EventArgs e)
        {
            // A rejection still returns OK. The comment is trimmed and may be empty in either
            // case.
            this.审核通过 = false;
            this.备注信息 = this.txt备注.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
