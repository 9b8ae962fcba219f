/*
 * Edits one item's unit price. The caller sets 标题 and b零 and shows the dialog, and on OK reads the
 * new price from 价格.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm商品改价
    /// 改一行商品的单价: 标题为商品名, b零 为真时可改为 0; 确定后 价格 为新单价
    /// </summary>
    public class Frm商品改价 : BaseForm
    {
        /// <summary>
        /// 可否改为 0
        /// </summary>
        public bool b零 = false;

        /// <summary>
        /// 标题 (商品名称)
        /// </summary>
        public string 标题 = string.Empty;

        /// <summary>
        /// 新单价
        /// </summary>
        public decimal 价格 = 0;

        private NumericUpDown num价格;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm商品改价()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.num价格 = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label label = new Label();
            label.Text = "单价";
            label.Location = new Point(20, 24);
            label.Size = new Size(50, 24);
            this.num价格.DecimalPlaces = 2;
            this.num价格.Maximum = 999999;
            this.num价格.Location = new Point(80, 20);
            this.num价格.Size = new Size(160, 24);
            this.btnOK.Text = "确定";
            this.btnOK.Location = new Point(50, 64);
            this.btnOK.Size = new Size(90, 30);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(150, 64);
            this.btnCancel.Size = new Size(90, 30);
            this.Controls.Add(label);
            this.Controls.Add(this.num价格);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(270, 110);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "商品改价";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 标题为商品名
        /// </summary>
        public override void FormOnLoad()
        {
            this.Text = "商品改价 " + this.标题;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Zero is refused unless b零 is set. num价格 limits input to 0 through 999999 with two
            // decimals, so a negative price can't be entered.
            if (this.num价格.Value == 0 && !this.b零)
            {
                FrmShowMessagePos.Show("单价不能为0");
                return;
            }
            // 价格 is written only on OK, so a cancelled dialog leaves it unchanged.
            this.价格 = this.num价格.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
