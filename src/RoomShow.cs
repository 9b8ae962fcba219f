/*
 * A room tile: callers set the public fields below, then call RefreshUI to copy them onto the
 * labels, header color and status icons, since nothing updates on its own. Clicks on child
 * controls wired to L房间编号_Click are raised as Click_Event carrying this tile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class RoomShow : UserControl
    {
        public RoomShow()
        {
            InitializeComponent();
        }

        public Color 房间类型颜色 = Color.Red;
        public string 房间ID = "";
        public string 房间日历ID = "";
        public string 房间编号 = "";
        public string 房间类型名称 = "";
        /// <summary>
        /// Only "预订", "预留", "在住" and "空房" show an icon; any other value shows none of those four.
        /// </summary>
        public string 房间状态 = "空房";
        public string 预离日期 = "";
        public string 入住人员 = "";
        public string 欠费金额 = "";
        public bool 脏房 = false;
        public bool 钟点房 = false;
        public bool 欠费 = false;
        public bool 预离 = false;
        public bool 超期未退 = false;
        public bool b选中 = false;//是否显示选中标志

        public void RefreshUI()
        {
            panel1.BackColor = 房间类型颜色;
            L房间编号.Text = 房间编号;
            L房间类型.Text = 房间类型名称;
            L入住人员.Text = 入住人员;
            Pic预订.Visible = 房间状态 == "预订";
            // Status icons follow 房间状态 alone, while the boolean-flag icons can show together with
            // them.
            Pic预离.Visible = 预离;
            Pic预留.Visible = 房间状态 == "预留";
            Pic入住.Visible = 房间状态 == "在住";
            Pic空房.Visible = 房间状态 == "空房";
            Pic欠费.Visible = 欠费;
            Pic脏房.Visible = 脏房;
            Pic钟点房.Visible = 钟点房;
            Pic超期未退.Visible = 超期未退;
            // A null or empty date clears the footer text instead of showing a bare "预离:".
            if (!string.IsNullOrEmpty(预离日期))
                label1.Text = "预离:" + 预离日期;
            else
                label1.Text = "";
            // Selection swaps the content area: when true, the check-mark panel fills it and the
            // icon grid is hidden.
            if (b选中)
            {
                flowLayoutPanel1.Visible = false;
                panel4.Visible = true;//选中标志
                panel4.Dock = DockStyle.Fill;
            }
            else
            {
                panel4.Visible = false;
                flowLayoutPanel1.Visible = true;
                flowLayoutPanel1.Dock = DockStyle.Fill;
            }
        }

        public delegate void 点击Delegate(object o);
        点击Delegate hk;
        public event 点击Delegate Click_Event//将方法从对象那里取过来
        {
            add { hk += value; }//加法，添加
            remove { hk -= value; }//减法，移除
        }
        
        private void L房间编号_Click(object sender, EventArgs e)
        {
            // Passes the tile, not sender, so subscribers get the room whichever child was
            // clicked.
            if (hk != null)
                hk(this);
        }
    }
}
