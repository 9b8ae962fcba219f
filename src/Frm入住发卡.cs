/*
 * Writes guest room cards for one room. The caller sets 房号, 日期1 and 日期2. Each click of 写卡 writes
 * the card on the encoder and records its number in dataGridViewExtend1. 确定 returns OK only once
 * at least one card is listed, and the caller then reads the numbers from column 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm入住发卡
    /// 给一间房写入住卡: 每放一张房卡点一次写卡, 写好的房卡号列在 dataGridViewExtend1 (第 0 列), 确定后返回 OK
    /// </summary>
    public class Frm入住发卡 : BaseForm
    {
        /// <summary>
        /// 房号
        /// </summary>
        public string 房号 = string.Empty;

        /// <summary>
        /// 入住日期
        /// </summary>
        public string 日期1 = string.Empty;

        /// <summary>
        /// 退房日期
        /// </summary>
        public string 日期2 = string.Empty;

        /// <summary>
        /// 写好的房卡 (第 0 列房卡号)
        /// </summary>
        public DataGridViewExtend dataGridViewExtend1;

        private Label label1;
        private Button btn写卡;
        private Button btn确定;
        private Button btn取消;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm入住发卡()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.btn写卡 = new Button();
            this.btn确定 = new Button();
            this.btn取消 = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(400, 40);
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.ReadOnly = true;
            this.dataGridViewExtend1.Columns.Add("Col房卡号", "房卡号");
            this.dataGridViewExtend1.Columns[0].Width = 300;
            this.dataGridViewExtend1.Location = new Point(12, 56);
            this.dataGridViewExtend1.Size = new Size(400, 150);
            this.btn写卡.Text = "写卡(&W)";
            this.btn写卡.Location = new Point(148, 216);
            this.btn写卡.Size = new Size(80, 28);
            this.btn写卡.Click += new EventHandler(this.btn写卡_Click);
            this.btn确定.Text = "确定(&O)";
            this.btn确定.Location = new Point(240, 216);
            this.btn确定.Size = new Size(80, 28);
            this.btn确定.Click += new EventHandler(this.btn确定_Click);
            this.btn取消.Text = "取消(&C)";
            this.btn取消.DialogResult = DialogResult.Cancel;
            this.btn取消.Location = new Point(332, 216);
            this.btn取消.Size = new Size(80, 28);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewExtend1);
            this.Controls.Add(this.btn写卡);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.CancelButton = this.btn取消;
            this.ClientSize = new Size(424, 256);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "入住发卡";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示房号与有效期
        /// </summary>
        public override void FormOnLoad()
        {
            this.label1.Text = "房号[" + this.房号 + "] " + this.日期1 + " 至 " + this.日期2 + "，请将房卡放在发卡器上点写卡";
        }

        private void btn写卡_Click(object sender, EventArgs e)
        {
            try
            {
                // 房卡从现在起有效, 到退房日的酒店结算时刻
                DateTime end = ConvertUtil.ToDateTime(this.日期2 + " " + this.GetSystemInfo().HotelBuildTime);
                string cardNo;
                string message = string.Empty;
                // A missing HotelDoorLock_CJ and a failed write are both reported in label1, with
                // the device message only in the second case. No row is added to the grid.
                if (HotelDoorLock_CJ == null || !HotelDoorLock_CJ.WriteGuestCard(this.房号, DateTime.Now, end, out cardNo, out message))
                {
                    this.label1.Text = "写卡失败:" + (HotelDoorLock_CJ == null ? "未接入房卡读卡器" : message);
                    return;
                }
                // A rewritten card keeps a single row per card number, so writing the same card
                // twice still lists it once.
                foreach (DataGridViewRow row in this.dataGridViewExtend1.Rows)
                {
                    if (row.Cells[0].Value.ToString() == cardNo)
                    {
                        this.label1.Text = "房卡[" + cardNo + "]已重新写卡";
                        return;
                    }
                }
                this.dataGridViewExtend1.Rows.Add(cardNo);
                this.label1.Text = "房卡[" + cardNo + "]写卡成功，可换下一张房卡继续写卡";
            }
            catch (Exception ex)
            {
                // Any exception from building the end time or writing the card is shown in label1,
                // and the form stays open.
                this.label1.Text = "异常:" + ex.Message;
            }
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            // With no written card the form stays open.
            if (this.dataGridViewExtend1.Rows.Count == 0)
            {
                this.label1.Text = "请先写卡";
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
