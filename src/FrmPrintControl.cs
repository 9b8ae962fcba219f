/*
 * Shows a fixed message that no print service was detected. Its single button, also the Enter key
 * through AcceptButton, closes the dialog with DialogResult.OK.
 */
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmPrintControl
    /// 提示安装打印插件(没有检测到 CLodop 打印服务时)
    /// </summary>
    public class FrmPrintControl : Form
    {
        /// <summary>
        /// 打印插件提示
        /// </summary>
        public FrmPrintControl()
        {
            this.Text = "打印控件";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(360, 160);
            Label lblMessage = new Label() { Text = "没有检测到打印服务(CLodop)，请安装并启动打印控件后再打印。", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            Button btnConfirm = new Button() { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // Added before the bottom-docked button, so the button is docked first and the filled
            // label takes the space left above it.
            this.Controls.Add(lblMessage);
            this.Controls.Add(btnConfirm);
            this.AcceptButton = btnConfirm;
        }
    }
}
