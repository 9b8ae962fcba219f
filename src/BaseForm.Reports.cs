/*
 * Adds report features to every form. Template printing and design go to ReportCenter, SetChart
 * fills a DevExpress chart from a DataTable, and OnShown gives each grid without a context menu a
 * print and export menu. Export runs from that menu through a save dialog into ExportGrid(grid,
 * fileName), which chooses the visible bound columns and their captions and passes them to
 * BaseExportExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// BaseForm: 报表窗体用的成员 (模板报表的打印/设计, 图表, 表格的右键打印/导出)
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 按报表模板打印
        /// </summary>
        /// <param name="sql">报表数据的查询</param>
        /// <param name="reportId">报表模板编号</param>
        /// <param name="directPrint">直接打印 (false 时先预览)</param>
        public bool ReportPrint(string sql, string reportId, bool directPrint)
        {
            // ReportCenter receives the negation of directPrint, so false previews first; the
            // third argument is always empty.
            return ReportCenter.ReportPrint(sql, reportId, "", !directPrint);
        }

        /// <summary>
        /// 设计报表模板
        /// </summary>
        /// <param name="title">报表标题</param>
        /// <param name="sql">报表数据的查询</param>
        /// <param name="reportId">报表模板编号</param>
        public bool ReportDesign(string title, string sql, string reportId)
        {
            return ReportCenter.ReportDesign(sql, reportId);
        }

        /// <summary>
        /// 把表中的一列作为一个系列画到图表上
        /// </summary>
        /// <param name="chart">图表</param>
        /// <param name="title">图表标题</param>
        /// <param name="seriesName">系列名</param>
        /// <param name="dataTable">数据</param>
        /// <param name="argumentField">横轴取的列</param>
        /// <param name="valueField">值取的列</param>
        /// <param name="clear">先清掉原有的系列 (画第一个系列时)</param>
        public void SetChart(ChartControl chart, string title, string seriesName, DataTable dataTable, string argumentField, string valueField, bool clear)
        {
            // Pass true only for the first series; later calls with false append series under the
            // existing title.
            if (clear)
            {
                chart.Series.Clear();
                chart.Titles.Clear();
                chart.Titles.Add(new ChartTitle { Text = title });
            }
            Series series = new Series(seriesName);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // DBNull values plot as 0, and the argument column's value is passed as the raw
                // object.
                double value = dataRow[valueField] == DBNull.Value ? 0 : Convert.ToDouble(dataRow[valueField]);
                series.Points.Add(new SeriesPoint(dataRow[argumentField], value));
            }
            chart.Series.Add(series);
            chart.Invalidate();
        }

        /// <summary>
        /// 窗体显示后, 没有右键菜单的表格都可右键打印或导出 (报表窗体的提示: "右键表格可以打印或者导出")
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Runs after the form and its child controls have been created; grids that already
            // have a ContextMenuStrip keep it.
            foreach (GridControl grid in Grids(this).Where(g => g.ContextMenuStrip == null))
            {
                // Each menu handler captures its own grid through target.
                GridControl target = grid;
                ContextMenuStrip menu = new ContextMenuStrip();
                // Passes the form title and basePrintcondition, or an empty string when it is
                // null, to GridControlReport.
                menu.Items.Add("打印", null, (s, a) => new GridControlReport(target, this.Text, this.basePrintcondition ?? "").Preview());
                menu.Items.Add("导出Excel", null, (s, a) => this.ExportGrid(target));
                target.ContextMenuStrip = menu;
                // The menu is also shown explicitly on right mouse-up at the cursor position
                // within the grid.
                target.MouseUp += (s, a) =>
                {
                    if (a.Button == MouseButtons.Right)
                    {
                        menu.Show(target, a.Location);
                    }
                };
            }
        }

        /// <summary>
        /// Depth-first walk over the control tree that yields every GridControl at any nesting
        /// depth, including controls inside other grids.
        /// </summary>
        private static IEnumerable<GridControl> Grids(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is GridControl)
                {
                    yield return (GridControl)control;
                }
                foreach (GridControl grid in Grids(control))
                {
                    yield return grid;
                }
            }
        }

        /// <summary>
        /// 表格导出 Excel: 选文件后导出
        /// </summary>
        private void ExportGrid(GridControl grid)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                // The default file name is the form title plus .xls.
                dialog.FileName = this.Text + ".xls";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.ExportGrid(grid, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 把表格显示的列 (表头为列标题) 与行写成 Excel 文件
        /// </summary>
        /// <param name="grid">表格</param>
        /// <param name="fileName">文件</param>
        public void ExportGrid(GridControl grid, string fileName)
        {
            // Accepts a DataTable, or a DataView copied with ToTable so its filter and sort apply;
            // any other source is reported as having nothing to export.
            DataTable dataTable = grid.DataSource as DataTable ?? (grid.DataSource is DataView ? ((DataView)grid.DataSource).ToTable() : null);
            if (dataTable == null)
            {
                this.ListBoxAdd("没有可导出的数据", true);
                return;
            }
            // A target file that is already open is refused with a message before anything is
            // written.
            if (BaseExportExcel.CheckIsOpened(fileName))
            {
                this.ListBoxAdd("文件[" + fileName + "]已被打开, 请先关闭", true);
                return;
            }
            List<GridColumn> columns = new List<GridColumn>();
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                // Keeps only visible columns whose FieldName exists in the table, so unbound
                // columns are dropped.
                columns.AddRange(view.Columns.Cast<GridColumn>().Where(c => c.Visible && dataTable.Columns.Contains(c.FieldName)));
            }
            // When no column qualifies, or the main view is not a GridView, every table column is
            // exported under its own name; an empty caption falls back to FieldName.
            List<string> names = columns.Count > 0 ? columns.Select(c => c.FieldName).ToList() : dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            List<string> titles = columns.Count > 0 ? columns.Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption).ToList() : names;
            // The last argument is true when the file name ends in .xls, compared without regard
            // to case.
            BaseExportExcel.DataTableToExcel(names, titles, dataTable, fileName, fileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase));
            this.ListBoxAdd("已导出到[" + fileName + "]", false);
        }
    }
}
