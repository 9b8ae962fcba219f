/*
 * Modal dialog that edits one decimal amount. The constructor fills the box with the starting
 * value. OK succeeds only when the trimmed text parses as a decimal, and then stores it in
 * inputValue with DialogResult.OK. On Cancel, inputValue keeps the starting value the constructor
 * copied into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmInputDecimalBox
    /// 输入一个金额: 构造时给初值和提示, 确定后 inputValue 为输入的金额
    /// </summary>
    public class FrmInputDecimalBox : Form
    {
        /// <summary>
        /// 输入的金额
        /// </summary>
        public decimal inputValue = 0;

        private Label lblPrompt;
        private TextBox txtInput;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="value">初值</param>
        /// <param name="prompt">提示</param>
        public FrmInputDecimalBox(decimal value, string prompt)
        {
            this.InitializeComponent();
            this.inputValue = value;
            this.lblPrompt.Text = prompt;
            // Format "0.##" shows at most two decimals and drops trailing zeros. For example,
            // 12.50 displays as 12.5 and 3.456 as 3.46.
            this.txtInput.Text = value.ToString("0.##");
        }

        private void InitializeComponent()
        {
            this.lblPrompt = new Label();
            this.txtInput = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblPrompt.Location = new Point(12, 12);
            this.lblPrompt.Size = new Size(300, 20);
            this.txtInput.Location = new Point(12, 38);
            this.txtInput.Size = new Size(300, 23);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(146, 72);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 72);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 112);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "输入金额";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal value;
            // Text that does not parse leaves the dialog open. The whole entry is selected so the
            // next keystroke replaces it.
            if (!decimal.TryParse(this.txtInput.Text.Trim(), out value))
            {
                this.txtInput.SelectAll();
                this.txtInput.Focus();
                return;
            }
            this.inputValue = value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
