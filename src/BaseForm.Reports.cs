using System;
using System.Data;
using DevExpress.XtraCharts;

namespace DotNet.WinForm
{
    /// <summary>
    /// BaseForm: 报表窗体用的成员 (模板报表的打印/设计, 图表)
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
            if (clear)
            {
                chart.Series.Clear();
                chart.Titles.Clear();
                chart.Titles.Add(new ChartTitle { Text = title });
            }
            Series series = new Series(seriesName);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                double value = dataRow[valueField] == DBNull.Value ? 0 : Convert.ToDouble(dataRow[valueField]);
                series.Points.Add(new SeriesPoint(dataRow[argumentField], value));
            }
            chart.Series.Add(series);
            chart.Invalidate();
        }
    }
}
