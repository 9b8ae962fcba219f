/*
 * Asks for a free-text reason and, on OK, returns it trimmed in 描述.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm描述
    /// 录入清桌/退单的原因: 确定后 描述 为录入的文字
    /// </summary>
    public class Frm描述 : BaseForm
    {
        /// <summary>
        /// 录入的原因
        /// </summary>
        public string 描述 = string.Empty;

        private TextBox txt描述;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm描述()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt描述 = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "原因", Location = new Point(12, 12), Size = new Size(300, 20) });
            this.txt描述.Name = "txt描述";
            this.txt描述.Multiline = true;
            this.txt描述.Location = new Point(12, 36);
            this.txt描述.Size = new Size(300, 60);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(146, 106);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 106);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.Add(this.txt描述);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 146);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "描述";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry keeps the dialog open and refocuses the box. 描述
            // stays unchanged until a non-empty reason is confirmed.
            if (this.txt描述.Text.Trim() == string.Empty)
            {
                this.txt描述.Focus();
                return;
            }
            this.描述 = this.txt描述.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
