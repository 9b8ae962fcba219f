using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraGrid.Columns;
using DotNet.Business;
using DotNet.Utilities;
using ICSharpCode.TextEditor.Util;

namespace DotNet.WinForm
{
    /// <summary>
    /// 销售统计报表
    /// </summary>
    public partial class FrmRptSaleCardold : BaseForm 
    {
        #region private void InitializeComponentPart2()
        /// <summary>
        /// FieldName values must match the bound table's column names, since each Sum summary
        /// totals that named field.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.gridColumn23.Width = 79;
            // 
            // gridColumn244
            // 
            this.gridColumn244.Caption = "证件号";
            this.gridColumn244.FieldName = "证件号";
            this.gridColumn244.Name = "gridColumn244";
            this.gridColumn244.Visible = true;
            this.gridColumn244.VisibleIndex = 12;
            this.gridColumn244.Width = 63;
            // 
            // gridColumn245
            // 
            this.gridColumn245.Caption = "姓名";
            this.gridColumn245.FieldName = "姓名";
            this.gridColumn245.Name = "gridColumn245";
            this.gridColumn245.Visible = true;
            this.gridColumn245.VisibleIndex = 13;
            this.gridColumn245.Width = 63;
            // 
            // gridColumn246
            // 
            this.gridColumn246.Caption = "销售时间";
            this.gridColumn246.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn246.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn246.FieldName = "销售时间";
            this.gridColumn246.Name = "gridColumn246";
            this.gridColumn246.Visible = true;
            this.gridColumn246.VisibleIndex = 14;
            this.gridColumn246.Width = 95;
            // 
            // gridColumn292
            // 
            this.gridColumn292.Caption = "经销方式";
            this.gridColumn292.FieldName = "经销方式";
            this.gridColumn292.Name = "gridColumn292";
            this.gridColumn292.Visible = true;
            this.gridColumn292.VisibleIndex = 15;
            // 
            // gridColumn293
            // 
            this.gridColumn293.Caption = "供应商";
            this.gridColumn293.FieldName = "供应商";
            this.gridColumn293.Name = "gridColumn293";
            this.gridColumn293.Visible = true;
            this.gridColumn293.VisibleIndex = 16;
            this.tabPage18.Controls.Add(this.dataGridViewExtend10);
            this.tabPage18.Location = new System.Drawing.Point(4, 178);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(1078, 427);
            this.tabPage18.TabIndex = 18;
            this.tabPage18.Text = "按产品";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend10
            // 
            this.dataGridViewExtend10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend10.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend10.MainView = this.gridView2;
            this.dataGridViewExtend10.Name = "dataGridViewExtend10";
            this.dataGridViewExtend10.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend10.TabIndex = 67;
            this.dataGridViewExtend10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn248,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn35});
            this.gridView2.GridControl = this.dataGridViewExtend10;
            this.gridView2.Name = "gridView2";
            this.gridView2.ViewCaption = "产品汇总报表";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "产品";
            this.gridColumn25.FieldName = "产品";
            this.gridColumn25.MinWidth = 25;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            this.gridColumn25.Width = 94;
            // 
            // gridColumn248
            // 
            this.gridColumn248.Caption = "票价";
            this.gridColumn248.FieldName = "票价";
            this.gridColumn248.Name = "gridColumn248";
            this.gridColumn248.Visible = true;
            this.gridColumn248.VisibleIndex = 1;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "销售数";
            this.gridColumn26.FieldName = "销售数";
            this.gridColumn26.MinWidth = 25;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 94;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "销售金额";
            this.gridColumn29.FieldName = "销售金额";
            this.gridColumn29.MinWidth = 25;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            this.gridColumn29.Width = 94;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "退货数";
            this.gridColumn30.FieldName = "退货数";
            this.gridColumn30.MinWidth = 25;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 4;
            this.gridColumn30.Width = 94;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "退货金额";
            this.gridColumn31.FieldName = "退货金额";
            this.gridColumn31.MinWidth = 25;
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            this.gridColumn31.Width = 94;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "合计数量";
            this.gridColumn32.FieldName = "合计数量";
            this.gridColumn32.MinWidth = 25;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 6;
            this.gridColumn32.Width = 94;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "合计金额";
            this.gridColumn35.FieldName = "合计金额";
            this.gridColumn35.MinWidth = 25;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 7;
            this.gridColumn35.Width = 94;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridViewExtend2);
            this.tabPage4.Location = new System.Drawing.Point(4, 178);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1078, 427);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "按销售员";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend2.MainView = this.gridView3;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend2.TabIndex = 68;
            this.dataGridViewExtend2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn36,
            this.gridColumn37});
            this.gridView3.GridControl = this.dataGridViewExtend2;
            this.gridView3.Name = "gridView3";
            this.gridView3.ViewCaption = "销售员汇总报表";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "销售员";
            this.gridColumn24.FieldName = "销售员";
            this.gridColumn24.MinWidth = 25;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            this.gridColumn24.Width = 94;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "销售数";
            this.gridColumn27.FieldName = "销售数";
            this.gridColumn27.MinWidth = 25;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            this.gridColumn27.Width = 94;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "销售金额";
            this.gridColumn28.FieldName = "销售金额";
            this.gridColumn28.MinWidth = 25;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 2;
            this.gridColumn28.Width = 94;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "退货数";
            this.gridColumn33.FieldName = "退货数";
            this.gridColumn33.MinWidth = 25;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 3;
            this.gridColumn33.Width = 94;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "退货金额";
            this.gridColumn34.FieldName = "退货金额";
            this.gridColumn34.MinWidth = 25;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 4;
            this.gridColumn34.Width = 94;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "合计数量";
            this.gridColumn36.FieldName = "合计数量";
            this.gridColumn36.MinWidth = 25;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 5;
            this.gridColumn36.Width = 94;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "合计金额";
            this.gridColumn37.FieldName = "合计金额";
            this.gridColumn37.MinWidth = 25;
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 6;
            this.gridColumn37.Width = 94;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend3);
            this.tabPage3.Location = new System.Drawing.Point(4, 178);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1078, 427);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "按销售员+产品";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend3.MainView = this.gridView4;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend3.TabIndex = 69;
            this.dataGridViewExtend3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38,
            this.gridColumn45,
            this.gridColumn249,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44});
            this.gridView4.GridControl = this.dataGridViewExtend3;
            this.gridView4.Name = "gridView4";
            this.gridView4.ViewCaption = "销售员+产品汇总";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "销售员";
            this.gridColumn38.FieldName = "销售员";
            this.gridColumn38.MinWidth = 25;
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            this.gridColumn38.Width = 94;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "产品";
            this.gridColumn45.FieldName = "产品";
            this.gridColumn45.MinWidth = 25;
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 1;
            this.gridColumn45.Width = 94;
            // 
            // gridColumn249
            // 
            this.gridColumn249.Caption = "票价";
            this.gridColumn249.FieldName = "票价";
            this.gridColumn249.Name = "gridColumn249";
            this.gridColumn249.Visible = true;
            this.gridColumn249.VisibleIndex = 2;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "销售数";
            this.gridColumn39.FieldName = "销售数";
            this.gridColumn39.MinWidth = 25;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
            this.gridColumn39.Width = 94;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "销售金额";
            this.gridColumn40.FieldName = "销售金额";
            this.gridColumn40.MinWidth = 25;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 4;
            this.gridColumn40.Width = 94;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "退货数";
            this.gridColumn41.FieldName = "退货数";
            this.gridColumn41.MinWidth = 25;
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 5;
            this.gridColumn41.Width = 94;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "退货金额";
            this.gridColumn42.FieldName = "退货金额";
            this.gridColumn42.MinWidth = 25;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 6;
            this.gridColumn42.Width = 94;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "合计数量";
            this.gridColumn43.FieldName = "合计数量";
            this.gridColumn43.MinWidth = 25;
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 7;
            this.gridColumn43.Width = 94;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "合计金额";
            this.gridColumn44.FieldName = "合计金额";
            this.gridColumn44.MinWidth = 25;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 8;
            this.gridColumn44.Width = 94;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridViewExtend4);
            this.tabPage6.Location = new System.Drawing.Point(4, 178);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1078, 427);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "按销售渠道";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend4
            // 
            this.dataGridViewExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend4.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend4.MainView = this.gridView6;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend4.TabIndex = 69;
            this.dataGridViewExtend4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52});
            this.gridView6.GridControl = this.dataGridViewExtend4;
            this.gridView6.Name = "gridView6";
            this.gridView6.ViewCaption = "销售渠道汇总";
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "销售渠道";
            this.gridColumn46.FieldName = "销售渠道";
            this.gridColumn46.MinWidth = 25;
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 94;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "销售数";
            this.gridColumn47.FieldName = "销售数";
            this.gridColumn47.MinWidth = 25;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 94;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "销售金额";
            this.gridColumn48.FieldName = "销售金额";
            this.gridColumn48.MinWidth = 25;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.gridColumn48.Width = 94;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "退货数";
            this.gridColumn49.FieldName = "退货数";
            this.gridColumn49.MinWidth = 25;
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 3;
            this.gridColumn49.Width = 94;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "退货金额";
            this.gridColumn50.FieldName = "退货金额";
            this.gridColumn50.MinWidth = 25;
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 4;
            this.gridColumn50.Width = 94;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "合计数量";
            this.gridColumn51.FieldName = "合计数量";
            this.gridColumn51.MinWidth = 25;
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 5;
            this.gridColumn51.Width = 94;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "合计金额";
            this.gridColumn52.FieldName = "合计金额";
            this.gridColumn52.MinWidth = 25;
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 6;
            this.gridColumn52.Width = 94;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridViewExtend5);
            this.tabPage7.Location = new System.Drawing.Point(4, 178);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1078, 427);
            this.tabPage7.TabIndex = 5;
            this.tabPage7.Text = "按销售渠道+产品";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend5
            // 
            this.dataGridViewExtend5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend5.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend5.MainView = this.gridView7;
            this.dataGridViewExtend5.Name = "dataGridViewExtend5";
            this.dataGridViewExtend5.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend5.TabIndex = 70;
            this.dataGridViewExtend5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60});
            this.gridView7.GridControl = this.dataGridViewExtend5;
            this.gridView7.Name = "gridView7";
            this.gridView7.ViewCaption = "销售渠道+产品汇总";
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "销售渠道";
            this.gridColumn53.FieldName = "销售渠道";
            this.gridColumn53.MinWidth = 25;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 0;
            this.gridColumn53.Width = 94;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "产品";
            this.gridColumn54.FieldName = "产品";
            this.gridColumn54.MinWidth = 25;
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 1;
            this.gridColumn54.Width = 94;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "销售数";
            this.gridColumn55.FieldName = "销售数";
            this.gridColumn55.MinWidth = 25;
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 2;
            this.gridColumn55.Width = 94;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "销售金额";
            this.gridColumn56.FieldName = "销售金额";
            this.gridColumn56.MinWidth = 25;
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 3;
            this.gridColumn56.Width = 94;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "退货数";
            this.gridColumn57.FieldName = "退货数";
            this.gridColumn57.MinWidth = 25;
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 4;
            this.gridColumn57.Width = 94;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "退货金额";
            this.gridColumn58.FieldName = "退货金额";
            this.gridColumn58.MinWidth = 25;
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 5;
            this.gridColumn58.Width = 94;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "合计数量";
            this.gridColumn59.FieldName = "合计数量";
            this.gridColumn59.MinWidth = 25;
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 6;
            this.gridColumn59.Width = 94;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "合计金额";
            this.gridColumn60.FieldName = "合计金额";
            this.gridColumn60.MinWidth = 25;
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 7;
            this.gridColumn60.Width = 94;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dataGridViewExtend6);
            this.tabPage8.Location = new System.Drawing.Point(4, 178);
            this.tabPage8.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1078, 427);
            this.tabPage8.TabIndex = 6;
            this.tabPage8.Text = "按销售单位";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend6
            // 
            this.dataGridViewExtend6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend6.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend6.MainView = this.gridView8;
            this.dataGridViewExtend6.Name = "dataGridViewExtend6";
            this.dataGridViewExtend6.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend6.TabIndex = 70;
            this.dataGridViewExtend6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67});
            this.gridView8.GridControl = this.dataGridViewExtend6;
            this.gridView8.Name = "gridView8";
            this.gridView8.ViewCaption = "销售单位汇总";
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "销售单位";
            this.gridColumn61.FieldName = "销售单位";
            this.gridColumn61.MinWidth = 25;
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 0;
            this.gridColumn61.Width = 94;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "销售数";
            this.gridColumn62.FieldName = "销售数";
            this.gridColumn62.MinWidth = 25;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 1;
            this.gridColumn62.Width = 94;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "销售金额";
            this.gridColumn63.FieldName = "销售金额";
            this.gridColumn63.MinWidth = 25;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 2;
            this.gridColumn63.Width = 94;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "退货数";
            this.gridColumn64.FieldName = "退货数";
            this.gridColumn64.MinWidth = 25;
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 3;
            this.gridColumn64.Width = 94;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "退货金额";
            this.gridColumn65.FieldName = "退货金额";
            this.gridColumn65.MinWidth = 25;
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 4;
            this.gridColumn65.Width = 94;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "合计数量";
            this.gridColumn66.FieldName = "合计数量";
            this.gridColumn66.MinWidth = 25;
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 5;
            this.gridColumn66.Width = 94;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "合计金额";
            this.gridColumn67.FieldName = "合计金额";
            this.gridColumn67.MinWidth = 25;
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowEdit = false;
            this.gridColumn67.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 6;
            this.gridColumn67.Width = 94;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dataGridViewExtend7);
            this.tabPage9.Location = new System.Drawing.Point(4, 178);
            this.tabPage9.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1078, 427);
            this.tabPage9.TabIndex = 7;
            this.tabPage9.Text = "按销售单位+产品";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend7
            // 
            this.dataGridViewExtend7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend7.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend7.MainView = this.gridView9;
            this.dataGridViewExtend7.Name = "dataGridViewExtend7";
            this.dataGridViewExtend7.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend7.TabIndex = 71;
            this.dataGridViewExtend7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn250,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75});
            this.gridView9.GridControl = this.dataGridViewExtend7;
            this.gridView9.Name = "gridView9";
            this.gridView9.ViewCaption = "销售单位+产品汇总";
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "销售单位";
            this.gridColumn68.FieldName = "销售单位";
            this.gridColumn68.MinWidth = 25;
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.AllowEdit = false;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 0;
            this.gridColumn68.Width = 94;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "产品";
            this.gridColumn69.FieldName = "产品";
            this.gridColumn69.MinWidth = 25;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 1;
            this.gridColumn69.Width = 94;
            // 
            // gridColumn250
            // 
            this.gridColumn250.Caption = "票价";
            this.gridColumn250.FieldName = "票价";
            this.gridColumn250.Name = "gridColumn250";
            this.gridColumn250.Visible = true;
            this.gridColumn250.VisibleIndex = 2;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "销售数";
            this.gridColumn70.FieldName = "销售数";
            this.gridColumn70.MinWidth = 25;
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 3;
            this.gridColumn70.Width = 94;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "销售金额";
            this.gridColumn71.FieldName = "销售金额";
            this.gridColumn71.MinWidth = 25;
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 4;
            this.gridColumn71.Width = 94;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "退货数";
            this.gridColumn72.FieldName = "退货数";
            this.gridColumn72.MinWidth = 25;
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 5;
            this.gridColumn72.Width = 94;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "退货金额";
            this.gridColumn73.FieldName = "退货金额";
            this.gridColumn73.MinWidth = 25;
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.AllowEdit = false;
            this.gridColumn73.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 6;
            this.gridColumn73.Width = 94;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "合计数量";
            this.gridColumn74.FieldName = "合计数量";
            this.gridColumn74.MinWidth = 25;
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.AllowEdit = false;
            this.gridColumn74.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 7;
            this.gridColumn74.Width = 94;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "合计金额";
            this.gridColumn75.FieldName = "合计金额";
            this.gridColumn75.MinWidth = 25;
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 8;
            this.gridColumn75.Width = 94;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dataGridViewExtend8);
            this.tabPage10.Location = new System.Drawing.Point(4, 178);
            this.tabPage10.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(1078, 427);
            this.tabPage10.TabIndex = 8;
            this.tabPage10.Text = "按销售渠道+销售单位";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend8
            // 
            this.dataGridViewExtend8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend8.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend8.MainView = this.gridView10;
            this.dataGridViewExtend8.Name = "dataGridViewExtend8";
            this.dataGridViewExtend8.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend8.TabIndex = 71;
            this.dataGridViewExtend8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83});
            this.gridView10.GridControl = this.dataGridViewExtend8;
            this.gridView10.Name = "gridView10";
            this.gridView10.ViewCaption = "销售渠道+销售单位汇总";
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "销售渠道";
            this.gridColumn76.FieldName = "销售渠道";
            this.gridColumn76.MinWidth = 25;
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.AllowEdit = false;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 0;
            this.gridColumn76.Width = 94;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "销售单位";
            this.gridColumn77.FieldName = "销售单位";
            this.gridColumn77.MinWidth = 25;
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 1;
            this.gridColumn77.Width = 94;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "销售数";
            this.gridColumn78.FieldName = "销售数";
            this.gridColumn78.MinWidth = 25;
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowEdit = false;
            this.gridColumn78.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 2;
            this.gridColumn78.Width = 94;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "销售金额";
            this.gridColumn79.FieldName = "销售金额";
            this.gridColumn79.MinWidth = 25;
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowEdit = false;
            this.gridColumn79.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 3;
            this.gridColumn79.Width = 94;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "退货数";
            this.gridColumn80.FieldName = "退货数";
            this.gridColumn80.MinWidth = 25;
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 4;
            this.gridColumn80.Width = 94;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "退货金额";
            this.gridColumn81.FieldName = "退货金额";
            this.gridColumn81.MinWidth = 25;
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 5;
            this.gridColumn81.Width = 94;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "合计数量";
            this.gridColumn82.FieldName = "合计数量";
            this.gridColumn82.MinWidth = 25;
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowEdit = false;
            this.gridColumn82.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 6;
            this.gridColumn82.Width = 94;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "合计金额";
            this.gridColumn83.FieldName = "合计金额";
            this.gridColumn83.MinWidth = 25;
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowEdit = false;
            this.gridColumn83.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 7;
            this.gridColumn83.Width = 94;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dataGridViewExtend9);
            this.tabPage11.Location = new System.Drawing.Point(4, 178);
            this.tabPage11.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(1078, 427);
            this.tabPage11.TabIndex = 9;
            this.tabPage11.Text = "按销售渠道+销售单位+产品";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend9
            // 
            this.dataGridViewExtend9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend9.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend9.MainView = this.gridView11;
            this.dataGridViewExtend9.Name = "dataGridViewExtend9";
            this.dataGridViewExtend9.Size = new System.Drawing.Size(1078, 427);
            this.dataGridViewExtend9.TabIndex = 72;
            this.dataGridViewExtend9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            // 
            // 
            // gridView11
            // 
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn84,
            this.gridColumn85,
            this.gridColumn92,
            this.gridColumn86,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91});
            this.gridView11.GridControl = this.dataGridViewExtend9;
            this.gridView11.Name = "gridView11";
            this.gridView11.ViewCaption = "销售渠道+销售单位+产品";
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "销售渠道";
            this.gridColumn84.FieldName = "销售渠道";
            this.gridColumn84.MinWidth = 25;
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowEdit = false;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 0;
            this.gridColumn84.Width = 94;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "销售单位";
            this.gridColumn85.FieldName = "销售单位";
            this.gridColumn85.MinWidth = 25;
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 1;
            this.gridColumn85.Width = 94;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "产品";
            this.gridColumn92.FieldName = "产品";
            this.gridColumn92.MinWidth = 25;
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 2;
            this.gridColumn92.Width = 94;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "销售数";
            this.gridColumn86.FieldName = "销售数";
            this.gridColumn86.MinWidth = 25;
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.AllowEdit = false;
            this.gridColumn86.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 3;
            this.gridColumn86.Width = 94;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "销售金额";
            this.gridColumn87.FieldName = "销售金额";
            this.gridColumn87.MinWidth = 25;
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowEdit = false;
            this.gridColumn87.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 4;
            this.gridColumn87.Width = 94;
            // 
            // gridColumn88
            // 
            this.gridColumn88.Caption = "退货数";
            this.gridColumn88.FieldName = "退货数";
            this.gridColumn88.MinWidth = 25;
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.OptionsColumn.AllowEdit = false;
            this.gridColumn88.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 5;
            this.gridColumn88.Width = 94;
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "退货金额";
            this.gridColumn89.FieldName = "退货金额";
            this.gridColumn89.MinWidth = 25;
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowEdit = false;
            this.gridColumn89.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 6;
            this.gridColumn89.Width = 94;
            // 
            // gridColumn90
            // 
            this.gridColumn90.Caption = "合计数量";
        }
        #endregion
    }
}
