/*
 * Clears a room card placed on the encoder. 销卡 calls ClearCard through HotelDoorLock_CJ, stores
 * the card number in 房卡号, and closes with OK only on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm房卡销卡
    /// 发房卡前先销卡: 清除发卡器上房卡原有的房号与有效期, 销卡成功才返回 OK
    /// </summary>
    public class Frm房卡销卡 : BaseForm
    {
        /// <summary>
        /// 销掉的房卡号
        /// </summary>
        public string 房卡号 = string.Empty;

        private Label label1;
        private Button btn销卡;
        private Button btn取消;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm房卡销卡()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btn销卡 = new Button();
            this.btn取消 = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 16);
            this.label1.Size = new Size(320, 40);
            this.label1.Text = "请将房卡放在发卡器上，再点击销卡";
            this.btn销卡.Text = "销卡(&S)";
            this.btn销卡.Location = new Point(160, 68);
            this.btn销卡.Size = new Size(80, 28);
            this.btn销卡.Click += new EventHandler(this.btn销卡_Click);
            this.btn取消.Text = "取消(&C)";
            this.btn取消.DialogResult = DialogResult.Cancel;
            this.btn取消.Location = new Point(252, 68);
            this.btn取消.Size = new Size(80, 28);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn销卡);
            this.Controls.Add(this.btn取消);
            this.AcceptButton = this.btn销卡;
            this.CancelButton = this.btn取消;
            this.ClientSize = new Size(344, 108);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "房卡销卡";
            this.ResumeLayout(false);
        }

        private void btn销卡_Click(object sender, EventArgs e)
        {
            try
            {
                string message = string.Empty;
                // 房卡号 is passed as an out argument, so the call overwrites it. On failure or a
                // missing device, the form stays open with the reason in label1.
                if (HotelDoorLock_CJ == null || !HotelDoorLock_CJ.ClearCard(out this.房卡号, out message))
                {
                    this.label1.Text = "销卡失败:" + (HotelDoorLock_CJ == null ? "未接入房卡读卡器" : message);
                    return;
                }
                ListBoxAdd("房卡[" + this.房卡号 + "]销卡成功", true);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.label1.Text = "异常:" + ex.Message;
            }
        }
    }
}
