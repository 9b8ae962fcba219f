/*
 * Shows the goods catalogue as a tree, lets the user pick one node as a dialog result and, when
 * OperType is 1, add, rename and delete catalogue entries. The tree is built from tGoodsCatalogue
 * rows. LoadData chooses the root and the query from ShowFiledType, then the recursive loadtree
 * hangs each row under the node whose Tag equals its parent id. Every edit goes through
 * DBServiceHelper.tGoodsCatalogueService and writes the database first, then mirrors the change in
 * the tree (or reloads it). Move up and move down swap the SortCode of two siblings, which is the
 * column the load query orders by.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    public class FrmTreeFileAdmin : BaseForm
    {
        /// <summary>
        /// Set by the caller before the form loads; only the value 1 shows the add, edit and delete
        /// menu items in FormOnLoad.
        /// </summary>
        public int OperType;
        /// <summary>
        /// Top node of the tree, rebuilt on every LoadData; its Tag holds the id whose children
        /// form the first level, and add always uses it in the POS and catering modes.
        /// </summary>
        private TreeNode rootnode;
        /// <summary>
        /// Becomes true once a child catalogue has been added successfully, so a caller can tell
        /// the catalogue changed during the dialog.
        /// </summary>
        public bool bAdd;
        /// <summary>
        /// Appended as raw SQL right after the deletion filter in the tGoodsCatalogue mode, so it
        /// must be a fragment that continues the WHERE clause (for example one starting with
        /// "and").
        /// </summary>
        public string sWhere = string.Empty;
        /// <summary>
        /// Chooses which of the four load branches in LoadData runs; a value matching none of them
        /// leaves a single root with no text and a null Tag.
        /// </summary>
        public string ShowFiledType = string.Empty;
        /// <summary>
        /// When 0 or more, btnPay only accepts a node whose catalogue Code equals this number as
        /// text; the default -1 turns the check off.
        /// </summary>
        public int SelectVipMode = -1;
        /// <summary>
        /// Output of the dialog: the Tag (catalogue id) of the chosen node, reset to empty when a
        /// selection is rejected.
        /// </summary>
        public string SelectID = string.Empty;
        /// <summary>
        /// Output of the dialog: the display text of the chosen node, set only after every check in
        /// btnPay has passed.
        /// </summary>
        public string SelectText = string.Empty;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private TreeView treeView1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem btnPay;
        private ToolStripMenuItem btnCancel;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 新增ToolStripMenuItem;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;

        public FrmTreeFileAdmin()
        {
            InitializeComponent();
        }

        #region 显示执行
        /// <summary>
        /// 显示执行
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Add, edit and delete are visible only in mode 1; move up, move down, refresh,
                // select and cancel stay visible in every mode.
                新增ToolStripMenuItem.Visible = OperType == 1;
                编辑ToolStripMenuItem.Visible = OperType == 1;
                删除ToolStripMenuItem.Visible = OperType == 1;

                LoadData();
            }
            catch (System.Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            try
            {
                string sql = "";
                // A fresh root is created each time, so the old node objects and any selection on
                // them are dropped along with Nodes.Clear.
                rootnode = new TreeNode();
                treeView1.Nodes.Clear();
                // BeginUpdate stops the control from redrawing while possibly many nodes are
                // added; EndUpdate below turns drawing back on.
                treeView1.BeginUpdate();
                treeView1.Nodes.Add(rootnode);

                if (ShowFiledType == "tGoodsCatalogue")
                {
                    this.Text = "产品目录";
                    // isnull maps a NULL parent to 0, so top-level rows match the root Tag "0"
                    // when loadtree filters on parentid.
                    sql = "select id ,isnull(parentid,0) as parentid,name,Code   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0  " + sWhere;
                    sql += " order by ParentID,SortCode";
                    rootnode.Text = "产品目录";
                    // Tag "0" makes the first level all rows whose parent is NULL or 0.
                    rootnode.Tag = "0";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                    loadtree(rootnode, dt, "parentid", "id", "name");
                }

                if (ShowFiledType == "POS商品")
                {
                    sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   and sType= 'POS商品' ";
                    sql += " order by ParentID,SortCode";
                    // This first query only finds the root for the POS type: the first row by
                    // ParentID, SortCode whose sType matches becomes the root text and id.
                    DataTable dtRoot = DBServiceHelper.businessDbHelper.Fill(sql);
                    if (dtRoot.Rows.Count > 0)
                    {
                        rootnode.Text = dtRoot.Rows[0]["name"].ToString();
                        rootnode.Tag = dtRoot.Rows[0]["id"].ToString();
                    }
                    else
                    {
                        rootnode.Text = "零售商品";
                        rootnode.Tag = "0";
                    }
                    // The second query loads the whole catalogue without the sType filter;
                    // loadtree still only attaches rows that descend from the root's id, so other
                    // branches never show.
                    sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   ";
                    sql += " order by ParentID,SortCode";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                    this.Text = "POS商品";
                    loadtree(rootnode, dt, "parentid", "id", "name");
                }

                if (ShowFiledType == "餐饮菜品")
                {
                    sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   and sType= '餐饮菜品' ";
                    sql += " order by ParentID,SortCode";
                    DataTable dtRoot = DBServiceHelper.businessDbHelper.Fill(sql);
                    if (dtRoot.Rows.Count > 0)
                    {
                        rootnode.Text = dtRoot.Rows[0]["name"].ToString();
                        rootnode.Tag = dtRoot.Rows[0]["id"].ToString();
                    }
                    else
                    {
                        rootnode.Text = "餐饮菜品";
                        rootnode.Tag = "0";
                    }
                    sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   ";
                    sql += " order by ParentID,SortCode";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                    this.Text = "餐饮菜品";
                    loadtree(rootnode, dt, "parentid", "id", "name");
                }

                if (ShowFiledType == "租赁物品")
                {
                    // Same two-step scheme as the POS branch: find the type's root row first, then
                    // walk the full catalogue from that root's id.
                    sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   and sType= '租赁物品' ";
                    sql += " order by ParentID,SortCode";
                    DataTable dtRoot = DBServiceHelper.businessDbHelper.Fill(sql);
                    if (dtRoot.Rows.Count > 0)
                    {
                        rootnode.Text = dtRoot.Rows[0]["name"].ToString();
                        rootnode.Tag = dtRoot.Rows[0]["id"].ToString();
                    }
                    else
                    {
                        rootnode.Text = "租赁物品";
                        rootnode.Tag = "0";
                    }
                    sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   ";
                    sql += " order by ParentID,SortCode";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                    this.Text = "租赁物品";
                    loadtree(rootnode, dt, "parentid", "id", "name");
                }

                // Selecting and expanding the root after EndUpdate leaves the whole tree open with
                // the root highlighted, so pressing Enter at once selects the root.
                treeView1.EndUpdate();
                treeView1.SelectedNode = rootnode;
                treeView1.ExpandAll();
            }
            catch (System.Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }
        #endregion

        #region  递归对Treeview控件绑定
        /// <summary>
        /// Adds to node every row whose ParentField equals node.Tag and recurses into each new
        /// child, building the tree depth first; with an empty ParentField it adds all rows as one
        /// flat level instead.
        /// </summary>
        public void loadtree(TreeNode node, DataTable dt, string ParentField, string NodeField, string NodeText)
        {
            // An empty or null table adds nothing, so the tree keeps only the root node.
            if (dt == null || dt.Rows.Count <= 0) return;
            if (ParentField != "")
            {
                // The filter is built as text, e.g. Tag "5" gives "parentid=5"; the Tag has to be
                // numeric for this expression to compare against the integer column.
                DataRow[] drs = dt.Select(ParentField + "=" + node.Tag.ToString());
                for (int i = 0; i < drs.Length; i++)
                {
                    TreeNode subnode = new TreeNode();
                    subnode.Text = drs[i][NodeText].ToString();
                    // The row id is stored as a string in Tag; every other method reads the node's
                    // catalogue id back from here.
                    subnode.Tag = drs[i][NodeField].ToString();
                    node.Nodes.Add(subnode);
                    // Recursion ends when a row has no children; a parentid chain that loops back
                    // to an ancestor would keep recursing.
                    loadtree(subnode, dt, ParentField, NodeField, NodeText);
                }
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode subnode = new TreeNode();
                        subnode.Text = dt.Rows[i][NodeText].ToString();
                        subnode.Tag = dt.Rows[i][NodeField].ToString();
                        node.Nodes.Add(subnode);
                    }
                }
            }
        }
        #endregion

        #region 选择与取消
        /// <summary>
        /// 选择
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            // Rejects a click with nothing selected before reading a Tag from a null node.
            if (treeView1.SelectedNode == null)
            {
                ListBoxAdd_Value = "请先选择节点";
                return;
            }
            SelectID = (string)treeView1.SelectedNode.Tag;
            // The node's id is looked up again so the selection is checked against the stored
            // entity and not only the tree text.
            tGoodsCatalogueEntity Entity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, SelectID);
            if (Entity == null || !Entity.Id.HasValue)
            {
                ListBoxAdd_Value = "请先选择节点";
                SelectID = "";
                return;
            }
            // Example: SelectVipMode 2 accepts only a node whose Code is "2"; any other Code
            // clears SelectID and keeps the dialog open.
            if (SelectVipMode >= 0 && Entity.Code != SelectVipMode.ToString())
            {
                ListBoxAdd_Value = "选择的节点与产品类型不一致,请选择对应类型下的节点";
                SelectID = "";
                return;
            }
            SelectText = treeView1.SelectedNode.Text;
            // Setting DialogResult closes a modally shown form and returns OK; SelectID and
            // SelectText are already filled by this point.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region 树形档案浏览器按键按下触发

        /// <summary>
        /// 回车选择，Esc取消
        /// </summary>
        private void FrmTreeFileAdmin_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape are routed through the menu items' PerformClick so the keyboard
            // runs the same checks as a mouse click.
            if (e.KeyCode == Keys.Return)
            {
                // OK 
                btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnCancel.PerformClick();
            }
            // Marks every key as handled, not only Enter and Escape.
            e.Handled = true;
        }

        /// <summary>
        /// 节点名称编辑后保存
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                tGoodsCatalogueEntity Entity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, e.Node.Tag.ToString());
                // A missing entity restarts the edit so the user stays in the label editor.
                if (!Entity.Id.HasValue || string.IsNullOrEmpty(Entity.Id.ToString()))
                {
                    ListBoxAdd_Value = "产品目录[" + treeView1.SelectedNode.Text + "]不存在，编辑保存失败";
                    e.Node.BeginEdit();
                    return;
                }
                // Entries whose Description is "系统自带" are never renamed; the label returns to its
                // old text because nothing is saved.
                if (Entity.Description == "系统自带")
                {
                    ListBoxAdd_Value = "产品目录[" + e.Node.Text + "]是系统自带目录，不可编辑";
                    return;
                }

                // Label is null when editing ends without a change, so the current node text is
                // saved as the name instead.
                Entity.Name = e.Label == null ? e.Node.Text : e.Label;
                string sStateCode = string.Empty;
                string sFaultCode = string.Empty;
                DBServiceHelper.tGoodsCatalogueService.Update(UserInfo, Entity, out sStateCode, out sFaultCode);
                // Success is judged only by the state code matching OKUpdate; any other code shows
                // the fault text and restarts editing.
                if (sStateCode == StatusCode.OKUpdate.ToString())
                {
                    ListBoxAdd_Value = "产品[" + Entity.Name + "]编辑保存成功";
                }
                else
                {
                    ListBoxAdd_Value = "产品[" + Entity.Name + "]编辑保存失败：" + sFaultCode;
                    e.Node.BeginEdit();
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 获取所有子节点
        /// </summary>
        /// <param name="parentnode"></param>
        /// <returns></returns>
        public bool GetAllNode(TreeNode parentnode, List<string> IDs, out string Msg)
        {
            Msg = "";
            bool bret = true;
            try
            {
                // Each level's result is built from its direct children plus the nested result of
                // each child, e.g. children A (with child A1) and B give Msg "A,A1,B" and IDs in
                // the same order.
                foreach (TreeNode node in parentnode.Nodes)
                {
                    tGoodsCatalogueEntity Entity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, node.Tag.ToString());
                    if (!Entity.Id.HasValue || string.IsNullOrEmpty(Entity.Id.ToString()))
                    {
                        ListBoxAdd_Value = "产品目录[" + node.Text + "]不存在，删除失败";
                        return false;
                    }
                    if (Entity.Description == "系统自带")
                    {
                        ListBoxAdd_Value = "产品目录[" + node.Text + "]是系统自带目录，不可删除";
                        return false;
                    }
                    // The id is added only after both checks pass, so IDs never holds a blocked
                    // node, though it may hold nodes checked before a later failure.
                    IDs.Add(node.Tag.ToString());
                    if (Msg != "")
                    {
                        Msg = Msg + "," + node.Text;
                    }
                    else
                    {
                        Msg = node.Text;
                    }
                    string strMsg = "";
                    // The recursive Msg is joined after this child's own name, which keeps names
                    // in depth-first order.
                    bret = GetAllNode(node, IDs, out strMsg);
                    if (strMsg.Length > 0)
                    {
                        Msg = Msg + "," + strMsg;
                    }
                    // A failure deeper down stops the loop at once; the caller sees false and must
                    // not use IDs.
                    if (!bret)
                    {
                        return false;
                    }
                }

                // A node with no children returns true with an empty Msg.
                return bret;
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
                return false;
            }
        }
        #endregion

        #region 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads from the database, dropping any unsaved label edit and the current
            // selection.
            LoadData();
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        private void 新增ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Adds a child catalogue named "新增目录" under the chosen parent, then puts the new node
            // into label editing so the user can name it; the name is saved by
            // treeView1_AfterLabelEdit.
            try
            {
                TreeNode tNode = treeView1.SelectedNode;
                // In these two modes the new entry always goes under the root, whatever node is
                // selected.
                if (ShowFiledType == "餐饮菜品" || ShowFiledType == "POS商品")
                {
                    tNode = rootnode;
                }
                if (tNode == null)
                {
                    ListBoxAdd_Value = "请先选择要增加节点的上级产品目录";
                    return;
                }

                // The tGoodsCatalogue root is identified by its text; its direct level of
                // categories cannot be added to from here.
                if (tNode.Text == "产品目录")
                {
                    ListBoxAdd_Value = "不能添加产品目录下的大类";
                    return;
                }
                if (FrmShowMessage.Show("确定在产品目录[" + tNode.Text + "]添加子产品目录吗?", ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // The parent is reloaded from the database because its SType and Code are copied
                // into the child below.
                tGoodsCatalogueEntity parentEntity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, tNode.Tag.ToString());
                if (!parentEntity.Id.HasValue || string.IsNullOrEmpty(parentEntity.Id.ToString()))
                {
                    ListBoxAdd_Value = "产品目录[" + tNode.Text + "]不存在，新增失败";
                    return;
                }
                tGoodsCatalogueEntity Entity = new tGoodsCatalogueEntity();
                Entity.ParentID = parentEntity.Id;
                Entity.Name = "新增目录";
                // The child inherits the parent's SType and Code, which keeps it under the same
                // type filter and passes the Code check in btnPay.
                Entity.SType = parentEntity.SType;
                Entity.Code = parentEntity.Code;
                Entity.Enabled = 1;
                Entity.DeletionStateCode = 0;
                string sStateCode = string.Empty;
                string sFaultCode = string.Empty;

                // Add returns the new id; it becomes the new node's Tag so later rename, delete
                // and move calls find the record.
                string sId = DBServiceHelper.tGoodsCatalogueService.Add(UserInfo, Entity, out sStateCode, out sFaultCode);
                if (sStateCode == StatusCode.OKAdd.ToString())
                {
                    bAdd = true;
                    ListBoxAdd_Value = "产品目录[" + tNode.Text + "]新增子产品目录[新增目录]成功";
                    TreeNode node = new TreeNode("新增目录");
                    node.Tag = sId;
                    tNode.Nodes.Add(node);
                    treeView1.SelectedNode = node;
                    // LabelEdit must be true before BeginEdit, otherwise the control does not open
                    // the label editor.
                    treeView1.LabelEdit = true;
                    if (!treeView1.SelectedNode.IsEditing)
                    {
                        treeView1.SelectedNode.BeginEdit();
                    }
                }
                else
                {
                    ListBoxAdd_Value = "产品目录[" + tNode.Text + "]新增子产品目录[新增目录]失败：" + sFaultCode;
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 编辑
        /// </summary>
        private void 编辑ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Only opens the label editor; the rename itself is saved later in
                // treeView1_AfterLabelEdit.
                if (treeView1.SelectedNode == null)
                {
                    ListBoxAdd_Value = "请先选择要增编辑的产品目录";
                    return;
                }
                // The tGoodsCatalogue root and its direct children are blocked by comparing node
                // text with "产品目录", so a renamed root would no longer be caught here.
                if (treeView1.SelectedNode.Text == "产品目录")
                {
                    ListBoxAdd_Value = "不能编辑产品目录的名称";
                    return;
                }
                if (treeView1.SelectedNode.Parent!=null && treeView1.SelectedNode.Parent.Text == "产品目录")
                {
                    ListBoxAdd_Value = "不能编辑景区产品目录下的大类";
                    return;
                }
                if (FrmShowMessage.Show("确定编辑产品目录[" + treeView1.SelectedNode.Text + "]吗?", ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                if (!treeView1.SelectedNode.IsEditing)
                {
                    treeView1.LabelEdit = true;
                    treeView1.SelectedNode.BeginEdit();
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        private void 删除ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Soft-deletes the selected catalogue and all its descendants in one BatchSetDelete
            // call, after confirmation and after every node in the subtree has passed the
            // existence and system-owned checks.
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    return;
                }
                // A node without a parent is the root, which is never deleted.
                if (treeView1.SelectedNode.Parent == null)
                {
                    return;
                }
                if (FrmShowMessage.Show("确定删除产品目录[" + treeView1.SelectedNode.Text + "]吗?", ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // A second confirmation is asked only when the node has children, since the whole
                // subtree goes with it.
                if (treeView1.SelectedNode.Nodes.Count > 0)
                {
                    if (FrmShowMessage.Show("产品目录[" + treeView1.SelectedNode.Text + "]存在多个子目录，此次操作会将该产品目录的所有子目录都删除，确定执行此操作吗?", ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }
                tGoodsCatalogueEntity Entity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, treeView1.SelectedNode.Tag.ToString());
                if (!Entity.Id.HasValue || string.IsNullOrEmpty(Entity.Id.ToString()))
                {
                    ListBoxAdd_Value = "产品目录[" + treeView1.SelectedNode.Text + "]不存在，删除失败";
                    return;
                }
                // The selected node is checked here; GetAllNode applies the same two checks to
                // each descendant.
                if (Entity.Description == "系统自带")
                {
                    ListBoxAdd_Value = "产品目录[" + treeView1.SelectedNode.Text + "]是系统自带目录，不可删除";
                    return;
                }
                List<string> IDs = new List<string>();
                // The selected id goes first, then GetAllNode appends the descendants, so one call
                // covers the whole subtree.
                IDs.Add(Entity.Id.ToString());
                string sMsg = "";
                if (!GetAllNode(treeView1.SelectedNode, IDs, out sMsg))
                {
                    return;
                }
                // With descendants present, the message lists the selected name first, e.g.
                // "Drinks,Tea,Coffee".
                if (sMsg.Length > 0)
                {
                    sMsg = treeView1.SelectedNode.Text + "," + sMsg;
                }
                // A count above zero counts as success and the tree is reloaded so the removed
                // branch disappears.
                if (DBServiceHelper.tGoodsCatalogueService.BatchSetDelete(UserInfo, IDs.ToArray()) > 0)
                {
                    LoadData();
                    ListBoxAdd_Value = "产品目录[" + sMsg + "]删除成功";
                }
                else
                {
                    ListBoxAdd_Value = "产品目录[" + sMsg + "]删除失败";
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        #endregion

        #region 产品目录交换位置
        /// <summary>
        /// 交换数据
        /// </summary>
        public void UpdateSortCode(int iType)
        {
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    return;
                }
                // The root has no siblings to swap with, so it cannot be moved.
                if (treeView1.SelectedNode.Parent == null)
                {
                    return;
                }
                if (iType == 0)
                {
                    TreeNode oldnode = treeView1.SelectedNode;
                    TreeNode prenode = treeView1.SelectedNode.PrevNode;
                    if (prenode == null)
                    {
                        return;
                    }
                    tGoodsCatalogueEntity oldEntity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, treeView1.SelectedNode.Tag.ToString());
                    tGoodsCatalogueEntity preEntity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, prenode.Tag.ToString());
                    // A missing SortCode counts as 100 on both sides.
                    int iold = !oldEntity.SortCode.HasValue ? 100 : oldEntity.SortCode.Value;
                    int ipre = !preEntity.SortCode.HasValue ? 100 : preEntity.SortCode.Value;
                    // Equal codes would not change the order when swapped, so the moved node gets
                    // one less: both at 100 gives the moved node 99 and the previous node 100.
                    if (iold == ipre)
                    {
                        ipre = ipre - 1;
                        oldEntity.SortCode = ipre;
                        preEntity.SortCode = iold;
                    }
                    else
                    {
                        oldEntity.SortCode = ipre;
                        preEntity.SortCode = iold;
                    }
                    string sStateCode = string.Empty;
                    string sFaultCode = string.Empty;
                    List<tGoodsCatalogueEntity> lstEntity = new List<tGoodsCatalogueEntity>();
                    lstEntity.Add(oldEntity);
                    lstEntity.Add(preEntity);
                    // Both entities are written in one batch so the pair is updated together.
                    DBServiceHelper.tGoodsCatalogueService.BatchUpdate(UserInfo, lstEntity.ToArray(), out sStateCode, out sFaultCode);
                    // The node is cloned with its children, and the clone is inserted before the
                    // previous sibling before the original is removed; e.g. old at index 2,
                    // previous at 1: the clone goes to 1 and the original, pushed to 3, is
                    // removed.
                    TreeNode oldNodeClone = (TreeNode)oldnode.Clone();
                    if (oldnode.Parent == null)
                    {
                        treeView1.Nodes.Insert(prenode.Index, oldNodeClone);
                    }
                    else
                    {
                        oldnode.Parent.Nodes.Insert(prenode.Index, oldNodeClone);
                    }
                    oldnode.Remove();
                    // The selection moves to the clone because the original node is no longer in
                    // the tree.
                    treeView1.SelectedNode = oldNodeClone;
                }
                else
                {
                    TreeNode oldnode = treeView1.SelectedNode;
                    TreeNode nextnode = treeView1.SelectedNode.NextNode;
                    if (nextnode == null)
                    {
                        return;
                    }
                    tGoodsCatalogueEntity oldEntity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, treeView1.SelectedNode.Tag.ToString());
                    tGoodsCatalogueEntity nextEntity = DBServiceHelper.tGoodsCatalogueService.GetEntity(UserInfo, nextnode.Tag.ToString());
                    int iold = !oldEntity.SortCode.HasValue ? 100 : oldEntity.SortCode.Value;
                    int inext = !nextEntity.SortCode.HasValue ? 100 : nextEntity.SortCode.Value;
                    // For move down, equal codes give the moved node one more: both at 100 gives
                    // the moved node 101 and the next node 100.
                    if (iold == inext)
                    {
                        inext = inext + 1;
                        oldEntity.SortCode = inext;
                        nextEntity.SortCode = iold;
                    }
                    else
                    {
                        oldEntity.SortCode = inext;
                        nextEntity.SortCode = iold;
                    }
                    string sStateCode = string.Empty;
                    string sFaultCode = string.Empty;
                    List<tGoodsCatalogueEntity> lstEntity = new List<tGoodsCatalogueEntity>();
                    lstEntity.Add(oldEntity);
                    lstEntity.Add(nextEntity);
                    DBServiceHelper.tGoodsCatalogueService.BatchUpdate(UserInfo, lstEntity.ToArray(), out sStateCode, out sFaultCode);
                    // The clone is inserted after the next sibling and then the original is
                    // removed; e.g. old at 2, next at 3: the clone goes to 4 and drops to 3 once
                    // index 2 is removed.
                    TreeNode oldNodeClone = (TreeNode)oldnode.Clone();
                    if (oldnode.Parent == null)
                    {
                        treeView1.Nodes.Insert(nextnode.Index + 1, oldNodeClone);
                    }
                    else
                    {
                        oldnode.Parent.Nodes.Insert(nextnode.Index + 1, oldNodeClone);
                    }
                    oldnode.Remove();
                    treeView1.SelectedNode = oldNodeClone;
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateSortCode(0);
        }

        /// <summary>
        /// 下移
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateSortCode(1);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when it was created, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a panel holding the tree that fills the form, above a menu strip
        /// docked at the bottom, and wires the click, label-edit and key handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.treeView1 = new TreeView();
            this.menuStrip1 = new MenuStrip();
            this.新增ToolStripMenuItem = new ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new ToolStripMenuItem();
            this.btnPay = new ToolStripMenuItem();
            this.btnCancel = new ToolStripMenuItem();
            this.上移ToolStripMenuItem = new ToolStripMenuItem();
            this.下移ToolStripMenuItem = new ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(815, 624);
            this.panel1.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(815, 589);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterLabelEdit += new NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.上移ToolStripMenuItem,
                this.下移ToolStripMenuItem,
                this.新增ToolStripMenuItem,
                this.编辑ToolStripMenuItem,
                this.删除ToolStripMenuItem,
                this.刷新ToolStripMenuItem,
                this.btnPay,
                this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 589);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(815, 35);
            this.menuStrip1.TabIndex = 104;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 新增ToolStripMenuItem
            // 
            this.新增ToolStripMenuItem.Image = Properties.Resources.add;
            this.新增ToolStripMenuItem.Name = "新增ToolStripMenuItem";
            this.新增ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.新增ToolStripMenuItem.Text = "新增";
            this.新增ToolStripMenuItem.Click += new EventHandler(this.新增ToolStripMenuItem_Click_1);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = Properties.Resources.Edit;
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new EventHandler(this.编辑ToolStripMenuItem_Click_1);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = Properties.Resources.Cancel;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click_1);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = Properties.Resources.fresh;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // btnPay
            // 
            this.btnPay.Image = Properties.Resources.OK;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(143, 31);
            this.btnPay.Text = "选择(Enter)";
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Properties.Resources.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 31);
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = Properties.Resources.下移;
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = Properties.Resources.下移1;
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // FrmTreeFileAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 624);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTreeFileAdmin";
            this.Text = "树形档案管理";
            this.KeyDown += new KeyEventHandler(this.FrmTreeFileAdmin_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
