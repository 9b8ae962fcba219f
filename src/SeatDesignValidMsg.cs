using System.Windows.Forms;
using System.Drawing;

namespace DotNet.WinForm
{
    //座位设置有效位图信息
    /// <summary>
    /// 信息验证消息
    /// </summary>
    public class SeatDesignValidMsg
    {
        /// <summary>
        /// 行
        /// </summary>
        public int RowIndex = 1;
        /// <summary>
        /// 列
        /// </summary>
        public int ColumnIndex = 1;
        /// <summary>
        /// 激活
        /// 1 means usable; any other value loads the seat as unusable.
        /// </summary>
        public int Active = 1;
        public int Saled = 0;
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
        /// Read only when bSetColor is true.
        /// </summary>
        public Color color = Color.DarkGray;

        /// <summary>
        /// ID
        /// </summary>
        public string ID = "";
        public int IsSeat = 1;
    }
}
