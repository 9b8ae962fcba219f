namespace DotNet.WinForm
{
	partial class FrmRptSaleCardold
	{
		

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            gridColumn189.MinWidth = 25;
            gridColumn189.Name = "gridColumn189";
            gridColumn189.Visible = true;
            gridColumn189.VisibleIndex = 1;
            gridColumn189.Width = 94;
            // 
            // gridColumn116
            // 
            gridColumn116.Caption = "销售数";
            gridColumn116.FieldName = "销售数";
            gridColumn116.MinWidth = 25;
            gridColumn116.Name = "gridColumn116";
            gridColumn116.OptionsColumn.AllowEdit = false;
            gridColumn116.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}") });
            gridColumn116.Visible = true;
            gridColumn116.VisibleIndex = 2;
            gridColumn116.Width = 94;
            // 
            // gridColumn117
            // 
            gridColumn117.Caption = "销售金额";
            gridColumn117.FieldName = "销售金额";
            gridColumn117.MinWidth = 25;
            gridColumn117.Name = "gridColumn117";
            gridColumn117.OptionsColumn.AllowEdit = false;
            gridColumn117.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}") });
            gridColumn117.Visible = true;
            gridColumn117.VisibleIndex = 3;
            gridColumn117.Width = 94;
            // 
            // gridColumn185
            // 
            gridColumn185.Caption = "退货数";
            gridColumn185.FieldName = "退货数";
            gridColumn185.MinWidth = 25;
            gridColumn185.Name = "gridColumn185";
            gridColumn185.OptionsColumn.AllowEdit = false;
            gridColumn185.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}") });
            gridColumn185.Visible = true;
            gridColumn185.VisibleIndex = 4;
            gridColumn185.Width = 94;
            // 
            // gridColumn186
            // 
            gridColumn186.Caption = "退货金额";
            gridColumn186.FieldName = "退货金额";
            gridColumn186.MinWidth = 25;
            gridColumn186.Name = "gridColumn186";
            gridColumn186.OptionsColumn.AllowEdit = false;
            gridColumn186.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}") });
            gridColumn186.Visible = true;
            gridColumn186.VisibleIndex = 5;
            gridColumn186.Width = 94;
            // 
            // gridColumn187
            // 
            gridColumn187.Caption = "合计数量";
            gridColumn187.FieldName = "合计数量";
            gridColumn187.MinWidth = 25;
            gridColumn187.Name = "gridColumn187";
            gridColumn187.OptionsColumn.AllowEdit = false;
            gridColumn187.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}") });
            gridColumn187.Visible = true;
            gridColumn187.VisibleIndex = 6;
            gridColumn187.Width = 94;
            // 
            // gridColumn188
            // 
            gridColumn188.Caption = "合计金额";
            gridColumn188.FieldName = "合计金额";
            gridColumn188.MinWidth = 25;
            gridColumn188.Name = "gridColumn188";
            gridColumn188.OptionsColumn.AllowEdit = false;
            gridColumn188.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}") });
            gridColumn188.Visible = true;
            gridColumn188.VisibleIndex = 7;
            gridColumn188.Width = 94;
            // 
            // tabPage19
            // 
            tabPage19.Controls.Add(this.gridControl14);
            tabPage19.Controls.Add(this.splitter5);
            tabPage19.Controls.Add(this.gridControl13);
            tabPage19.Location = new System.Drawing.Point(4, 178);
            tabPage19.Name = "tabPage19";
            tabPage19.Size = new System.Drawing.Size(1078, 427);
            tabPage19.TabIndex = 21;
            tabPage19.Text = "按销售渠道+销售单位+产品+收款方式";
            tabPage19.UseVisualStyleBackColor = true;
            // 
            // gridControl14
            // 
            this.gridControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl14.Location = new System.Drawing.Point(0, 0);
            this.gridControl14.MainView = this.gridView28;
            this.gridControl14.Name = "gridControl14";
            this.gridControl14.Size = new System.Drawing.Size(1078, 202);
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
            gridColumn190.Caption = "销售渠道";
            gridColumn190.FieldName = "销售渠道";
            gridColumn190.MinWidth = 25;
            gridColumn190.Name = "gridColumn190";
            gridColumn190.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}") });
            gridColumn190.Visible = true;
            gridColumn190.VisibleIndex = 0;
            gridColumn190.Width = 94;
            // 
            // gridColumn198
            // 
            gridColumn198.Caption = "销售单位";
            gridColumn198.FieldName = "销售单位";
            gridColumn198.MinWidth = 25;
            gridColumn198.Name = "gridColumn198";
            gridColumn198.Visible = true;
            gridColumn198.VisibleIndex = 1;
            gridColumn198.Width = 94;
            // 
            // gridColumn191
            // 
            gridColumn191.Caption = "产品";
            gridColumn191.FieldName = "产品";
            gridColumn191.MinWidth = 25;
            gridColumn191.Name = "gridColumn191";
            gridColumn191.OptionsColumn.AllowEdit = false;
            gridColumn191.Visible = true;
            gridColumn191.VisibleIndex = 2;
            gridColumn191.Width = 94;
            // 
            // gridColumn192
            // 
            gridColumn192.Caption = "销售数";
            gridColumn192.FieldName = "销售数";
            gridColumn192.MinWidth = 25;
            gridColumn192.Name = "gridColumn192";
            gridColumn192.OptionsColumn.AllowEdit = false;
            gridColumn192.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}") });
            gridColumn192.Visible = true;
            gridColumn192.VisibleIndex = 3;
            gridColumn192.Width = 94;
            // 
            // gridColumn193
            // 
            gridColumn193.Caption = "销售金额";
            gridColumn193.FieldName = "销售金额";
            gridColumn193.MinWidth = 25;
            gridColumn193.Name = "gridColumn193";
            gridColumn193.OptionsColumn.AllowEdit = false;
            gridColumn193.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}") });
            gridColumn193.Visible = true;
            gridColumn193.VisibleIndex = 4;
            gridColumn193.Width = 94;
            // 
            // gridColumn194
            // 
            gridColumn194.Caption = "退货数";
            gridColumn194.FieldName = "退货数";
            gridColumn194.MinWidth = 25;
            gridColumn194.Name = "gridColumn194";
            gridColumn194.OptionsColumn.AllowEdit = false;
            gridColumn194.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}") });
            gridColumn194.Visible = true;
            gridColumn194.VisibleIndex = 5;
            gridColumn194.Width = 94;
            // 
            // gridColumn195
            // 
            gridColumn195.Caption = "退货金额";
            gridColumn195.FieldName = "退货金额";
            gridColumn195.MinWidth = 25;
            gridColumn195.Name = "gridColumn195";
            gridColumn195.OptionsColumn.AllowEdit = false;
            gridColumn195.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}") });
            gridColumn195.Visible = true;
            gridColumn195.VisibleIndex = 6;
            gridColumn195.Width = 94;
            // 
            // gridColumn196
            // 
            gridColumn196.Caption = "合计数量";
            gridColumn196.FieldName = "合计数量";
            gridColumn196.MinWidth = 25;
            gridColumn196.Name = "gridColumn196";
            gridColumn196.OptionsColumn.AllowEdit = false;
            gridColumn196.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}") });
            gridColumn196.Visible = true;
            gridColumn196.VisibleIndex = 7;
            gridColumn196.Width = 94;
            // 
            // gridColumn197
            // 
            gridColumn197.Caption = "合计金额";
            gridColumn197.FieldName = "合计金额";
            gridColumn197.MinWidth = 25;
            gridColumn197.Name = "gridColumn197";
            gridColumn197.OptionsColumn.AllowEdit = false;
            gridColumn197.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}") });
            gridColumn197.Visible = true;
            gridColumn197.VisibleIndex = 8;
            gridColumn197.Width = 94;
            // 
            // splitter5
            // 
            this.splitter5.BackColor = System.Drawing.Color.Silver;
            this.splitter5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter5.Location = new System.Drawing.Point(0, 202);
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
            this.gridControl13.Location = new System.Drawing.Point(0, 207);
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
            tabPage20.Controls.Add(this.gridControl16);
            tabPage20.Controls.Add(this.splitter6);
            tabPage20.Controls.Add(this.gridControl15);
            tabPage20.Location = new System.Drawing.Point(4, 178);
            tabPage20.Name = "tabPage20";
            tabPage20.Size = new System.Drawing.Size(1078, 427);
            tabPage20.TabIndex = 22;
            tabPage20.Text = "按销售渠道+销售单位+产品+收款方式+日期";
            tabPage20.UseVisualStyleBackColor = true;
            // 
            // gridControl16
            // 
            this.gridControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl16.Location = new System.Drawing.Point(0, 0);
            this.gridControl16.MainView = this.gridView29;
            this.gridControl16.Name = "gridControl16";
            this.gridControl16.Size = new System.Drawing.Size(1078, 263);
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
            this.gridColumn207.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "日期", "{0}") });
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
            // gridColumn201
            // 
            this.gridColumn201.Caption = "销售数";
            this.gridColumn201.FieldName = "销售数";
            this.gridColumn201.MinWidth = 25;
            this.gridColumn201.Name = "gridColumn201";
            this.gridColumn201.OptionsColumn.AllowEdit = false;
            this.gridColumn201.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}") });
            this.gridColumn201.Visible = true;
            this.gridColumn201.VisibleIndex = 4;
            this.gridColumn201.Width = 94;
            // 
            // gridColumn202
            // 
            this.gridColumn202.Caption = "销售金额";
            this.gridColumn202.FieldName = "销售金额";
            this.gridColumn202.MinWidth = 25;
            this.gridColumn202.Name = "gridColumn202";
            this.gridColumn202.OptionsColumn.AllowEdit = false;
            this.gridColumn202.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}") });
            this.gridColumn202.Visible = true;
            this.gridColumn202.VisibleIndex = 5;
            this.gridColumn202.Width = 94;
            // 
            // gridColumn203
            // 
            this.gridColumn203.Caption = "退货数";
            this.gridColumn203.FieldName = "退货数";
            this.gridColumn203.MinWidth = 25;
            this.gridColumn203.Name = "gridColumn203";
            this.gridColumn203.OptionsColumn.AllowEdit = false;
            this.gridColumn203.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}") });
            this.gridColumn203.Visible = true;
            this.gridColumn203.VisibleIndex = 6;
            this.gridColumn203.Width = 94;
            // 
            // gridColumn204
            // 
            this.gridColumn204.Caption = "退货金额";
            this.gridColumn204.FieldName = "退货金额";
            this.gridColumn204.MinWidth = 25;
            this.gridColumn204.Name = "gridColumn204";
            this.gridColumn204.OptionsColumn.AllowEdit = false;
            this.gridColumn204.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}") });
            this.gridColumn204.Visible = true;
            this.gridColumn204.VisibleIndex = 7;
            this.gridColumn204.Width = 94;
            // 
            // gridColumn205
            // 
            this.gridColumn205.Caption = "合计数量";
            this.gridColumn205.FieldName = "合计数量";
            this.gridColumn205.MinWidth = 25;
            this.gridColumn205.Name = "gridColumn205";
            this.gridColumn205.OptionsColumn.AllowEdit = false;
            this.gridColumn205.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}") });
            this.gridColumn205.Visible = true;
            this.gridColumn205.VisibleIndex = 8;
            this.gridColumn205.Width = 94;
            // 
            // gridColumn206
            // 
            this.gridColumn206.Caption = "合计金额";
            this.gridColumn206.FieldName = "合计金额";
            this.gridColumn206.MinWidth = 25;
            this.gridColumn206.Name = "gridColumn206";
            this.gridColumn206.OptionsColumn.AllowEdit = false;
            this.gridColumn206.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}") });
            this.gridColumn206.Visible = true;
            this.gridColumn206.VisibleIndex = 9;
            this.gridColumn206.Width = 94;
            // 
            // splitter6
            // 
            this.splitter6.BackColor = System.Drawing.Color.Silver;
            this.splitter6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter6.Location = new System.Drawing.Point(0, 263);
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
            this.gridControl15.Location = new System.Drawing.Point(0, 268);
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
            this.gridColumn123.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}") });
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
            this.gridColumn124.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}") });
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
            this.gridColumn125.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}") });
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 3;
            this.gridColumn125.Width = 94;
            // 
            // tabPage21
            // 
            tabPage21.Controls.Add(this.gridControl5);
            tabPage21.Controls.Add(this.splitter2);
            tabPage21.Controls.Add(this.gridControl4);
            tabPage21.Location = new System.Drawing.Point(4, 178);
            tabPage21.Name = "tabPage21";
            tabPage21.Size = new System.Drawing.Size(1078, 427);
            tabPage21.TabIndex = 23;
            tabPage21.Text = "按销售员+产品+收款方式";
            tabPage21.UseVisualStyleBackColor = true;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView25;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1078, 263);
            this.gridControl5.TabIndex = 109;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView25});
            // 
            // gridView25
            // 
            this.gridView25.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn156,
            this.gridColumn149,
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
            this.gridColumn156.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "销售员", "{0}") });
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
            // gridColumn150
            // 
            this.gridColumn150.Caption = "销售数";
            this.gridColumn150.FieldName = "销售数";
            this.gridColumn150.MinWidth = 25;
            this.gridColumn150.Name = "gridColumn150";
            this.gridColumn150.OptionsColumn.AllowEdit = false;
            this.gridColumn150.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}") });
            this.gridColumn150.Visible = true;
            this.gridColumn150.VisibleIndex = 2;
            this.gridColumn150.Width = 94;
            // 
            // gridColumn151
            // 
            this.gridColumn151.Caption = "销售金额";
            this.gridColumn151.FieldName = "销售金额";
            this.gridColumn151.MinWidth = 25;
            this.gridColumn151.Name = "gridColumn151";
            this.gridColumn151.OptionsColumn.AllowEdit = false;
            this.gridColumn151.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}") });
            this.gridColumn151.Visible = true;
            this.gridColumn151.VisibleIndex = 3;
            this.gridColumn151.Width = 94;
            // 
            // gridColumn152
            // 
            this.gridColumn152.Caption = "退货数";
            this.gridColumn152.FieldName = "退货数";
            this.gridColumn152.MinWidth = 25;
            this.gridColumn152.Name = "gridColumn152";
            this.gridColumn152.OptionsColumn.AllowEdit = false;
            this.gridColumn152.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}") });
            this.gridColumn152.Visible = true;
            this.gridColumn152.VisibleIndex = 4;
            this.gridColumn152.Width = 94;
            // 
            // gridColumn153
            // 
            this.gridColumn153.Caption = "退货金额";
            this.gridColumn153.FieldName = "退货金额";
            this.gridColumn153.MinWidth = 25;
            this.gridColumn153.Name = "gridColumn153";
            this.gridColumn153.OptionsColumn.AllowEdit = false;
            this.gridColumn153.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}") });
            this.gridColumn153.Visible = true;
            this.gridColumn153.VisibleIndex = 5;
            this.gridColumn153.Width = 94;
            // 
            // gridColumn154
            // 
            this.gridColumn154.Caption = "合计数量";
            this.gridColumn154.FieldName = "合计数量";
            this.gridColumn154.MinWidth = 25;
            this.gridColumn154.Name = "gridColumn154";
            this.gridColumn154.OptionsColumn.AllowEdit = false;
            this.gridColumn154.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}") });
            this.gridColumn154.Visible = true;
            this.gridColumn154.VisibleIndex = 6;
            this.gridColumn154.Width = 94;
            // 
            // gridColumn155
            // 
            this.gridColumn155.Caption = "合计金额";
            this.gridColumn155.FieldName = "合计金额";
            this.gridColumn155.MinWidth = 25;
            this.gridColumn155.Name = "gridColumn155";
            this.gridColumn155.OptionsColumn.AllowEdit = false;
            this.gridColumn155.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}") });
            this.gridColumn155.Visible = true;
            this.gridColumn155.VisibleIndex = 7;
            this.gridColumn155.Width = 94;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 263);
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
            this.gridControl4.Location = new System.Drawing.Point(0, 268);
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
            this.gridColumn128.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}") });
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
            this.gridColumn129.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}") });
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
            this.gridColumn148.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}") });
            this.gridColumn148.Visible = true;
            this.gridColumn148.VisibleIndex = 3;
            this.gridColumn148.Width = 94;
            // 
            // tabPage22
            // 
            tabPage22.Controls.Add(this.gridControl1);
            tabPage22.Location = new System.Drawing.Point(4, 178);
            tabPage22.Name = "tabPage22";
            tabPage22.Size = new System.Drawing.Size(1078, 427);
            tabPage22.TabIndex = 24;
            tabPage22.Text = "按销售员+收款方式";
            tabPage22.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView23;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1078, 427);
            this.gridControl1.TabIndex = 69;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn132,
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
            // gridColumn134
            // 
            this.gridColumn134.Caption = "销售数";
            this.gridColumn134.FieldName = "销售数";
            this.gridColumn134.MinWidth = 25;
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.OptionsColumn.AllowEdit = false;
            this.gridColumn134.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售数", "{0}") });
            this.gridColumn134.Visible = true;
            this.gridColumn134.VisibleIndex = 1;
            this.gridColumn134.Width = 94;
            // 
            // gridColumn143
            // 
            this.gridColumn143.Caption = "销售金额";
            this.gridColumn143.FieldName = "销售金额";
            this.gridColumn143.MinWidth = 25;
            this.gridColumn143.Name = "gridColumn143";
            this.gridColumn143.OptionsColumn.AllowEdit = false;
            this.gridColumn143.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "销售金额", "{0}") });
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
            this.gridColumn144.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货数", "{0}") });
            this.gridColumn144.Visible = true;
            this.gridColumn144.VisibleIndex = 3;
            this.gridColumn144.Width = 94;
            // 
            // gridColumn145
            // 
            this.gridColumn145.Caption = "退货金额";
            this.gridColumn145.FieldName = "退货金额";
            this.gridColumn145.MinWidth = 25;
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.OptionsColumn.AllowEdit = false;
            this.gridColumn145.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "退货金额", "{0}") });
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 4;
            this.gridColumn145.Width = 94;
            // 
            // gridColumn146
            // 
            this.gridColumn146.Caption = "合计数量";
            this.gridColumn146.FieldName = "合计数量";
            this.gridColumn146.MinWidth = 25;
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.OptionsColumn.AllowEdit = false;
            this.gridColumn146.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计数量", "{0}") });
            this.gridColumn146.Visible = true;
            this.gridColumn146.VisibleIndex = 5;
            this.gridColumn146.Width = 94;
            // 
            // gridColumn147
            // 
            this.gridColumn147.Caption = "合计金额";
            this.gridColumn147.FieldName = "合计金额";
            this.gridColumn147.MinWidth = 25;
            this.gridColumn147.Name = "gridColumn147";
            this.gridColumn147.OptionsColumn.AllowEdit = false;
            this.gridColumn147.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "合计金额", "{0}") });
            this.gridColumn147.Visible = true;
            this.gridColumn147.VisibleIndex = 6;
            this.gridColumn147.Width = 94;
            // 
            // tabPage23
            // 
            tabPage23.Controls.Add(this.gridControl17);
            tabPage23.Location = new System.Drawing.Point(4, 178);
            tabPage23.Name = "tabPage23";
            tabPage23.Size = new System.Drawing.Size(1078, 427);
            tabPage23.TabIndex = 25;
            tabPage23.Text = "按月统计对比";
            tabPage23.UseVisualStyleBackColor = true;
            // 
            // gridControl17
            // 
            this.gridControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl17.Location = new System.Drawing.Point(0, 0);
            this.gridControl17.MainView = this.gridView30;
            this.gridControl17.Name = "gridControl17";
            this.gridControl17.Size = new System.Drawing.Size(1078, 427);
            this.gridControl17.TabIndex = 84;
            this.gridControl17.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView30});
            // 
            // gridView30
            // 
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
            this.gridColumn209.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "月份", "{0}") });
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
            this.gridColumn210.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量合计", "{0}") });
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
            this.gridColumn211.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额合计", "{0}") });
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
            this.gridColumn212.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量占比", "{0}") });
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
            this.gridColumn213.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额占比", "{0}") });
            this.gridColumn213.Visible = true;
            this.gridColumn213.VisibleIndex = 4;
            this.gridColumn213.Width = 94;
            // 
            // tabPage24
            // 
            tabPage24.Controls.Add(this.gridControl18);
            tabPage24.Location = new System.Drawing.Point(4, 178);
            tabPage24.Name = "tabPage24";
            tabPage24.Size = new System.Drawing.Size(1078, 427);
            tabPage24.TabIndex = 26;
            tabPage24.Text = "按季度统计对比";
            tabPage24.UseVisualStyleBackColor = true;
            // 
            // gridControl18
            // 
            this.gridControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl18.Location = new System.Drawing.Point(0, 0);
            this.gridControl18.MainView = this.gridView31;
            this.gridControl18.Name = "gridControl18";
            this.gridControl18.Size = new System.Drawing.Size(1078, 427);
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
            this.gridColumn208.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "季度", "{0}") });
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
            this.gridColumn214.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量合计", "{0}") });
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
            this.gridColumn215.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额合计", "{0}") });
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
            this.gridColumn216.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量占比", "{0}") });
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
            this.gridColumn217.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货金额占比", "{0}") });
            this.gridColumn217.Visible = true;
            this.gridColumn217.VisibleIndex = 4;
            this.gridColumn217.Width = 94;
            // 
            // tabPage25
            // 
            tabPage25.Controls.Add(this.gridControl19);
            tabPage25.Location = new System.Drawing.Point(4, 178);
            tabPage25.Name = "tabPage25";
            tabPage25.Size = new System.Drawing.Size(1078, 427);
            tabPage25.TabIndex = 27;
            tabPage25.Text = "按年统计对比";
            tabPage25.UseVisualStyleBackColor = true;
            // 
            // gridControl19
            // 
            this.gridControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl19.Location = new System.Drawing.Point(0, 0);
            this.gridControl19.MainView = this.gridView32;
            this.gridControl19.Name = "gridControl19";
            this.gridControl19.Size = new System.Drawing.Size(1078, 427);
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
            this.gridColumn218.Caption = "年份";
            this.gridColumn218.FieldName = "年份";
            this.gridColumn218.MinWidth = 25;
            this.gridColumn218.Name = "gridColumn218";
            this.gridColumn218.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "年份", "{0}") });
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
            this.gridColumn219.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "售退货数量合计", "{0}") });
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
        }

    }
}
