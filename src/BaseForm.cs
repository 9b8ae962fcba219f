using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// BaseForm
    /// 窗体的基类: 当前用户、加载顺序、权限、消息、界面布局的保存
    ///
    /// 加载顺序: GetIcon, SetHelp, GetPermissions, FormOnLoad, SetControlState, 然后 FormLoaded = true。
    /// 读业务数据库的成员在 BaseForm.OneCard.cs, 设备的成员在 BaseForm.Devices.cs。
    /// </summary>
    public partial class BaseForm : Form
    {
        /// <summary>
        /// 本窗体的操作员(未指定时为当前登录的用户)
        /// </summary>
        private BaseUserInfo userInfo = null;

        /// <summary>
        /// 最后一条消息
        /// </summary>
        private string listBoxValue = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseForm()
        {
        }

        #region 属性
        /// <summary>
        /// 当前操作员
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseUserInfo UserInfo
        {
            get
            {
                return this.userInfo ?? BaseSystemInfo.UserInfo;
            }
            set
            {
                this.userInfo = value;
            }
        }

        /// <summary>
        /// 只能以对话框打开
        /// </summary>
        [Browsable(false)]
        public bool ShowDialogOnly { get; set; }

        /// <summary>
        /// 真正的所有者(窗体被皮肤层 SkinForm 拥有时)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Form RealOwner { get; set; }

        /// <summary>
        /// 窗体是否已加载完毕(加载过程中控件事件可据此不做处理)
        /// </summary>
        [Browsable(false)]
        public bool FormLoaded { get; private set; }

        /// <summary>
        /// 窗体外观(字体、颜色)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// 皮肤层里主窗体的位置
        /// </summary>
        public Point MainPosition { get; set; }

        /// <summary>
        /// 皮肤层的大小
        /// </summary>
        public Size SkinSize { get; set; }

        /// <summary>
        /// 皮肤层是否显示在任务栏
        /// </summary>
        public bool SkinShowInTaskbar { get; set; }

        /// <summary>
        /// 主窗体(实现 IBaseMainForm 的窗体加载时设置)
        /// </summary>
        public static Form MainForm = null;

        /// <summary>
        /// 登录后直接启动的界面(关闭它即关闭主窗体、退出程序)
        /// </summary>
        public static bool b登录启动 = false;

        /// <summary>
        /// 全屏前的边框样式
        /// </summary>
        private FormBorderStyle normalBorderStyle = FormBorderStyle.Sizable;

        /// <summary>
        /// 全屏前的窗口状态
        /// </summary>
        private FormWindowState normalWindowState = FormWindowState.Normal;

        /// <summary>
        /// 是否全屏
        /// </summary>
        private bool fullScreen = false;

        /// <summary>
        /// 报表打印的条件说明
        /// </summary>
        public string basePrintcondition = string.Empty;
        #endregion

        #region 权限
        /// <summary>
        /// 访问权限
        /// </summary>
        public bool PermissionAccess = true;

        /// <summary>
        /// 新增权限
        /// </summary>
        public bool PermissionAdd = true;

        /// <summary>
        /// 编辑权限
        /// </summary>
        public bool PermissionEdit = true;

        /// <summary>
        /// 删除权限
        /// </summary>
        public bool PermissionDelete = true;

        /// <summary>
        /// 导出权限
        /// </summary>
        public bool PermissionExport = true;

        /// <summary>
        /// 打印权限
        /// </summary>
        public bool PermissionPrint = true;

        /// <summary>
        /// 是否有某个操作权限; 管理员有全部权限
        /// </summary>
        /// <param name="permissionCode">权限编号</param>
        public bool IsAuthorized(string permissionCode)
        {
            return this.IsAuthorized(permissionCode, string.Empty);
        }

        /// <summary>
        /// 是否有某个操作权限; 管理员有全部权限
        /// </summary>
        /// <param name="permissionCode">权限编号</param>
        /// <param name="permissionName">权限名称</param>
        public bool IsAuthorized(string permissionCode, string permissionName)
        {
            return this.IsAuthorized(this.UserInfo, permissionCode, permissionName, this.GetType().Name, this.Text);
        }

        /// <summary>
        /// 某个用户是否有某个界面上的操作权限; 管理员有全部权限
        /// </summary>
        /// <param name="userInfo">用户</param>
        /// <param name="permissionCode">权限编号</param>
        /// <param name="permissionName">权限名称</param>
        /// <param name="formCode">界面(类名)</param>
        /// <param name="formName">界面名称</param>
        public bool IsAuthorized(BaseUserInfo userInfo, string permissionCode, string permissionName, string formCode, string formName)
        {
            if (userInfo == null)
            {
                return false;
            }
            if (userInfo.IsAdministrator || userInfo.IsSuperAdministrator)
            {
                return true;
            }
            if (string.IsNullOrEmpty(permissionCode))
            {
                return true;
            }
            return DotNetService.Instance.PermissionService.IsAuthorized(userInfo, permissionCode, permissionName);
        }

        /// <summary>
        /// 读取本窗体的权限(窗体按自己的权限编号重写)
        /// </summary>
        public virtual void GetPermissions()
        {
        }
        #endregion

        #region 加载顺序
        /// <summary>
        /// 设置窗体图标
        /// </summary>
        public virtual void GetIcon()
        {
            if (this.Owner != null && this.Owner.Icon != null)
            {
                this.Icon = this.Owner.Icon;
            }
        }

        /// <summary>
        /// 设置帮助
        /// </summary>
        public virtual void SetHelp()
        {
        }

        /// <summary>
        /// 加载窗体时的处理
        /// </summary>
        public virtual void FormOnLoad()
        {
        }

        /// <summary>
        /// 按权限及数据设置控件状态
        /// </summary>
        public virtual void SetControlState()
        {
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        public virtual bool CheckInput()
        {
            return true;
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                this.FormLoaded = false;
                if (this is IBaseMainForm)
                {
                    MainForm = this;
                }
                this.ApplyAppearance();
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.GetIcon();
                    this.SetHelp();
                    this.GetPermissions();
                    this.FormatDataGridViews(this);
                    this.FormOnLoad();
                    this.SetControlState();
                    this.LoadFormControlStyle();
                }
                catch (Exception ex)
                {
                    this.ProcessException(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                this.FormLoaded = true;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// 关闭窗体时保存界面布局
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && this.FormLoaded)
            {
                try
                {
                    this.DoSaveFormControlStyle();
                }
                catch (Exception ex)
                {
                    LogUtil.WriteException(ex);
                }
            }
        }

        /// <summary>
        /// 外观里设置了的字体、颜色用到窗体上
        /// </summary>
        private void ApplyAppearance()
        {
            if (this.Appearance.Options.UseBackColor)
            {
                this.BackColor = this.Appearance.BackColor;
            }
            if (this.Appearance.Options.UseForeColor)
            {
                this.ForeColor = this.Appearance.ForeColor;
            }
            if (this.Appearance.Options.UseFont && this.Appearance.Font != null)
            {
                this.Font = this.Appearance.Font;
            }
        }
        #endregion

        #region 消息
        /// <summary>
        /// 处理异常: 记日志并提示
        /// </summary>
        public virtual void ProcessException(Exception exception)
        {
            LogUtil.WriteException(exception);
            this.Cursor = Cursors.Default;
            MessageBox.Show(exception.Message, AppMessage.MSG0000, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 添加一条消息: 都记日志, showMessage 为 true 时提示给操作员 (设备线程的消息转到界面线程)
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="showMessage">是否提示</param>
        public void ListBoxAdd(string message, bool showMessage)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string, bool>(this.ListBoxAdd), message, showMessage);
                return;
            }
            this.listBoxValue = message;
            Log.Info(this.Name, message);
            if (showMessage && !string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, AppMessage.MSG0000, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 记下一条消息并向操作员提问
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="caption">标题</param>
        /// <param name="button">按钮</param>
        public DialogResult ListBoxAdd(string message, string caption, ShowMessageButton button)
        {
            this.listBoxValue = message;
            Log.Info(this.Name, message);
            MessageBoxButtons buttons = button == ShowMessageButton.OKCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            return MessageBox.Show(message, caption, buttons, button == ShowMessageButton.OKCancel ? MessageBoxIcon.Question : MessageBoxIcon.Information);
        }

        /// <summary>
        /// 记下一条消息并向操作员提问(默认标题)
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="button">按钮</param>
        public DialogResult ListBoxAdd(string message, ShowMessageButton button)
        {
            return this.ListBoxAdd(message, AppMessage.MSG0000, button);
        }

        /// <summary>
        /// 添加一条消息: 都记日志, showMessage 为 true 时弹框提示
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="showMessage">是否弹框</param>
        public void ListBoxAddShowBox(string message, bool showMessage)
        {
            this.ListBoxAdd(message, showMessage);
        }

        /// <summary>
        /// 弹框提示的消息(赋值即提示)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ListBoxAdd_ShowBox
        {
            get
            {
                return this.listBoxValue;
            }
            set
            {
                this.ListBoxAdd(value, true);
            }
        }

        /// <summary>
        /// 提示给操作员的消息(赋值即提示)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ListBoxAdd_Value
        {
            get
            {
                return this.listBoxValue;
            }
            set
            {
                this.ListBoxAdd(value, true);
            }
        }
        #endregion

        #region 界面布局的保存
        /// <summary>
        /// 需要保存布局的控件(窗体在 DoSaveFormControlStyle 里添加)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Control> SaveStyleControls { get; } = new List<Control>();

        /// <summary>
        /// 布局文件
        /// </summary>
        private string FormStyleFileName
        {
            get
            {
                return Path.Combine(BaseSystemInfo.StartupPath, "Config", "FormStyle", this.GetType().Name + ".xml");
            }
        }

        /// <summary>
        /// 保存界面布局(关闭窗体时调用; 窗体重写时先把控件加到 SaveStyleControls 再调用基类)
        /// 保存的有: 表格列的顺序、宽度、是否显示, 页签选中页, 其它控件的大小。
        /// </summary>
        public virtual void DoSaveFormControlStyle()
        {
            if (this.SaveStyleControls.Count == 0)
            {
                return;
            }
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement root = xmlDocument.CreateElement("FormStyle");
            xmlDocument.AppendChild(root);
            foreach (Control control in this.SaveStyleControls)
            {
                if (control == null || string.IsNullOrEmpty(control.Name))
                {
                    continue;
                }
                XmlElement element = xmlDocument.CreateElement("Control");
                element.SetAttribute("Name", control.Name);
                if (control is DataGridView)
                {
                    foreach (DataGridViewColumn column in ((DataGridView)control).Columns)
                    {
                        XmlElement columnElement = xmlDocument.CreateElement("Column");
                        columnElement.SetAttribute("Name", column.Name);
                        columnElement.SetAttribute("DisplayIndex", column.DisplayIndex.ToString());
                        columnElement.SetAttribute("Width", column.Width.ToString());
                        columnElement.SetAttribute("Visible", column.Visible.ToString());
                        element.AppendChild(columnElement);
                    }
                }
                else if (control is TabControl)
                {
                    element.SetAttribute("SelectedIndex", ((TabControl)control).SelectedIndex.ToString());
                }
                else
                {
                    element.SetAttribute("Width", control.Width.ToString());
                    element.SetAttribute("Height", control.Height.ToString());
                }
                root.AppendChild(element);
            }
            this.SaveStyleControls.Clear();
            Directory.CreateDirectory(Path.GetDirectoryName(this.FormStyleFileName));
            xmlDocument.Save(this.FormStyleFileName);
        }

        /// <summary>
        /// 恢复保存过的界面布局
        /// </summary>
        private void LoadFormControlStyle()
        {
            if (!File.Exists(this.FormStyleFileName))
            {
                return;
            }
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(this.FormStyleFileName);
                foreach (XmlElement element in xmlDocument.SelectNodes("/FormStyle/Control"))
                {
                    Control[] controls = this.Controls.Find(element.GetAttribute("Name"), true);
                    if (controls.Length == 0)
                    {
                        continue;
                    }
                    Control control = controls[0];
                    if (control is DataGridView)
                    {
                        DataGridView grid = (DataGridView)control;
                        foreach (XmlElement columnElement in element.SelectNodes("Column"))
                        {
                            DataGridViewColumn column = grid.Columns[columnElement.GetAttribute("Name")];
                            if (column == null)
                            {
                                continue;
                            }
                            int displayIndex = ConvertUtil.ToInt(columnElement.GetAttribute("DisplayIndex"));
                            if (displayIndex >= 0 && displayIndex < grid.Columns.Count)
                            {
                                column.DisplayIndex = displayIndex;
                            }
                            column.Width = Math.Max(column.MinimumWidth, ConvertUtil.ToInt(columnElement.GetAttribute("Width")));
                            column.Visible = columnElement.GetAttribute("Visible") != bool.FalseString;
                        }
                    }
                    else if (control is TabControl)
                    {
                        TabControl tabControl = (TabControl)control;
                        int selectedIndex = ConvertUtil.ToInt(element.GetAttribute("SelectedIndex"));
                        if (selectedIndex >= 0 && selectedIndex < tabControl.TabCount)
                        {
                            tabControl.SelectedIndex = selectedIndex;
                        }
                    }
                    else if (control.Dock == DockStyle.None || control.Dock == DockStyle.Left || control.Dock == DockStyle.Right || control.Dock == DockStyle.Top || control.Dock == DockStyle.Bottom)
                    {
                        int width = ConvertUtil.ToInt(element.GetAttribute("Width"));
                        int height = ConvertUtil.ToInt(element.GetAttribute("Height"));
                        if (width > 0 && height > 0)
                        {
                            control.Size = new Size(width, height);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteException(ex);
            }
        }
        #endregion

        #region 表格
        /// <summary>
        /// 不做统一格式化的表格(窗体自己设置样式的)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataGridView> 忽略格式化表格 { get; } = new List<DataGridView>();

        /// <summary>
        /// 窗体里的表格统一样式: 整行选择、隔行底色、不能由操作员加行
        /// </summary>
        private void FormatDataGridViews(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                DataGridView grid = control as DataGridView;
                if (grid != null && !this.忽略格式化表格.Contains(grid))
                {
                    grid.AllowUserToAddRows = false;
                    grid.AllowUserToResizeRows = false;
                    grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    grid.AlternatingRowsDefaultCellStyle.BackColor = Color.LemonChiffon;
                }
                if (control.HasChildren)
                {
                    this.FormatDataGridViews(control);
                }
            }
        }

        /// <summary>
        /// 某一行第一个显示的单元格(用来设为当前单元格)
        /// </summary>
        public DataGridViewCell GetFocusCell(DataGridView grid, int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= grid.Rows.Count)
            {
                return null;
            }
            foreach (DataGridViewCell cell in grid.Rows[rowIndex].Cells)
            {
                if (cell.Visible)
                {
                    return cell;
                }
            }
            return null;
        }
        #endregion

        #region 通用的操作
        /// <summary>
        /// 菜单按钮点击前的检查: 按钮的 Tag 是权限编号时检查权限, 没有权限时提示并返回 false
        /// </summary>
        public bool Handle_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            string permissionCode = string.Empty;
            string text = string.Empty;
            if (control != null)
            {
                permissionCode = control.Tag as string;
                text = control.Text;
            }
            else if (sender is ToolStripItem)
            {
                permissionCode = ((ToolStripItem)sender).Tag as string;
                text = ((ToolStripItem)sender).Text;
            }
            if (!string.IsNullOrEmpty(permissionCode) && !this.IsAuthorized(permissionCode, text))
            {
                this.ListBoxAdd("没有[" + text + "]的权限", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 点击表格的选择列: 点击的行切换选中; 单选时其它行取消, 否则其它行不变 (多选)
        /// </summary>
        /// <param name="grid">表格</param>
        /// <param name="e">点击的单元格</param>
        /// <param name="single">是否单选</param>
        public void DataGridViewSelectSingle(DataGridView grid, DataGridViewCellEventArgs e, bool single)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // 点击前的值; 点击带起的编辑不提交 (Mono 会把它存成 Boolean)
            object value = cell.Value;
            grid.CancelEdit();
            bool selected = !(value != null && (value.ToString() == "1" || value.ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase)));
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.IsNewRow && (row.Index == e.RowIndex || single))
                {
                    row.Cells[column.Index].Value = SelectValue(column, row.Index == e.RowIndex && selected);
                }
            }
            grid.CurrentCell = cell;
            grid.RefreshEdit();
            // 切换只由这里做: Mono 的复选框单元格在点击之后还会自己再切换一次并存入 Boolean,
            // 所以到这次鼠标抬起前单元格只读
            if (!cell.ReadOnly && grid.IsHandleCreated)
            {
                cell.ReadOnly = true;
                MouseEventHandler restore = null;
                restore = (s, args) =>
                {
                    grid.MouseUp -= restore;
                    cell.ReadOnly = false;
                };
                grid.MouseUp += restore;
            }
        }

        /// <summary>
        /// 选择列的值: 复选框列按其 TrueValue/FalseValue, 否则为 1/0
        /// </summary>
        private static object SelectValue(DataGridViewColumn column, bool selected)
        {
            DataGridViewCheckBoxColumn checkBoxColumn = column as DataGridViewCheckBoxColumn;
            if (checkBoxColumn != null && checkBoxColumn.TrueValue != null)
            {
                return selected ? checkBoxColumn.TrueValue : checkBoxColumn.FalseValue;
            }
            return selected ? "1" : "0";
        }

        /// <summary>
        /// 按父子关系递归建树: 子节点的 ParentField 等于节点的 Tag
        /// </summary>
        /// <param name="node">节点(Tag 为主键)</param>
        /// <param name="dt">数据</param>
        /// <param name="ParentField">父主键列</param>
        /// <param name="NodeField">主键列</param>
        /// <param name="NodeText">名称列</param>
        /// <param name="ToolTipText">子节点的提示(用来区分节点种类)</param>
        public void loadtree(TreeNode node, DataTable dt, string ParentField, string NodeField, string NodeText, string ToolTipText)
        {
            if (dt == null || dt.Rows.Count <= 0 || node.Tag == null)
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[ParentField].ToString() == node.Tag.ToString() && dr[NodeField].ToString() != node.Tag.ToString())
                {
                    TreeNode subnode = new TreeNode();
                    subnode.Text = dr[NodeText].ToString();
                    subnode.Tag = dr[NodeField].ToString();
                    subnode.ToolTipText = ToolTipText;
                    node.Nodes.Add(subnode);
                    this.loadtree(subnode, dt, ParentField, NodeField, NodeText, ToolTipText);
                }
            }
        }

        /// <summary>
        /// 节点及其全部下级节点的主键(Tag), 写成 SQL 的 in 列表: (1,2,3)
        /// </summary>
        public string GetTreeViewNodeFilterStr2(TreeNode node)
        {
            List<string> ids = new List<string>();
            this.GetTreeViewNodeIds(node, ids);
            if (ids.Count == 0)
            {
                return "('')";
            }
            return "(" + string.Join(",", ids) + ")";
        }

        private void GetTreeViewNodeIds(TreeNode node, List<string> ids)
        {
            if (node.Tag != null)
            {
                string id = node.Tag is DataRow ? ((DataRow)node.Tag)["id"].ToString() : node.Tag.ToString();
                long number;
                ids.Add(long.TryParse(id, out number) ? id : "'" + id.Replace("'", "''") + "'");
            }
            foreach (TreeNode subnode in node.Nodes)
            {
                this.GetTreeViewNodeIds(subnode, ids);
            }
        }

        /// <summary>
        /// 全屏(无边框、最大化、置顶)或恢复
        /// </summary>
        public void SetFormFullScreen(bool fullScreen)
        {
            if (fullScreen == this.fullScreen)
            {
                return;
            }
            if (fullScreen)
            {
                this.normalBorderStyle = this.FormBorderStyle;
                this.normalWindowState = this.WindowState;
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Normal;
                this.WindowState = FormWindowState.Maximized;
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
                this.FormBorderStyle = this.normalBorderStyle;
                this.WindowState = this.normalWindowState;
            }
            this.fullScreen = fullScreen;
        }

        /// <summary>
        /// 让操作员选一个颜色; 取消时为空颜色
        /// </summary>
        public Color Color_SelectColor()
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog(this) == DialogResult.OK)
                {
                    return colorDialog.Color;
                }
            }
            return Color.Empty;
        }

        /// <summary>
        /// 时间转为 Unix 时间戳(秒)
        /// </summary>
        public long ConvertDateTimeTolong(DateTime dateTime)
        {
            return (long)(dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
        #endregion
    }
}
