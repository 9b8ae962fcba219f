/*
 * Lays out report tabs whose grids group rows and sum their quantity and amount columns.
 */
using DotNet.Business;
using DotNet.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DotNet.WinForm
{
	partial class FrmRptSaleCard
	{
		/// <summary>
		/// Every grid, column and splitter it sets must already be constructed.
		/// </summary>
		private void InitializeComponentPart4()
		{
            this.gridColumn178.FieldName = "产品";
            this.gridColumn178.MinWidth = 25;
            this.gridColumn178.Name = "gridColumn178";
            this.gridColumn178.OptionsColumn.AllowEdit = false;
            this.gridColumn178.Visible = true;
            this.gridColumn178.VisibleIndex = 1;
            this.gridColumn178.Width = 94;
            // 
            // gridColumn313
            // 
            this.gridColumn313.Caption = "收款方式";
            this.gridColumn313.FieldName = "收款方式";
            this.gridColumn313.Name = "gridColumn313";
            this.gridColumn313.Visible = true;
            this.gridColumn313.VisibleIndex = 2;
            // 
            // gridColumn179
            // 
            this.gridColumn179.Caption = "销售数";
            this.gridColumn179.FieldName = "销售数";
            this.gridColumn179.MinWidth = 25;
            this.gridColumn179.Name = "gridColumn179";
            this.gridColumn179.OptionsColumn.AllowEdit = false;
            this.gridColumn179.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn179.Visible = true;
            this.gridColumn179.VisibleIndex = 3;
            this.gridColumn179.Width = 94;
            // 
            // gridColumn180
            // 
            this.gridColumn180.Caption = "销售金额";
            this.gridColumn180.FieldName = "销售金额";
            this.gridColumn180.MinWidth = 25;
            this.gridColumn180.Name = "gridColumn180";
            this.gridColumn180.OptionsColumn.AllowEdit = false;
            this.gridColumn180.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn180.Visible = true;
            this.gridColumn180.VisibleIndex = 4;
            this.gridColumn180.Width = 94;
            // 
            // gridColumn181
            // 
            this.gridColumn181.Caption = "退货数";
            this.gridColumn181.FieldName = "退货数";
            this.gridColumn181.MinWidth = 25;
            this.gridColumn181.Name = "gridColumn181";
            this.gridColumn181.OptionsColumn.AllowEdit = false;
            this.gridColumn181.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn181.Visible = true;
            this.gridColumn181.VisibleIndex = 5;
            this.gridColumn181.Width = 94;
            // 
            // gridColumn182
            // 
            this.gridColumn182.Caption = "退货金额";
            this.gridColumn182.FieldName = "退货金额";
            this.gridColumn182.MinWidth = 25;
            this.gridColumn182.Name = "gridColumn182";
            this.gridColumn182.OptionsColumn.AllowEdit = false;
            this.gridColumn182.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn182.Visible = true;
            this.gridColumn182.VisibleIndex = 6;
            this.gridColumn182.Width = 94;
            // 
            // gridColumn183
            // 
            this.gridColumn183.Caption = "合计数量";
            this.gridColumn183.FieldName = "合计数量";
            this.gridColumn183.MinWidth = 25;
            this.gridColumn183.Name = "gridColumn183";
            this.gridColumn183.OptionsColumn.AllowEdit = false;
            this.gridColumn183.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn183.Visible = true;
            this.gridColumn183.VisibleIndex = 7;
            this.gridColumn183.Width = 94;
            // 
            // gridColumn184
            // 
            this.gridColumn184.Caption = "合计金额";
            this.gridColumn184.FieldName = "合计金额";
            this.gridColumn184.MinWidth = 25;
            this.gridColumn184.Name = "gridColumn184";
            this.gridColumn184.OptionsColumn.AllowEdit = false;
            this.gridColumn184.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn184.Visible = true;
            this.gridColumn184.VisibleIndex = 8;
            this.gridColumn184.Width = 94;
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.Color.Silver;
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter4.Location = new System.Drawing.Point(0, 148);
            this.splitter4.Margin = new System.Windows.Forms.Padding(4);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(1078, 5);
            this.splitter4.TabIndex = 110;
            this.splitter4.TabStop = false;
            this.splitter4.Tag = "0";
            // 
            // gridControl10
            // 
            this.gridControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl10.Location = new System.Drawing.Point(0, 153);
            this.gridControl10.MainView = this.gridView18;
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.Size = new System.Drawing.Size(1078, 246);
            this.gridControl10.TabIndex = 78;
            this.gridControl10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView18});
            // 
            // gridView18
            // 
            this.gridView18.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn224,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn176});
            this.gridView18.GridControl = this.gridControl10;
            this.gridView18.Name = "gridView18";
            this.gridView18.ViewCaption = "收款方式汇总";
            // 
            // gridColumn224
            // 
            this.gridColumn224.Caption = "销售渠道";
            this.gridColumn224.FieldName = "销售渠道";
            this.gridColumn224.MinWidth = 25;
            this.gridColumn224.Name = "gridColumn224";
            this.gridColumn224.Visible = true;
            this.gridColumn224.VisibleIndex = 0;
            this.gridColumn224.Width = 94;
            // 
            // gridColumn112
            // 
            this.gridColumn112.Caption = "收款方式";
            this.gridColumn112.FieldName = "收款方式";
            this.gridColumn112.MinWidth = 25;
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.OptionsColumn.AllowEdit = false;
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 1;
            this.gridColumn112.Width = 94;
            // 
            // gridColumn113
            // 
            this.gridColumn113.Caption = "销售金额";
            this.gridColumn113.FieldName = "销售金额";
            this.gridColumn113.MinWidth = 25;
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 2;
            this.gridColumn113.Width = 94;
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "退货金额";
            this.gridColumn114.FieldName = "退货金额";
            this.gridColumn114.MinWidth = 25;
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 3;
            this.gridColumn114.Width = 94;
            // 
            // gridColumn176
            // 
            this.gridColumn176.Caption = "合计金额";
            this.gridColumn176.FieldName = "合计金额";
            this.gridColumn176.MinWidth = 25;
            this.gridColumn176.Name = "gridColumn176";
            this.gridColumn176.OptionsColumn.AllowEdit = false;
            this.gridColumn176.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn176.Visible = true;
            this.gridColumn176.VisibleIndex = 4;
            this.gridColumn176.Width = 94;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.gridControl12);
            this.tabPage17.Location = new System.Drawing.Point(4, 207);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(1078, 399);
            this.tabPage17.TabIndex = 20;
            this.tabPage17.Text = "按销售渠道+销售单位+收款方式";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // gridControl12
            // 
            this.gridControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl12.Location = new System.Drawing.Point(0, 0);
            this.gridControl12.MainView = this.gridView19;
            this.gridControl12.Name = "gridControl12";
            this.gridControl12.Size = new System.Drawing.Size(1078, 399);
            this.gridControl12.TabIndex = 71;
            this.gridControl12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView19});
            // 
            // gridView19
            // 
            this.gridView19.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn115,
            this.gridColumn189,
            this.gridColumn312,
            this.gridColumn116,
            this.gridColumn117,
            this.gridColumn185,
            this.gridColumn186,
            this.gridColumn187,
            this.gridColumn188});
            this.gridView19.GridControl = this.gridControl12;
            this.gridView19.Name = "gridView19";
            this.gridView19.ViewCaption = "销售渠道+销售单位+收款方式报表";
            // 
            // gridColumn115
            // 
            this.gridColumn115.Caption = "销售渠道";
            this.gridColumn115.FieldName = "销售渠道";
            this.gridColumn115.MinWidth = 25;
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.OptionsColumn.AllowEdit = false;
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 0;
            this.gridColumn115.Width = 94;
            // 
            // gridColumn189
            // 
            this.gridColumn189.Caption = "销售单位";
            this.gridColumn189.FieldName = "销售单位";
            this.gridColumn189.MinWidth = 25;
            this.gridColumn189.Name = "gridColumn189";
            this.gridColumn189.Visible = true;
            this.gridColumn189.VisibleIndex = 1;
            this.gridColumn189.Width = 94;
            // 
            // gridColumn312
            // 
            this.gridColumn312.Caption = "收款方式";
            this.gridColumn312.FieldName = "收款方式";
            this.gridColumn312.Name = "gridColumn312";
            this.gridColumn312.Visible = true;
            this.gridColumn312.VisibleIndex = 2;
            // 
            // gridColumn116
            // 
            this.gridColumn116.Caption = "销售数";
            this.gridColumn116.FieldName = "销售数";
            this.gridColumn116.MinWidth = 25;
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.OptionsColumn.AllowEdit = false;
            this.gridColumn116.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn116.Width = 94;
            // 
            // gridColumn117
            // 
            this.gridColumn117.Caption = "销售金额";
            this.gridColumn117.FieldName = "销售金额";
            this.gridColumn117.MinWidth = 25;
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.OptionsColumn.AllowEdit = false;
            this.gridColumn117.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 3;
            this.gridColumn117.Width = 94;
            // 
            // gridColumn185
            // 
            this.gridColumn185.Caption = "退货数";
            this.gridColumn185.FieldName = "退货数";
            this.gridColumn185.MinWidth = 25;
            this.gridColumn185.Name = "gridColumn185";
            this.gridColumn185.OptionsColumn.AllowEdit = false;
            this.gridColumn185.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn185.Width = 94;
            // 
            // gridColumn186
            // 
            this.gridColumn186.Caption = "退货金额";
            this.gridColumn186.FieldName = "退货金额";
            this.gridColumn186.MinWidth = 25;
            this.gridColumn186.Name = "gridColumn186";
            this.gridColumn186.OptionsColumn.AllowEdit = false;
            this.gridColumn186.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn186.Visible = true;
            this.gridColumn186.VisibleIndex = 4;
            this.gridColumn186.Width = 94;
            // 
            // gridColumn187
            // 
            this.gridColumn187.Caption = "合计数量";
            this.gridColumn187.FieldName = "合计数量";
            this.gridColumn187.MinWidth = 25;
            this.gridColumn187.Name = "gridColumn187";
            this.gridColumn187.OptionsColumn.AllowEdit = false;
            this.gridColumn187.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn187.Width = 94;
            // 
            // gridColumn188
            // 
            this.gridColumn188.Caption = "合计金额";
            this.gridColumn188.FieldName = "合计金额";
            this.gridColumn188.MinWidth = 25;
            this.gridColumn188.Name = "gridColumn188";
            this.gridColumn188.OptionsColumn.AllowEdit = false;
            this.gridColumn188.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn188.Visible = true;
            this.gridColumn188.VisibleIndex = 5;
            this.gridColumn188.Width = 94;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.gridControl14);
            this.tabPage19.Controls.Add(this.splitter5);
            this.tabPage19.Controls.Add(this.gridControl13);
            this.tabPage19.Location = new System.Drawing.Point(4, 207);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Size = new System.Drawing.Size(1078, 399);
            this.tabPage19.TabIndex = 21;
            this.tabPage19.Text = "按销售渠道+销售单位+产品+收款方式";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // gridControl14
            // 
            this.gridControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl14.Location = new System.Drawing.Point(0, 0);
            this.gridControl14.MainView = this.gridView28;
            this.gridControl14.Name = "gridControl14";
            this.gridControl14.Size = new System.Drawing.Size(1078, 174);
            this.gridControl14.TabIndex = 112;
            this.gridControl14.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView28});
            // 
            // gridView28
            // 
            this.gridView28.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn190,
            this.gridColumn198,
            this.gridColumn191,
            this.gridColumn319,
            this.gridColumn192,
            this.gridColumn193,
            this.gridColumn194,
            this.gridColumn195,
            this.gridColumn196,
            this.gridColumn197});
            this.gridView28.GridControl = this.gridControl14;
            this.gridView28.Name = "gridView28";
            this.gridView28.ViewCaption = "销售渠道+销售单位+产品+收款方式";
            // 
            // gridColumn190
            // 
            this.gridColumn190.Caption = "销售渠道";
            this.gridColumn190.FieldName = "销售渠道";
            this.gridColumn190.MinWidth = 25;
            this.gridColumn190.Name = "gridColumn190";
            this.gridColumn190.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}")});
            this.gridColumn190.Visible = true;
            this.gridColumn190.VisibleIndex = 0;
            this.gridColumn190.Width = 94;
            // 
            // gridColumn198
            // 
            this.gridColumn198.Caption = "销售单位";
            this.gridColumn198.FieldName = "销售单位";
            this.gridColumn198.MinWidth = 25;
            this.gridColumn198.Name = "gridColumn198";
            this.gridColumn198.Visible = true;
            this.gridColumn198.VisibleIndex = 1;
            this.gridColumn198.Width = 94;
            // 
            // gridColumn191
            // 
            this.gridColumn191.Caption = "产品";
            this.gridColumn191.FieldName = "产品";
            this.gridColumn191.MinWidth = 25;
            this.gridColumn191.Name = "gridColumn191";
            this.gridColumn191.OptionsColumn.AllowEdit = false;
            this.gridColumn191.Visible = true;
            this.gridColumn191.VisibleIndex = 2;
            this.gridColumn191.Width = 94;
            // 
            // gridColumn319
            // 
            this.gridColumn319.Caption = "收款方式";
            this.gridColumn319.FieldName = "收款方式";
            this.gridColumn319.Name = "gridColumn319";
            this.gridColumn319.Visible = true;
            this.gridColumn319.VisibleIndex = 3;
            // 
            // gridColumn192
            // 
            this.gridColumn192.Caption = "销售数";
            this.gridColumn192.FieldName = "销售数";
            this.gridColumn192.MinWidth = 25;
            this.gridColumn192.Name = "gridColumn192";
            this.gridColumn192.OptionsColumn.AllowEdit = false;
            this.gridColumn192.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn192.Visible = true;
            this.gridColumn192.VisibleIndex = 4;
            this.gridColumn192.Width = 94;
            // 
            // gridColumn193
            // 
            this.gridColumn193.Caption = "销售金额";
            this.gridColumn193.FieldName = "销售金额";
            this.gridColumn193.MinWidth = 25;
            this.gridColumn193.Name = "gridColumn193";
            this.gridColumn193.OptionsColumn.AllowEdit = false;
            this.gridColumn193.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn193.Visible = true;
            this.gridColumn193.VisibleIndex = 5;
            this.gridColumn193.Width = 94;
            // 
            // gridColumn194
            // 
            this.gridColumn194.Caption = "退货数";
            this.gridColumn194.FieldName = "退货数";
            this.gridColumn194.MinWidth = 25;
            this.gridColumn194.Name = "gridColumn194";
            this.gridColumn194.OptionsColumn.AllowEdit = false;
            this.gridColumn194.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn194.Visible = true;
            this.gridColumn194.VisibleIndex = 6;
            this.gridColumn194.Width = 94;
            // 
            // gridColumn195
            // 
            this.gridColumn195.Caption = "退货金额";
            this.gridColumn195.FieldName = "退货金额";
            this.gridColumn195.MinWidth = 25;
            this.gridColumn195.Name = "gridColumn195";
            this.gridColumn195.OptionsColumn.AllowEdit = false;
            this.gridColumn195.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn195.Visible = true;
            this.gridColumn195.VisibleIndex = 7;
            this.gridColumn195.Width = 94;
            // 
            // gridColumn196
            // 
            this.gridColumn196.Caption = "合计数量";
            this.gridColumn196.FieldName = "合计数量";
            this.gridColumn196.MinWidth = 25;
            this.gridColumn196.Name = "gridColumn196";
            this.gridColumn196.OptionsColumn.AllowEdit = false;
            this.gridColumn196.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn196.Visible = true;
            this.gridColumn196.VisibleIndex = 8;
            this.gridColumn196.Width = 94;
            // 
            // gridColumn197
            // 
            this.gridColumn197.Caption = "合计金额";
            this.gridColumn197.FieldName = "合计金额";
            this.gridColumn197.MinWidth = 25;
            this.gridColumn197.Name = "gridColumn197";
            this.gridColumn197.OptionsColumn.AllowEdit = false;
            this.gridColumn197.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn197.Visible = true;
            this.gridColumn197.VisibleIndex = 9;
            this.gridColumn197.Width = 94;
            // 
            // splitter5
            // 
            this.splitter5.BackColor = System.Drawing.Color.Silver;
            this.splitter5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter5.Location = new System.Drawing.Point(0, 174);
            this.splitter5.Margin = new System.Windows.Forms.Padding(4);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(1078, 5);
            this.splitter5.TabIndex = 111;
            this.splitter5.TabStop = false;
            this.splitter5.Tag = "0";
            // 
            // gridControl13
            // 
            this.gridControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl13.Location = new System.Drawing.Point(0, 179);
            this.gridControl13.MainView = this.gridView20;
            this.gridControl13.Name = "gridControl13";
            this.gridControl13.Size = new System.Drawing.Size(1078, 220);
            this.gridControl13.TabIndex = 79;
            this.gridControl13.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView20});
            // 
            // gridView20
            // 
            this.gridView20.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn225,
            this.gridColumn226,
            this.gridColumn118,
            this.gridColumn119,
            this.gridColumn120,
            this.gridColumn121});
            this.gridView20.GridControl = this.gridControl13;
            this.gridView20.Name = "gridView20";
            this.gridView20.ViewCaption = "收款方式汇总";
            // 
            // gridColumn225
            // 
            this.gridColumn225.Caption = "销售渠道";
            this.gridColumn225.FieldName = "销售渠道";
            this.gridColumn225.MinWidth = 25;
            this.gridColumn225.Name = "gridColumn225";
            this.gridColumn225.Visible = true;
            this.gridColumn225.VisibleIndex = 0;
            this.gridColumn225.Width = 94;
            // 
            // gridColumn226
            // 
            this.gridColumn226.Caption = "销售单位";
            this.gridColumn226.FieldName = "销售单位";
            this.gridColumn226.MinWidth = 25;
            this.gridColumn226.Name = "gridColumn226";
            this.gridColumn226.Visible = true;
            this.gridColumn226.VisibleIndex = 1;
            this.gridColumn226.Width = 94;
            // 
            // gridColumn118
            // 
            this.gridColumn118.Caption = "收款方式";
            this.gridColumn118.FieldName = "收款方式";
            this.gridColumn118.MinWidth = 25;
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.OptionsColumn.AllowEdit = false;
            this.gridColumn118.Visible = true;
            this.gridColumn118.VisibleIndex = 2;
            this.gridColumn118.Width = 94;
            // 
            // gridColumn119
            // 
            this.gridColumn119.Caption = "销售金额";
            this.gridColumn119.FieldName = "销售金额";
            this.gridColumn119.MinWidth = 25;
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn119.Visible = true;
            this.gridColumn119.VisibleIndex = 3;
            this.gridColumn119.Width = 94;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "退货金额";
            this.gridColumn120.FieldName = "退货金额";
            this.gridColumn120.MinWidth = 25;
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 4;
            this.gridColumn120.Width = 94;
            // 
            // gridColumn121
            // 
            this.gridColumn121.Caption = "合计金额";
            this.gridColumn121.FieldName = "合计金额";
            this.gridColumn121.MinWidth = 25;
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.AllowEdit = false;
            this.gridColumn121.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 5;
            this.gridColumn121.Width = 94;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.gridControl16);
            this.tabPage20.Controls.Add(this.splitter6);
            this.tabPage20.Controls.Add(this.gridControl15);
            this.tabPage20.Location = new System.Drawing.Point(4, 207);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(1078, 399);
            this.tabPage20.TabIndex = 22;
            this.tabPage20.Text = "按销售渠道+销售单位+产品+收款方式+日期";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // gridControl16
            // 
            this.gridControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl16.Location = new System.Drawing.Point(0, 0);
            this.gridControl16.MainView = this.gridView29;
            this.gridControl16.Name = "gridControl16";
            this.gridControl16.Size = new System.Drawing.Size(1078, 235);
            this.gridControl16.TabIndex = 113;
            this.gridControl16.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView29});
            // 
            // gridView29
            // 
            this.gridView29.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn207,
            this.gridColumn126,
            this.gridColumn199,
            this.gridColumn200,
            this.gridColumn318,
            this.gridColumn201,
            this.gridColumn202,
            this.gridColumn203,
            this.gridColumn204,
            this.gridColumn205,
            this.gridColumn206});
            this.gridView29.GridControl = this.gridControl16;
            this.gridView29.Name = "gridView29";
            this.gridView29.ViewCaption = "销售渠道+销售单位+产品+收款方式+日期";
            // 
            // gridColumn207
            // 
            this.gridColumn207.Caption = "日期";
            this.gridColumn207.FieldName = "日期";
            this.gridColumn207.MinWidth = 25;
            this.gridColumn207.Name = "gridColumn207";
            this.gridColumn207.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "日期", "{0}")});
            this.gridColumn207.Visible = true;
            this.gridColumn207.VisibleIndex = 0;
            this.gridColumn207.Width = 94;
            // 
            // gridColumn126
            // 
            this.gridColumn126.Caption = "销售渠道";
            this.gridColumn126.FieldName = "销售渠道";
            this.gridColumn126.MinWidth = 25;
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.Visible = true;
            this.gridColumn126.VisibleIndex = 1;
            this.gridColumn126.Width = 94;
            // 
            // gridColumn199
            // 
            this.gridColumn199.Caption = "销售单位";
            this.gridColumn199.FieldName = "销售单位";
            this.gridColumn199.MinWidth = 25;
            this.gridColumn199.Name = "gridColumn199";
            this.gridColumn199.Visible = true;
            this.gridColumn199.VisibleIndex = 2;
            this.gridColumn199.Width = 94;
            // 
            // gridColumn200
            // 
            this.gridColumn200.Caption = "产品";
            this.gridColumn200.FieldName = "产品";
            this.gridColumn200.MinWidth = 25;
            this.gridColumn200.Name = "gridColumn200";
            this.gridColumn200.OptionsColumn.AllowEdit = false;
            this.gridColumn200.Visible = true;
            this.gridColumn200.VisibleIndex = 3;
            this.gridColumn200.Width = 94;
            // 
            // gridColumn318
            // 
            this.gridColumn318.Caption = "收款方式";
            this.gridColumn318.FieldName = "收款方式";
            this.gridColumn318.Name = "gridColumn318";
            this.gridColumn318.Visible = true;
            this.gridColumn318.VisibleIndex = 4;
            // 
            // gridColumn201
            // 
            this.gridColumn201.Caption = "销售数";
            this.gridColumn201.FieldName = "销售数";
            this.gridColumn201.MinWidth = 25;
            this.gridColumn201.Name = "gridColumn201";
            this.gridColumn201.OptionsColumn.AllowEdit = false;
            this.gridColumn201.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn201.Visible = true;
            this.gridColumn201.VisibleIndex = 5;
            this.gridColumn201.Width = 94;
            // 
            // gridColumn202
            // 
            this.gridColumn202.Caption = "销售金额";
            this.gridColumn202.FieldName = "销售金额";
            this.gridColumn202.MinWidth = 25;
            this.gridColumn202.Name = "gridColumn202";
            this.gridColumn202.OptionsColumn.AllowEdit = false;
            this.gridColumn202.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn202.Visible = true;
            this.gridColumn202.VisibleIndex = 6;
            this.gridColumn202.Width = 94;
            // 
            // gridColumn203
            // 
            this.gridColumn203.Caption = "退货数";
            this.gridColumn203.FieldName = "退货数";
            this.gridColumn203.MinWidth = 25;
            this.gridColumn203.Name = "gridColumn203";
            this.gridColumn203.OptionsColumn.AllowEdit = false;
            this.gridColumn203.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn203.Visible = true;
            this.gridColumn203.VisibleIndex = 7;
            this.gridColumn203.Width = 94;
            // 
            // gridColumn204
            // 
            this.gridColumn204.Caption = "退货金额";
            this.gridColumn204.FieldName = "退货金额";
            this.gridColumn204.MinWidth = 25;
            this.gridColumn204.Name = "gridColumn204";
            this.gridColumn204.OptionsColumn.AllowEdit = false;
            this.gridColumn204.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn204.Visible = true;
            this.gridColumn204.VisibleIndex = 8;
            this.gridColumn204.Width = 94;
            // 
            // gridColumn205
            // 
            this.gridColumn205.Caption = "合计数量";
            this.gridColumn205.FieldName = "合计数量";
            this.gridColumn205.MinWidth = 25;
            this.gridColumn205.Name = "gridColumn205";
            this.gridColumn205.OptionsColumn.AllowEdit = false;
            this.gridColumn205.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn205.Visible = true;
            this.gridColumn205.VisibleIndex = 9;
            this.gridColumn205.Width = 94;
            // 
            // gridColumn206
            // 
            this.gridColumn206.Caption = "合计金额";
            this.gridColumn206.FieldName = "合计金额";
            this.gridColumn206.MinWidth = 25;
            this.gridColumn206.Name = "gridColumn206";
            this.gridColumn206.OptionsColumn.AllowEdit = false;
            this.gridColumn206.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn206.Visible = true;
            this.gridColumn206.VisibleIndex = 10;
            this.gridColumn206.Width = 94;
            // 
            // splitter6
            // 
            this.splitter6.BackColor = System.Drawing.Color.Silver;
            this.splitter6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter6.Location = new System.Drawing.Point(0, 235);
            this.splitter6.Margin = new System.Windows.Forms.Padding(4);
            this.splitter6.Name = "splitter6";
            this.splitter6.Size = new System.Drawing.Size(1078, 5);
            this.splitter6.TabIndex = 112;
            this.splitter6.TabStop = false;
            this.splitter6.Tag = "0";
            // 
            // gridControl15
            // 
            this.gridControl15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl15.Location = new System.Drawing.Point(0, 240);
            this.gridControl15.MainView = this.gridView21;
            this.gridControl15.Name = "gridControl15";
            this.gridControl15.Size = new System.Drawing.Size(1078, 159);
            this.gridControl15.TabIndex = 80;
            this.gridControl15.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView21});
            // 
            // gridView21
            // 
            this.gridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn122,
            this.gridColumn123,
            this.gridColumn124,
            this.gridColumn125});
            this.gridView21.GridControl = this.gridControl15;
            this.gridView21.Name = "gridView21";
            this.gridView21.ViewCaption = "收款方式汇总";
            // 
            // gridColumn122
            // 
            this.gridColumn122.Caption = "收款方式";
            this.gridColumn122.FieldName = "收款方式";
            this.gridColumn122.MinWidth = 25;
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.OptionsColumn.AllowEdit = false;
            this.gridColumn122.Visible = true;
            this.gridColumn122.VisibleIndex = 0;
            this.gridColumn122.Width = 94;
            // 
            // gridColumn123
            // 
            this.gridColumn123.Caption = "销售金额";
            this.gridColumn123.FieldName = "销售金额";
            this.gridColumn123.MinWidth = 25;
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 1;
            this.gridColumn123.Width = 94;
            // 
            // gridColumn124
            // 
            this.gridColumn124.Caption = "退货金额";
            this.gridColumn124.FieldName = "退货金额";
            this.gridColumn124.MinWidth = 25;
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 2;
            this.gridColumn124.Width = 94;
            // 
            // gridColumn125
            // 
            this.gridColumn125.Caption = "合计金额";
            this.gridColumn125.FieldName = "合计金额";
            this.gridColumn125.MinWidth = 25;
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.OptionsColumn.AllowEdit = false;
            this.gridColumn125.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 3;
            this.gridColumn125.Width = 94;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.gridControl5);
            this.tabPage21.Controls.Add(this.splitter2);
            this.tabPage21.Controls.Add(this.gridControl4);
            this.tabPage21.Location = new System.Drawing.Point(4, 207);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new System.Drawing.Size(1078, 399);
            this.tabPage21.TabIndex = 23;
            this.tabPage21.Text = "按销售员+产品+收款方式";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView25;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1078, 235);
            this.gridControl5.TabIndex = 109;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView25});
            // 
            // gridView25
            // 
            this.gridView25.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn156,
            this.gridColumn149,
            this.gridColumn317,
            this.gridColumn150,
            this.gridColumn151,
            this.gridColumn152,
            this.gridColumn153,
            this.gridColumn154,
            this.gridColumn155});
            this.gridView25.GridControl = this.gridControl5;
            this.gridView25.Name = "gridView25";
            this.gridView25.ViewCaption = "销售员+产品+收款方式";
            // 
            // gridColumn156
            // 
            this.gridColumn156.Caption = "销售员";
            this.gridColumn156.FieldName = "销售员";
            this.gridColumn156.MinWidth = 25;
            this.gridColumn156.Name = "gridColumn156";
            this.gridColumn156.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}")});
            this.gridColumn156.Visible = true;
            this.gridColumn156.VisibleIndex = 0;
            this.gridColumn156.Width = 94;
            // 
            // gridColumn149
            // 
            this.gridColumn149.Caption = "产品";
            this.gridColumn149.FieldName = "产品";
            this.gridColumn149.MinWidth = 25;
            this.gridColumn149.Name = "gridColumn149";
            this.gridColumn149.OptionsColumn.AllowEdit = false;
            this.gridColumn149.Visible = true;
            this.gridColumn149.VisibleIndex = 1;
            this.gridColumn149.Width = 94;
            // 
            // gridColumn317
            // 
            this.gridColumn317.Caption = "收款方式";
            this.gridColumn317.FieldName = "收款方式";
            this.gridColumn317.Name = "gridColumn317";
            this.gridColumn317.Visible = true;
            this.gridColumn317.VisibleIndex = 2;
            // 
            // gridColumn150
            // 
            this.gridColumn150.Caption = "销售数";
            this.gridColumn150.FieldName = "销售数";
            this.gridColumn150.MinWidth = 25;
            this.gridColumn150.Name = "gridColumn150";
            this.gridColumn150.OptionsColumn.AllowEdit = false;
            this.gridColumn150.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn150.Visible = true;
            this.gridColumn150.VisibleIndex = 3;
            this.gridColumn150.Width = 94;
            // 
            // gridColumn151
            // 
            this.gridColumn151.Caption = "销售金额";
            this.gridColumn151.FieldName = "销售金额";
            this.gridColumn151.MinWidth = 25;
            this.gridColumn151.Name = "gridColumn151";
            this.gridColumn151.OptionsColumn.AllowEdit = false;
            this.gridColumn151.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn151.Visible = true;
            this.gridColumn151.VisibleIndex = 4;
            this.gridColumn151.Width = 94;
            // 
            // gridColumn152
            // 
            this.gridColumn152.Caption = "退货数";
            this.gridColumn152.FieldName = "退货数";
            this.gridColumn152.MinWidth = 25;
            this.gridColumn152.Name = "gridColumn152";
            this.gridColumn152.OptionsColumn.AllowEdit = false;
            this.gridColumn152.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn152.Visible = true;
            this.gridColumn152.VisibleIndex = 5;
            this.gridColumn152.Width = 94;
            // 
            // gridColumn153
            // 
            this.gridColumn153.Caption = "退货金额";
            this.gridColumn153.FieldName = "退货金额";
            this.gridColumn153.MinWidth = 25;
            this.gridColumn153.Name = "gridColumn153";
            this.gridColumn153.OptionsColumn.AllowEdit = false;
            this.gridColumn153.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn153.Visible = true;
            this.gridColumn153.VisibleIndex = 6;
            this.gridColumn153.Width = 94;
            // 
            // gridColumn154
            // 
            this.gridColumn154.Caption = "合计数量";
            this.gridColumn154.FieldName = "合计数量";
            this.gridColumn154.MinWidth = 25;
            this.gridColumn154.Name = "gridColumn154";
            this.gridColumn154.OptionsColumn.AllowEdit = false;
            this.gridColumn154.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn154.Visible = true;
            this.gridColumn154.VisibleIndex = 7;
            this.gridColumn154.Width = 94;
            // 
            // gridColumn155
            // 
            this.gridColumn155.Caption = "合计金额";
            this.gridColumn155.FieldName = "合计金额";
            this.gridColumn155.MinWidth = 25;
            this.gridColumn155.Name = "gridColumn155";
            this.gridColumn155.OptionsColumn.AllowEdit = false;
            this.gridColumn155.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn155.Visible = true;
            this.gridColumn155.VisibleIndex = 8;
            this.gridColumn155.Width = 94;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 235);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1078, 5);
            this.splitter2.TabIndex = 108;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl4.Location = new System.Drawing.Point(0, 240);
            this.gridControl4.MainView = this.gridView22;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(1078, 159);
            this.gridControl4.TabIndex = 76;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView22});
            // 
            // gridView22
            // 
            this.gridView22.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn127,
            this.gridColumn128,
            this.gridColumn129,
            this.gridColumn148});
            this.gridView22.GridControl = this.gridControl4;
            this.gridView22.Name = "gridView22";
            this.gridView22.ViewCaption = "收款方式汇总";
            // 
            // gridColumn127
            // 
            this.gridColumn127.Caption = "收款方式";
            this.gridColumn127.FieldName = "收款方式";
            this.gridColumn127.MinWidth = 25;
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.OptionsColumn.AllowEdit = false;
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 0;
            this.gridColumn127.Width = 94;
            // 
            // gridColumn128
            // 
            this.gridColumn128.Caption = "销售金额";
            this.gridColumn128.FieldName = "销售金额";
            this.gridColumn128.MinWidth = 25;
            this.gridColumn128.Name = "gridColumn128";
            this.gridColumn128.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn128.Visible = true;
            this.gridColumn128.VisibleIndex = 1;
            this.gridColumn128.Width = 94;
            // 
            // gridColumn129
            // 
            this.gridColumn129.Caption = "退货金额";
            this.gridColumn129.FieldName = "退货金额";
            this.gridColumn129.MinWidth = 25;
            this.gridColumn129.Name = "gridColumn129";
            this.gridColumn129.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn129.Visible = true;
            this.gridColumn129.VisibleIndex = 2;
            this.gridColumn129.Width = 94;
            // 
            // gridColumn148
            // 
            this.gridColumn148.Caption = "合计金额";
            this.gridColumn148.FieldName = "合计金额";
            this.gridColumn148.MinWidth = 25;
            this.gridColumn148.Name = "gridColumn148";
            this.gridColumn148.OptionsColumn.AllowEdit = false;
            this.gridColumn148.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn148.Visible = true;
            this.gridColumn148.VisibleIndex = 3;
            this.gridColumn148.Width = 94;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.gridControl1);
            this.tabPage22.Location = new System.Drawing.Point(4, 207);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Size = new System.Drawing.Size(1078, 399);
            this.tabPage22.TabIndex = 24;
            this.tabPage22.Text = "按销售员+收款方式";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView23;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1078, 399);
            this.gridControl1.TabIndex = 69;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn132,
            this.gridColumn316,
            this.gridColumn134,
            this.gridColumn143,
            this.gridColumn144,
            this.gridColumn145,
            this.gridColumn146,
            this.gridColumn147});
            this.gridView23.GridControl = this.gridControl1;
            this.gridView23.Name = "gridView23";
            this.gridView23.ViewCaption = "销售员+收款方式";
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "销售员";
            this.gridColumn132.FieldName = "销售员";
            this.gridColumn132.MinWidth = 25;
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.OptionsColumn.AllowEdit = false;
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 0;
            this.gridColumn132.Width = 94;
            // 
            // gridColumn316
            // 
            this.gridColumn316.Caption = "收款方式";
            this.gridColumn316.FieldName = "收款方式";
            this.gridColumn316.Name = "gridColumn316";
            this.gridColumn316.Visible = true;
            this.gridColumn316.VisibleIndex = 1;
            // 
            // gridColumn134
            // 
            this.gridColumn134.Caption = "销售数";
            this.gridColumn134.FieldName = "销售数";
            this.gridColumn134.MinWidth = 25;
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.OptionsColumn.AllowEdit = false;
            this.gridColumn134.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn134.Width = 94;
            // 
            // gridColumn143
            // 
            this.gridColumn143.Caption = "销售金额";
            this.gridColumn143.FieldName = "销售金额";
            this.gridColumn143.MinWidth = 25;
            this.gridColumn143.Name = "gridColumn143";
            this.gridColumn143.OptionsColumn.AllowEdit = false;
            this.gridColumn143.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn143.Visible = true;
            this.gridColumn143.VisibleIndex = 2;
            this.gridColumn143.Width = 94;
            // 
            // gridColumn144
            // 
            this.gridColumn144.Caption = "退货数";
            this.gridColumn144.FieldName = "退货数";
            this.gridColumn144.MinWidth = 25;
            this.gridColumn144.Name = "gridColumn144";
            this.gridColumn144.OptionsColumn.AllowEdit = false;
            this.gridColumn144.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn144.Width = 94;
            // 
            // gridColumn145
            // 
            this.gridColumn145.Caption = "退货金额";
            this.gridColumn145.FieldName = "退货金额";
            this.gridColumn145.MinWidth = 25;
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.OptionsColumn.AllowEdit = false;
            this.gridColumn145.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 3;
            this.gridColumn145.Width = 94;
            // 
            // gridColumn146
            // 
            this.gridColumn146.Caption = "合计数量";
            this.gridColumn146.FieldName = "合计数量";
            this.gridColumn146.MinWidth = 25;
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.OptionsColumn.AllowEdit = false;
            this.gridColumn146.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn146.Width = 94;
            // 
            // gridColumn147
            // 
            this.gridColumn147.Caption = "合计金额";
            this.gridColumn147.FieldName = "合计金额";
            this.gridColumn147.MinWidth = 25;
            this.gridColumn147.Name = "gridColumn147";
            this.gridColumn147.OptionsColumn.AllowEdit = false;
            this.gridColumn147.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn147.Visible = true;
            this.gridColumn147.VisibleIndex = 4;
            this.gridColumn147.Width = 94;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.gridControl17);
            this.tabPage23.Location = new System.Drawing.Point(4, 207);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new System.Drawing.Size(1078, 399);
            this.tabPage23.TabIndex = 25;
            this.tabPage23.Text = "按月统计对比";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // gridControl17
            // 
            this.gridControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl17.Location = new System.Drawing.Point(0, 0);
            this.gridControl17.MainView = this.gridView30;
            this.gridControl17.Name = "gridControl17";
            this.gridControl17.Size = new System.Drawing.Size(1078, 399);
            this.gridControl17.TabIndex = 84;
            this.gridControl17.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView30});
		}
	}
}
