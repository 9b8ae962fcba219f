namespace DotNet.WinForm
{
    partial class FrmRptSaleCard
    {
        private void InitializeComponentPart3()
        {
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
            this.tabPage11.Location = new System.Drawing.Point(4, 207);
            this.tabPage11.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(1078, 399);
            this.tabPage11.TabIndex = 9;
            this.tabPage11.Text = "按销售渠道+销售单位+产品";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend9
            // 
            this.dataGridViewExtend9.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend9.MainView = this.gridView11;
            this.dataGridViewExtend9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend9.Name = "dataGridViewExtend9";
            this.dataGridViewExtend9.Size = new System.Drawing.Size(1078, 399);
            this.dataGridViewExtend9.TabIndex = 72;
            this.dataGridViewExtend9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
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
            this.gridColumn90.FieldName = "合计数量";
            this.gridColumn90.MinWidth = 25;
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowEdit = false;
            this.gridColumn90.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 7;
            this.gridColumn90.Width = 94;
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "合计金额";
            this.gridColumn91.FieldName = "合计金额";
            this.gridColumn91.MinWidth = 25;
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.AllowEdit = false;
            this.gridColumn91.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 8;
            this.gridColumn91.Width = 94;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend11);
            this.tabPage1.Location = new System.Drawing.Point(4, 207);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1078, 399);
            this.tabPage1.TabIndex = 11;
            this.tabPage1.Text = "按收款明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend11
            // 
            this.dataGridViewExtend11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend11.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend11.MainView = this.gridView12;
            this.dataGridViewExtend11.Name = "dataGridViewExtend11";
            this.dataGridViewExtend11.Size = new System.Drawing.Size(1078, 399);
            this.dataGridViewExtend11.TabIndex = 73;
            this.dataGridViewExtend11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView12});
            // 
            // gridView12
            // 
            this.gridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn327,
            this.gridColumn95,
            this.gridColumn94,
            this.gridColumn97,
            this.gridColumn100,
            this.gridColumn99,
            this.gridColumn349,
            this.gridColumn350,
            this.gridColumn351,
            this.gridColumn101,
            this.gridColumn328,
            this.gridColumn352,
            this.gridColumn93,
            this.gridColumn329});
            this.gridView12.GridControl = this.dataGridViewExtend11;
            this.gridView12.Name = "gridView12";
            this.gridView12.ViewCaption = "销售收款明细";
            // 
            // gridColumn327
            // 
            this.gridColumn327.Caption = "收款类型";
            this.gridColumn327.FieldName = "收款类型";
            this.gridColumn327.Name = "gridColumn327";
            this.gridColumn327.Visible = true;
            this.gridColumn327.VisibleIndex = 0;
            this.gridColumn327.Width = 60;
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "售/退单号";
            this.gridColumn95.FieldName = "售/退单号";
            this.gridColumn95.MinWidth = 25;
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "售/退单号", "{0}")});
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 1;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "销售单位";
            this.gridColumn94.FieldName = "销售单位";
            this.gridColumn94.MinWidth = 25;
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 2;
            // gridColumn97
            // 
            this.gridColumn97.Caption = "收款方式";
            this.gridColumn97.FieldName = "收款方式";
            this.gridColumn97.MinWidth = 25;
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowEdit = false;
            this.gridColumn97.Visible = true;
            this.gridColumn97.VisibleIndex = 3;
            // 
            // gridColumn100
            // 
            this.gridColumn100.Caption = "收款时间";
            this.gridColumn100.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn100.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn100.FieldName = "收款时间";
            this.gridColumn100.MinWidth = 25;
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowEdit = false;
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 8;
            this.gridColumn100.Width = 70;
            // 
            // gridColumn99
            // 
            this.gridColumn99.Caption = "结算金额";
            this.gridColumn99.FieldName = "结算金额";
            this.gridColumn99.MinWidth = 25;
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowEdit = false;
            this.gridColumn99.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "结算金额", "{0}")});
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 4;
            // 
            // gridColumn349
            // 
            this.gridColumn349.Caption = "交易手续费率";
            this.gridColumn349.FieldName = "手续费率";
            this.gridColumn349.Name = "gridColumn349";
            this.gridColumn349.Visible = true;
            this.gridColumn349.VisibleIndex = 5;
            this.gridColumn349.Width = 83;
            // 
            // gridColumn350
            // 
            this.gridColumn350.Caption = "手续费";
            this.gridColumn350.FieldName = "手续费";
            this.gridColumn350.Name = "gridColumn350";
            this.gridColumn350.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "手续费", "{0}")});
            this.gridColumn350.Visible = true;
            this.gridColumn350.VisibleIndex = 6;
            this.gridColumn350.Width = 56;
            // 
            // gridColumn351
            // 
            this.gridColumn351.Caption = "银行到账";
            this.gridColumn351.FieldName = "银行到账";
            this.gridColumn351.Name = "gridColumn351";
            this.gridColumn351.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "银行到账", "{0}")});
            this.gridColumn351.Visible = true;
            this.gridColumn351.VisibleIndex = 7;
            this.gridColumn351.Width = 56;
            // 
            // gridColumn101
            // 
            this.gridColumn101.Caption = "收款人";
            this.gridColumn101.FieldName = "收款人";
            this.gridColumn101.MinWidth = 25;
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowEdit = false;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 9;
            this.gridColumn101.Width = 70;
            // 
            // gridColumn328
            // 
            this.gridColumn328.Caption = "商户支付订单号";
            this.gridColumn328.FieldName = "商户支付订单号";
            this.gridColumn328.Name = "gridColumn328";
            this.gridColumn328.Visible = true;
            this.gridColumn328.VisibleIndex = 10;
            this.gridColumn328.Width = 93;
            // 
            // gridColumn352
            // 
            this.gridColumn352.Caption = "预订单号";
            this.gridColumn352.FieldName = "预订单号";
            this.gridColumn352.Name = "gridColumn352";
            this.gridColumn352.Visible = true;
            this.gridColumn352.VisibleIndex = 11;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "销售渠道";
            this.gridColumn93.FieldName = "销售渠道";
            this.gridColumn93.MinWidth = 25;
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.OptionsColumn.AllowEdit = false;
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 12;
            this.gridColumn93.Width = 50;
            // 
            // gridColumn329
            // 
            this.gridColumn329.Caption = "销售门店";
            this.gridColumn329.FieldName = "销售门店";
            this.gridColumn329.Name = "gridColumn329";
            this.gridColumn329.Visible = true;
            this.gridColumn329.VisibleIndex = 13;
            this.gridColumn329.Width = 52;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.dataGridViewExtend12);
            this.tabPage13.Location = new System.Drawing.Point(4, 207);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(1078, 399);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "按收款方式";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend12
            // 
            this.dataGridViewExtend12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend12.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend12.MainView = this.gridView13;
            this.dataGridViewExtend12.Name = "dataGridViewExtend12";
            this.dataGridViewExtend12.Size = new System.Drawing.Size(1078, 399);
            this.dataGridViewExtend12.TabIndex = 74;
            this.dataGridViewExtend12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView13});
            // 
            // gridView13
            // 
            this.gridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn105,
            this.gridColumn131,
            this.gridColumn130,
            this.gridColumn106});
            this.gridView13.GridControl = this.dataGridViewExtend12;
            this.gridView13.Name = "gridView13";
            this.gridView13.ViewCaption = "收款方式汇总";
            // 
            // gridColumn105
            // 
            this.gridColumn105.Caption = "收款方式";
            this.gridColumn105.FieldName = "收款方式";
            this.gridColumn105.MinWidth = 25;
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowEdit = false;
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 0;
            this.gridColumn105.Width = 94;
            // 
            // gridColumn131
            // 
            this.gridColumn131.Caption = "销售金额";
            this.gridColumn131.FieldName = "销售金额";
            this.gridColumn131.MinWidth = 25;
            this.gridColumn131.Name = "gridColumn131";
            this.gridColumn131.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn131.Visible = true;
            this.gridColumn131.VisibleIndex = 1;
            this.gridColumn131.Width = 94;
            // 
            // gridColumn130
            // 
            this.gridColumn130.Caption = "退货金额";
            this.gridColumn130.FieldName = "退货金额";
            this.gridColumn130.MinWidth = 25;
            this.gridColumn130.Name = "gridColumn130";
            this.gridColumn130.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn130.Visible = true;
            this.gridColumn130.VisibleIndex = 2;
            this.gridColumn130.Width = 94;
            // 
            // gridColumn106
            // 
            this.gridColumn106.Caption = "合计金额";
            this.gridColumn106.FieldName = "合计金额";
            this.gridColumn106.MinWidth = 25;
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.AllowEdit = false;
            this.gridColumn106.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 3;
            this.gridColumn106.Width = 94;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.gridControl3);
            this.tabPage14.Controls.Add(this.splitter1);
            this.tabPage14.Controls.Add(this.gridControl2);
            this.tabPage14.Location = new System.Drawing.Point(4, 207);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(1078, 399);
            this.tabPage14.TabIndex = 13;
            this.tabPage14.Text = "按产品+收款方式";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView24;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1078, 235);
            this.gridControl3.TabIndex = 108;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView24});
            // 
            // gridView24
            // 
            this.gridView24.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn136,
            this.gridColumn303,
            this.gridColumn137,
            this.gridColumn138,
            this.gridColumn139,
            this.gridColumn140,
            this.gridColumn141,
            this.gridColumn142});
            this.gridView24.GridControl = this.gridControl3;
            this.gridView24.Name = "gridView24";
            this.gridView24.ViewCaption = "产品+收款方式报表";
            // 
            // gridColumn136
            // 
            this.gridColumn136.Caption = "产品";
            this.gridColumn136.FieldName = "产品";
            this.gridColumn136.MinWidth = 25;
            this.gridColumn136.Name = "gridColumn136";
            this.gridColumn136.OptionsColumn.AllowEdit = false;
            this.gridColumn136.Visible = true;
            this.gridColumn136.VisibleIndex = 0;
            this.gridColumn136.Width = 94;
            // 
            // gridColumn303
            // 
            this.gridColumn303.Caption = "收款方式";
            this.gridColumn303.FieldName = "收款方式";
            this.gridColumn303.Name = "gridColumn303";
            this.gridColumn303.Visible = true;
            this.gridColumn303.VisibleIndex = 1;
            // 
            // gridColumn137
            // 
            this.gridColumn137.Caption = "销售数";
            this.gridColumn137.FieldName = "销售数";
            this.gridColumn137.MinWidth = 25;
            this.gridColumn137.Name = "gridColumn137";
            this.gridColumn137.OptionsColumn.AllowEdit = false;
            this.gridColumn137.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn137.Visible = true;
            this.gridColumn137.VisibleIndex = 2;
            this.gridColumn137.Width = 94;
            // 
            // gridColumn138
            // 
            this.gridColumn138.Caption = "销售金额";
            this.gridColumn138.FieldName = "销售金额";
            this.gridColumn138.MinWidth = 25;
            this.gridColumn138.Name = "gridColumn138";
            this.gridColumn138.OptionsColumn.AllowEdit = false;
            this.gridColumn138.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn138.Visible = true;
            this.gridColumn138.VisibleIndex = 3;
            this.gridColumn138.Width = 94;
            // 
            // gridColumn139
            // 
            this.gridColumn139.Caption = "退货数";
            this.gridColumn139.FieldName = "退货数";
            this.gridColumn139.MinWidth = 25;
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.OptionsColumn.AllowEdit = false;
            this.gridColumn139.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 4;
            this.gridColumn139.Width = 94;
            // 
            // gridColumn140
            // 
            this.gridColumn140.Caption = "退货金额";
            this.gridColumn140.FieldName = "退货金额";
            this.gridColumn140.MinWidth = 25;
            this.gridColumn140.Name = "gridColumn140";
            this.gridColumn140.OptionsColumn.AllowEdit = false;
            this.gridColumn140.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn140.Visible = true;
            this.gridColumn140.VisibleIndex = 5;
            this.gridColumn140.Width = 94;
            // 
            // gridColumn141
            // 
            this.gridColumn141.Caption = "合计数量";
            this.gridColumn141.FieldName = "合计数量";
            this.gridColumn141.MinWidth = 25;
            this.gridColumn141.Name = "gridColumn141";
            this.gridColumn141.OptionsColumn.AllowEdit = false;
            this.gridColumn141.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn141.Visible = true;
            this.gridColumn141.VisibleIndex = 6;
            this.gridColumn141.Width = 94;
            // 
            // gridColumn142
            // 
            this.gridColumn142.Caption = "合计金额";
            this.gridColumn142.FieldName = "合计金额";
            this.gridColumn142.MinWidth = 25;
            this.gridColumn142.Name = "gridColumn142";
            this.gridColumn142.OptionsColumn.AllowEdit = false;
            this.gridColumn142.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn142.Visible = true;
            this.gridColumn142.VisibleIndex = 7;
            this.gridColumn142.Width = 94;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 235);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1078, 5);
            this.splitter1.TabIndex = 107;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.Location = new System.Drawing.Point(0, 240);
            this.gridControl2.MainView = this.gridView14;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1078, 159);
            this.gridControl2.TabIndex = 75;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView14});
            // 
            // gridView14
            // 
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn98,
            this.gridColumn102,
            this.gridColumn133,
            this.gridColumn135});
            this.gridView14.GridControl = this.gridControl2;
            this.gridView14.Name = "gridView14";
            this.gridView14.ViewCaption = "收款方式汇总";
            // 
            // gridColumn98
            // 
            this.gridColumn98.Caption = "收款方式";
            this.gridColumn98.FieldName = "收款方式";
            this.gridColumn98.MinWidth = 25;
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 0;
            this.gridColumn98.Width = 94;
            // 
            // gridColumn102
            // 
            this.gridColumn102.Caption = "销售金额";
            this.gridColumn102.FieldName = "销售金额";
            this.gridColumn102.MinWidth = 25;
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 1;
            this.gridColumn102.Width = 94;
            // 
            // gridColumn133
            // 
            this.gridColumn133.Caption = "退货金额";
            this.gridColumn133.FieldName = "退货金额";
            this.gridColumn133.MinWidth = 25;
            this.gridColumn133.Name = "gridColumn133";
            this.gridColumn133.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn133.Visible = true;
            this.gridColumn133.VisibleIndex = 2;
            this.gridColumn133.Width = 94;
            // 
            // gridColumn135
            // 
            this.gridColumn135.Caption = "合计金额";
            this.gridColumn135.FieldName = "合计金额";
            this.gridColumn135.MinWidth = 25;
            this.gridColumn135.Name = "gridColumn135";
            this.gridColumn135.OptionsColumn.AllowEdit = false;
            this.gridColumn135.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn135.Visible = true;
            this.gridColumn135.VisibleIndex = 3;
            this.gridColumn135.Width = 94;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.gridControl7);
            this.tabPage15.Location = new System.Drawing.Point(4, 207);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(1078, 399);
            this.tabPage15.TabIndex = 14;
            this.tabPage15.Text = "按销售单位+收款方式";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // gridControl7
            // 
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(0, 0);
            this.gridControl7.MainView = this.gridView15;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(1078, 399);
            this.gridControl7.TabIndex = 71;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView15});
            // 
            // gridView15
            // 
            this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn103,
            this.gridColumn311,
            this.gridColumn104,
            this.gridColumn162,
            this.gridColumn163,
            this.gridColumn164,
            this.gridColumn165,
            this.gridColumn166});
            this.gridView15.GridControl = this.gridControl7;
            this.gridView15.Name = "gridView15";
            this.gridView15.ViewCaption = "销售单位+收款方式报表";
            // 
            // gridColumn103
            // 
            this.gridColumn103.Caption = "销售单位";
            this.gridColumn103.FieldName = "销售单位";
            this.gridColumn103.MinWidth = 25;
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowEdit = false;
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 0;
            this.gridColumn103.Width = 94;
            // 
            // gridColumn311
            // 
            this.gridColumn311.Caption = "收款方式";
            this.gridColumn311.FieldName = "收款方式";
            this.gridColumn311.Name = "gridColumn311";
            this.gridColumn311.Visible = true;
            this.gridColumn311.VisibleIndex = 1;
            // 
            // gridColumn104
            // 
            this.gridColumn104.Caption = "销售数";
            this.gridColumn104.FieldName = "销售数";
            this.gridColumn104.MinWidth = 25;
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowEdit = false;
            this.gridColumn104.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn104.Width = 94;
            // 
            // gridColumn162
            // 
            this.gridColumn162.Caption = "销售金额";
            this.gridColumn162.FieldName = "销售金额";
            this.gridColumn162.MinWidth = 25;
            this.gridColumn162.Name = "gridColumn162";
            this.gridColumn162.OptionsColumn.AllowEdit = false;
            this.gridColumn162.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn162.Visible = true;
            this.gridColumn162.VisibleIndex = 2;
            this.gridColumn162.Width = 94;
            // 
            // gridColumn163
            // 
            this.gridColumn163.Caption = "退货数";
            this.gridColumn163.FieldName = "退货数";
            this.gridColumn163.MinWidth = 25;
            this.gridColumn163.Name = "gridColumn163";
            this.gridColumn163.OptionsColumn.AllowEdit = false;
            this.gridColumn163.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn163.Width = 94;
            // 
            // gridColumn164
            // 
            this.gridColumn164.Caption = "退货金额";
            this.gridColumn164.FieldName = "退货金额";
            this.gridColumn164.MinWidth = 25;
            this.gridColumn164.Name = "gridColumn164";
            this.gridColumn164.OptionsColumn.AllowEdit = false;
            this.gridColumn164.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn164.Visible = true;
            this.gridColumn164.VisibleIndex = 3;
            this.gridColumn164.Width = 94;
            // 
            // gridColumn165
            // 
            this.gridColumn165.Caption = "合计数量";
            this.gridColumn165.FieldName = "合计数量";
            this.gridColumn165.MinWidth = 25;
            this.gridColumn165.Name = "gridColumn165";
            this.gridColumn165.OptionsColumn.AllowEdit = false;
            this.gridColumn165.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn165.Width = 94;
            // 
            // gridColumn166
            // 
            this.gridColumn166.Caption = "合计金额";
            this.gridColumn166.FieldName = "合计金额";
            this.gridColumn166.MinWidth = 25;
            this.gridColumn166.Name = "gridColumn166";
            this.gridColumn166.OptionsColumn.AllowEdit = false;
            this.gridColumn166.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn166.Visible = true;
            this.gridColumn166.VisibleIndex = 4;
            this.gridColumn166.Width = 94;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.gridControl9);
            this.tabPage16.Controls.Add(this.splitter3);
            this.tabPage16.Controls.Add(this.gridControl8);
            this.tabPage16.Location = new System.Drawing.Point(4, 207);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(1078, 399);
            this.tabPage16.TabIndex = 15;
            this.tabPage16.Text = "按销售单位+产品+收款方式";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // gridControl9
            // 
            this.gridControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl9.Location = new System.Drawing.Point(0, 0);
            this.gridControl9.MainView = this.gridView26;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.Size = new System.Drawing.Size(1078, 178);
            this.gridControl9.TabIndex = 110;
            this.gridControl9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView26});
            // 
            // gridView26
            // 
            this.gridView26.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn168,
            this.gridColumn169,
            this.gridColumn315,
            this.gridColumn170,
            this.gridColumn171,
            this.gridColumn172,
            this.gridColumn173,
            this.gridColumn174,
            this.gridColumn175});
            this.gridView26.GridControl = this.gridControl9;
            this.gridView26.Name = "gridView26";
            this.gridView26.ViewCaption = "销售单位+产品+收款方式报表";
            // 
            // gridColumn168
            // 
            this.gridColumn168.Caption = "销售单位";
            this.gridColumn168.FieldName = "销售单位";
            this.gridColumn168.MinWidth = 25;
            this.gridColumn168.Name = "gridColumn168";
            this.gridColumn168.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}")});
            this.gridColumn168.Visible = true;
            this.gridColumn168.VisibleIndex = 0;
            this.gridColumn168.Width = 94;
            // 
            // gridColumn169
            // 
            this.gridColumn169.Caption = "产品";
            this.gridColumn169.FieldName = "产品";
            this.gridColumn169.MinWidth = 25;
            this.gridColumn169.Name = "gridColumn169";
            this.gridColumn169.OptionsColumn.AllowEdit = false;
            this.gridColumn169.Visible = true;
            this.gridColumn169.VisibleIndex = 1;
            this.gridColumn169.Width = 94;
            //
            // gridColumn315
            //
            this.gridColumn315.Caption = "收款方式";
            this.gridColumn315.FieldName = "收款方式";
            this.gridColumn315.Name = "gridColumn315";
            this.gridColumn315.Visible = true;
            this.gridColumn315.VisibleIndex = 2;
            // 
            // gridColumn170
            // 
            this.gridColumn170.Caption = "销售数";
            this.gridColumn170.FieldName = "销售数";
            this.gridColumn170.MinWidth = 25;
            this.gridColumn170.Name = "gridColumn170";
            this.gridColumn170.OptionsColumn.AllowEdit = false;
            this.gridColumn170.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn170.Visible = true;
            this.gridColumn170.VisibleIndex = 3;
            this.gridColumn170.Width = 94;
            // 
            // gridColumn171
            // 
            this.gridColumn171.Caption = "销售金额";
            this.gridColumn171.FieldName = "销售金额";
            this.gridColumn171.MinWidth = 25;
            this.gridColumn171.Name = "gridColumn171";
            this.gridColumn171.OptionsColumn.AllowEdit = false;
            this.gridColumn171.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn171.Visible = true;
            this.gridColumn171.VisibleIndex = 4;
            this.gridColumn171.Width = 94;
            // 
            // gridColumn172
            // 
            this.gridColumn172.Caption = "退货数";
            this.gridColumn172.FieldName = "退货数";
            this.gridColumn172.MinWidth = 25;
            this.gridColumn172.Name = "gridColumn172";
            this.gridColumn172.OptionsColumn.AllowEdit = false;
            this.gridColumn172.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn172.Visible = true;
            this.gridColumn172.VisibleIndex = 5;
            this.gridColumn172.Width = 94;
            // 
            // gridColumn173
            // 
            this.gridColumn173.Caption = "退货金额";
            this.gridColumn173.FieldName = "退货金额";
            this.gridColumn173.MinWidth = 25;
            this.gridColumn173.Name = "gridColumn173";
            this.gridColumn173.OptionsColumn.AllowEdit = false;
            this.gridColumn173.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn173.Visible = true;
            this.gridColumn173.VisibleIndex = 6;
            this.gridColumn173.Width = 94;
            // 
            // gridColumn174
            // 
            this.gridColumn174.Caption = "合计数量";
            this.gridColumn174.FieldName = "合计数量";
            this.gridColumn174.MinWidth = 25;
            this.gridColumn174.Name = "gridColumn174";
            this.gridColumn174.OptionsColumn.AllowEdit = false;
            this.gridColumn174.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn174.Visible = true;
            this.gridColumn174.VisibleIndex = 7;
            this.gridColumn174.Width = 94;
            // 
            // gridColumn175
            // 
            this.gridColumn175.Caption = "合计金额";
            this.gridColumn175.FieldName = "合计金额";
            this.gridColumn175.MinWidth = 25;
            this.gridColumn175.Name = "gridColumn175";
            this.gridColumn175.OptionsColumn.AllowEdit = false;
            this.gridColumn175.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn175.Visible = true;
            this.gridColumn175.VisibleIndex = 8;
            this.gridColumn175.Width = 94;
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.Silver;
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 178);
            this.splitter3.Margin = new System.Windows.Forms.Padding(4);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1078, 5);
            this.splitter3.TabIndex = 109;
            this.splitter3.TabStop = false;
            this.splitter3.Tag = "0";
            // 
            // gridControl8
            // 
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl8.Location = new System.Drawing.Point(0, 183);
            this.gridControl8.MainView = this.gridView16;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.Size = new System.Drawing.Size(1078, 216);
            this.gridControl8.TabIndex = 77;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView16});
            // 
            // gridView16
            // 
            this.gridView16.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn223,
            this.gridColumn107,
            this.gridColumn108,
            this.gridColumn109,
            this.gridColumn167});
            this.gridView16.GridControl = this.gridControl8;
            this.gridView16.Name = "gridView16";
            this.gridView16.ViewCaption = "收款方式汇总";
            // 
            // gridColumn223
            // 
            this.gridColumn223.Caption = "销售单位";
            this.gridColumn223.FieldName = "销售单位";
            this.gridColumn223.MinWidth = 25;
            this.gridColumn223.Name = "gridColumn223";
            this.gridColumn223.Visible = true;
            this.gridColumn223.VisibleIndex = 0;
            this.gridColumn223.Width = 94;
            // 
            // gridColumn107
            // 
            this.gridColumn107.Caption = "收款方式";
            this.gridColumn107.FieldName = "收款方式";
            this.gridColumn107.MinWidth = 25;
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.OptionsColumn.AllowEdit = false;
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 1;
            this.gridColumn107.Width = 94;
            // 
            // gridColumn108
            // 
            this.gridColumn108.Caption = "销售金额";
            this.gridColumn108.FieldName = "销售金额";
            this.gridColumn108.MinWidth = 25;
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 2;
            this.gridColumn108.Width = 94;
            // 
            // gridColumn109
            // 
            this.gridColumn109.Caption = "退货金额";
            this.gridColumn109.FieldName = "退货金额";
            this.gridColumn109.MinWidth = 25;
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 3;
            this.gridColumn109.Width = 94;
            // 
            // gridColumn167
            // 
            this.gridColumn167.Caption = "合计金额";
            this.gridColumn167.FieldName = "合计金额";
            this.gridColumn167.MinWidth = 25;
            this.gridColumn167.Name = "gridColumn167";
            this.gridColumn167.OptionsColumn.AllowEdit = false;
            this.gridColumn167.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn167.Visible = true;
            this.gridColumn167.VisibleIndex = 4;
            this.gridColumn167.Width = 94;
            // 
            // Tab按产品_收款方式
            // 
            this.Tab按产品_收款方式.Controls.Add(this.gridControl6);
            this.Tab按产品_收款方式.Location = new System.Drawing.Point(4, 207);
            this.Tab按产品_收款方式.Name = "Tab按产品_收款方式";
            this.Tab按产品_收款方式.Size = new System.Drawing.Size(1078, 399);
            this.Tab按产品_收款方式.TabIndex = 16;
            this.Tab按产品_收款方式.Text = "按销售渠道+收款方式";
            this.Tab按产品_收款方式.UseVisualStyleBackColor = true;
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(0, 0);
            this.gridControl6.MainView = this.gridView17;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(1078, 399);
            this.gridControl6.TabIndex = 70;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView17});
            // 
            // gridView17
            // 
            this.gridView17.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn110,
            this.gridColumn314,
            this.gridColumn111,
            this.gridColumn157,
            this.gridColumn158,
            this.gridColumn159,
            this.gridColumn160,
            this.gridColumn161});
            this.gridView17.GridControl = this.gridControl6;
            this.gridView17.Name = "gridView17";
            this.gridView17.ViewCaption = "销售渠道+收款方式报表";
            // 
            // gridColumn110
            // 
            this.gridColumn110.Caption = "销售渠道";
            this.gridColumn110.FieldName = "销售渠道";
            this.gridColumn110.MinWidth = 25;
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.OptionsColumn.AllowEdit = false;
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 0;
            this.gridColumn110.Width = 94;
            // 
            // gridColumn314
            // 
            this.gridColumn314.Caption = "收款方式";
            this.gridColumn314.FieldName = "收款方式";
            this.gridColumn314.Name = "gridColumn314";
            this.gridColumn314.Visible = true;
            this.gridColumn314.VisibleIndex = 1;
            // 
            // gridColumn111
            // 
            this.gridColumn111.Caption = "销售数";
            this.gridColumn111.FieldName = "销售数";
            this.gridColumn111.MinWidth = 25;
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.OptionsColumn.AllowEdit = false;
            this.gridColumn111.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}")});
            this.gridColumn111.Width = 94;
            // 
            // gridColumn157
            // 
            this.gridColumn157.Caption = "销售金额";
            this.gridColumn157.FieldName = "销售金额";
            this.gridColumn157.MinWidth = 25;
            this.gridColumn157.Name = "gridColumn157";
            this.gridColumn157.OptionsColumn.AllowEdit = false;
            this.gridColumn157.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}")});
            this.gridColumn157.Visible = true;
            this.gridColumn157.VisibleIndex = 2;
            this.gridColumn157.Width = 94;
            // 
            // gridColumn158
            // 
            this.gridColumn158.Caption = "退货数";
            this.gridColumn158.FieldName = "退货数";
            this.gridColumn158.MinWidth = 25;
            this.gridColumn158.Name = "gridColumn158";
            this.gridColumn158.OptionsColumn.AllowEdit = false;
            this.gridColumn158.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}")});
            this.gridColumn158.Width = 94;
            // 
            // gridColumn159
            // 
            this.gridColumn159.Caption = "退货金额";
            this.gridColumn159.FieldName = "退货金额";
            this.gridColumn159.MinWidth = 25;
            this.gridColumn159.Name = "gridColumn159";
            this.gridColumn159.OptionsColumn.AllowEdit = false;
            this.gridColumn159.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}")});
            this.gridColumn159.Visible = true;
            this.gridColumn159.VisibleIndex = 3;
            this.gridColumn159.Width = 94;
            // 
            // gridColumn160
            // 
            this.gridColumn160.Caption = "合计数量";
            this.gridColumn160.FieldName = "合计数量";
            this.gridColumn160.MinWidth = 25;
            this.gridColumn160.Name = "gridColumn160";
            this.gridColumn160.OptionsColumn.AllowEdit = false;
            this.gridColumn160.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}")});
            this.gridColumn160.Width = 94;
            // 
            // gridColumn161
            // 
            this.gridColumn161.Caption = "合计金额";
            this.gridColumn161.FieldName = "合计金额";
            this.gridColumn161.MinWidth = 25;
            this.gridColumn161.Name = "gridColumn161";
            this.gridColumn161.OptionsColumn.AllowEdit = false;
            this.gridColumn161.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}")});
            this.gridColumn161.Visible = true;
            this.gridColumn161.VisibleIndex = 4;
            this.gridColumn161.Width = 94;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gridControl11);
            this.tabPage5.Controls.Add(this.splitter4);
            this.tabPage5.Controls.Add(this.gridControl10);
            this.tabPage5.Location = new System.Drawing.Point(4, 207);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1078, 399);
            this.tabPage5.TabIndex = 19;
            this.tabPage5.Text = "按销售渠道+产品+收款方式";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // gridControl11
            // 
            this.gridControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl11.Location = new System.Drawing.Point(0, 0);
            this.gridControl11.MainView = this.gridView27;
            this.gridControl11.Name = "gridControl11";
            this.gridControl11.Size = new System.Drawing.Size(1078, 148);
            this.gridControl11.TabIndex = 111;
            this.gridControl11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView27});
            // 
            // gridView27
            // 
            this.gridView27.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn177,
            this.gridColumn178,
            this.gridColumn313,
            this.gridColumn179,
            this.gridColumn180,
            this.gridColumn181,
            this.gridColumn182,
            this.gridColumn183,
            this.gridColumn184});
            this.gridView27.GridControl = this.gridControl11;
            this.gridView27.Name = "gridView27";
            this.gridView27.ViewCaption = "销售渠道+产品+收款方式报表";
            // 
            // gridColumn177
            // 
            this.gridColumn177.Caption = "销售渠道";
            this.gridColumn177.FieldName = "销售渠道";
            this.gridColumn177.MinWidth = 25;
            this.gridColumn177.Name = "gridColumn177";
            this.gridColumn177.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}")});
            this.gridColumn177.Visible = true;
            this.gridColumn177.VisibleIndex = 0;
            this.gridColumn177.Width = 94;
            // 
            // gridColumn178
            // 
            this.gridColumn178.Caption = "产品";
        }
    }
}
