/*
 * Static helpers shared by forms: opening a URL in the browser, reading a check column from a
 * DevExpress grid or a DataTable, checking for pending edits, and upper-casing grid field names
 * for some server databases. All check-column tests go through IsSelected, so the grid and table
 * helpers treat the same values as checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// BaseInterfaceLogic
    /// 界面的公共逻辑: 打开网页、网格里被选择的行
    /// </summary>
    public class BaseInterfaceLogic
    {
        /// <summary>
        /// 用默认浏览器打开网址
        /// </summary>
        /// <param name="url">网址</param>
        public static void OpenBrowserUrl(string url)
        {
            try
            {
                // A failure to start the browser is logged and swallowed, so callers get no signal
                // that nothing opened.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                LogUtil.WriteException(ex);
            }
        }

        /// <summary>
        /// 网格里选择列为 selected 的行的主键
        /// </summary>
        /// <param name="gridView">网格</param>
        /// <param name="fieldId">主键列</param>
        /// <param name="fieldSelected">选择列</param>
        /// <param name="selected">取被选择(true)还是未被选择(false)的行</param>
        public static string[] GetSelecteIds(GridView gridView, string fieldId, string fieldSelected, bool selected)
        {
            List<string> result = new List<string>();
            // Walks the view's rows by index and skips any that give no DataRow. With selected set
            // to false, the result also includes rows whose check column is missing or null.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                DataRow dr = gridView.GetDataRow(i);
                if (dr != null && IsSelected(dr, fieldSelected) == selected)
                {
                    result.Add(dr[fieldId].ToString());
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// 检查至少选择了一行; 没有选择时提示
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="fieldSelected">选择列</param>
        public static bool CheckInputSelectAnyOne(DataTable dt, string fieldSelected)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Deleted rows are skipped before any value is read, because reading a deleted
                // row's values throws.
                if (dr.RowState != DataRowState.Deleted && IsSelected(dr, fieldSelected))
                {
                    return true;
                }
            }
            LoadingUtil.ShowInformationMessage("请至少选择一条记录。", AppMessage.MSG0000);
            return false;
        }

        /// <summary>
        /// 检查至少修改了一行; 没有修改时提示
        /// </summary>
        /// <param name="dt">数据表</param>
        public static bool CheckInputModifyAnyOne(DataTable dt)
        {
            // GetChanges gives null when no row has been added, changed or deleted, and a null
            // table counts as unchanged.
            if (dt != null && dt.GetChanges() != null)
            {
                return true;
            }
            LoadingUtil.ShowInformationMessage("没有修改任何数据。", AppMessage.MSG0000);
            return false;
        }

        /// <summary>
        /// 服务器数据库的列名为大写时(Oracle 及远程服务), 网格列绑定的字段名也改为大写
        /// </summary>
        /// <param name="gridView">网格</param>
        public static void GridViewColumnsToUpper(GridView gridView)
        {
            // Field names change only for Oracle and External servers; every other server type
            // keeps the designed names.
            if (BaseSystemInfo.ServerDbType == CurrentDbType.Oracle || BaseSystemInfo.ServerDbType == CurrentDbType.External)
            {
                foreach (GridColumn column in gridView.Columns)
                {
                    // Unbound columns, which have no field name, are left alone.
                    if (!string.IsNullOrEmpty(column.FieldName))
                    {
                        column.FieldName = column.FieldName.ToUpper();
                    }
                }
            }
        }

        /// <summary>
        /// 行的选择列是否被选中
        /// </summary>
        private static bool IsSelected(DataRow dr, string fieldSelected)
        {
            if (!dr.Table.Columns.Contains(fieldSelected) || dr.IsNull(fieldSelected))
            {
                return false;
            }
            // Accepts a boolean true, whose text is True, or the text 1. For example, the
            // lower-case string true counts as unchecked because the comparison is case-sensitive.
            return dr[fieldSelected].ToString() == true.ToString() || dr[fieldSelected].ToString() == "1";
        }
    }
}
