/*
 * Records damage for one rented item. The caller sets 票类ID, shows the dialog and, after OK, reads
 * back 数量, 金额 and 描述. FormOnLoad looks up the item name for the label. btnOK_Click checks the
 * amount before copying the edit values into the public fields, so those fields change only when
 * the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm租赁报损
    /// 给租赁单的一种物品 (票类ID) 记报损: 报损数量、报损金额 (这几件合计) 与描述
    /// </summary>
    public class Frm租赁报损 : BaseForm
    {
        /// <summary>
        /// 物品 (票类) ID
        /// </summary>
        public string 票类ID = string.Empty;

        /// <summary>
        /// 报损数量
        /// </summary>
        public int 数量 = 0;

        /// <summary>
        /// 报损金额 (合计)
        /// </summary>
        public decimal 金额 = 0;

        /// <summary>
        /// 报损描述
        /// </summary>
        public string 描述 = string.Empty;

        private Label lbl物品;
        private NumericUpDown Edt数量;
        private TextBox Edt金额;
        private TextBox Edt描述;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm租赁报损()
        {
            this.InitializeComponent();
            this.ShowDialogOnly = true;
        }

        private void InitializeComponent()
        {
            this.lbl物品 = new Label();
            this.Edt数量 = new NumericUpDown();
            this.Edt金额 = new TextBox();
            this.Edt描述 = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbl物品.Location = new Point(12, 12);
            this.lbl物品.Size = new Size(300, 20);
            Label lbl数量 = new Label { Text = "报损数量", Location = new Point(12, 44), Size = new Size(70, 20) };
            this.Edt数量.Location = new Point(90, 42);
            this.Edt数量.Size = new Size(222, 23);
            this.Edt数量.Minimum = 1;
            this.Edt数量.Maximum = 9999;
            this.Edt数量.Name = "Edt数量";
            Label lbl金额 = new Label { Text = "报损金额", Location = new Point(12, 76), Size = new Size(70, 20) };
            this.Edt金额.Location = new Point(90, 74);
            this.Edt金额.Size = new Size(222, 23);
            this.Edt金额.Name = "Edt金额";
            Label lbl描述 = new Label { Text = "报损描述", Location = new Point(12, 108), Size = new Size(70, 20) };
            this.Edt描述.Location = new Point(90, 106);
            this.Edt描述.Size = new Size(222, 23);
            this.Edt描述.Name = "Edt描述";
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(146, 142);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 142);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.AddRange(new Control[] { this.lbl物品, lbl数量, this.Edt数量, lbl金额, this.Edt金额, lbl描述, this.Edt描述, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 182);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "租赁报损";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示物品名称
        /// </summary>
        public override void FormOnLoad()
        {
            ticketkindEntity kind = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, this.票类ID);
            // If no entity is found for 票类ID, the label shows the raw ID instead of a name.
            this.lbl物品.Text = "报损物品: " + (kind == null ? this.票类ID : kind.Name);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal money = ConvertUtil.ToDecimal(this.Edt金额.Text);
            // An amount of 0 or less keeps the dialog open and leaves the public fields unchanged.
            // Quantity needs no check here because Edt数量 only allows 1 to 9999.
            if (money <= 0)
            {
                this.ListBoxAdd("报损金额必须大于0", true);
                this.Edt金额.Focus();
                return;
            }
            this.数量 = (int)this.Edt数量.Value;
            this.金额 = money;
            this.描述 = this.Edt描述.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
