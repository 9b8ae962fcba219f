using System.Data;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 窗体基类: 储物柜界面用的树
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 按父子列把数据装进树: 根节点为 rootText (Tag "0"), 父列为 0 的行挂在根下, 其余挂在父行下; 节点 Tag 为主键;
        /// 选中根节点 (如 Windows 的树在显示时选中第一个节点)
        /// </summary>
        /// <param name="treeView">树</param>
        /// <param name="dataTable">数据</param>
        /// <param name="rootText">根节点文字</param>
        /// <param name="parentField">父主键列</param>
        /// <param name="idField">主键列</param>
        /// <param name="textField">显示列</param>
        public void LoadNodeTree(TreeView treeView, DataTable dataTable, string rootText, string parentField, string idField, string textField)
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            TreeNode root = new TreeNode(rootText);
            root.Tag = "0";
            treeView.Nodes.Add(root);
            this.AddChildNodes(root, dataTable, parentField, idField, textField);
            root.Expand();
            treeView.SelectedNode = root;
            treeView.EndUpdate();
        }

        /// <summary>
        /// 挂上父主键为 parent.Tag 的各行
        /// </summary>
        private void AddChildNodes(TreeNode parent, DataTable dataTable, string parentField, string idField, string textField)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                if (row[parentField].ToString() == parent.Tag.ToString() && row[idField].ToString() != parent.Tag.ToString())
                {
                    TreeNode node = new TreeNode(row[textField].ToString());
                    node.Tag = row[idField].ToString();
                    parent.Nodes.Add(node);
                    this.AddChildNodes(node, dataTable, parentField, idField, textField);
                }
            }
        }
    }
}
