/*
 * Wraps a drop-down list bound to a table that a subclass supplies, and keeps the list's selection
 * in step with a primary key held in selectedId. Setting SelectedId moves the list to the matching
 * row. A change made by the user updates selectedId and raises SelectedIndexChanged with the new
 * key. The loading flag separates these two paths, so the event fires only for user changes, while
 * SetSelected refreshes SelectedFullName and calls OnSelected in both cases.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// BaseSelectControl
    /// 下拉选择控件(角色、权限)的公共部分: 按主键选中一项, 用户改选时通知主键
    /// </summary>
    public abstract class BaseSelectControl : UserControl
    {
        private readonly ComboBox cmbSelect = new ComboBox();
        private readonly string nameColumn;
        private BaseUserInfo userInfo;
        private string selectedId = string.Empty;
        /// <summary>
        /// This flag is true while the list is being bound or moved in code, and the change handler
        /// ignores index changes during that time.
        /// </summary>
        private bool loading;

        /// <summary>
        /// 下拉选择控件
        /// </summary>
        /// <param name="nameColumn">显示的列</param>
        protected BaseSelectControl(string nameColumn)
        {
            this.nameColumn = nameColumn;
            this.cmbSelect.Dock = DockStyle.Fill;
            // DropDownList blocks typed text, so the selection is always one of the bound rows or
            // none.
            this.cmbSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelect.SelectedIndexChanged += new EventHandler(this.cmbSelect_SelectedIndexChanged);
            this.Controls.Add(this.cmbSelect);
        }

        /// <summary>
        /// 用户改选了
        /// </summary>
        public event BaseBusinessLogic.SelectedIndexChangedEventHandler SelectedIndexChanged;

        /// <summary>
        /// 当前用户(没有设置时为登录用户)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseUserInfo UserInfo
        {
            // Falls back to the logged-in user whenever none has been assigned, including after
            // null is set.
            get { return this.userInfo ?? BaseSystemInfo.UserInfo; }
            set { this.userInfo = value; }
        }

        /// <summary>
        /// 允许不选择(列表前加一个空项)
        /// </summary>
        public bool AllowNull { get; set; }

        /// <summary>
        /// 允许改选
        /// </summary>
        public bool AllowSelect
        {
            get { return this.cmbSelect.Enabled; }
            set { this.cmbSelect.Enabled = value; }
        }

        /// <summary>
        /// 允许选择多个
        /// </summary>
        public bool MultiSelect { get; set; }

        /// <summary>
        /// 选中项的主键
        /// </summary>
        public string SelectedId
        {
            get
            {
                return this.selectedId;
            }
            set
            {
                // Null becomes empty. Before OnLoad binds the list, ShowSelected returns early,
                // and the key is applied when loading finishes.
                this.selectedId = value ?? string.Empty;
                this.ShowSelected();
            }
        }

        /// <summary>
        /// 选中项的名称
        /// </summary>
        public string SelectedFullName { get; set; }

        /// <summary>
        /// 可选择的记录(含 Id 列)
        /// </summary>
        protected abstract DataTable GetDataTable();

        /// <summary>
        /// 选中项变了(子类取选中行的其它值)
        /// </summary>
        /// <param name="dr">选中的行, 没有时为 null</param>
        protected virtual void OnSelected(DataRow dr)
        {
        }

        /// <summary>
        /// 加载可选择的记录并选中当前主键
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in design mode so the designer does not call GetDataTable.
            if (!this.DesignMode)
            {
                DataTable dt = this.GetDataTable();
                if (this.AllowNull)
                {
                    // The blank row is inserted at position 0, so it appears first and lets the
                    // user clear the choice.
                    dt.Rows.InsertAt(dt.NewRow(), 0);
                }
                // Binding the DataSource moves the selection, which would otherwise reach the
                // change handler and raise the event before SelectedId is applied.
                this.loading = true;
                this.cmbSelect.DisplayMember = this.nameColumn;
                this.cmbSelect.ValueMember = BaseBusinessLogic.FieldId;
                this.cmbSelect.DataSource = dt;
                this.loading = false;
                this.ShowSelected();
            }
        }

        /// <summary>
        /// 按主键选中
        /// </summary>
        private void ShowSelected()
        {
            DataTable dt = this.cmbSelect.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            this.loading = true;
            // Starting at -1 leaves nothing selected when no row matches the key; if several rows
            // share the key, the last one wins.
            this.cmbSelect.SelectedIndex = -1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][BaseBusinessLogic.FieldId].ToString() == this.selectedId)
                {
                    this.cmbSelect.SelectedIndex = i;
                }
            }
            this.loading = false;
            this.SetSelected();
        }

        /// <summary>
        /// 记下选中项的名称等
        /// </summary>
        private void SetSelected()
        {
            DataRowView row = this.cmbSelect.SelectedItem as DataRowView;
            this.SelectedFullName = row == null ? string.Empty : row[this.nameColumn].ToString();
            // This runs for both code and user changes, and passes null when nothing is selected.
            this.OnSelected(row == null ? null : row.Row);
        }

        private void cmbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.loading)
            {
                return;
            }
            DataRowView row = this.cmbSelect.SelectedItem as DataRowView;
            // selectedId is updated before SetSelected and the event, so handlers that read
            // SelectedId see the new key.
            this.selectedId = row == null ? string.Empty : row[BaseBusinessLogic.FieldId].ToString();
            this.SetSelected();
            if (this.SelectedIndexChanged != null)
            {
                this.SelectedIndexChanged(this.selectedId);
            }
        }
    }
}
