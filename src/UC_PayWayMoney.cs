/*
 * One payment method on a checkout screen: a check box labelled with the method's name and an
 * amount box that is enabled only while the box is ticked. User changes raise CheckDelegate_Event
 * and PayMoneyChangeDelegate_Event. Changes made through the PayMoney and bSelected setters are
 * muted by the setting flag, so a listener can set values without re-entering its own handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// UC_PayWayMoney
    /// 收款界面上的一种支付方式: 勾选框(支付方式名称)与金额
    /// </summary>
    public class UC_PayWayMoney : UserControl
    {
        /// <summary>
        /// 勾选或取消勾选时
        /// </summary>
        public delegate void CheckDelegate(object sender, EventArgs e);

        /// <summary>
        /// 金额改变时
        /// </summary>
        public delegate void PayMoneyChangeDelegate(object sender, EventArgs e);

        /// <summary>
        /// 收款员勾选或取消勾选时
        /// </summary>
        public event CheckDelegate CheckDelegate_Event;

        /// <summary>
        /// 收款员改了金额时
        /// </summary>
        public event PayMoneyChangeDelegate PayMoneyChangeDelegate_Event;

        private CheckBox chkPayWay;
        private TextBox txtMoney;

        /// <summary>
        /// 由程序改值时不触发事件
        /// </summary>
        private bool setting = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_PayWayMoney()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.chkPayWay = new CheckBox();
            this.txtMoney = new TextBox();
            this.SuspendLayout();
            this.chkPayWay.Location = new Point(3, 6);
            this.chkPayWay.Size = new Size(130, 24);
            this.chkPayWay.Font = new Font("宋体", 11F);
            this.chkPayWay.CheckedChanged += new EventHandler(this.chkPayWay_CheckedChanged);
            this.txtMoney.Location = new Point(136, 5);
            this.txtMoney.Size = new Size(100, 25);
            this.txtMoney.Font = new Font("宋体", 11F);
            this.txtMoney.TextAlign = HorizontalAlignment.Right;
            this.txtMoney.Enabled = false;
            this.txtMoney.Text = "0";
            this.txtMoney.TextChanged += new EventHandler(this.txtMoney_TextChanged);
            this.Controls.Add(this.chkPayWay);
            this.Controls.Add(this.txtMoney);
            this.Size = new Size(242, 36);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 支付方式主键 (t_PayWay.ID)
        /// </summary>
        public string PayWayID { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayWayText
        {
            get
            {
                return this.chkPayWay.Text;
            }
            set
            {
                this.chkPayWay.Text = value;
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string PayMoney
        {
            get
            {
                return this.txtMoney.Text;
            }
            set
            {
                // The text change fires TextChanged synchronously while the flag is set, so no
                // amount event is raised.
                this.setting = true;
                this.txtMoney.Text = value;
                this.setting = false;
            }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool bSelected
        {
            get
            {
                return this.chkPayWay.Checked;
            }
            set
            {
                this.setting = true;
                this.chkPayWay.Checked = value;
                // Enabled is set here as well as in the check handler, so the amount box follows
                // the tick even though the handler's events are muted.
                this.txtMoney.Enabled = value;
                this.setting = false;
            }
        }

        private void chkPayWay_CheckedChanged(object sender, EventArgs e)
        {
            // The amount box is locked whenever the method is unticked, but the amount it holds is
            // kept.
            this.txtMoney.Enabled = this.chkPayWay.Checked;
            if (!this.setting && this.CheckDelegate_Event != null)
            {
                this.CheckDelegate_Event(this, e);
            }
            // Ticking or unticking also raises the amount event, because it changes whether this
            // amount counts.
            if (!this.setting && this.PayMoneyChangeDelegate_Event != null)
            {
                this.PayMoneyChangeDelegate_Event(this, e);
            }
        }

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            if (!this.setting && this.PayMoneyChangeDelegate_Event != null)
            {
                this.PayMoneyChangeDelegate_Event(this, e);
            }
        }
    }
}
