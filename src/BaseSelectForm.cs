/*
 * Shows the rows from a subclass's GetDataTable in a grid with a leading check-box column, and on
 * confirmation collects the checked rows' keys into SelectedIds. FormOnLoad builds the table: it
 * removes the rows listed in RemoveIds, adds the check column, and hides every column not named in
 * showColumns. The confirm button, the Enter key and AcceptButton all go through btnConfirm_Click,
 * which applies AllowNull and MultiSelect before the dialog closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// BaseSelectForm
    /// 选择对话框(角色、用户、公司)的公共部分: 列表里勾选, 确定后返回被选择的主键
    /// </summary>
    public abstract class BaseSelectForm : BaseForm
    {
        private readonly DataGridView grdSelect = new DataGridView();
        private readonly string[] showColumns;
        private DataTable dtSelect;

        /// <summary>
        /// 选择对话框
        /// </summary>
        /// <param name="text">标题</param>
        /// <param name="showColumns">显示的列(依次为列名、标题)</param>
        protected BaseSelectForm(string text, params string[] showColumns)
        {
            // Elements come in pairs of column name then header, e.g. ("Code", "编号", "FullName",
            // "名称") shows Code headed 编号 and FullName headed 名称.
            this.showColumns = showColumns;
            this.Text = text;
            this.ShowDialogOnly = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(480, 420);
            this.grdSelect.Dock = DockStyle.Fill;
            this.grdSelect.AllowUserToAddRows = false;
            this.grdSelect.AllowUserToDeleteRows = false;
            this.grdSelect.RowHeadersVisible = false;
            this.grdSelect.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Panel pnlButton = new Panel() { Dock = DockStyle.Bottom, Height = 40 };
            this.Controls.Add(this.grdSelect);
            this.Controls.Add(pnlButton);
            // 面板停靠后已有窗体的宽度, 按钮按它摆放, 靠右锚定才留在窗体里
            Button btnConfirm = new Button() { Text = "确定", Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new Point(pnlButton.Width - 170, 8), Width = 75 };
            // Cancel closes the dialog through its DialogResult alone, leaving SelectedIds unset.
            Button btnCancel = new Button() { Text = "取消", Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new Point(pnlButton.Width - 85, 8), Width = 75, DialogResult = DialogResult.Cancel };
            btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            pnlButton.Controls.Add(btnConfirm);
            pnlButton.Controls.Add(btnCancel);
            this.AcceptButton = btnConfirm;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// 允许不选择
        /// </summary>
        public bool AllowNull { get; set; } = true;

        /// <summary>
        /// 允许选择多个
        /// </summary>
        public bool MultiSelect { get; set; }

        /// <summary>
        /// 不列出的主键(已有的)
        /// </summary>
        public string[] RemoveIds { get; set; }

        /// <summary>
        /// 被选择的主键
        /// </summary>
        public string[] SelectedIds { get; private set; }

        /// <summary>
        /// 可选择的记录(含 Id 列)
        /// </summary>
        protected abstract DataTable GetDataTable();

        /// <summary>
        /// 加载可选择的记录
        /// </summary>
        public override void FormOnLoad()
        {
            this.dtSelect = this.GetDataTable();
            if (this.RemoveIds != null)
            {
                // Select() returns a separate array, so rows can be deleted while looping over it.
                foreach (DataRow dr in this.dtSelect.Select())
                {
                    if (Array.IndexOf(this.RemoveIds, dr[BaseBusinessLogic.FieldId].ToString()) >= 0)
                    {
                        dr.Delete();
                    }
                }
                // AcceptChanges removes the deleted rows for good, so later loops over Rows never
                // read a deleted row, which would throw.
                this.dtSelect.AcceptChanges();
            }
            DataColumn selected = this.dtSelect.Columns.Add(BaseBusinessLogic.SelectedColumn, typeof(bool));
            // Moving the column to position 0 makes the check box the first grid column.
            selected.SetOrdinal(0);
            foreach (DataRow dr in this.dtSelect.Rows)
            {
                // Each row is filled with false so the (bool) cast in btnConfirm_Click never meets
                // an empty cell.
                dr[selected] = false;
            }
            this.grdSelect.DataSource = this.dtSelect;
            foreach (DataGridViewColumn column in this.grdSelect.Columns)
            {
                int index = Array.IndexOf(this.showColumns, column.DataPropertyName);
                // A column is shown only if it is the check column or its name sits at an even
                // index of showColumns, and only the check column stays editable.
                column.Visible = column.DataPropertyName == BaseBusinessLogic.SelectedColumn || (index >= 0 && index % 2 == 0);
                column.ReadOnly = column.DataPropertyName != BaseBusinessLogic.SelectedColumn;
                // Headers come from the next element of the pair. Unlisted columns get 选择, which
                // is seen only on the check column.
                column.HeaderText = index >= 0 ? this.showColumns[index + 1] : "选择";
            }
            // 列宽按内容 (Mono 不按 Fill 分配列宽, 名称会被截断)
            this.grdSelect.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 回车即确定 (列表自己会把回车当作换行)
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter is handled here so it confirms from anywhere in the form, and returning
                // true stops the grid from also acting on it.
                this.btnConfirm_Click(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 确定: 按允许不选择、允许选择多个检查后返回
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Commits a check box that is still being edited; otherwise the last click would not
            // yet be in dtSelect.
            this.grdSelect.EndEdit();
            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            foreach (DataRow dr in this.dtSelect.Rows)
            {
                if ((bool)dr[BaseBusinessLogic.SelectedColumn])
                {
                    ids.Add(dr[BaseBusinessLogic.FieldId].ToString());
                }
            }
            // AllowNull defaults to true, so an empty choice returns an empty array unless a
            // caller turns it off.
            if (ids.Count == 0 && !this.AllowNull)
            {
                LoadingUtil.ShowInformationMessage("请至少选择一条记录。", AppMessage.MSG0000);
                return;
            }
            if (ids.Count > 1 && !this.MultiSelect)
            {
                LoadingUtil.ShowInformationMessage("只能选择一条记录。", AppMessage.MSG0000);
                return;
            }
            this.SelectedIds = ids.ToArray();
            // Setting DialogResult closes the modal dialog, while the checks above return early
            // and keep it open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
