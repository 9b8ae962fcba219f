/*
 * Lets the user pick a time in the chosen 模式 and returns it as text in 选取时间. The format is applied
 * on Load, so 模式 must be set before the form is shown. OK formats the value with the same pattern,
 * so the returned string matches what the picker showed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm选取时间
    /// 选一个时间: 模式 0 选日期与时刻 (yyyy-MM-dd HH:mm:ss), 模式 1 只选日期 (yyyy-MM-dd); 确定后 选取时间 为选中的时间
    /// </summary>
    public class Frm选取时间 : Form
    {
        /// <summary>
        /// 0 日期与时刻, 1 日期
        /// </summary>
        public int 模式 = 0;

        /// <summary>
        /// 选中的时间
        /// </summary>
        public string 选取时间 = string.Empty;

        private DateTimePicker dtp时间;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm选取时间()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dtp时间 = new DateTimePicker();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.dtp时间.Format = DateTimePickerFormat.Custom;
            this.dtp时间.Location = new Point(12, 16);
            this.dtp时间.Size = new Size(300, 23);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(146, 56);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 56);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.Add(this.dtp时间);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 96);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选取时间";
            this.Load += new EventHandler(this.Frm选取时间_Load);
            this.ResumeLayout(false);
        }

        private void Frm选取时间_Load(object sender, EventArgs e)
        {
            // Any mode other than 1, not just 0, gets the date-and-time format.
            this.dtp时间.CustomFormat = this.模式 == 1 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss";
            this.dtp时间.Value = DateTime.Now;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.选取时间 = this.dtp时间.Value.ToString(this.dtp时间.CustomFormat);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
