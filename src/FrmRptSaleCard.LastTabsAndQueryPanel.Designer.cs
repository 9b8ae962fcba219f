namespace DotNet.WinForm
{
	partial class FrmRptSaleCard
	{
		private void InitializeComponentPart6()
		{
			this.tabPage32.Controls.Add(this.splitter8);
			this.tabPage32.Controls.Add(this.gridControl24);
			this.tabPage32.Controls.Add(this.gridControl29);
			this.tabPage32.Location = new System.Drawing.Point(4, 207);
			this.tabPage32.Name = "tabPage32";
			this.tabPage32.Size = new System.Drawing.Size(1078, 399);
			this.tabPage32.TabIndex = 35;
			this.tabPage32.Text = "按销售门店+产品+收款方式";
			this.tabPage32.UseVisualStyleBackColor = true;
			this.splitter8.BackColor = System.Drawing.Color.Silver;
			this.splitter8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter8.Location = new System.Drawing.Point(0, 148);
			this.splitter8.Margin = new System.Windows.Forms.Padding(4);
			this.splitter8.Name = "splitter8";
			this.splitter8.Size = new System.Drawing.Size(1078, 5);
			this.splitter8.TabIndex = 114;
			this.splitter8.TabStop = false;
			this.splitter8.Tag = "0";
			// 
			// gridControl24
			// 
			this.gridControl24.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl24.Location = new System.Drawing.Point(0, 0);
			this.gridControl24.MainView = this.gridView37;
			this.gridControl24.Name = "gridControl24";
			this.gridControl24.Size = new System.Drawing.Size(1078, 153);
			this.gridControl24.TabIndex = 113;
			this.gridControl24.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView37});
			// 
			// gridView37
			// 
			this.gridView37.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn254,
            this.gridColumn256,
            this.gridColumn258,
            this.gridColumn268,
            this.gridColumn269,
            this.gridColumn270,
            this.gridColumn271,
            this.gridColumn272,
            this.gridColumn321});
			this.gridView37.GridControl = this.gridControl24;
			this.gridView37.Name = "gridView37";
			this.gridView37.ViewCaption = "销售渠道+产品+收款方式报表";
			// 
			// gridColumn254
			// 
			this.gridColumn254.Caption = "销售门店";
			this.gridColumn254.FieldName = "销售门店";
			this.gridColumn254.MinWidth = 25;
			this.gridColumn254.Name = "gridColumn254";
			this.gridColumn254.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}")});
			this.gridColumn254.Visible = true;
			this.gridColumn254.VisibleIndex = 0;
			this.gridColumn254.Width = 94;
			// 
			// gridColumn256
			// 
			this.gridColumn256.Caption = "产品";
			this.gridColumn256.FieldName = "产品";
			this.gridColumn256.MinWidth = 25;
			this.gridColumn256.Name = "gridColumn256";
			this.gridColumn256.OptionsColumn.AllowEdit = false;
			this.gridColumn256.Visible = true;
			this.gridColumn256.VisibleIndex = 1;
			this.gridColumn256.Width = 94;
			// 
			// gridColumn258
			// 
			this.gridColumn258.Caption = "收款方式";
			this.gridColumn258.FieldName = "收款方式";
			this.gridColumn258.Name = "gridColumn258";
			this.gridColumn258.Visible = true;
			this.gridColumn258.VisibleIndex = 2;
			// 
			// gridColumn268
			// 
			this.gridColumn268.Caption = "销售数";
			this.gridColumn268.FieldName = "销售数";
			this.gridColumn268.MinWidth = 25;
			this.gridColumn268.Name = "gridColumn268";
			this.gridColumn268.OptionsColumn.AllowEdit = false;
			this.gridColumn268.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
			this.gridColumn268.Visible = true;
			this.gridColumn268.VisibleIndex = 3;
			this.gridColumn268.Width = 94;
			// 
			// gridColumn269
			// 
			this.gridColumn269.Caption = "销售金额";
			this.gridColumn269.FieldName = "销售金额";
			this.gridColumn269.MinWidth = 25;
			this.gridColumn269.Name = "gridColumn269";
			this.gridColumn269.OptionsColumn.AllowEdit = false;
			this.gridColumn269.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
			this.gridColumn269.Visible = true;
			this.gridColumn269.VisibleIndex = 4;
			this.gridColumn269.Width = 94;
			// 
			// gridColumn270
			// 
			this.gridColumn270.Caption = "退货数";
			this.gridColumn270.FieldName = "退货数";
			this.gridColumn270.MinWidth = 25;
			this.gridColumn270.Name = "gridColumn270";
			this.gridColumn270.OptionsColumn.AllowEdit = false;
			this.gridColumn270.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
			this.gridColumn270.Visible = true;
			this.gridColumn270.VisibleIndex = 5;
			this.gridColumn270.Width = 94;
			// 
			// gridColumn271
			// 
			this.gridColumn271.Caption = "退货金额";
			this.gridColumn271.FieldName = "退货金额";
			this.gridColumn271.MinWidth = 25;
			this.gridColumn271.Name = "gridColumn271";
			this.gridColumn271.OptionsColumn.AllowEdit = false;
			this.gridColumn271.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
			this.gridColumn271.Visible = true;
			this.gridColumn271.VisibleIndex = 6;
			this.gridColumn271.Width = 94;
			// 
			// gridColumn272
			// 
			this.gridColumn272.Caption = "合计数量";
			this.gridColumn272.FieldName = "合计数量";
			this.gridColumn272.MinWidth = 25;
			this.gridColumn272.Name = "gridColumn272";
			this.gridColumn272.OptionsColumn.AllowEdit = false;
			this.gridColumn272.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
			this.gridColumn272.Visible = true;
			this.gridColumn272.VisibleIndex = 7;
			this.gridColumn272.Width = 94;
			// 
			// gridColumn321
			// 
			this.gridColumn321.Caption = "合计金额";
			this.gridColumn321.FieldName = "合计金额";
			this.gridColumn321.MinWidth = 25;
			this.gridColumn321.Name = "gridColumn321";
			this.gridColumn321.OptionsColumn.AllowEdit = false;
			this.gridColumn321.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
			this.gridColumn321.Visible = true;
			this.gridColumn321.VisibleIndex = 8;
			this.gridColumn321.Width = 94;
			// 
			// gridControl29
			// 
			this.gridControl29.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridControl29.Location = new System.Drawing.Point(0, 153);
			this.gridControl29.MainView = this.gridView42;
			this.gridControl29.Name = "gridControl29";
			this.gridControl29.Size = new System.Drawing.Size(1078, 246);
			this.gridControl29.TabIndex = 112;
			this.gridControl29.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView42});
			// 
			// gridView42
			// 
			this.gridView42.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn322,
            this.gridColumn323,
            this.gridColumn324,
            this.gridColumn325,
            this.gridColumn326});
			this.gridView42.GridControl = this.gridControl29;
			this.gridView42.Name = "gridView42";
			this.gridView42.ViewCaption = "收款方式汇总";
			// 
			// gridColumn322
			// 
			this.gridColumn322.Caption = "销售门店";
			this.gridColumn322.FieldName = "销售门店";
			this.gridColumn322.MinWidth = 25;
			this.gridColumn322.Name = "gridColumn322";
			this.gridColumn322.Visible = true;
			this.gridColumn322.VisibleIndex = 0;
			this.gridColumn322.Width = 94;
			// 
			// gridColumn323
			// 
			this.gridColumn323.Caption = "收款方式";
			this.gridColumn323.FieldName = "收款方式";
			this.gridColumn323.MinWidth = 25;
			this.gridColumn323.Name = "gridColumn323";
			this.gridColumn323.OptionsColumn.AllowEdit = false;
			this.gridColumn323.Visible = true;
			this.gridColumn323.VisibleIndex = 1;
			this.gridColumn323.Width = 94;
			// 
			// gridColumn324
			// 
			this.gridColumn324.Caption = "销售金额";
			this.gridColumn324.FieldName = "销售金额";
			this.gridColumn324.MinWidth = 25;
			this.gridColumn324.Name = "gridColumn324";
			this.gridColumn324.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
			this.gridColumn324.Visible = true;
			this.gridColumn324.VisibleIndex = 2;
			this.gridColumn324.Width = 94;
			// 
			// gridColumn325
			// 
			this.gridColumn325.Caption = "退货金额";
			this.gridColumn325.FieldName = "退货金额";
			this.gridColumn325.MinWidth = 25;
			this.gridColumn325.Name = "gridColumn325";
			this.gridColumn325.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
			this.gridColumn325.Visible = true;
			this.gridColumn325.VisibleIndex = 3;
			this.gridColumn325.Width = 94;
			// 
			// gridColumn326
			// 
			this.gridColumn326.Caption = "合计金额";
			this.gridColumn326.FieldName = "合计金额";
			this.gridColumn326.MinWidth = 25;
			this.gridColumn326.Name = "gridColumn326";
			this.gridColumn326.OptionsColumn.AllowEdit = false;
			this.gridColumn326.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
			this.gridColumn326.Visible = true;
			this.gridColumn326.VisibleIndex = 4;
			this.gridColumn326.Width = 94;
			// 
			// tabPage33
			// 
			this.tabPage33.Controls.Add(this.gridControl30);
			this.tabPage33.Location = new System.Drawing.Point(4, 207);
			this.tabPage33.Name = "tabPage33";
			this.tabPage33.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage33.Size = new System.Drawing.Size(1078, 399);
			this.tabPage33.TabIndex = 36;
			this.tabPage33.Text = "按日期+收款方式";
			this.tabPage33.UseVisualStyleBackColor = true;
			// 
			// gridControl30
			// 
			this.gridControl30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl30.Location = new System.Drawing.Point(3, 3);
			this.gridControl30.MainView = this.gridView43;
			this.gridControl30.Name = "gridControl30";
			this.gridControl30.Size = new System.Drawing.Size(1072, 393);
			this.gridControl30.TabIndex = 75;
			this.gridControl30.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView43});
			// 
			// gridView43
			// 
			this.gridView43.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn333,
            this.gridColumn96,
            this.gridColumn330,
            this.gridColumn331,
            this.gridColumn332});
			this.gridView43.GridControl = this.gridControl30;
			this.gridView43.Name = "gridView43";
			this.gridView43.ViewCaption = "收款方式汇总";
			// 
			// gridColumn333
			// 
			this.gridColumn333.Caption = "收款日期";
			this.gridColumn333.FieldName = "收款日期";
			this.gridColumn333.Name = "gridColumn333";
			this.gridColumn333.Visible = true;
			this.gridColumn333.VisibleIndex = 0;
			// 
			// gridColumn96
			// 
			this.gridColumn96.Caption = "收款方式";
			this.gridColumn96.FieldName = "收款方式";
			this.gridColumn96.MinWidth = 25;
			this.gridColumn96.Name = "gridColumn96";
			this.gridColumn96.OptionsColumn.AllowEdit = false;
			this.gridColumn96.Visible = true;
			this.gridColumn96.VisibleIndex = 1;
			this.gridColumn96.Width = 94;
			// 
			// gridColumn330
			// 
			this.gridColumn330.Caption = "销售金额";
			this.gridColumn330.FieldName = "销售金额";
			this.gridColumn330.MinWidth = 25;
			this.gridColumn330.Name = "gridColumn330";
			this.gridColumn330.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
			this.gridColumn330.Visible = true;
			this.gridColumn330.VisibleIndex = 2;
			this.gridColumn330.Width = 94;
			// 
			// gridColumn331
			// 
			this.gridColumn331.Caption = "退货金额";
			this.gridColumn331.FieldName = "退货金额";
			this.gridColumn331.MinWidth = 25;
			this.gridColumn331.Name = "gridColumn331";
			this.gridColumn331.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
			this.gridColumn331.Visible = true;
			this.gridColumn331.VisibleIndex = 3;
			this.gridColumn331.Width = 94;
			// 
			// gridColumn332
			// 
			this.gridColumn332.Caption = "合计金额";
			this.gridColumn332.FieldName = "合计金额";
			this.gridColumn332.MinWidth = 25;
			this.gridColumn332.Name = "gridColumn332";
			this.gridColumn332.OptionsColumn.AllowEdit = false;
			this.gridColumn332.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
			this.gridColumn332.Visible = true;
			this.gridColumn332.VisibleIndex = 4;
			this.gridColumn332.Width = 94;
			// 
			// tabPage34
			// 
			this.tabPage34.Controls.Add(this.gridControl31);
			this.tabPage34.Location = new System.Drawing.Point(4, 207);
			this.tabPage34.Name = "tabPage34";
			this.tabPage34.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage34.Size = new System.Drawing.Size(1078, 399);
			this.tabPage34.TabIndex = 37;
			this.tabPage34.Text = "售检退明细";
			this.tabPage34.UseVisualStyleBackColor = true;
			// 
			// gridControl31
			// 
			this.gridControl31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl31.Location = new System.Drawing.Point(3, 3);
			this.gridControl31.MainView = this.gridView44;
			this.gridControl31.Name = "gridControl31";
			this.gridControl31.Size = new System.Drawing.Size(1072, 393);
			this.gridControl31.TabIndex = 74;
			this.gridControl31.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView44});
			// 
			// gridView44
			// 
			this.gridView44.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn334,
			this.gridColumn335,
			this.gridColumn336,
			this.gridColumn337,
			this.gridColumn338,
			this.gridColumn339,
			this.gridColumn340,
			this.gridColumn341,
			this.gridColumn342,
			this.gridColumn343,
			this.gridColumn344,
			this.gridColumn345,
			this.gridColumn346,
			this.gridColumn347,
			this.gridColumn348});
			this.gridView44.GridControl = this.gridControl31;
			this.gridView44.Name = "gridView44";
			this.gridView44.ViewCaption = "销售收款明细";
			// 
			// gridColumn334
			// 
			this.gridColumn334.Caption = "销售渠道";
			this.gridColumn334.FieldName = "销售渠道";
			this.gridColumn334.Name = "gridColumn334";
			this.gridColumn334.Visible = true;
			this.gridColumn334.VisibleIndex = 0;
			this.gridColumn334.Width = 90;
			// 
			// gridColumn335
			// 
			this.gridColumn335.Caption = "产品";
			this.gridColumn335.FieldName = "产品";
			this.gridColumn335.MinWidth = 25;
			this.gridColumn335.Name = "gridColumn335";
			this.gridColumn335.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "售/退单号", "{0}")});
			this.gridColumn335.Visible = true;
			this.gridColumn335.VisibleIndex = 1;
			this.gridColumn335.Width = 112;
			// 
			// gridColumn336
			// 
			this.gridColumn336.Caption = "收款方式";
			this.gridColumn336.FieldName = "收款方式";
			this.gridColumn336.MinWidth = 25;
			this.gridColumn336.Name = "gridColumn336";
			this.gridColumn336.OptionsColumn.AllowEdit = false;
			this.gridColumn336.Visible = true;
			this.gridColumn336.VisibleIndex = 2;
			this.gridColumn336.Width = 112;
			// 
			// gridColumn337
			// 
			this.gridColumn337.Caption = "销售单号";
			this.gridColumn337.FieldName = "销售单号";
			this.gridColumn337.MinWidth = 25;
			this.gridColumn337.Name = "gridColumn337";
			this.gridColumn337.Visible = true;
			this.gridColumn337.VisibleIndex = 3;
			this.gridColumn337.Width = 112;
			// 
			// gridColumn338
			// 
			this.gridColumn338.Caption = "商户交易单号";
			this.gridColumn338.FieldName = "商户交易单号";
			this.gridColumn338.MinWidth = 25;
			this.gridColumn338.Name = "gridColumn338";
			this.gridColumn338.OptionsColumn.AllowEdit = false;
			this.gridColumn338.Width = 112;
			// 
			// gridColumn339
			// 
			this.gridColumn339.Caption = "销售数";
			this.gridColumn339.FieldName = "销售数";
			this.gridColumn339.MinWidth = 25;
			this.gridColumn339.Name = "gridColumn339";
			this.gridColumn339.OptionsColumn.AllowEdit = false;
			this.gridColumn339.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
			this.gridColumn339.Visible = true;
			this.gridColumn339.VisibleIndex = 4;
			this.gridColumn339.Width = 112;
			// 
			// gridColumn340
			// 
			this.gridColumn340.Caption = "销售金额";
			this.gridColumn340.FieldName = "销售金额";
			this.gridColumn340.MinWidth = 25;
			this.gridColumn340.Name = "gridColumn340";
			this.gridColumn340.OptionsColumn.AllowEdit = false;
			this.gridColumn340.Visible = true;
			this.gridColumn340.VisibleIndex = 5;
			this.gridColumn340.Width = 112;
			// 
			// gridColumn341
			// 
			this.gridColumn341.Caption = "入园人数";
			this.gridColumn341.FieldName = "入园人数";
			this.gridColumn341.MinWidth = 25;
			this.gridColumn341.Name = "gridColumn341";
			this.gridColumn341.OptionsColumn.AllowEdit = false;
			this.gridColumn341.Visible = true;
			this.gridColumn341.VisibleIndex = 6;
			this.gridColumn341.Width = 112;
			// 
			// gridColumn342
			// 
			this.gridColumn342.Caption = "退货数";
			this.gridColumn342.FieldName = "退货数";
			this.gridColumn342.Name = "gridColumn342";
			this.gridColumn342.Visible = true;
			this.gridColumn342.VisibleIndex = 7;
			this.gridColumn342.Width = 143;
			// 
			// gridColumn343
			// 
			this.gridColumn343.Caption = "退货金额";
			this.gridColumn343.FieldName = "退货金额";
			this.gridColumn343.Name = "gridColumn343";
			this.gridColumn343.Visible = true;
			this.gridColumn343.VisibleIndex = 8;
			this.gridColumn343.Width = 43;
			// 
			// gridColumn344
			// 
			this.gridColumn344.Caption = "实际数量";
			this.gridColumn344.FieldName = "合计数量";
			this.gridColumn344.Name = "gridColumn344";
			this.gridColumn344.Visible = true;
			this.gridColumn344.VisibleIndex = 9;
			// 
			// gridColumn345
			// 
			this.gridColumn345.Caption = "实际金额";
			this.gridColumn345.FieldName = "合计金额";
			this.gridColumn345.Name = "gridColumn345";
			this.gridColumn345.Visible = true;
			this.gridColumn345.VisibleIndex = 10;
			// 
			// gridColumn346
			// 
			this.gridColumn346.Caption = "手续费率";
			this.gridColumn346.FieldName = "手续费率";
			this.gridColumn346.Name = "gridColumn346";
			// 
			// gridColumn347
			// 
			this.gridColumn347.Caption = "手续费";
			this.gridColumn347.FieldName = "手续费";
			this.gridColumn347.Name = "gridColumn347";
			// 
			// gridColumn348
			// 
			this.gridColumn348.Caption = "银行到账";
			this.gridColumn348.FieldName = "银行到账";
			this.gridColumn348.Name = "gridColumn348";
			// 
			// tabPage35
			// 
			this.tabPage35.Controls.Add(this.gridControl32);
			this.tabPage35.Location = new System.Drawing.Point(4, 207);
			this.tabPage35.Name = "tabPage35";
			this.tabPage35.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage35.Size = new System.Drawing.Size(1078, 399);
			this.tabPage35.TabIndex = 38;
			this.tabPage35.Text = "按品类+分类+产品";
			this.tabPage35.UseVisualStyleBackColor = true;
			// 
			// gridControl32
			// 
			this.gridControl32.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl32.Location = new System.Drawing.Point(3, 3);
			this.gridControl32.MainView = this.gridView45;
			this.gridControl32.Name = "gridControl32";
			this.gridControl32.Size = new System.Drawing.Size(1072, 393);
			this.gridControl32.TabIndex = 74;
			this.gridControl32.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView45});
			// 
			// gridView45
			// 
			this.gridView45.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn354,
            this.gridColumn355,
            this.gridColumn353,
            this.gridColumn356,
            this.gridColumn357,
            this.gridColumn358,
            this.gridColumn359,
            this.gridColumn360,
            this.gridColumn361});
			this.gridView45.GridControl = this.gridControl32;
			this.gridView45.Name = "gridView45";
			this.gridView45.ViewCaption = "按销售门店+品类+分类";
			// 
			// gridColumn354
			// 
			this.gridColumn354.Caption = "品类";
			this.gridColumn354.FieldName = "品类";
			this.gridColumn354.MinWidth = 25;
			this.gridColumn354.Name = "gridColumn354";
			this.gridColumn354.OptionsColumn.AllowEdit = false;
			this.gridColumn354.Visible = true;
			this.gridColumn354.VisibleIndex = 0;
			this.gridColumn354.Width = 94;
			// 
			// gridColumn355
			// 
			this.gridColumn355.Caption = "分类";
			this.gridColumn355.FieldName = "分类";
			this.gridColumn355.Name = "gridColumn355";
			this.gridColumn355.OptionsColumn.AllowEdit = false;
			this.gridColumn355.Visible = true;
			this.gridColumn355.VisibleIndex = 1;
			// 
			// gridColumn353
			// 
			this.gridColumn353.Caption = "产品";
			this.gridColumn353.FieldName = "产品";
			this.gridColumn353.MinWidth = 25;
			this.gridColumn353.Name = "gridColumn353";
			this.gridColumn353.OptionsColumn.AllowEdit = false;
			this.gridColumn353.Visible = true;
			this.gridColumn353.VisibleIndex = 2;
			this.gridColumn353.Width = 94;
			// 
			// gridColumn356
			// 
			this.gridColumn356.Caption = "销售数";
			this.gridColumn356.FieldName = "销售数";
			this.gridColumn356.MinWidth = 25;
			this.gridColumn356.Name = "gridColumn356";
			this.gridColumn356.OptionsColumn.AllowEdit = false;
			this.gridColumn356.Visible = true;
			this.gridColumn356.VisibleIndex = 3;
			this.gridColumn356.Width = 94;
			// 
			// gridColumn357
			// 
			this.gridColumn357.Caption = "销售金额";
			this.gridColumn357.FieldName = "销售金额";
			this.gridColumn357.MinWidth = 25;
			this.gridColumn357.Name = "gridColumn357";
			this.gridColumn357.OptionsColumn.AllowEdit = false;
			this.gridColumn357.Visible = true;
			this.gridColumn357.VisibleIndex = 4;
			this.gridColumn357.Width = 94;
			// 
			// gridColumn358
			// 
			this.gridColumn358.Caption = "退货数";
			this.gridColumn358.FieldName = "退货数";
			this.gridColumn358.MinWidth = 25;
			this.gridColumn358.Name = "gridColumn358";
			this.gridColumn358.OptionsColumn.AllowEdit = false;
			this.gridColumn358.Visible = true;
			this.gridColumn358.VisibleIndex = 5;
			this.gridColumn358.Width = 94;
			// 
			// gridColumn359
			// 
			this.gridColumn359.Caption = "退货金额";
			this.gridColumn359.FieldName = "退货金额";
			this.gridColumn359.MinWidth = 25;
			this.gridColumn359.Name = "gridColumn359";
			this.gridColumn359.OptionsColumn.AllowEdit = false;
			this.gridColumn359.Visible = true;
			this.gridColumn359.VisibleIndex = 6;
			this.gridColumn359.Width = 94;
			// 
			// gridColumn360
			// 
			this.gridColumn360.Caption = "合计数量";
			this.gridColumn360.FieldName = "合计数量";
			this.gridColumn360.MinWidth = 25;
			this.gridColumn360.Name = "gridColumn360";
			this.gridColumn360.OptionsColumn.AllowEdit = false;
			this.gridColumn360.Visible = true;
			this.gridColumn360.VisibleIndex = 7;
			this.gridColumn360.Width = 94;
			// 
			// gridColumn361
			// 
			this.gridColumn361.Caption = "合计金额";
			this.gridColumn361.FieldName = "合计金额";
			this.gridColumn361.MinWidth = 25;
			this.gridColumn361.Name = "gridColumn361";
			this.gridColumn361.OptionsColumn.AllowEdit = false;
			this.gridColumn361.Visible = true;
			this.gridColumn361.VisibleIndex = 8;
			this.gridColumn361.Width = 94;
			// 
			// tabPage36
			// 
			this.tabPage36.Controls.Add(this.gridControl33);
			this.tabPage36.Location = new System.Drawing.Point(4, 207);
			this.tabPage36.Name = "tabPage36";
			this.tabPage36.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage36.Size = new System.Drawing.Size(1078, 399);
			this.tabPage36.TabIndex = 39;
			this.tabPage36.Text = "按销售单位+分类+产品";
			this.tabPage36.UseVisualStyleBackColor = true;
			// 
			// gridControl33
			// 
			this.gridControl33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl33.Location = new System.Drawing.Point(3, 3);
			this.gridControl33.MainView = this.gridView46;
			this.gridControl33.Name = "gridControl33";
			this.gridControl33.Size = new System.Drawing.Size(1072, 393);
			this.gridControl33.TabIndex = 75;
			this.gridControl33.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView46});
			// 
			// gridView46
			// 
			this.gridView46.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn362,
            this.gridColumn363,
            this.gridColumn364,
            this.gridColumn365,
            this.gridColumn366,
            this.gridColumn367,
            this.gridColumn368,
            this.gridColumn369,
            this.gridColumn370});
			this.gridView46.GridControl = this.gridControl33;
			this.gridView46.Name = "gridView46";
			this.gridView46.ViewCaption = "按销售门店+品类+分类";
			// 
			// gridColumn362
			// 
			this.gridColumn362.Caption = "销售单位";
			this.gridColumn362.FieldName = "销售单位";
			this.gridColumn362.MinWidth = 25;
			this.gridColumn362.Name = "gridColumn362";
			this.gridColumn362.OptionsColumn.AllowEdit = false;
			this.gridColumn362.Visible = true;
			this.gridColumn362.VisibleIndex = 0;
			this.gridColumn362.Width = 94;
			// 
			// gridColumn363
			// 
			this.gridColumn363.Caption = "分类";
			this.gridColumn363.FieldName = "分类";
			this.gridColumn363.Name = "gridColumn363";
			this.gridColumn363.OptionsColumn.AllowEdit = false;
			this.gridColumn363.Visible = true;
			this.gridColumn363.VisibleIndex = 1;
			// 
			// gridColumn364
			// 
			this.gridColumn364.Caption = "产品";
			this.gridColumn364.FieldName = "产品";
			this.gridColumn364.MinWidth = 25;
			this.gridColumn364.Name = "gridColumn364";
			this.gridColumn364.OptionsColumn.AllowEdit = false;
			this.gridColumn364.Visible = true;
			this.gridColumn364.VisibleIndex = 2;
			this.gridColumn364.Width = 94;
			// 
			// gridColumn365
			// 
			this.gridColumn365.Caption = "销售数";
			this.gridColumn365.FieldName = "销售数";
			this.gridColumn365.MinWidth = 25;
			this.gridColumn365.Name = "gridColumn365";
			this.gridColumn365.OptionsColumn.AllowEdit = false;
			this.gridColumn365.Visible = true;
			this.gridColumn365.VisibleIndex = 3;
			this.gridColumn365.Width = 94;
			// 
			// gridColumn366
			// 
			this.gridColumn366.Caption = "销售金额";
			this.gridColumn366.FieldName = "销售金额";
			this.gridColumn366.MinWidth = 25;
			this.gridColumn366.Name = "gridColumn366";
			this.gridColumn366.OptionsColumn.AllowEdit = false;
			this.gridColumn366.Visible = true;
			this.gridColumn366.VisibleIndex = 4;
			this.gridColumn366.Width = 94;
			// 
			// gridColumn367
			// 
			this.gridColumn367.Caption = "退货数";
			this.gridColumn367.FieldName = "退货数";
			this.gridColumn367.MinWidth = 25;
			this.gridColumn367.Name = "gridColumn367";
			this.gridColumn367.OptionsColumn.AllowEdit = false;
			this.gridColumn367.Visible = true;
			this.gridColumn367.VisibleIndex = 5;
			this.gridColumn367.Width = 94;
			// 
			// gridColumn368
			// 
			this.gridColumn368.Caption = "退货金额";
			this.gridColumn368.FieldName = "退货金额";
			this.gridColumn368.MinWidth = 25;
			this.gridColumn368.Name = "gridColumn368";
			this.gridColumn368.OptionsColumn.AllowEdit = false;
			this.gridColumn368.Visible = true;
			this.gridColumn368.VisibleIndex = 6;
			this.gridColumn368.Width = 94;
			// 
			// gridColumn369
			// 
			this.gridColumn369.Caption = "合计数量";
			this.gridColumn369.FieldName = "合计数量";
			this.gridColumn369.MinWidth = 25;
			this.gridColumn369.Name = "gridColumn369";
			this.gridColumn369.OptionsColumn.AllowEdit = false;
			this.gridColumn369.Visible = true;
			this.gridColumn369.VisibleIndex = 7;
			this.gridColumn369.Width = 94;
			// 
			// gridColumn370
			// 
			this.gridColumn370.Caption = "合计金额";
			this.gridColumn370.FieldName = "合计金额";
			this.gridColumn370.MinWidth = 25;
			this.gridColumn370.Name = "gridColumn370";
			this.gridColumn370.OptionsColumn.AllowEdit = false;
			this.gridColumn370.Visible = true;
			this.gridColumn370.VisibleIndex = 8;
			this.gridColumn370.Width = 94;
			// 
			// panel5
			// 
			this.panel5.AutoScroll = true;
			this.panel5.Controls.Add(this.labelExtend6);
			this.panel5.Controls.Add(this.textBoxExtend1);
			this.panel5.Controls.Add(this.groupBox1);
			this.panel5.Controls.Add(this.labelExtend5);
			this.panel5.Controls.Add(this.comboBoxExtend1);
			this.panel5.Controls.Add(this.labelExtend12);
			this.panel5.Controls.Add(this.cbsite);
			this.panel5.Controls.Add(this.labelExtend4);
			this.panel5.Controls.Add(this.labelExtend2);
			this.panel5.Controls.Add(this.Edt销售人员);
			this.panel5.Controls.Add(this.buttonExtend3);
			this.panel5.Controls.Add(this.buttonExtend2);
			this.panel5.Controls.Add(this.buttonExtend1);
			this.panel5.Controls.Add(this.buttonExtend8);
			this.panel5.Controls.Add(this.Edt产品名称);
			this.panel5.Controls.Add(this.labelExtend18);
			this.panel5.Controls.Add(this.labelExtend17);
			this.panel5.Controls.Add(this.Edt销售途径);
			this.panel5.Controls.Add(this.labelExtend10);
			this.panel5.Controls.Add(this.Edt销售单位);
			this.panel5.Controls.Add(this.labelExtend3);
			this.panel5.Controls.Add(this.Edt门票产品);
			this.panel5.Controls.Add(this.labelExtend1);
			this.panel5.Controls.Add(this.Edt销售时间结束);
			this.panel5.Controls.Add(this.Edt销售时间开始);
			this.panel5.Controls.Add(this.labelExtend8);
			this.panel5.Controls.Add(this.labelExtend7);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Margin = new System.Windows.Forms.Padding(4);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(352, 706);
			this.panel5.TabIndex = 60;
			// 
			// labelExtend6
			// 
			this.labelExtend6.AutoSize = true;
			this.labelExtend6.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend6.Location = new System.Drawing.Point(6, 743);
			this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend6.Name = "labelExtend6";
			this.labelExtend6.Size = new System.Drawing.Size(46, 48);
			this.labelExtend6.TabIndex = 63;
			this.labelExtend6.Text = "查询\r\n条件";
			this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelExtend6.Visible = false;
			// 
			// textBoxExtend1
			// 
			this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxExtend1.Location = new System.Drawing.Point(53, 741);
			this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxExtend1.Multiline = true;
			this.textBoxExtend1.Name = "textBoxExtend1";
			this.textBoxExtend1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxExtend1.Size = new System.Drawing.Size(265, 237);
			this.textBoxExtend1.TabIndex = 67;
			this.textBoxExtend1.TextLen = 0;
			this.textBoxExtend1.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelExtend9);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.rbusedate);
			this.groupBox1.Controls.Add(this.rbsaledate);
			this.groupBox1.Location = new System.Drawing.Point(98, -5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(219, 148);
			this.groupBox1.TabIndex = 195;
			this.groupBox1.TabStop = false;
			// 
			// labelExtend9
			// 
			this.labelExtend9.AutoSize = true;
			this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.labelExtend9.ForeColor = System.Drawing.Color.Green;
			this.labelExtend9.Location = new System.Drawing.Point(1, 112);
			this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelExtend9.Name = "labelExtend9";
			this.labelExtend9.Size = new System.Drawing.Size(213, 34);
			this.labelExtend9.TabIndex = 247;
			this.labelExtend9.Text = "OTA是核销后才入账，景区现场和景区\r\n公众号官网小程序是销售后即刻入账";
			this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(6, 83);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(154, 28);
			this.radioButton1.TabIndex = 196;
			this.radioButton1.Text = "按入账时间统计";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// rbusedate
			// 
			this.rbusedate.AutoSize = true;
			this.rbusedate.Location = new System.Drawing.Point(7, 50);
			this.rbusedate.Name = "rbusedate";
			this.rbusedate.Size = new System.Drawing.Size(202, 28);
			this.rbusedate.TabIndex = 195;
			this.rbusedate.Text = "按兑换(核销)时间统计";
			this.rbusedate.UseVisualStyleBackColor = true;
			// 
			// rbsaledate
			// 
			this.rbsaledate.AutoSize = true;
			this.rbsaledate.Checked = true;
			this.rbsaledate.Location = new System.Drawing.Point(7, 17);
			this.rbsaledate.Name = "rbsaledate";
			this.rbsaledate.Size = new System.Drawing.Size(154, 28);
			this.rbsaledate.TabIndex = 194;
			this.rbsaledate.TabStop = true;
			this.rbsaledate.Text = "按售票时间统计";
			this.rbsaledate.UseVisualStyleBackColor = true;
			// 
			// labelExtend5
			// 
			this.labelExtend5.AutoSize = true;
			this.labelExtend5.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend5.Location = new System.Drawing.Point(3, 20);
			this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend5.Name = "labelExtend5";
			this.labelExtend5.Size = new System.Drawing.Size(82, 24);
			this.labelExtend5.TabIndex = 194;
			this.labelExtend5.Text = "时间类型";
			this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBoxExtend1
			// 
			this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
			this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboBoxExtend1.FormattingEnabled = true;
			this.comboBoxExtend1.Location = new System.Drawing.Point(97, 599);
			this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxExtend1.Name = "comboBoxExtend1";
			this.comboBoxExtend1.Size = new System.Drawing.Size(220, 32);
			this.comboBoxExtend1.TabIndex = 188;
			// 
			// labelExtend12
			// 
			this.labelExtend12.AutoSize = true;
			this.labelExtend12.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend12.Location = new System.Drawing.Point(5, 601);
			this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend12.Name = "labelExtend12";
			this.labelExtend12.Size = new System.Drawing.Size(82, 24);
			this.labelExtend12.TabIndex = 187;
			this.labelExtend12.Text = "购买人员";
			this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbsite
			// 
			this.cbsite.BackColor = System.Drawing.SystemColors.Window;
			this.cbsite.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbsite.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cbsite.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cbsite.FormattingEnabled = true;
			this.cbsite.Location = new System.Drawing.Point(97, 328);
			this.cbsite.Margin = new System.Windows.Forms.Padding(4);
			this.cbsite.Name = "cbsite";
			this.cbsite.Size = new System.Drawing.Size(220, 32);
			this.cbsite.TabIndex = 188;
			// 
			// labelExtend4
			// 
			this.labelExtend4.AutoSize = true;
			this.labelExtend4.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend4.Location = new System.Drawing.Point(5, 330);
			this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend4.Name = "labelExtend4";
			this.labelExtend4.Size = new System.Drawing.Size(82, 24);
			this.labelExtend4.TabIndex = 187;
			this.labelExtend4.Text = "销售门店";
			this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend2
			// 
			this.labelExtend2.AutoSize = true;
			this.labelExtend2.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend2.ForeColor = System.Drawing.Color.Green;
			this.labelExtend2.Location = new System.Drawing.Point(37, 717);
			this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend2.Name = "labelExtend2";
			this.labelExtend2.Size = new System.Drawing.Size(236, 20);
			this.labelExtend2.TabIndex = 186;
			this.labelExtend2.Text = "温馨提示:右键表格可以打印或者导出";
			this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt销售人员
			// 
			this.Edt销售人员.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Edt销售人员.CheckOnClick = true;
			this.Edt销售人员.FormattingEnabled = true;
			this.Edt销售人员.Location = new System.Drawing.Point(97, 404);
			this.Edt销售人员.Name = "Edt销售人员";
			this.Edt销售人员.ScrollAlwaysVisible = true;
			this.Edt销售人员.Size = new System.Drawing.Size(221, 184);
			this.Edt销售人员.TabIndex = 185;
			// 
			// buttonExtend3
			// 
			this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.buttonExtend3.FlatAppearance.BorderSize = 2;
			this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.print;
			this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExtend3.Location = new System.Drawing.Point(217, 679);
			this.buttonExtend3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this.buttonExtend3.Name = "buttonExtend3";
			this.buttonExtend3.Size = new System.Drawing.Size(79, 35);
			this.buttonExtend3.TabIndex = 181;
			this.buttonExtend3.Text = "设计";
			this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonExtend3.UseVisualStyleBackColor = true;
			this.buttonExtend3.Visible = false;
			this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
			// 
			// buttonExtend2
			// 
			this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.buttonExtend2.FlatAppearance.BorderSize = 2;
			this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.print;
			this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExtend2.Location = new System.Drawing.Point(217, 637);
			this.buttonExtend2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this.buttonExtend2.Name = "buttonExtend2";
			this.buttonExtend2.Size = new System.Drawing.Size(79, 35);
			this.buttonExtend2.TabIndex = 182;
			this.buttonExtend2.Text = "打印";
			this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonExtend2.UseVisualStyleBackColor = true;
			this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
			// 
			// buttonExtend1
			// 
			this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.buttonExtend1.FlatAppearance.BorderSize = 2;
			this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Empty;
			this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExtend1.Location = new System.Drawing.Point(130, 679);
			this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this.buttonExtend1.Name = "buttonExtend1";
			this.buttonExtend1.Size = new System.Drawing.Size(79, 35);
			this.buttonExtend1.TabIndex = 183;
			this.buttonExtend1.Text = "清空";
			this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonExtend1.UseVisualStyleBackColor = true;
			this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
			// 
			// buttonExtend8
			// 
			this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.buttonExtend8.FlatAppearance.BorderSize = 2;
			this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.fresh;
			this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExtend8.Location = new System.Drawing.Point(130, 638);
			this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this.buttonExtend8.Name = "buttonExtend8";
			this.buttonExtend8.Size = new System.Drawing.Size(79, 35);
			this.buttonExtend8.TabIndex = 183;
			this.buttonExtend8.Text = "查询";
			this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonExtend8.UseVisualStyleBackColor = true;
			this.buttonExtend8.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// Edt产品名称
			// 
			this.Edt产品名称.BackColor = System.Drawing.SystemColors.Window;
			this.Edt产品名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt产品名称.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Edt产品名称.Location = new System.Drawing.Point(97, 366);
			this.Edt产品名称.Margin = new System.Windows.Forms.Padding(4);
			this.Edt产品名称.Name = "Edt产品名称";
			this.Edt产品名称.Size = new System.Drawing.Size(221, 31);
			this.Edt产品名称.TabIndex = 66;
			this.Edt产品名称.TextLen = 0;
			// 
			// labelExtend18
			// 
			this.labelExtend18.AutoSize = true;
			this.labelExtend18.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend18.Location = new System.Drawing.Point(5, 370);
			this.labelExtend18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend18.Name = "labelExtend18";
			this.labelExtend18.Size = new System.Drawing.Size(82, 24);
			this.labelExtend18.TabIndex = 65;
			this.labelExtend18.Text = "产品名称";
			this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend17
			// 
			this.labelExtend17.AutoSize = true;
			this.labelExtend17.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend17.Location = new System.Drawing.Point(5, 409);
			this.labelExtend17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend17.Name = "labelExtend17";
			this.labelExtend17.Size = new System.Drawing.Size(82, 24);
			this.labelExtend17.TabIndex = 63;
			this.labelExtend17.Text = "销售人员";
			this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt销售途径
			// 
			this.Edt销售途径.BackColor = System.Drawing.SystemColors.Window;
			this.Edt销售途径.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Edt销售途径.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt销售途径.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Edt销售途径.FormattingEnabled = true;
			this.Edt销售途径.Location = new System.Drawing.Point(97, 290);
			this.Edt销售途径.Margin = new System.Windows.Forms.Padding(4);
			this.Edt销售途径.Name = "Edt销售途径";
			this.Edt销售途径.Size = new System.Drawing.Size(221, 32);
			this.Edt销售途径.TabIndex = 62;
			// 
			// labelExtend10
			// 
			this.labelExtend10.AutoSize = true;
			this.labelExtend10.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend10.Location = new System.Drawing.Point(5, 292);
			this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend10.Name = "labelExtend10";
			this.labelExtend10.Size = new System.Drawing.Size(82, 24);
			this.labelExtend10.TabIndex = 61;
			this.labelExtend10.Text = "销售渠道";
			this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt销售单位
			// 
			this.Edt销售单位.BackColor = System.Drawing.SystemColors.Window;
			this.Edt销售单位.DropDownWidth = 450;
			this.Edt销售单位.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Edt销售单位.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt销售单位.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Edt销售单位.FormattingEnabled = true;
			this.Edt销售单位.Location = new System.Drawing.Point(97, 254);
			this.Edt销售单位.Margin = new System.Windows.Forms.Padding(4);
			this.Edt销售单位.Name = "Edt销售单位";
			this.Edt销售单位.Size = new System.Drawing.Size(221, 32);
			this.Edt销售单位.TabIndex = 59;
			// 
			// labelExtend3
			// 
			this.labelExtend3.AutoSize = true;
			this.labelExtend3.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend3.Location = new System.Drawing.Point(5, 256);
			this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend3.Name = "labelExtend3";
			this.labelExtend3.Size = new System.Drawing.Size(82, 24);
			this.labelExtend3.TabIndex = 58;
			this.labelExtend3.Text = "销售单位";
			this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt门票产品
			// 
			this.Edt门票产品.BackColor = System.Drawing.SystemColors.Window;
			this.Edt门票产品.DropDownWidth = 300;
			this.Edt门票产品.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Edt门票产品.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt门票产品.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Edt门票产品.FormattingEnabled = true;
			this.Edt门票产品.Location = new System.Drawing.Point(97, 218);
			this.Edt门票产品.Margin = new System.Windows.Forms.Padding(4);
			this.Edt门票产品.Name = "Edt门票产品";
			this.Edt门票产品.Size = new System.Drawing.Size(221, 32);
			this.Edt门票产品.TabIndex = 57;
			// 
			// labelExtend1
			// 
			this.labelExtend1.AutoSize = true;
			this.labelExtend1.BackColor = System.Drawing.SystemColors.Window;
			this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend1.Location = new System.Drawing.Point(7, 220);
			this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelExtend1.Name = "labelExtend1";
			this.labelExtend1.Size = new System.Drawing.Size(82, 24);
			this.labelExtend1.TabIndex = 56;
			this.labelExtend1.Text = "产品类型";
			this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt销售时间结束
			// 
			this.Edt销售时间结束.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.Edt销售时间结束.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt销售时间结束.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		}
	}
}
