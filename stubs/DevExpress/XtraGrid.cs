// Stand-in for DevExpress's XtraGrid library (GridControl, its views, columns and footer summaries),
// written from the program's callers. A GridControl shows its DataSource in a Windows Forms DataGridView,
// through the GridColumns of its main GridView, with a footer strip for the column summaries.
namespace DevExpress.XtraGrid
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// 表格控件：内部是一个 DataGridView 和一条页脚汇总
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize, IPrintable
    {
        private BaseView mainView;

        private object dataSource;

        public GridControl()
        {
            // Rows are shown through a Windows Forms DataGridView. DevExpress's GridControl paints
            // its views itself and does not wrap a DataGridView.
            this.Grid = new DataGridView();
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.AutoGenerateColumns = false;
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid.MultiSelect = false;
            this.Grid.BackgroundColor = SystemColors.Window;
            this.Grid.RowHeadersWidth = 25;
            this.Footer = new Panel();
            this.Footer.Dock = DockStyle.Bottom;
            this.Footer.Height = 22;
            this.Footer.Visible = false;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.Footer);
            this.Grid.KeyDown += (s, e) => this.OnKeyDown(e);
            this.Grid.Click += (s, e) => this.OnClick(e);
            this.Grid.DoubleClick += (s, e) => this.OnDoubleClick(e);
            this.Grid.MouseDown += (s, e) => this.OnMouseDown(e);
            this.Grid.MouseUp += (s, e) => this.OnMouseUp(e);
        }

        /// <summary>
        /// 显示行的表格
        /// </summary>
        internal DataGridView Grid { get; }

        /// <summary>
        /// 页脚汇总条
        /// </summary>
        internal Panel Footer { get; }

        /// <summary>
        /// 主视图
        /// </summary>
        public BaseView MainView
        {
            get
            {
                return this.mainView;
            }
            set
            {
                this.mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>
        /// 数据源：DataTable、DataView 或列表
        /// </summary>
        public object DataSource
        {
            get
            {
                return this.dataSource;
            }
            set
            {
                this.dataSource = value;
                GridView view = this.mainView as GridView;
                if (view != null)
                {
                    view.DataBind();
                }
                else
                {
                    this.Grid.DataSource = value;
                }
            }
        }

        /// <summary>
        /// Empty in this stub, whereas DevExpress's GridControl defers its updates between
        /// BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// 视图集合
    /// </summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                this.Add(view);
            }
        }
    }

    /// <summary>
    /// 编辑器设置集合
    /// </summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                this.Add(item);
            }
        }
    }

    /// <summary>
    /// 汇总项
    /// </summary>
    public class GridSummaryItem
    {
        internal GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            this.SummaryType = summaryType;
            this.FieldName = fieldName;
            this.DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }

        internal string FieldName { get; set; }

        internal string DisplayFormat { get; set; }
    }

    /// <summary>
    /// 列页脚汇总项
    /// </summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    /// <summary>
    /// 列的汇总项集合
    /// </summary>
    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
            {
                this.Add(item);
            }
        }
    }
}
