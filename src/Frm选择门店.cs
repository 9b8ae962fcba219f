/*
 * Offers the stores that ComboBoxSelect.Get门店站点 loads into the list and returns the selected value
 * as 门店ID. The first store is preselected when any exist, so OK normally fails only when the list
 * is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm选择门店
    /// 选一个门店 (MerchantInfo); 确定后交回 门店ID
    /// </summary>
    public class Frm选择门店 : BaseForm
    {
        /// <summary>
        /// 选中的门店ID
        /// </summary>
        public string 门店ID = string.Empty;

        private ComboBox cb门店;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm选择门店()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cb门店 = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label label = new Label();
            label.Text = "门店";
            label.Location = new Point(20, 24);
            label.Size = new Size(50, 24);
            this.cb门店.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb门店.Location = new Point(80, 20);
            this.cb门店.Size = new Size(220, 24);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(110, 64);
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(210, 64);
            this.btnCancel.Size = new Size(90, 28);
            this.Controls.Add(label);
            this.Controls.Add(this.cb门店);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 110);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择门店";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列出门店
        /// </summary>
        public override void FormOnLoad()
        {
            ComboBoxSelect.Get门店站点(this.UserInfo, this.cb门店);
            if (this.cb门店.Items.Count > 0)
            {
                this.cb门店.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, which happens here when no stores
            // were loaded.
            if (this.cb门店.SelectedValue == null)
            {
                this.ListBoxAdd("请选择门店", true);
                return;
            }
            this.门店ID = Convert.ToString(this.cb门店.SelectedValue);
            this.DialogResult = DialogResult.OK;
        }
    }
}
