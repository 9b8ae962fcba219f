/*
 * A TreeView subclass that adds nothing; its constructor only runs the base one.
 */
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 树的扩展
    /// </summary>
    class TreeViewExtend : TreeView
    {
        #region 构造函数

        public TreeViewExtend()
        {
        }


        #endregion
    }
}
