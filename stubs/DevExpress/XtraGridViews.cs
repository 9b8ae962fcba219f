// Stand-in for DevExpress's XtraGrid views (DevExpress.XtraGrid.Views.Base / .Grid),
// written from the program's callers. The GridView lays its GridColumns out as the columns of its
// GridControl's DataGridView, maps row handles to the rows shown, draws the row indicator the forms ask for
// and computes the footer summaries from the rows.
namespace DevExpress.XtraGrid.Views.Base
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// 编辑按钮显示方式
    /// </summary>
    public enum ShowButtonModeEnum
    {
        Default,
        ShowOnlyInEditor
    }

    /// <summary>
    /// 视图基类
    /// </summary>
    public class BaseView : Component, ISupportInitialize, IPrintable
    {
        private GridControl gridControl;

        public string Name { get; set; } = string.Empty;

        public string ViewCaption { get; set; } = string.Empty;

        /// <summary>
        /// 所属表格控件
        /// </summary>
        public GridControl GridControl
        {
            get
            {
                return this.gridControl;
            }
            set
            {
                if (object.ReferenceEquals(this.gridControl, value))
                {
                    return;
                }
                this.gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
                this.OnGridControlChanged();
            }
        }

        /// <summary>
        /// 接到表格控件上
        /// </summary>
        internal virtual void OnGridControlChanged()
        {
        }

        /// <summary>
        /// BeginInit and EndInit have empty bodies in this stub. In DevExpress they hold back
        /// layout updates until EndInit and then apply them once. Here, rebuilding the columns is
        /// instead put off until the grid has a window handle, as LayoutChanged does.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>
    /// 多选方式
    /// </summary>
    public enum GridMultiSelectMode
    {
        RowSelect,
        CheckBoxRowSelect
    }

    /// <summary>
    /// 焦点框样式
    /// </summary>
    public enum DrawFocusRectStyle
    {
        None,
        RowFocus
    }

    /// <summary>
    /// 视图外观
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();

        public AppearanceObject EvenRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
    }

    /// <summary>
    /// 显示选项
    /// </summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;

        /// <summary>
        /// ShowGroupPanel is never read in this stub, so no group panel appears. In DevExpress it
        /// defaults to true and shows the panel for grouping by column above the headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;

        private bool showFooter;

        /// <summary>
        /// 显示页脚汇总
        /// </summary>
        public bool ShowFooter
        {
            get { return this.showFooter; }
            set { this.showFooter = value; this.ShowFooterSet = true; }
        }

        /// <summary>
        /// ShowFooter 是否设过
        /// </summary>
        internal bool ShowFooterSet { get; private set; }

        public bool ShowColumnHeaders { get; set; } = true;

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }
    }

    /// <summary>
    /// 行为选项
    /// </summary>
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool AutoPopulateColumns { get; set; } = true;

        public bool AutoExpandAllGroups { get; set; }

        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    /// <summary>
    /// 选择选项
    /// </summary>
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public GridMultiSelectMode MultiSelectMode { get; set; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>
    /// 行指示器绘制信息
    /// </summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }

        public string DisplayText { get; set; }
    }

    /// <summary>
    /// 自定义绘制行指示器
    /// </summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info)
        {
            this.RowHandle = rowHandle;
            this.Info = info;
        }

        public int RowHandle { get; }

        public IndicatorObjectInfoArgs Info { get; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>
    /// 表格视图
    /// </summary>
    public class GridView : BaseView
    {
        /// <summary>
        /// 勾选列的名称
        /// </summary>
        private const string CheckColumnName = "DX$CheckboxSelectorColumn";

        private int indicatorWidth = -1;

        private bool layoutPending;

        public GridView()
        {
            this.Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public int DetailHeight { get; set; }

        /// <summary>
        /// 行指示器宽度，-1 为默认
        /// </summary>
        public int IndicatorWidth
        {
            get { return this.indicatorWidth; }
            set { this.indicatorWidth = value; this.LayoutChanged(); }
        }

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        private DataGridView Grid
        {
            get { return this.GridControl == null ? null : this.GridControl.Grid; }
        }

        private bool CheckBoxSelect
        {
            get { return this.OptionsSelection.MultiSelect && this.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        /// <summary>
        /// 行数
        /// </summary>
        public int RowCount
        {
            // Row handles in this view are plain DataGridView row indexes, and RowCount counts
            // every DataGridView row. DevExpress gives group rows negative handles, but they never
            // occur here because the stub has no grouping.
            get { return this.Grid == null ? 0 : this.Grid.Rows.Count; }
        }

        /// <summary>
        /// 行所绑定的 DataRow
        /// </summary>
        public DataRow GetDataRow(int rowHandle)
        {
            DataGridView grid = this.Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
            {
                return null;
            }
            DataRowView rowView = grid.Rows[rowHandle].DataBoundItem as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        /// <summary>
        /// 行的字段值：取自行所绑定的数据，没有该字段时取自绑定该字段的单元格
        /// </summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataGridView grid = this.Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
            {
                return null;
            }
            DataGridViewRow row = grid.Rows[rowHandle];
            object item = row.DataBoundItem;
            DataRowView rowView = item as DataRowView;
            if (rowView != null)
            {
                if (rowView.Row.Table.Columns.Contains(fieldName))
                {
                    return rowView[fieldName];
                }
            }
            else if (item != null)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(fieldName, true);
                if (property != null)
                {
                    return property.GetValue(item);
                }
            }
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (string.Equals(column.DataPropertyName, fieldName, StringComparison.OrdinalIgnoreCase))
                {
                    return row.Cells[column.Index].Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 选中的行：勾选框多选时为勾上的行，多选时为选中的行，否则为当前行
        /// </summary>
        public int[] GetSelectedRows()
        {
            DataGridView grid = this.Grid;
            List<int> rows = new List<int>();
            if (grid == null)
            {
                return rows.ToArray();
            }
            if (this.CheckBoxSelect && grid.Columns.Contains(CheckColumnName))
            {
                if (grid.IsCurrentCellInEditMode)
                {
                    grid.EndEdit();
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[CheckColumnName].Value ?? false))
                    {
                        rows.Add(row.Index);
                    }
                }
            }
            else if (this.OptionsSelection.MultiSelect)
            {
                foreach (DataGridViewRow row in grid.SelectedRows)
                {
                    rows.Add(row.Index);
                }
                rows.Sort();
            }
            else if (grid.CurrentRow != null)
            {
                rows.Add(grid.CurrentRow.Index);
            }
            return rows.ToArray();
        }

        /// <summary>
        /// 选中一行（勾选框多选时勾上该行）
        /// </summary>
        public void SelectRow(int rowHandle)
        {
            DataGridView grid = this.Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
            {
                return;
            }
            if (this.CheckBoxSelect && grid.Columns.Contains(CheckColumnName))
            {
                grid.Rows[rowHandle].Cells[CheckColumnName].Value = true;
            }
            else
            {
                grid.Rows[rowHandle].Selected = true;
            }
        }

        /// <summary>
        /// 按内容调整列宽
        /// </summary>
        public void BestFitColumns()
        {
            DataGridView grid = this.Grid;
            if (grid != null)
            {
                grid.AutoSizeColumnsMode = this.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                this.GridControl.Footer.Invalidate();
            }
        }

        internal int VisibleColumnCount()
        {
            return this.Columns.Count(c => c.Visible);
        }

        internal override void OnGridControlChanged()
        {
            DataGridView grid = this.Grid;
            if (grid == null)
            {
                return;
            }
            grid.CellFormatting += this.Grid_CellFormatting;
            grid.RowPostPaint += this.Grid_RowPostPaint;
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
                {
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellClick += (s, e) =>
            {
                // 勾选框多选时点一行的其它列只选中该行
                if (this.CheckBoxSelect && e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex].Name != CheckColumnName)
                {
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        row.Cells[CheckColumnName].Value = row.Index == e.RowIndex;
                    }
                }
            };
            Panel footer = this.GridControl.Footer;
            grid.DataBindingComplete += (s, e) => footer.Invalidate();
            grid.CellValueChanged += (s, e) => footer.Invalidate();
            grid.Scroll += (s, e) => footer.Invalidate();
            grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            grid.RowsAdded += (s, e) => footer.Invalidate();
            grid.RowsRemoved += (s, e) => footer.Invalidate();
            footer.Paint += this.Footer_Paint;
            this.LayoutChanged();
        }

        /// <summary>
        /// 列或选项改变后重建表格的列（表格还没有句柄时，等到有句柄时一次完成）
        /// </summary>
        internal void LayoutChanged()
        {
            DataGridView grid = this.Grid;
            if (grid == null || this.layoutPending)
            {
                return;
            }
            if (!grid.IsHandleCreated)
            {
                this.layoutPending = true;
                EventHandler handler = null;
                handler = (s, e) =>
                {
                    grid.HandleCreated -= handler;
                    this.layoutPending = false;
                    this.BuildColumns();
                };
                grid.HandleCreated += handler;
                return;
            }
            this.BuildColumns();
        }

        /// <summary>
        /// 数据源改变：没有列时按数据的字段生成列
        /// </summary>
        internal void DataBind()
        {
            DataGridView grid = this.Grid;
            object source = this.GridControl.DataSource;
            if (source != null && this.Columns.Count == 0 && this.OptionsBehavior.AutoPopulateColumns)
            {
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source))
                {
                    GridColumn column = new GridColumn();
                    column.FieldName = property.Name;
                    column.Name = "col" + property.Name;
                    this.Columns.Add(column);
                    column.Visible = true;
                }
            }
            this.layoutPending = false;
            grid.DataSource = null;
            this.BuildColumns();
            grid.DataSource = source;
            this.GridControl.Footer.Invalidate();
        }

        private void BuildColumns()
        {
            DataGridView grid = this.Grid;
            if (grid == null)
            {
                return;
            }
            bool editable = this.OptionsBehavior.Editable;
            grid.SuspendLayout();
            grid.Columns.Clear();
            grid.ColumnHeadersVisible = this.OptionsView.ShowColumnHeaders;
            if (this.indicatorWidth > 3)
            {
                grid.RowHeadersWidth = this.indicatorWidth;
            }
            grid.MultiSelect = this.OptionsSelection.MultiSelect && !this.CheckBoxSelect;
            grid.AutoSizeColumnsMode = this.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (this.CheckBoxSelect)
            {
                DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                check.Name = CheckColumnName;
                check.HeaderText = string.Empty;
                check.Width = 30;
                check.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                check.Frozen = true;
                grid.Columns.Add(check);
            }
            int order = 0;
            foreach (GridColumn column in this.Columns.Where(c => c.Visible).OrderBy(c => c.SortIndex).ThenBy(c => this.Columns.IndexOf(c)).ToList())
            {
                DataGridViewColumn target;
                RepositoryItemCheckEdit checkEdit = column.ColumnEdit as RepositoryItemCheckEdit;
                if (checkEdit != null)
                {
                    DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
                    checkColumn.TrueValue = checkEdit.ValueChecked;
                    checkColumn.FalseValue = checkEdit.ValueUnchecked;
                    target = checkColumn;
                }
                else
                {
                    target = new DataGridViewTextBoxColumn();
                }
                target.Name = string.IsNullOrEmpty(column.Name) ? "DX$Column" + order : column.Name;
                target.DataPropertyName = column.FieldName;
                target.HeaderText = column.Caption;
                target.Tag = column;
                target.MinimumWidth = Math.Max(2, column.MinWidth);
                target.Width = Math.Max(target.MinimumWidth, column.MaxWidth > 0 ? Math.Min(column.MaxWidth, column.Width) : column.Width);
                target.FillWeight = Math.Max(1, target.Width);
                target.ReadOnly = !editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                target.SortMode = column.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                AppearanceObject header = column.AppearanceHeader;
                if (header.Options.UseTextOptions && header.TextOptions.HAlignment == HorzAlignment.Center)
                {
                    target.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                if (header.Options.UseFont && header.Font != null)
                {
                    target.HeaderCell.Style.Font = header.Font;
                }
                grid.Columns.Add(target);
                order++;
            }
            if (this.Appearance.FocusedRow.Options.UseBackColor)
            {
                grid.DefaultCellStyle.SelectionBackColor = this.Appearance.FocusedRow.BackColor;
                grid.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            }
            if (this.OptionsView.EnableAppearanceEvenRow && this.Appearance.EvenRow.Options.UseBackColor)
            {
                grid.AlternatingRowsDefaultCellStyle.BackColor = this.Appearance.EvenRow.BackColor;
            }
            this.GridControl.Footer.Visible = this.FooterShown;
            grid.ResumeLayout();
            this.GridControl.Footer.Invalidate();
        }

        /// <summary>
        /// 显示页脚：设了 ShowFooter 时按其值，没设时有汇总就显示
        /// </summary>
        private bool FooterShown
        {
            // In DevExpress the footer shows only when ShowFooter is true, and it defaults to
            // false. This stub also shows it when ShowFooter was never assigned and some visible
            // column has a summary item. For example, just reading a visible column's SummaryItem
            // adds a None item, which makes Summary.Count 1. The footer then appears and holds an
            // empty framed cell for that column.
            get { return this.OptionsView.ShowFooterSet ? this.OptionsView.ShowFooter : this.Columns.Any(c => c.Visible && c.Summary.Count > 0); }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn column = this.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || column.ColumnEdit is RepositoryItemCheckEdit || column.DisplayFormat.FormatType == FormatType.None)
            {
                return;
            }
            e.Value = column.DisplayFormat.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        /// <summary>
        /// The stub raises CustomDrawRowIndicator only after each data row is painted, so
        /// Info.IsRowIndicator is always true and RowHandle is at least 0. DevExpress also raises
        /// it for the indicator's header cell and lets the handler paint the cell itself. Here a
        /// non-empty DisplayText is drawn centred over the row header, on top of what the
        /// DataGridView drew there.
        /// </summary>
        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (this.CustomDrawRowIndicator == null || !this.Grid.RowHeadersVisible)
            {
                return;
            }
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.Grid.RowHeadersWidth, e.RowBounds.Height);
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs();
            info.IsRowIndicator = true;
            this.CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(e.RowIndex, info));
            if (!string.IsNullOrEmpty(info.DisplayText))
            {
                Font font = this.Grid.RowHeadersDefaultCellStyle.Font ?? this.Grid.Font;
                TextRenderer.DrawText(e.Graphics, info.DisplayText, font, bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// 计算一个汇总项：Sum 为数值之和，Count 为行数
        /// </summary>
        internal object ComputeSummary(GridSummaryItem item, GridColumn column)
        {
            // Only Count and Sum are computed here. Other types that DevExpress computes, such as
            // Min, Max and Average, give null and so add nothing to the footer text. For Sum, each
            // value is parsed in the invariant culture: the values 2, "3.5" and DBNull give 5.5.
            if (item.SummaryType == SummaryItemType.Count)
            {
                return this.RowCount;
            }
            if (item.SummaryType != SummaryItemType.Sum)
            {
                return null;
            }
            string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            decimal sum = 0;
            for (int i = 0; i < this.RowCount; i++)
            {
                object value = this.GetRowCellValue(i, field);
                decimal number;
                if (value != null && value != DBNull.Value && decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                {
                    sum += number;
                }
            }
            return sum;
        }

        /// <summary>
        /// 一列的页脚文字
        /// </summary>
        internal string SummaryText(GridColumn column)
        {
            List<string> parts = new List<string>();
            foreach (GridSummaryItem item in column.Summary)
            {
                object value = this.ComputeSummary(item, column);
                if (value != null)
                {
                    parts.Add(string.Format(string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat, value));
                }
            }
            return string.Join(" ", parts);
        }

        private void Footer_Paint(object sender, PaintEventArgs e)
        {
            DataGridView grid = this.Grid;
            Panel footer = this.GridControl.Footer;
            e.Graphics.Clear(SystemColors.Control);
            foreach (DataGridViewColumn target in grid.Columns)
            {
                GridColumn column = target.Tag as GridColumn;
                if (column == null || column.Summary.Count == 0 || !target.Displayed)
                {
                    continue;
                }
                Rectangle cell = grid.GetColumnDisplayRectangle(target.Index, false);
                Rectangle bounds = new Rectangle(cell.Left, 2, cell.Width - 1, footer.Height - 5);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                TextRenderer.DrawText(e.Graphics, this.SummaryText(column), grid.Font, bounds, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
