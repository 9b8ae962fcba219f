/*
 * Adds a boolean selection column to a DataTable and, if absent, a matching first column to a
 * DevExpress GridView so rows can be ticked. BindDT is meant to run after the table is loaded and
 * may be called again: both steps check for the column first, so repeats neither duplicate nor
 * reset anything.
 */
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// GridViewCheckHeadUtil
    /// 表格的勾选列: 给数据表加上“已选中”列(BaseBusinessLogic.SelectedColumn), 并在表格最前面显示它
    /// </summary>
    public class GridViewCheckHeadUtil
    {
        /// <summary>
        /// 表格视图
        /// </summary>
        private readonly GridView gridView;

        /// <summary>
        /// 主键列
        /// </summary>
        private readonly string fieldId;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="gridView">表格视图</param>
        /// <param name="fieldId">主键列</param>
        public GridViewCheckHeadUtil(GridView gridView, string fieldId)
        {
            this.gridView = gridView;
            this.fieldId = fieldId;
        }

        /// <summary>
        /// 给数据表加上“已选中”列(初始都不选), 并保证表格里有这一列
        /// </summary>
        /// <param name="dt">数据表</param>
        public void BindDT(DataTable dt)
        {
            // With no table nothing is added, not even the grid column.
            if (dt == null)
            {
                return;
            }
            if (!dt.Columns.Contains(BaseBusinessLogic.SelectedColumn))
            {
                DataColumn column = new DataColumn(BaseBusinessLogic.SelectedColumn, typeof(bool));
                column.DefaultValue = false;
                dt.Columns.Add(column);
                // Every existing row is explicitly set to false so the column holds no nulls and
                // starts with nothing ticked.
                foreach (DataRow dr in dt.Rows)
                {
                    dr[BaseBusinessLogic.SelectedColumn] = false;
                }
            }
            // The grid column is added only once, and a null view is allowed so the helper can
            // prepare just the table.
            if (this.gridView != null && this.gridView.Columns[BaseBusinessLogic.SelectedColumn] == null)
            {
                GridColumn gridColumn = new GridColumn();
                gridColumn.Name = "col" + BaseBusinessLogic.SelectedColumn;
                gridColumn.FieldName = BaseBusinessLogic.SelectedColumn;
                gridColumn.Caption = "选择";
                gridColumn.Visible = true;
                // VisibleIndex 0 puts the tick box ahead of every other column.
                gridColumn.VisibleIndex = 0;
                this.gridView.Columns.Add(gridColumn);
            }
        }
    }
}
