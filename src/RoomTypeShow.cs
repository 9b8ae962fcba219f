/*
 * Displays one room type's summary tile for a date. Callers assign the public fields, then call
 * RefreshUI to copy them onto the designer labels; setting fields alone changes nothing on screen.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;//Thread
namespace DotNet.WinForm
{
    public partial class RoomTypeShow : UserControl
    {
        #region 字段
        public Color 房间类型颜色 = Color.Red;
        public string 日期 = "2020-01-01";
        public string 房间类型名称 = "0";
        public string 总房数量 = "0";
        public string 已入住数量 = "0";
        public string 预订预留数量 = "0";
        public string 空闲房数量 = "";
        public string 租金 = "0.00";
        #endregion

        #region 构造函数
        public RoomTypeShow()
        {
            InitializeComponent();
        }
        #endregion

        #region 界面数据更新
        public void RefreshUI()
        {
            // The type colour fills the background of the room-type name strip.
            L入住人员.BackColor = 房间类型颜色;
            L房间编号.Text = 日期;
            L入住人员.Text = 房间类型名称;
            L在住.Text = 总房数量;
            labelExtend1.Text = 已入住数量;
            labelExtend5.Text = 预订预留数量;
            labelExtend3.Text = 空闲房数量;
            // The rent string is appended unformatted, so the default "0.00" shows as 租金：￥0.00.
            L消费套餐.Text = "租金：￥" + 租金;

        }
        #endregion
    }
}
