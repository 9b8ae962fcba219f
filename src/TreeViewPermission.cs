/*
 * A TreeView that swallows left-button double-click messages in WndProc, so the base control never
 * sees them; all other messages pass through unchanged.
 */
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 树的扩展
    /// </summary>
    class TreeViewPermission : TreeView 
    {

        public TreeViewPermission()
        {
        }

        protected  override void WndProc(ref Message m)
        {
            if (m.Msg == 0x203) //为了拦截Msg==0x203事件而不让其产生
            {
                m.Result = System.IntPtr.Zero;  // 返回标记――让系统不在处理此事件,如上所言，不让双击事件产生了
            }
            else
            {
                base.WndProc(ref m);
            }
        }

    }
}
