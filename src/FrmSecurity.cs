/*
 * Shows a verification web page in a resizable 800×600 window centred on its parent; a caller
 * creates the form, calls Navigate with the page address and then shows it.
 */
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmSecurity
    /// 安全验证网页(登录被要求转到验证页时打开)
    /// </summary>
    public class FrmSecurity : Form
    {
        private readonly WebBrowser webBrowser = new WebBrowser();

        /// <summary>
        /// 安全验证
        /// </summary>
        public FrmSecurity()
        {
            this.Text = "安全验证";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(800, 600);
            // Docking to Fill makes the browser resize with the window, so the page always takes
            // up the whole client area.
            this.webBrowser.Dock = DockStyle.Fill;
            this.Controls.Add(this.webBrowser);
        }

        /// <summary>
        /// 打开网址
        /// </summary>
        /// <param name="url">网址</param>
        public void Navigate(string url)
        {
            this.webBrowser.Navigate(url);
        }
    }
}
