/*
 * Lets the operator edit a dish name, unit price and quantity in a small modal dialog. The caller
 * sets 商品名称, 价格 and 数量 before showing it. FormOnLoad copies them into the controls. Confirming
 * with a non-blank name writes the edited values back and closes with DialogResult.OK. Cancel
 * leaves the fields as the caller gave them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm选规格2
    /// 点菜时改菜名(规格)、单价、数量: 调用方给出 商品名称/价格/数量, 确定后读回
    /// </summary>
    public class Frm选规格2 : BaseForm
    {
        /// <summary>
        /// 菜品名称 (可带规格)
        /// </summary>
        public string 商品名称 = string.Empty;

        /// <summary>
        /// 单价
        /// </summary>
        public decimal 价格 = 0;

        /// <summary>
        /// 数量
        /// </summary>
        public int 数量 = 1;

        private TextBox txt名称;
        private NumericUpDown num价格;
        private NumericUpDown num数量;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm选规格2()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt名称 = new TextBox();
            this.num价格 = new NumericUpDown();
            this.num数量 = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "菜品", Location = new Point(12, 15), Size = new Size(50, 20) });
            this.Controls.Add(new Label { Text = "单价", Location = new Point(12, 48), Size = new Size(50, 20) });
            this.Controls.Add(new Label { Text = "数量", Location = new Point(12, 81), Size = new Size(50, 20) });
            this.txt名称.Name = "txt名称";
            this.txt名称.Location = new Point(66, 12);
            this.txt名称.Size = new Size(220, 23);
            this.num价格.Name = "num价格";
            this.num价格.DecimalPlaces = 2;
            this.num价格.Maximum = 1000000;
            this.num价格.Location = new Point(66, 45);
            this.num价格.Size = new Size(120, 23);
            this.num数量.Name = "num数量";
            this.num数量.Minimum = 1;
            this.num数量.Maximum = 10000;
            this.num数量.Location = new Point(66, 78);
            this.num数量.Size = new Size(120, 23);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(120, 115);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(206, 115);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.Add(this.txt名称);
            this.Controls.Add(this.num价格);
            this.Controls.Add(this.num数量);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 155);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选规格";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示调用方给的菜名、单价、数量
        /// </summary>
        public override void FormOnLoad()
        {
            this.txt名称.Text = this.商品名称;
            // Negative values are raised to the control minimums, so a price of -5 shows 0 and a
            // quantity of 0 shows 1. A price above 1000000 or a quantity above 10000 is outside
            // the control range, and NumericUpDown.Value throws.
            this.num价格.Value = Math.Max(0, this.价格);
            this.num数量.Value = Math.Max(1, this.数量);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name keeps the dialog open and returns focus to the name
            // box.
            if (this.txt名称.Text.Trim() == string.Empty)
            {
                this.txt名称.Focus();
                return;
            }
            this.商品名称 = this.txt名称.Text.Trim();
            this.价格 = this.num价格.Value;
            this.数量 = ConvertUtil.ToInt(this.num数量.Value);
            this.DialogResult = DialogResult.OK;
        }
    }
}
