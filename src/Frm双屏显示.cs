/*
 * Drives a customer-facing display: a borderless window with a message line at the top, an item
 * list, and a totals line at the bottom. SetMsg and SetList may be called from any thread, because
 * both re-invoke themselves on the UI thread before touching controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm双屏显示
    /// 顾客显示屏: 在第二个屏幕上显示欢迎/应收等消息与购物清单
    /// </summary>
    public class Frm双屏显示 : Form
    {
        private Label lblMsg;
        private ListView lvList;
        private Label lblTotal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm双屏显示()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The fill-docked lvList is added first, so lblTotal and lblMsg, which are added later,
        /// claim the bottom and top edges before it fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMsg = new Label();
            this.lvList = new ListView();
            this.lblTotal = new Label();
            this.SuspendLayout();
            this.lblMsg.Dock = DockStyle.Top;
            this.lblMsg.Height = 80;
            this.lblMsg.Font = new Font("宋体", 26F, FontStyle.Bold);
            this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.lvList.Dock = DockStyle.Fill;
            this.lvList.View = View.Details;
            this.lvList.FullRowSelect = true;
            this.lvList.Font = new Font("宋体", 18F);
            this.lvList.Columns.Add("名称", 400);
            this.lvList.Columns.Add("单价", 150, HorizontalAlignment.Right);
            this.lvList.Columns.Add("数量", 120, HorizontalAlignment.Right);
            this.lvList.Columns.Add("小计", 150, HorizontalAlignment.Right);
            this.lblTotal.Dock = DockStyle.Bottom;
            this.lblTotal.Height = 60;
            this.lblTotal.Font = new Font("宋体", 22F, FontStyle.Bold);
            this.lblTotal.TextAlign = ContentAlignment.MiddleRight;
            this.Controls.Add(this.lvList);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "顾客显示";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 铺满第二个屏幕 (没有第二个屏幕时铺满主屏)
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Screen screen = Screen.PrimaryScreen;
            // The first non-primary screen wins. With only one screen, the window covers the
            // primary screen.
            foreach (Screen s in Screen.AllScreens)
            {
                if (!s.Primary)
                {
                    screen = s;
                    break;
                }
            }
            this.Bounds = screen.Bounds;
        }

        /// <summary>
        /// 显示一条消息
        /// </summary>
        public void SetMsg(string msg)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(this.SetMsg), msg);
                return;
            }
            this.lblMsg.Text = msg;
        }

        /// <summary>
        /// 显示购物清单; 为空时清空
        /// </summary>
        public void SetList(csOderBuyTicketMain list)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<csOderBuyTicketMain>(this.SetList), list);
                return;
            }
            // The list and the total are cleared first, so passing null blanks the display.
            this.lvList.Items.Clear();
            this.lblTotal.Text = string.Empty;
            if (list == null)
            {
                return;
            }
            decimal total = 0;
            int count = 0;
            foreach (csOderBuyTicket item in list.csOderBuyTicketLst)
            {
                // Each subtotal is price times salenum; for example, 12.50 × 3 shows 37.50.
                decimal money = item.price * item.salenum;
                total += money;
                count += item.salenum;
                ListViewItem row = new ListViewItem(item.ticketname);
                row.SubItems.Add(item.price.ToString("0.00"));
                row.SubItems.Add(item.salenum.ToString());
                row.SubItems.Add(money.ToString("0.00"));
                this.lvList.Items.Add(row);
            }
            // A non-empty 数量 or 金额 from the caller replaces the computed value. Otherwise the
            // counted quantity and the summed subtotals are shown, the sum with two decimals.
            this.lblTotal.Text = "数量: " + (string.IsNullOrEmpty(list.数量) ? count.ToString() : list.数量)
                + "    合计: " + (string.IsNullOrEmpty(list.金额) ? total.ToString("0.00") : list.金额) + "  ";
        }
    }

    /// <summary>
    /// Frm餐饮双屏显示
    /// 餐饮收银的顾客显示屏 (同 Frm双屏显示)
    /// </summary>
    public class Frm餐饮双屏显示 : Frm双屏显示
    {
    }
}
