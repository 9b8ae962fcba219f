using System.Windows.Forms;
using System.Drawing;

namespace DotNet.WinForm
{
    /// <summary>
    /// 信息验证消息
    /// </summary>
    public class SeatDesignValidMsg
    {
        /// <summary>
        /// 行
        /// </summary>
        public int RowIndex;
        /// <summary>
        /// 列
        /// </summary>
        public int ColumnIndex;
        /// <summary>
        /// 激活
        /// </summary>
        public bool Active = false;
        /// <summary>
        /// 是否设置颜色
        /// </summary>
        public bool bSetColor = false;
        /// <summary>
        /// 文本
        /// </summary>
        public string sText = "";
        /// <summary>
        /// 颜色
        /// </summary>
        public Color color = Color.DarkGray;

        /// <summary>
        /// ID
        /// </summary>
        public string ID = "";
    }
}
