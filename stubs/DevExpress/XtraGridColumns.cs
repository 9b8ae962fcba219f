// Stand-in for DevExpress's XtraGrid columns (DevExpress.XtraGrid.Columns), written from the program's callers:
// a GridColumn holds what the designers set on it, and its view turns it into a DataGridView column.
namespace DevExpress.XtraGrid.Columns
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// 列选项
    /// </summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;

        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// 表格列
    /// </summary>
    public class GridColumn : Component
    {
        private bool visible;

        private int visibleIndex = -1;

        private string caption;

        private string fieldName = string.Empty;

        private int width = 75;

        /// <summary>
        /// 所属视图
        /// </summary>
        internal GridView View { get; set; }

        public string Name { get; set; } = string.Empty;

        public string Caption
        {
            get { return this.caption ?? this.fieldName; }
            set { this.caption = value; this.Changed(); }
        }

        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value ?? string.Empty; this.Changed(); }
        }

        /// <summary>
        /// 可见：设为 true 时排到已显示列之后
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                if (value && this.visibleIndex < 0)
                {
                    this.visibleIndex = this.View == null ? int.MaxValue : this.View.VisibleColumnCount();
                }
                if (!value)
                {
                    this.visibleIndex = -1;
                }
                this.visible = value;
                this.Changed();
            }
        }

        /// <summary>
        /// 显示顺序，-1 为隐藏
        /// </summary>
        public int VisibleIndex
        {
            get { return this.visibleIndex == int.MaxValue ? -1 : this.visibleIndex; }
            set { this.visibleIndex = value; this.visible = value >= 0; this.Changed(); }
        }

        /// <summary>
        /// SortIndex here gives the column's visible index, and is used only to order the visible
        /// columns when the view lays them out. In DevExpress, SortIndex is the column's position
        /// among the sorted columns, and it is -1 when the column is not sorted.
        /// </summary>
        internal int SortIndex
        {
            get { return this.visibleIndex; }
        }

        public int Width
        {
            get { return this.width; }
            set { this.width = value; this.Changed(); }
        }

        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>
        /// 第一个汇总项（没有时加一个不汇总的）
        /// </summary>
        public GridSummaryItem SummaryItem
        {
            get
            {
                if (this.Summary.Count == 0)
                {
                    this.Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, this.FieldName, string.Empty));
                }
                return this.Summary[0];
            }
        }

        public RepositoryItem ColumnEdit { get; set; }

        public ShowButtonModeEnum ShowButtonMode { get; set; }

        private void Changed()
        {
            if (this.View != null)
            {
                this.View.LayoutChanged();
            }
        }
    }

    /// <summary>
    /// 列集合
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// 按字段名取列，没有时为 null
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                this.Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = this.view;
            base.InsertItem(index, item);
            this.view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            this.view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            this.view.LayoutChanged();
        }
    }
}
