/*
 * Sums the current user's settled bills from today by payment method and shows the grand total.
 * Pressing 交班退出 sets b退出系统 and closes with OK, while 返回 closes with Cancel. A subclass narrows the
 * totals to one JobType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm交班统计
    /// 收银员交班: 本班 (今天本人) 的收款按支付方式汇总; 交班退出时置 b退出系统
    /// </summary>
    public class Frm交班统计 : BaseForm
    {
        /// <summary>
        /// 操作员选择交班退出
        /// </summary>
        public bool b退出系统 = false;

        /// <summary>
        /// 只汇总这种业务 (tMobileBillMain.JobType, -1 为全部)
        /// </summary>
        protected int JobType = -1;

        private Label lblTotal;
        private DataGridView grd汇总;
        private Button btn交班;
        private Button btnClose;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm交班统计()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTotal = new Label();
            this.grd汇总 = new DataGridView();
            this.btn交班 = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Dock = DockStyle.Top;
            this.lblTotal.Height = 40;
            this.lblTotal.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.grd汇总.Name = "grd汇总";
            this.grd汇总.Dock = DockStyle.Fill;
            this.grd汇总.AllowUserToAddRows = false;
            this.grd汇总.ReadOnly = true;
            this.grd汇总.RowHeadersVisible = false;
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 46 };
            this.btn交班.Name = "btn交班";
            this.btn交班.Text = "交班退出";
            this.btn交班.Location = new Point(180, 6);
            this.btn交班.Size = new Size(100, 34);
            this.btn交班.Click += new EventHandler(this.btn交班_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "返回";
            this.btnClose.Location = new Point(290, 6);
            this.btnClose.Size = new Size(100, 34);
            this.btnClose.DialogResult = DialogResult.Cancel;
            panel.Controls.Add(this.btn交班);
            panel.Controls.Add(this.btnClose);
            this.Controls.Add(this.grd汇总);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(panel);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(420, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "交班统计";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 汇总今天本人收款的单据 (已结算)
        /// </summary>
        public override void FormOnLoad()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // DateTime.Today is midnight, so CreateOn >= @Today keeps only bills created today.
            parameters.Add("@Today", DateTime.Today);
            parameters.Add("@UserId", this.UserInfo.Id);
            // With the default -1, the @JobType < 0 test turns the type filter off.
            parameters.Add("@JobType", this.JobType);
            // A zero or null Orderno means the bill is not settled, so it is left out. The left
            // join puts bills with an unknown Payid under 其他.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select isnull(b.Name, '其他') as 支付方式, count(*) as 笔数, sum(isnull(a.Paymoney,0)) as 金额"
                + " from tMobileBillMain a left join t_PayWay b on a.Payid = b.ID"
                + " where (@JobType < 0 or a.JobType = @JobType) and isnull(a.Orderno,0) <> 0 and isnull(a.DeletionStateCode,0)=0 and a.CreateOn >= @Today and a.CreateUserId = @UserId"
                + " group by isnull(b.Name, '其他')", parameters);
            this.grd汇总.DataSource = dt;
            decimal total = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Each group's sum is never null because of the isnull. For example, rows of 120.5
                // and 79.5 give "200.00".
                total += Convert.ToDecimal(dr["金额"]);
            }
            this.lblTotal.Text = this.UserInfo.RealName + " 本班收款: " + total.ToString("N2");
        }

        private void btn交班_Click(object sender, EventArgs e)
        {
            this.b退出系统 = true;
            // Setting DialogResult closes the modal form; the caller reads b退出系统 to decide whether
            // to log out.
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Frm餐饮交班统计
    /// 餐饮收银的交班 (JobType 2), MachineCode 为收银台的结算打印机
    /// </summary>
    public class Frm餐饮交班统计 : Frm交班统计
    {
        /// <summary>
        /// 收银台的结算打印机
        /// </summary>
        public string MachineCode = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm餐饮交班统计()
        {
            // JobType is set in the constructor, so it is already 2 when the inherited FormOnLoad
            // builds the query.
            this.JobType = 2;
            this.Text = "餐饮交班统计";
        }
    }
}
