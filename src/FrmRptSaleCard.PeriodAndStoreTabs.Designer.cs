namespace DotNet.WinForm
{
    public partial class FrmRptSaleCard : BaseForm
    {
        private void InitializeComponentPart5()
        {

            this.gridView30.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn209,
            this.gridColumn210,
            this.gridColumn211,
            this.gridColumn212,
            this.gridColumn213});
            this.gridView30.GridControl = this.gridControl17;
            this.gridView30.Name = "gridView30";
            this.gridView30.ViewCaption = "购票统计_按省份+月份统计";
            // 
            // gridColumn209
            // 
            this.gridColumn209.Caption = "月份";
            this.gridColumn209.FieldName = "月份";
            this.gridColumn209.MinWidth = 25;
            this.gridColumn209.Name = "gridColumn209";
            this.gridColumn209.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "月份", "{0}")});
            this.gridColumn209.Visible = true;
            this.gridColumn209.VisibleIndex = 0;
            this.gridColumn209.Width = 94;
            // 
            // gridColumn210
            // 
            this.gridColumn210.Caption = "售退货数量合计";
            this.gridColumn210.FieldName = "售退货数量合计";
            this.gridColumn210.MinWidth = 25;
            this.gridColumn210.Name = "gridColumn210";
            this.gridColumn210.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量合计", "{0}")});
            this.gridColumn210.Visible = true;
            this.gridColumn210.VisibleIndex = 1;
            this.gridColumn210.Width = 94;
            // 
            // gridColumn211
            // 
            this.gridColumn211.Caption = "售退货金额合计";
            this.gridColumn211.FieldName = "售退货金额合计";
            this.gridColumn211.MinWidth = 25;
            this.gridColumn211.Name = "gridColumn211";
            this.gridColumn211.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额合计", "{0}")});
            this.gridColumn211.Visible = true;
            this.gridColumn211.VisibleIndex = 2;
            this.gridColumn211.Width = 94;
            // 
            // gridColumn212
            // 
            this.gridColumn212.Caption = "售退货数量占比(%)";
            this.gridColumn212.FieldName = "售退货数量占比";
            this.gridColumn212.MinWidth = 25;
            this.gridColumn212.Name = "gridColumn212";
            this.gridColumn212.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量占比", "{0}")});
            this.gridColumn212.Visible = true;
            this.gridColumn212.VisibleIndex = 3;
            this.gridColumn212.Width = 94;
            // 
            // gridColumn213
            // 
            this.gridColumn213.Caption = "售退货金额占比(%)";
            this.gridColumn213.FieldName = "售退货金额占比";
            this.gridColumn213.MinWidth = 25;
            this.gridColumn213.Name = "gridColumn213";
            this.gridColumn213.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额占比", "{0}")});
            this.gridColumn213.Visible = true;
            this.gridColumn213.VisibleIndex = 4;
            this.gridColumn213.Width = 94;
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.gridControl18);
            this.tabPage24.Location = new System.Drawing.Point(4, 207);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Size = new System.Drawing.Size(1078, 399);
            this.tabPage24.TabIndex = 26;
            this.tabPage24.Text = "按季度统计对比";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // gridControl18
            // 
            this.gridControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl18.Location = new System.Drawing.Point(0, 0);
            this.gridControl18.MainView = this.gridView31;
            this.gridControl18.Name = "gridControl18";
            this.gridControl18.Size = new System.Drawing.Size(1078, 399);
            this.gridControl18.TabIndex = 85;
            this.gridControl18.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView31});
            // 
            // gridView31
            // 
            this.gridView31.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn208,
            this.gridColumn214,
            this.gridColumn215,
            this.gridColumn216,
            this.gridColumn217});
            this.gridView31.GridControl = this.gridControl18;
            this.gridView31.Name = "gridView31";
            this.gridView31.ViewCaption = "购票统计_按省份+月份统计";
            // 
            // gridColumn208
            // 
            this.gridColumn208.Caption = "季度";
            this.gridColumn208.FieldName = "季度";
            this.gridColumn208.MinWidth = 25;
            this.gridColumn208.Name = "gridColumn208";
            this.gridColumn208.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "季度", "{0}")});
            this.gridColumn208.Visible = true;
            this.gridColumn208.VisibleIndex = 0;
            this.gridColumn208.Width = 94;
            // 
            // gridColumn214
            // 
            this.gridColumn214.Caption = "售退货数量合计";
            this.gridColumn214.FieldName = "售退货数量合计";
            this.gridColumn214.MinWidth = 25;
            this.gridColumn214.Name = "gridColumn214";
            this.gridColumn214.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量合计", "{0}")});
            this.gridColumn214.Visible = true;
            this.gridColumn214.VisibleIndex = 1;
            this.gridColumn214.Width = 94;
            // 
            // gridColumn215
            // 
            this.gridColumn215.Caption = "售退货金额合计";
            this.gridColumn215.FieldName = "售退货金额合计";
            this.gridColumn215.MinWidth = 25;
            this.gridColumn215.Name = "gridColumn215";
            this.gridColumn215.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额合计", "{0}")});
            this.gridColumn215.Visible = true;
            this.gridColumn215.VisibleIndex = 2;
            this.gridColumn215.Width = 94;
            // 
            // gridColumn216
            // 
            this.gridColumn216.Caption = "售退货数量占比(%)";
            this.gridColumn216.FieldName = "售退货数量占比";
            this.gridColumn216.MinWidth = 25;
            this.gridColumn216.Name = "gridColumn216";
            this.gridColumn216.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量占比", "{0}")});
            this.gridColumn216.Visible = true;
            this.gridColumn216.VisibleIndex = 3;
            this.gridColumn216.Width = 94;
            // 
            // gridColumn217
            // 
            this.gridColumn217.Caption = "售退货金额占比(%)";
            this.gridColumn217.FieldName = "售退货金额占比";
            this.gridColumn217.MinWidth = 25;
            this.gridColumn217.Name = "gridColumn217";
            this.gridColumn217.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额占比", "{0}")});
            this.gridColumn217.Visible = true;
            this.gridColumn217.VisibleIndex = 4;
            this.gridColumn217.Width = 94;
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.gridControl19);
            this.tabPage25.Location = new System.Drawing.Point(4, 207);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Size = new System.Drawing.Size(1078, 399);
            this.tabPage25.TabIndex = 27;
            this.tabPage25.Text = "按年统计对比";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // gridControl19
            // 
            this.gridControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl19.Location = new System.Drawing.Point(0, 0);
            this.gridControl19.MainView = this.gridView32;
            this.gridControl19.Name = "gridControl19";
            this.gridControl19.Size = new System.Drawing.Size(1078, 399);
            this.gridControl19.TabIndex = 86;
            this.gridControl19.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView32});
            // 
            // gridView32
            // 
            this.gridView32.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn218,
            this.gridColumn219,
            this.gridColumn220,
            this.gridColumn221,
            this.gridColumn222});
            this.gridView32.GridControl = this.gridControl19;
            this.gridView32.Name = "gridView32";
            this.gridView32.ViewCaption = "购票统计_按省份+月份统计";
            // 
            // gridColumn218
            // 
            this.gridColumn218.Caption = "年度";
            this.gridColumn218.FieldName = "年度";
            this.gridColumn218.MinWidth = 25;
            this.gridColumn218.Name = "gridColumn218";
            this.gridColumn218.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "年份", "{0}")});
            this.gridColumn218.Visible = true;
            this.gridColumn218.VisibleIndex = 0;
            this.gridColumn218.Width = 94;
            // 
            // gridColumn219
            // 
            this.gridColumn219.Caption = "售退货数量合计";
            this.gridColumn219.FieldName = "售退货数量合计";
            this.gridColumn219.MinWidth = 25;
            this.gridColumn219.Name = "gridColumn219";
            this.gridColumn219.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量合计", "{0}")});
            this.gridColumn219.Visible = true;
            this.gridColumn219.VisibleIndex = 1;
            this.gridColumn219.Width = 94;
            // 
            // gridColumn220
            // 
            this.gridColumn220.Caption = "售退货金额合计";
            this.gridColumn220.FieldName = "售退货金额合计";
            this.gridColumn220.MinWidth = 25;
            this.gridColumn220.Name = "gridColumn220";
            this.gridColumn220.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额合计", "{0}")});
            this.gridColumn220.Visible = true;
            this.gridColumn220.VisibleIndex = 2;
            this.gridColumn220.Width = 94;
            // 
            // gridColumn221
            // 
            this.gridColumn221.Caption = "售退货数量占比(%)";
            this.gridColumn221.FieldName = "售退货数量占比";
            this.gridColumn221.MinWidth = 25;
            this.gridColumn221.Name = "gridColumn221";
            this.gridColumn221.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量占比", "{0}")});
            this.gridColumn221.Visible = true;
            this.gridColumn221.VisibleIndex = 3;
            this.gridColumn221.Width = 94;
            // 
            // gridColumn222
            // 
            this.gridColumn222.Caption = "售退货金额占比(%)";
            this.gridColumn222.FieldName = "售退货金额占比";
            this.gridColumn222.MinWidth = 25;
            this.gridColumn222.Name = "gridColumn222";
            this.gridColumn222.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额占比", "{0}")});
            this.gridColumn222.Visible = true;
            this.gridColumn222.VisibleIndex = 4;
            this.gridColumn222.Width = 94;
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.gridControl20);
            this.tabPage26.Controls.Add(this.splitter7);
            this.tabPage26.Controls.Add(this.gridControl21);
            this.tabPage26.Location = new System.Drawing.Point(4, 207);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Size = new System.Drawing.Size(1078, 399);
            this.tabPage26.TabIndex = 28;
            this.tabPage26.Text = "按销售单位+销售员+产品+收款方式";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // gridControl20
            // 
            this.gridControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl20.Location = new System.Drawing.Point(0, 0);
            this.gridControl20.MainView = this.gridView33;
            this.gridControl20.Name = "gridControl20";
            this.gridControl20.Size = new System.Drawing.Size(1078, 178);
            this.gridControl20.TabIndex = 113;
            this.gridControl20.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView33});
            // 
            // gridView33
            // 
            this.gridView33.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn227,
            this.gridColumn240,
            this.gridColumn228,
            this.gridColumn229,
            this.gridColumn230,
            this.gridColumn231,
            this.gridColumn232,
            this.gridColumn233,
            this.gridColumn234});
            this.gridView33.GridControl = this.gridControl20;
            this.gridView33.Name = "gridView33";
            this.gridView33.ViewCaption = "销售单位+产品+收款方式报表";
            // 
            // gridColumn227
            // 
            this.gridColumn227.Caption = "销售单位";
            this.gridColumn227.FieldName = "销售单位";
            this.gridColumn227.MinWidth = 25;
            this.gridColumn227.Name = "gridColumn227";
            this.gridColumn227.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}")});
            this.gridColumn227.Visible = true;
            this.gridColumn227.VisibleIndex = 0;
            this.gridColumn227.Width = 94;
            // 
            // gridColumn240
            // 
            this.gridColumn240.Caption = "销售员";
            this.gridColumn240.FieldName = "销售员";
            this.gridColumn240.MinWidth = 25;
            this.gridColumn240.Name = "gridColumn240";
            this.gridColumn240.Visible = true;
            this.gridColumn240.VisibleIndex = 1;
            this.gridColumn240.Width = 94;
            // 
            // gridColumn228
            // 
            this.gridColumn228.Caption = "产品";
            this.gridColumn228.FieldName = "产品";
            this.gridColumn228.MinWidth = 25;
            this.gridColumn228.Name = "gridColumn228";
            this.gridColumn228.OptionsColumn.AllowEdit = false;
            this.gridColumn228.Visible = true;
            this.gridColumn228.VisibleIndex = 2;
            this.gridColumn228.Width = 94;
            // 
            // gridColumn229
            // 
            this.gridColumn229.Caption = "销售数";
            this.gridColumn229.FieldName = "销售数";
            this.gridColumn229.MinWidth = 25;
            this.gridColumn229.Name = "gridColumn229";
            this.gridColumn229.OptionsColumn.AllowEdit = false;
            this.gridColumn229.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn229.Visible = true;
            this.gridColumn229.VisibleIndex = 3;
            this.gridColumn229.Width = 94;
            // 
            // gridColumn230
            // 
            this.gridColumn230.Caption = "销售金额";
            this.gridColumn230.FieldName = "销售金额";
            this.gridColumn230.MinWidth = 25;
            this.gridColumn230.Name = "gridColumn230";
            this.gridColumn230.OptionsColumn.AllowEdit = false;
            this.gridColumn230.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn230.Visible = true;
            this.gridColumn230.VisibleIndex = 4;
            this.gridColumn230.Width = 94;
            // 
            // gridColumn231
            // 
            this.gridColumn231.Caption = "退货数";
            this.gridColumn231.FieldName = "退货数";
            this.gridColumn231.MinWidth = 25;
            this.gridColumn231.Name = "gridColumn231";
            this.gridColumn231.OptionsColumn.AllowEdit = false;
            this.gridColumn231.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn231.Visible = true;
            this.gridColumn231.VisibleIndex = 5;
            this.gridColumn231.Width = 94;
            // 
            // gridColumn232
            // 
            this.gridColumn232.Caption = "退货金额";
            this.gridColumn232.FieldName = "退货金额";
            this.gridColumn232.MinWidth = 25;
            this.gridColumn232.Name = "gridColumn232";
            this.gridColumn232.OptionsColumn.AllowEdit = false;
            this.gridColumn232.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn232.Visible = true;
            this.gridColumn232.VisibleIndex = 6;
            this.gridColumn232.Width = 94;
            // 
            // gridColumn233
            // 
            this.gridColumn233.Caption = "合计数量";
            this.gridColumn233.FieldName = "合计数量";
            this.gridColumn233.MinWidth = 25;
            this.gridColumn233.Name = "gridColumn233";
            this.gridColumn233.OptionsColumn.AllowEdit = false;
            this.gridColumn233.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn233.Visible = true;
            this.gridColumn233.VisibleIndex = 7;
            this.gridColumn233.Width = 94;
            // 
            // gridColumn234
            // 
            this.gridColumn234.Caption = "合计金额";
            this.gridColumn234.FieldName = "合计金额";
            this.gridColumn234.MinWidth = 25;
            this.gridColumn234.Name = "gridColumn234";
            this.gridColumn234.OptionsColumn.AllowEdit = false;
            this.gridColumn234.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn234.Visible = true;
            this.gridColumn234.VisibleIndex = 8;
            this.gridColumn234.Width = 94;
            // 
            // splitter7
            // 
            this.splitter7.BackColor = System.Drawing.Color.Silver;
            this.splitter7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter7.Location = new System.Drawing.Point(0, 178);
            this.splitter7.Margin = new System.Windows.Forms.Padding(4);
            this.splitter7.Name = "splitter7";
            this.splitter7.Size = new System.Drawing.Size(1078, 5);
            this.splitter7.TabIndex = 112;
            this.splitter7.TabStop = false;
            this.splitter7.Tag = "0";
            // 
            // gridControl21
            // 
            this.gridControl21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl21.Location = new System.Drawing.Point(0, 183);
            this.gridControl21.MainView = this.gridView34;
            this.gridControl21.Name = "gridControl21";
            this.gridControl21.Size = new System.Drawing.Size(1078, 216);
            this.gridControl21.TabIndex = 111;
            this.gridControl21.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView34});
            // 
            // gridView34
            // 
            this.gridView34.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn235,
            this.gridColumn241,
            this.gridColumn236,
            this.gridColumn237,
            this.gridColumn238,
            this.gridColumn239});
            this.gridView34.GridControl = this.gridControl21;
            this.gridView34.Name = "gridView34";
            this.gridView34.ViewCaption = "收款方式汇总";
            // 
            // gridColumn235
            // 
            this.gridColumn235.Caption = "销售单位";
            this.gridColumn235.FieldName = "销售单位";
            this.gridColumn235.MinWidth = 25;
            this.gridColumn235.Name = "gridColumn235";
            this.gridColumn235.Visible = true;
            this.gridColumn235.VisibleIndex = 0;
            this.gridColumn235.Width = 94;
            // 
            // gridColumn241
            // 
            this.gridColumn241.Caption = "销售员";
            this.gridColumn241.FieldName = "销售员";
            this.gridColumn241.MinWidth = 25;
            this.gridColumn241.Name = "gridColumn241";
            this.gridColumn241.Visible = true;
            this.gridColumn241.VisibleIndex = 1;
            this.gridColumn241.Width = 94;
            // 
            // gridColumn236
            // 
            this.gridColumn236.Caption = "收款方式";
            this.gridColumn236.FieldName = "收款方式";
            this.gridColumn236.MinWidth = 25;
            this.gridColumn236.Name = "gridColumn236";
            this.gridColumn236.OptionsColumn.AllowEdit = false;
            this.gridColumn236.Visible = true;
            this.gridColumn236.VisibleIndex = 2;
            this.gridColumn236.Width = 94;
            // 
            // gridColumn237
            // 
            this.gridColumn237.Caption = "销售金额";
            this.gridColumn237.FieldName = "销售金额";
            this.gridColumn237.MinWidth = 25;
            this.gridColumn237.Name = "gridColumn237";
            this.gridColumn237.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn237.Visible = true;
            this.gridColumn237.VisibleIndex = 3;
            this.gridColumn237.Width = 94;
            // 
            // gridColumn238
            // 
            this.gridColumn238.Caption = "退货金额";
            this.gridColumn238.FieldName = "退货金额";
            this.gridColumn238.MinWidth = 25;
            this.gridColumn238.Name = "gridColumn238";
            this.gridColumn238.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn238.Visible = true;
            this.gridColumn238.VisibleIndex = 4;
            this.gridColumn238.Width = 94;
            // 
            // gridColumn239
            // 
            this.gridColumn239.Caption = "合计金额";
            this.gridColumn239.FieldName = "合计金额";
            this.gridColumn239.MinWidth = 25;
            this.gridColumn239.Name = "gridColumn239";
            this.gridColumn239.OptionsColumn.AllowEdit = false;
            this.gridColumn239.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn239.Visible = true;
            this.gridColumn239.VisibleIndex = 5;
            this.gridColumn239.Width = 94;
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.gridControl22);
            this.tabPage27.Location = new System.Drawing.Point(4, 207);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Size = new System.Drawing.Size(1078, 399);
            this.tabPage27.TabIndex = 29;
            this.tabPage27.Text = "按销售门店+收款方式";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // gridControl22
            // 
            this.gridControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl22.Location = new System.Drawing.Point(0, 0);
            this.gridControl22.MainView = this.gridView35;
            this.gridControl22.Name = "gridControl22";
            this.gridControl22.Size = new System.Drawing.Size(1078, 399);
            this.gridControl22.TabIndex = 111;
            this.gridControl22.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView35});
            // 
            // gridView35
            // 
            this.gridView35.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn253,
            this.gridColumn320,
            this.gridColumn255,
            this.gridColumn257,
            this.gridColumn259});
            this.gridView35.GridControl = this.gridControl22;
            this.gridView35.Name = "gridView35";
            this.gridView35.ViewCaption = "销售门店汇总";
            // 
            // gridColumn253
            // 
            this.gridColumn253.Caption = "销售门店";
            this.gridColumn253.FieldName = "销售门店";
            this.gridColumn253.MinWidth = 25;
            this.gridColumn253.Name = "gridColumn253";
            this.gridColumn253.OptionsColumn.AllowEdit = false;
            this.gridColumn253.Visible = true;
            this.gridColumn253.VisibleIndex = 0;
            this.gridColumn253.Width = 94;
            // 
            // gridColumn320
            // 
            this.gridColumn320.Caption = "收款方式";
            this.gridColumn320.FieldName = "收款方式";
            this.gridColumn320.Name = "gridColumn320";
            this.gridColumn320.Visible = true;
            this.gridColumn320.VisibleIndex = 1;
            // 
            // gridColumn255
            // 
            this.gridColumn255.Caption = "销售金额";
            this.gridColumn255.FieldName = "销售金额";
            this.gridColumn255.MinWidth = 25;
            this.gridColumn255.Name = "gridColumn255";
            this.gridColumn255.OptionsColumn.AllowEdit = false;
            this.gridColumn255.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn255.Visible = true;
            this.gridColumn255.VisibleIndex = 2;
            this.gridColumn255.Width = 94;
            // 
            // gridColumn257
            // 
            this.gridColumn257.Caption = "退货金额";
            this.gridColumn257.FieldName = "退货金额";
            this.gridColumn257.MinWidth = 25;
            this.gridColumn257.Name = "gridColumn257";
            this.gridColumn257.OptionsColumn.AllowEdit = false;
            this.gridColumn257.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn257.Visible = true;
            this.gridColumn257.VisibleIndex = 3;
            this.gridColumn257.Width = 94;
            // 
            // gridColumn259
            // 
            this.gridColumn259.Caption = "合计金额";
            this.gridColumn259.FieldName = "合计金额";
            this.gridColumn259.MinWidth = 25;
            this.gridColumn259.Name = "gridColumn259";
            this.gridColumn259.OptionsColumn.AllowEdit = false;
            this.gridColumn259.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn259.Visible = true;
            this.gridColumn259.VisibleIndex = 4;
            this.gridColumn259.Width = 94;
            // 
            // tabPage28
            // 
            this.tabPage28.Controls.Add(this.gridControl23);
            this.tabPage28.Location = new System.Drawing.Point(4, 207);
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.Size = new System.Drawing.Size(1078, 399);
            this.tabPage28.TabIndex = 30;
            this.tabPage28.Text = "按销售门店+产品";
            this.tabPage28.UseVisualStyleBackColor = true;
            // 
            // gridControl23
            // 
            this.gridControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl23.Location = new System.Drawing.Point(0, 0);
            this.gridControl23.MainView = this.gridView36;
            this.gridControl23.Name = "gridControl23";
            this.gridControl23.Size = new System.Drawing.Size(1078, 399);
            this.gridControl23.TabIndex = 71;
            this.gridControl23.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView36});
            // 
            // gridView36
            // 
            this.gridView36.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn260,
            this.gridColumn261,
            this.gridColumn262,
            this.gridColumn263,
            this.gridColumn264,
            this.gridColumn265,
            this.gridColumn266,
            this.gridColumn267});
            this.gridView36.GridControl = this.gridControl23;
            this.gridView36.Name = "gridView36";
            this.gridView36.ViewCaption = "销售门店+产品汇总";
            // 
            // gridColumn260
            // 
            this.gridColumn260.Caption = "销售门店";
            this.gridColumn260.FieldName = "销售门店";
            this.gridColumn260.MinWidth = 25;
            this.gridColumn260.Name = "gridColumn260";
            this.gridColumn260.OptionsColumn.AllowEdit = false;
            this.gridColumn260.Visible = true;
            this.gridColumn260.VisibleIndex = 0;
            this.gridColumn260.Width = 94;
            // 
            // gridColumn261
            // 
            this.gridColumn261.Caption = "产品";
            this.gridColumn261.FieldName = "产品";
            this.gridColumn261.MinWidth = 25;
            this.gridColumn261.Name = "gridColumn261";
            this.gridColumn261.Visible = true;
            this.gridColumn261.VisibleIndex = 1;
            this.gridColumn261.Width = 94;
            // 
            // gridColumn262
            // 
            this.gridColumn262.Caption = "销售数";
            this.gridColumn262.FieldName = "销售数";
            this.gridColumn262.MinWidth = 25;
            this.gridColumn262.Name = "gridColumn262";
            this.gridColumn262.OptionsColumn.AllowEdit = false;
            this.gridColumn262.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn262.Visible = true;
            this.gridColumn262.VisibleIndex = 2;
            this.gridColumn262.Width = 94;
            // 
            // gridColumn263
            // 
            this.gridColumn263.Caption = "销售金额";
            this.gridColumn263.FieldName = "销售金额";
            this.gridColumn263.MinWidth = 25;
            this.gridColumn263.Name = "gridColumn263";
            this.gridColumn263.OptionsColumn.AllowEdit = false;
            this.gridColumn263.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn263.Visible = true;
            this.gridColumn263.VisibleIndex = 3;
            this.gridColumn263.Width = 94;
            // 
            // gridColumn264
            // 
            this.gridColumn264.Caption = "退货数";
            this.gridColumn264.FieldName = "退货数";
            this.gridColumn264.MinWidth = 25;
            this.gridColumn264.Name = "gridColumn264";
            this.gridColumn264.OptionsColumn.AllowEdit = false;
            this.gridColumn264.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn264.Visible = true;
            this.gridColumn264.VisibleIndex = 4;
            this.gridColumn264.Width = 94;
            // 
            // gridColumn265
            // 
            this.gridColumn265.Caption = "退货金额";
            this.gridColumn265.FieldName = "退货金额";
            this.gridColumn265.MinWidth = 25;
            this.gridColumn265.Name = "gridColumn265";
            this.gridColumn265.OptionsColumn.AllowEdit = false;
            this.gridColumn265.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn265.Visible = true;
            this.gridColumn265.VisibleIndex = 5;
            this.gridColumn265.Width = 94;
            // 
            // gridColumn266
            // 
            this.gridColumn266.Caption = "合计数量";
            this.gridColumn266.FieldName = "合计数量";
            this.gridColumn266.MinWidth = 25;
            this.gridColumn266.Name = "gridColumn266";
            this.gridColumn266.OptionsColumn.AllowEdit = false;
            this.gridColumn266.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn266.Visible = true;
            this.gridColumn266.VisibleIndex = 6;
            this.gridColumn266.Width = 94;
            // 
            // gridColumn267
            // 
            this.gridColumn267.Caption = "合计金额";
            this.gridColumn267.FieldName = "合计金额";
            this.gridColumn267.MinWidth = 25;
            this.gridColumn267.Name = "gridColumn267";
            this.gridColumn267.OptionsColumn.AllowEdit = false;
            this.gridColumn267.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn267.Visible = true;
            this.gridColumn267.VisibleIndex = 7;
            this.gridColumn267.Width = 94;
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.gridControl25);
            this.tabPage29.Location = new System.Drawing.Point(4, 207);
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage29.Size = new System.Drawing.Size(1078, 399);
            this.tabPage29.TabIndex = 31;
            this.tabPage29.Text = "按销售门店+品类";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // gridControl25
            // 
            this.gridControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl25.Location = new System.Drawing.Point(3, 3);
            this.gridControl25.MainView = this.gridView38;
            this.gridControl25.Name = "gridControl25";
            this.gridControl25.Size = new System.Drawing.Size(1072, 393);
            this.gridControl25.TabIndex = 72;
            this.gridControl25.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView38});
            // 
            // gridView38
            // 
            this.gridView38.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn273,
            this.gridColumn274,
            this.gridColumn275,
            this.gridColumn276,
            this.gridColumn277,
            this.gridColumn278,
            this.gridColumn279,
            this.gridColumn280});
            this.gridView38.GridControl = this.gridControl25;
            this.gridView38.Name = "gridView38";
            this.gridView38.ViewCaption = "按销售门店+品类";
            // 
            // gridColumn273
            // 
            this.gridColumn273.Caption = "销售门店";
            this.gridColumn273.FieldName = "销售门店";
            this.gridColumn273.MinWidth = 25;
            this.gridColumn273.Name = "gridColumn273";
            this.gridColumn273.OptionsColumn.AllowEdit = false;
            this.gridColumn273.Visible = true;
            this.gridColumn273.VisibleIndex = 0;
            this.gridColumn273.Width = 94;
            // 
            // gridColumn274
            // 
            this.gridColumn274.Caption = "品类";
            this.gridColumn274.FieldName = "产品";
            this.gridColumn274.MinWidth = 25;
            this.gridColumn274.Name = "gridColumn274";
            this.gridColumn274.Visible = true;
            this.gridColumn274.VisibleIndex = 1;
            this.gridColumn274.Width = 94;
            // 
            // gridColumn275
            // 
            this.gridColumn275.Caption = "销售数";
            this.gridColumn275.FieldName = "销售数";
            this.gridColumn275.MinWidth = 25;
            this.gridColumn275.Name = "gridColumn275";
            this.gridColumn275.OptionsColumn.AllowEdit = false;
            this.gridColumn275.Visible = true;
            this.gridColumn275.VisibleIndex = 2;
            this.gridColumn275.Width = 94;
            // 
            // gridColumn276
            // 
            this.gridColumn276.Caption = "销售金额";
            this.gridColumn276.FieldName = "销售金额";
            this.gridColumn276.MinWidth = 25;
            this.gridColumn276.Name = "gridColumn276";
            this.gridColumn276.OptionsColumn.AllowEdit = false;
            this.gridColumn276.Visible = true;
            this.gridColumn276.VisibleIndex = 3;
            this.gridColumn276.Width = 94;
            // 
            // gridColumn277
            // 
            this.gridColumn277.Caption = "退货数";
            this.gridColumn277.FieldName = "退货数";
            this.gridColumn277.MinWidth = 25;
            this.gridColumn277.Name = "gridColumn277";
            this.gridColumn277.OptionsColumn.AllowEdit = false;
            this.gridColumn277.Visible = true;
            this.gridColumn277.VisibleIndex = 4;
            this.gridColumn277.Width = 94;
            // 
            // gridColumn278
            // 
            this.gridColumn278.Caption = "退货金额";
            this.gridColumn278.FieldName = "退货金额";
            this.gridColumn278.MinWidth = 25;
            this.gridColumn278.Name = "gridColumn278";
            this.gridColumn278.OptionsColumn.AllowEdit = false;
            this.gridColumn278.Visible = true;
            this.gridColumn278.VisibleIndex = 5;
            this.gridColumn278.Width = 94;
            // 
            // gridColumn279
            // 
            this.gridColumn279.Caption = "合计数量";
            this.gridColumn279.FieldName = "合计数量";
            this.gridColumn279.MinWidth = 25;
            this.gridColumn279.Name = "gridColumn279";
            this.gridColumn279.OptionsColumn.AllowEdit = false;
            this.gridColumn279.Visible = true;
            this.gridColumn279.VisibleIndex = 6;
            this.gridColumn279.Width = 94;
            // 
            // gridColumn280
            // 
            this.gridColumn280.Caption = "合计金额";
            this.gridColumn280.FieldName = "合计金额";
            this.gridColumn280.MinWidth = 25;
            this.gridColumn280.Name = "gridColumn280";
            this.gridColumn280.OptionsColumn.AllowEdit = false;
            this.gridColumn280.Visible = true;
            this.gridColumn280.VisibleIndex = 7;
            this.gridColumn280.Width = 94;
            // 
            // tabPage30
            // 
            this.tabPage30.Controls.Add(this.gridControl26);
            this.tabPage30.Location = new System.Drawing.Point(4, 207);
            this.tabPage30.Name = "tabPage30";
            this.tabPage30.Size = new System.Drawing.Size(1078, 399);
            this.tabPage30.TabIndex = 32;
            this.tabPage30.Text = "按销售门店+品类+分类";
            this.tabPage30.UseVisualStyleBackColor = true;
            // 
            // gridControl26
            // 
            this.gridControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl26.Location = new System.Drawing.Point(0, 0);
            this.gridControl26.MainView = this.gridView39;
            this.gridControl26.Name = "gridControl26";
            this.gridControl26.Size = new System.Drawing.Size(1078, 399);
            this.gridControl26.TabIndex = 73;
            this.gridControl26.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView39});
            // 
            // gridView39
            // 
            this.gridView39.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn281,
            this.gridColumn282,
            this.gridColumn289,
            this.gridColumn283,
            this.gridColumn284,
            this.gridColumn285,
            this.gridColumn286,
            this.gridColumn287,
            this.gridColumn288});
            this.gridView39.GridControl = this.gridControl26;
            this.gridView39.Name = "gridView39";
            this.gridView39.ViewCaption = "按销售门店+品类+分类";
            // 
            // gridColumn281
            // 
            this.gridColumn281.Caption = "销售门店";
            this.gridColumn281.FieldName = "销售门店";
            this.gridColumn281.MinWidth = 25;
            this.gridColumn281.Name = "gridColumn281";
            this.gridColumn281.OptionsColumn.AllowEdit = false;
            this.gridColumn281.Visible = true;
            this.gridColumn281.VisibleIndex = 0;
            this.gridColumn281.Width = 94;
            // 
            // gridColumn282
            // 
            this.gridColumn282.Caption = "品类";
            this.gridColumn282.FieldName = "产品";
            this.gridColumn282.MinWidth = 25;
            this.gridColumn282.Name = "gridColumn282";
            this.gridColumn282.Visible = true;
            this.gridColumn282.VisibleIndex = 1;
            this.gridColumn282.Width = 94;
            // 
            // gridColumn289
            // 
            this.gridColumn289.Caption = "分类";
            this.gridColumn289.FieldName = "分类";
            this.gridColumn289.Name = "gridColumn289";
            this.gridColumn289.Visible = true;
            this.gridColumn289.VisibleIndex = 2;
            // 
            // gridColumn283
            // 
            this.gridColumn283.Caption = "销售数";
            this.gridColumn283.FieldName = "销售数";
            this.gridColumn283.MinWidth = 25;
            this.gridColumn283.Name = "gridColumn283";
            this.gridColumn283.OptionsColumn.AllowEdit = false;
            this.gridColumn283.Visible = true;
            this.gridColumn283.VisibleIndex = 3;
            this.gridColumn283.Width = 94;
            // 
            // gridColumn284
            // 
            this.gridColumn284.Caption = "销售金额";
            this.gridColumn284.FieldName = "销售金额";
            this.gridColumn284.MinWidth = 25;
            this.gridColumn284.Name = "gridColumn284";
            this.gridColumn284.OptionsColumn.AllowEdit = false;
            this.gridColumn284.Visible = true;
            this.gridColumn284.VisibleIndex = 4;
            this.gridColumn284.Width = 94;
            // 
            // gridColumn285
            // 
            this.gridColumn285.Caption = "退货数";
            this.gridColumn285.FieldName = "退货数";
            this.gridColumn285.MinWidth = 25;
            this.gridColumn285.Name = "gridColumn285";
            this.gridColumn285.OptionsColumn.AllowEdit = false;
            this.gridColumn285.Visible = true;
            this.gridColumn285.VisibleIndex = 5;
            this.gridColumn285.Width = 94;
            // 
            // gridColumn286
            // 
            this.gridColumn286.Caption = "退货金额";
            this.gridColumn286.FieldName = "退货金额";
            this.gridColumn286.MinWidth = 25;
            this.gridColumn286.Name = "gridColumn286";
            this.gridColumn286.OptionsColumn.AllowEdit = false;
            this.gridColumn286.Visible = true;
            this.gridColumn286.VisibleIndex = 6;
            this.gridColumn286.Width = 94;
            // 
            // gridColumn287
            // 
            this.gridColumn287.Caption = "合计数量";
            this.gridColumn287.FieldName = "合计数量";
            this.gridColumn287.MinWidth = 25;
            this.gridColumn287.Name = "gridColumn287";
            this.gridColumn287.OptionsColumn.AllowEdit = false;
            this.gridColumn287.Visible = true;
            this.gridColumn287.VisibleIndex = 7;
            this.gridColumn287.Width = 94;
            // 
            // gridColumn288
            // 
            this.gridColumn288.Caption = "合计金额";
            this.gridColumn288.FieldName = "合计金额";
            this.gridColumn288.MinWidth = 25;
            this.gridColumn288.Name = "gridColumn288";
            this.gridColumn288.OptionsColumn.AllowEdit = false;
            this.gridColumn288.Visible = true;
            this.gridColumn288.VisibleIndex = 8;
            this.gridColumn288.Width = 94;
            // 
            // tabPage31
            // 
            this.tabPage31.Controls.Add(this.gridControl27);
            this.tabPage31.Location = new System.Drawing.Point(4, 207);
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.Size = new System.Drawing.Size(1078, 399);
            this.tabPage31.TabIndex = 33;
            this.tabPage31.Text = "按供应单位+产品";
            this.tabPage31.UseVisualStyleBackColor = true;
            // 
            // gridControl27
            // 
            this.gridControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl27.Location = new System.Drawing.Point(0, 0);
            this.gridControl27.MainView = this.gridView40;
            this.gridControl27.Name = "gridControl27";
            this.gridControl27.Size = new System.Drawing.Size(1078, 399);
            this.gridControl27.TabIndex = 72;
            this.gridControl27.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView40});
            // 
            // gridView40
            // 
            this.gridView40.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn294,
            this.gridColumn295,
            this.gridColumn296,
            this.gridColumn297,
            this.gridColumn298,
            this.gridColumn299,
            this.gridColumn300,
            this.gridColumn301,
            this.gridColumn302});
            this.gridView40.GridControl = this.gridControl27;
            this.gridView40.Name = "gridView40";
            this.gridView40.ViewCaption = "按供应单位+产品";
            // 
            // gridColumn294
            // 
            this.gridColumn294.Caption = "供应单位";
            this.gridColumn294.FieldName = "销售单位";
            this.gridColumn294.MinWidth = 25;
            this.gridColumn294.Name = "gridColumn294";
            this.gridColumn294.OptionsColumn.AllowEdit = false;
            this.gridColumn294.Visible = true;
            this.gridColumn294.VisibleIndex = 0;
            this.gridColumn294.Width = 94;
            // 
            // gridColumn295
            // 
            this.gridColumn295.Caption = "产品名称";
            this.gridColumn295.FieldName = "产品";
            this.gridColumn295.MinWidth = 25;
            this.gridColumn295.Name = "gridColumn295";
            this.gridColumn295.Visible = true;
            this.gridColumn295.VisibleIndex = 1;
            this.gridColumn295.Width = 94;
            // 
            // gridColumn296
            // 
            this.gridColumn296.Caption = "单价";
            this.gridColumn296.FieldName = "票价";
            this.gridColumn296.Name = "gridColumn296";
            this.gridColumn296.Visible = true;
            this.gridColumn296.VisibleIndex = 2;
            // 
            // gridColumn297
            // 
            this.gridColumn297.Caption = "销售数";
            this.gridColumn297.FieldName = "销售数";
            this.gridColumn297.MinWidth = 25;
            this.gridColumn297.Name = "gridColumn297";
            this.gridColumn297.OptionsColumn.AllowEdit = false;
            this.gridColumn297.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn297.Visible = true;
            this.gridColumn297.VisibleIndex = 3;
            this.gridColumn297.Width = 94;
            // 
            // gridColumn298
            // 
            this.gridColumn298.Caption = "销售金额";
            this.gridColumn298.FieldName = "销售金额";
            this.gridColumn298.MinWidth = 25;
            this.gridColumn298.Name = "gridColumn298";
            this.gridColumn298.OptionsColumn.AllowEdit = false;
            this.gridColumn298.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn298.Visible = true;
            this.gridColumn298.VisibleIndex = 4;
            this.gridColumn298.Width = 94;
            // 
            // gridColumn299
            // 
            this.gridColumn299.Caption = "退货数";
            this.gridColumn299.FieldName = "退货数";
            this.gridColumn299.MinWidth = 25;
            this.gridColumn299.Name = "gridColumn299";
            this.gridColumn299.OptionsColumn.AllowEdit = false;
            this.gridColumn299.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn299.Visible = true;
            this.gridColumn299.VisibleIndex = 5;
            this.gridColumn299.Width = 94;
            // 
            // gridColumn300
            // 
            this.gridColumn300.Caption = "退货金额";
            this.gridColumn300.FieldName = "退货金额";
            this.gridColumn300.MinWidth = 25;
            this.gridColumn300.Name = "gridColumn300";
            this.gridColumn300.OptionsColumn.AllowEdit = false;
            this.gridColumn300.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn300.Visible = true;
            this.gridColumn300.VisibleIndex = 6;
            this.gridColumn300.Width = 94;
            // 
            // gridColumn301
            // 
            this.gridColumn301.Caption = "合计数量";
            this.gridColumn301.FieldName = "合计数量";
            this.gridColumn301.MinWidth = 25;
            this.gridColumn301.Name = "gridColumn301";
            this.gridColumn301.OptionsColumn.AllowEdit = false;
            this.gridColumn301.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn301.Visible = true;
            this.gridColumn301.VisibleIndex = 7;
            this.gridColumn301.Width = 94;
            // 
            // gridColumn302
            // 
            this.gridColumn302.Caption = "合计金额";
            this.gridColumn302.FieldName = "合计金额";
            this.gridColumn302.MinWidth = 25;
            this.gridColumn302.Name = "gridColumn302";
            this.gridColumn302.OptionsColumn.AllowEdit = false;
            this.gridColumn302.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn302.Visible = true;
            this.gridColumn302.VisibleIndex = 8;
            this.gridColumn302.Width = 94;
            // 
            // Tab按品类
            // 
            this.Tab按品类.Controls.Add(this.gridControl28);
            this.Tab按品类.Location = new System.Drawing.Point(4, 207);
            this.Tab按品类.Name = "Tab按品类";
            this.Tab按品类.Padding = new System.Windows.Forms.Padding(3);
            this.Tab按品类.Size = new System.Drawing.Size(1078, 399);
            this.Tab按品类.TabIndex = 34;
            this.Tab按品类.Text = "按品类";
            this.Tab按品类.UseVisualStyleBackColor = true;
            // 
            // gridControl28
            // 
            this.gridControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl28.Location = new System.Drawing.Point(3, 3);
            this.gridControl28.MainView = this.gridView41;
            this.gridControl28.Name = "gridControl28";
            this.gridControl28.Size = new System.Drawing.Size(1072, 393);
            this.gridControl28.TabIndex = 73;
            this.gridControl28.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView41});
            // 
            // gridView41
            // 
            this.gridView41.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn304,
            this.gridColumn305,
            this.gridColumn306,
            this.gridColumn307,
            this.gridColumn308,
            this.gridColumn309,
            this.gridColumn310});
            this.gridView41.GridControl = this.gridControl28;
            this.gridView41.Name = "gridView41";
            this.gridView41.ViewCaption = "按销售门店+品类";
            // 
            // gridColumn304
            // 
            this.gridColumn304.Caption = "品类";
            this.gridColumn304.FieldName = "品类";
            this.gridColumn304.MinWidth = 25;
            this.gridColumn304.Name = "gridColumn304";
            this.gridColumn304.Visible = true;
            this.gridColumn304.VisibleIndex = 0;
            this.gridColumn304.Width = 94;
            // 
            // gridColumn305
            // 
            this.gridColumn305.Caption = "销售数";
            this.gridColumn305.FieldName = "销售数";
            this.gridColumn305.MinWidth = 25;
            this.gridColumn305.Name = "gridColumn305";
            this.gridColumn305.OptionsColumn.AllowEdit = false;
            this.gridColumn305.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn305.Visible = true;
            this.gridColumn305.VisibleIndex = 1;
            this.gridColumn305.Width = 94;
            // 
            // gridColumn306
            // 
            this.gridColumn306.Caption = "销售金额";
            this.gridColumn306.FieldName = "销售金额";
            this.gridColumn306.MinWidth = 25;
            this.gridColumn306.Name = "gridColumn306";
            this.gridColumn306.OptionsColumn.AllowEdit = false;
            this.gridColumn306.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn306.Visible = true;
            this.gridColumn306.VisibleIndex = 2;
            this.gridColumn306.Width = 94;
            // 
            // gridColumn307
            // 
            this.gridColumn307.Caption = "退货数";
            this.gridColumn307.FieldName = "退货数";
            this.gridColumn307.MinWidth = 25;
            this.gridColumn307.Name = "gridColumn307";
            this.gridColumn307.OptionsColumn.AllowEdit = false;
            this.gridColumn307.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn307.Visible = true;
            this.gridColumn307.VisibleIndex = 3;
            this.gridColumn307.Width = 94;
            // 
            // gridColumn308
            // 
            this.gridColumn308.Caption = "退货金额";
            this.gridColumn308.FieldName = "退货金额";
            this.gridColumn308.MinWidth = 25;
            this.gridColumn308.Name = "gridColumn308";
            this.gridColumn308.OptionsColumn.AllowEdit = false;
            this.gridColumn308.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn308.Visible = true;
            this.gridColumn308.VisibleIndex = 4;
            this.gridColumn308.Width = 94;
            // 
            // gridColumn309
            // 
            this.gridColumn309.Caption = "合计数量";
            this.gridColumn309.FieldName = "合计数量";
            this.gridColumn309.MinWidth = 25;
            this.gridColumn309.Name = "gridColumn309";
            this.gridColumn309.OptionsColumn.AllowEdit = false;
            this.gridColumn309.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn309.Visible = true;
            this.gridColumn309.VisibleIndex = 5;
            this.gridColumn309.Width = 94;
            // 
            // gridColumn310
            // 
            this.gridColumn310.Caption = "合计金额";
            this.gridColumn310.FieldName = "合计金额";
            this.gridColumn310.MinWidth = 25;
            this.gridColumn310.Name = "gridColumn310";
            this.gridColumn310.OptionsColumn.AllowEdit = false;
            this.gridColumn310.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn310.Visible = true;
            this.gridColumn310.VisibleIndex = 6;
            this.gridColumn310.Width = 94;
        }
 
    }
}
