/*
 * A modal dialog for entering a refund by hand. Before showing it, the caller sets InMoney (the
 * sale amount) and 描述 (the ticket status). The constructor builds the layout, and FormOnLoad fills
 * in these values. The OK button accepts an amount up to InMoney, stores it in BackMoney and
 * closes with DialogResult.OK. Cancel closes without changing BackMoney, so it stays 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 人工输入退费金额: 显示售票金额与票的状态描述, 操作员输入实退金额 (不大于售票金额)
    /// </summary>
    public class FrmBackTicketMoney : BaseForm
    {
        private Label lblInMoney;
        private Label lblHint;
        private NumericUpDown edtBackMoney;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 售票金额
        /// </summary>
        public decimal InMoney = 0;

        /// <summary>
        /// 票的状态描述 (已过期、已检票...)
        /// </summary>
        public string 描述 = string.Empty;

        /// <summary>
        /// 输入的实退金额
        /// </summary>
        public decimal BackMoney = 0;

        /// <summary>
        /// 人工输入退费金额窗体
        /// </summary>
        public FrmBackTicketMoney()
        {
            this.lblInMoney = new Label();
            this.lblHint = new Label();
            this.edtBackMoney = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblInMoney.Location = new Point(20, 15);
            this.lblInMoney.Size = new Size(360, 25);
            this.lblHint.Location = new Point(20, 45);
            this.lblHint.Size = new Size(360, 25);
            this.edtBackMoney.Location = new Point(20, 80);
            this.edtBackMoney.Size = new Size(200, 25);
            // The box allows two decimal places. Its range runs from the NumericUpDown default
            // minimum of 0 up to 99999999.
            this.edtBackMoney.DecimalPlaces = 2;
            this.edtBackMoney.Maximum = 99999999;
            this.edtBackMoney.Name = "edtBackMoney";
            this.btnOK.Location = new Point(60, 120);
            this.btnOK.Size = new Size(120, 35);
            this.btnOK.Text = "确认";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(220, 120);
            this.btnCancel.Size = new Size(120, 35);
            this.btnCancel.Text = "取消";
            // The Cancel button closes the dialog without running any check, and BackMoney keeps
            // its initial 0.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(400, 170);
            this.Controls.Add(this.lblInMoney);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.edtBackMoney);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            // Pressing Enter goes through btnOK_Click, so the amount limit is checked on the
            // keyboard path too.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmBackTicketMoney";
            this.Text = "人工输入退费金额";
        }

        /// <summary>
        /// 显示售票金额, 退款金额默认为售票金额
        /// </summary>
        public override void FormOnLoad()
        {
            // N2 always shows two decimals: 12.5 is shown as "12.50", with the group separator of
            // the current culture.
            this.lblInMoney.Text = "售票金额: " + this.InMoney.ToString("N2");
            this.lblHint.Text = "状态: " + this.描述;
            // The refund starts at the full sale amount. An InMoney outside 0..99999999, for
            // example a negative one, makes NumericUpDown throw ArgumentOutOfRangeException here.
            this.edtBackMoney.Value = this.InMoney;
            // All the text is selected, so typing replaces the default amount.
            this.edtBackMoney.Select(0, this.edtBackMoney.Text.Length);
        }

        /// <summary>
        /// 确认: 退款金额不能大于售票金额
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An amount equal to the sale amount is accepted. A larger one keeps the dialog open,
            // shows the message and puts the focus back on the amount box.
            if (this.edtBackMoney.Value > this.InMoney)
            {
                this.ListBoxAdd_Value = "退款金额不能大于售票金额";
                this.edtBackMoney.Focus();
                return;
            }
            this.BackMoney = this.edtBackMoney.Value;
            // Setting DialogResult closes the modal dialog, and the caller then reads BackMoney.
            this.DialogResult = DialogResult.OK;
        }
    }
}
