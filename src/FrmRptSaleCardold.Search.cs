/*
 * Runs the report query for the tab selected in Grd and shows the result in that tab's grids.
 * btnSearch_Click takes the statement from MakeUpSQL, fills one DataTable, renames two columns to
 * match the grids, and binds it to the first grid on the tab. Any further grid on the tab gets its
 * own grouped query, built from the reportParms that MakeUpSQL stored, so MakeUpSQL must run
 * first. PayWayColumns pivots rows that come one per payment way into one column per way, and adds
 * any grid columns that are missing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    public partial class FrmRptSaleCardold
    {
        /// <summary>
        /// 查询: 按所选视图拼出语句 (MakeUpSQL 同时写好打印条件), 结果放进该视图页的表格
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = this.MakeUpSQL();
                // MakeUpSQL returns an empty string after logging its own error, so nothing is
                // queried and the grids keep their previous data.
                if (string.IsNullOrEmpty(sql))
                {
                    return;
                }
                DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                // 销售报表的语句的门店列与年份列, 本窗体的表格名为 销售站点 与 年份
                foreach (string[] name in new[] { new[] { "销售门店", "销售站点" }, new[] { "年度", "年份" } })
                {
                    if (dataTable.Columns.Contains(name[0]))
                    {
                        dataTable.Columns[name[0]].ColumnName = name[1];
                    }
                }
                // Only the first GridControl in the tab's Controls order receives dataTable; first
                // is cleared after that, so every later grid takes the follow-up branch.
                bool first = true;
                foreach (Control control in this.Grd.SelectedTab.Controls)
                {
                    GridControl grid = control as GridControl;
                    if (grid != null && !first)
                    {
                        // 收款方式视图旁的表格: 同一条件下按它的分组列 (金额以外的列, 如 销售单位+收款方式) 合计各收款方式, 如销售报表的 按收款方式
                        string[] keys = ((GridView)grid.MainView).Columns.Cast<GridColumn>().Where(c => !c.FieldName.EndsWith("金额")).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName).ToArray();
                        // Keys follow visible order, so a grid showing 销售单位, 收款方式 and 合计金额 asks
                        // for the report 按销售单位+收款方式, with the reportParms last set by MakeUpSQL.
                        grid.DataSource = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, ReportHelper.GetReportSQL("按" + string.Join("+", keys), this.reportParms));
                    }
                    else if (grid != null)
                    {
                        GridView view = (GridView)grid.MainView;
                        // The pivot runs only when the rows carry a 收款方式 value and the grid has no
                        // column of that name; a grid that already shows 收款方式 takes the rows
                        // unchanged.
                        if (dataTable.Columns.Contains("收款方式") && view.Columns["收款方式"] == null)
                        {
                            dataTable = PayWayColumns(dataTable, view);
                        }
                        grid.DataSource = dataTable;
                        if (this.Grd.SelectedTab == this.tabPage28)
                        {
                            // 各门店的小计与总合计是表中的行, 页脚不再合计 (同销售报表)
                            for (int i = 0; i < view.Columns.Count; i++)
                            {
                                view.Columns[i].SummaryItem.SummaryType = SummaryItemType.None;
                            }
                            view.OptionsView.ShowFooter = false;
                        }
                        first = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in filling or binding is written to the list box instead of being
                // thrown.
                this.ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// 收款方式视图: 销售报表的语句每种收款方式一行, 本窗体的表格每种收款方式一列 (FormOnLoad 按 t_PayWay 加的列, 表格没有的补上),
        /// 列中为该收款方式的合计金额
        /// </summary>
        private static DataTable PayWayColumns(DataTable table, GridView view)
        {
            // These six columns are summed across payment ways, and every other column except 收款方式
            // becomes a grouping key. The input must contain all six, or the row indexer throws
            // and btnSearch_Click logs the error.
            string[] sums = { "销售数", "销售金额", "退货数", "退货金额", "合计数量", "合计金额" };
            DataTable result = table.Clone();
            result.Columns.Remove("收款方式");
            string[] keys = result.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(n => !sums.Contains(n)).ToArray();
            foreach (string payWay in table.Rows.Cast<DataRow>().Select(r => r["收款方式"].ToString()).Distinct())
            {
                // Each distinct way becomes a decimal column that defaults to 0, so a group with
                // no row for that way shows 0 rather than null.
                result.Columns.Add(payWay, typeof(decimal)).DefaultValue = 0m;
                // A grid column with a Sum footer is added only when it is missing, so repeated
                // searches do not add it twice.
                if (view.Columns[payWay] == null)
                {
                    GridColumn column = new GridColumn { Caption = payWay, FieldName = payWay, Visible = true };
                    column.Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, payWay, "{0}"));
                    view.Columns.Add(column);
                }
            }
            // Rows that share all key values form one output row. For example, rows (A, 现金, 合计金额
            // 100) and (A, 微信, 50) give one row A with 合计金额 150, 现金 100 and 微信 50.
            foreach (IGrouping<string, DataRow> rows in table.Rows.Cast<DataRow>().GroupBy(r => string.Join("\u0001", keys.Select(k => r[k]))))
            {
                DataRow row = result.NewRow();
                foreach (string key in keys)
                {
                    row[key] = rows.First()[key];
                }
                foreach (string sum in sums)
                {
                    row[sum] = rows.Sum(r => Convert.ToDecimal(r[sum]));
                }
                foreach (DataRow payRow in rows)
                {
                    // If one group has two rows for the same way, the later row's 合计金额 overwrites
                    // the earlier one.
                    row[payRow["收款方式"].ToString()] = payRow["合计金额"];
                }
                result.Rows.Add(row);
            }
            return result;
        }
    }
}
