/*
 * Edits a quantity. The caller presets 数量, and FormOnLoad shows it with the text selected so
 * typing replaces it. On OK, 数量 holds the new value, which must be at least 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm录入数量
    /// 录入一行的数量: 打开时给当前 数量, 确定后 数量 为录入的值 (须大于0)
    /// </summary>
    public class Frm录入数量 : BaseForm
    {
        /// <summary>
        /// 数量
        /// </summary>
        public int 数量 = 0;

        private NumericUpDown num数量;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm录入数量()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.num数量 = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label label = new Label();
            label.Text = "数量";
            label.Location = new Point(20, 24);
            label.Size = new Size(50, 24);
            this.num数量.Maximum = 99999;
            this.num数量.Location = new Point(80, 20);
            this.num数量.Size = new Size(160, 24);
            this.btnOK.Text = "确定";
            this.btnOK.Location = new Point(50, 64);
            this.btnOK.Size = new Size(90, 30);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(150, 64);
            this.btnCancel.Size = new Size(90, 30);
            this.Controls.Add(label);
            this.Controls.Add(this.num数量);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(270, 110);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "录入数量";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前数量
        /// </summary>
        public override void FormOnLoad()
        {
            // The value is clamped to 0..99999 because assigning a value outside a NumericUpDown's
            // range throws. For example, 120000 shows as 99999 and -3 shows as 0.
            this.num数量.Value = Math.Max(0, Math.Min(this.数量, (int)this.num数量.Maximum));
            this.num数量.Select(0, this.num数量.Text.Length);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.num数量.Value <= 0)
            {
                FrmShowMessagePos.Show("数量必须大于0");
                return;
            }
            this.数量 = (int)this.num数量.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
