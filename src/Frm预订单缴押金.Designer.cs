namespace DotNet.WinForm
{
    partial class Frm预订单缴押金
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gvCardSelect = new DataGridViewExtend();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col需缴押金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已缴押金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售票单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退票状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Collistid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colseatid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActivitySessionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColstockCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colcardid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读身份证勾选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnsfzchecked = new ButtonExtend();
            this.buttonExtend6 = new ButtonExtend();
            this.buttonExtend4 = new ButtonExtend();
            this.buttonExtend8 = new ButtonExtend();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Edt收款合计 = new TextBoxExtend();
            this.EdtSaleCount = new TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend2 = new System.Windows.Forms.ToolStripMenuItem();
            this.订单取票并打印成团体票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend3 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印模版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.textBoxExtend10 = new TextBoxExtend();
            this.Edt支付状态 = new TextBoxExtend();
            this.textBoxExtend9 = new TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.textBoxExtend11 = new TextBoxExtend();
            this.textBoxExtend8 = new TextBoxExtend();
            this.textBoxExtend7 = new TextBoxExtend();
            this.textBoxExtend6 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtPayState = new TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonExtend9 = new ButtonExtend();
            this.buttonExtend7 = new ButtonExtend();
            this.radioButtonExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.rbID = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.rbNumber = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.EdtCheckCode = new TextBoxExtend();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1236, 640);
            this.panel4.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1236, 640);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.menuStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 257);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1236, 383);
            this.panel2.TabIndex = 6;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.tabControl1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1236, 309);
            this.panel9.TabIndex = 104;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1236, 309);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gvCardSelect);
            this.tabPage1.Controls.Add(this.panel10);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1228, 272);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "订单明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gvCardSelect
            // 
            this.gvCardSelect.AllowUserToAddRows = false;
            this.gvCardSelect.AllowUserToDeleteRows = false;
            this.gvCardSelect.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.gvCardSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.gvCardSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvCardSelect.ColumnHeadersHeight = 40;
            this.gvCardSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvCardSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect,
            this.Column18,
            this.ColCardno,
            this.Col需缴押金,
            this.Col已缴押金,
            this.Col票类ID5,
            this.Column12,
            this.Col售票单号,
            this.Col姓名,
            this.Col证件号,
            this.Column5,
            this.Col退票状态,
            this.Collistid,
            this.Colseatid,
            this.ColActivitySessionID,
            this.ColstockCode,
            this.Colcardid});
            this.gvCardSelect.ContextMenuStrip = this.contextMenuStrip1;
            this.gvCardSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCardSelect.EnableHeadersVisualStyles = false;
            this.gvCardSelect.Location = new System.Drawing.Point(0, 42);
            this.gvCardSelect.MultiSelect = false;
            this.gvCardSelect.Name = "gvCardSelect";
            this.gvCardSelect.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvCardSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvCardSelect.RowHeadersWidth = 50;
            this.gvCardSelect.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvCardSelect.RowTemplate.Height = 30;
            this.gvCardSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCardSelect.Size = new System.Drawing.Size(1228, 230);
            this.gvCardSelect.TabIndex = 75;
            this.gvCardSelect.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gvCardSelect_CellBeginEdit);
            this.gvCardSelect.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvCardSelect_CellFormatting);
            this.gvCardSelect.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect_CellValueChanged);
            this.gvCardSelect.CurrentCellDirtyStateChanged += new System.EventHandler(this.gvCardSelect_CurrentCellDirtyStateChanged);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColSelect.DataPropertyName = "iSelect";
            this.ColSelect.FalseValue = "0";
            this.ColSelect.Frozen = true;
            this.ColSelect.HeaderText = "多选";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 71;
            // 
            // Column18
            // 
            this.Column18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column18.DataPropertyName = "票类";
            this.Column18.Frozen = true;
            this.Column18.HeaderText = "票类";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 71;
            // 
            // ColCardno
            // 
            this.ColCardno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCardno.DataPropertyName = "Code";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.ColCardno.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColCardno.Frozen = true;
            this.ColCardno.HeaderText = "票号";
            this.ColCardno.Name = "ColCardno";
            this.ColCardno.ReadOnly = true;
            this.ColCardno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCardno.Width = 52;
            // 
            // Col需缴押金
            // 
            this.Col需缴押金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col需缴押金.DataPropertyName = "需缴押金";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Khaki;
            this.Col需缴押金.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col需缴押金.HeaderText = "需缴押金";
            this.Col需缴押金.Name = "Col需缴押金";
            this.Col需缴押金.ReadOnly = true;
            this.Col需缴押金.Width = 107;
            // 
            // Col已缴押金
            // 
            this.Col已缴押金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col已缴押金.DataPropertyName = "已缴押金";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Col已缴押金.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col已缴押金.HeaderText = "已缴押金";
            this.Col已缴押金.Name = "Col已缴押金";
            this.Col已缴押金.ReadOnly = true;
            this.Col已缴押金.Width = 107;
            // 
            // Col票类ID5
            // 
            this.Col票类ID5.DataPropertyName = "票类ID";
            this.Col票类ID5.HeaderText = "票类ID";
            this.Col票类ID5.Name = "Col票类ID5";
            this.Col票类ID5.Visible = false;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column12.DataPropertyName = "Ticketprice";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = "0";
            this.Column12.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column12.HeaderText = "购票价格";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 107;
            // 
            // Col售票单号
            // 
            this.Col售票单号.DataPropertyName = "orderno";
            this.Col售票单号.HeaderText = "销售单号";
            this.Col售票单号.Name = "Col售票单号";
            this.Col售票单号.ReadOnly = true;
            this.Col售票单号.Visible = false;
            // 
            // Col姓名
            // 
            this.Col姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col姓名.DataPropertyName = "idname";
            this.Col姓名.HeaderText = "姓名";
            this.Col姓名.Name = "Col姓名";
            this.Col姓名.ReadOnly = true;
            this.Col姓名.Width = 71;
            // 
            // Col证件号
            // 
            this.Col证件号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号.DataPropertyName = "idno";
            this.Col证件号.HeaderText = "证件号";
            this.Col证件号.Name = "Col证件号";
            this.Col证件号.Width = 89;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "使用状态";
            this.Column5.HeaderText = "使用状态";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 107;
            // 
            // Col退票状态
            // 
            this.Col退票状态.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退票状态.DataPropertyName = "退票状态";
            this.Col退票状态.HeaderText = "退票状态";
            this.Col退票状态.Name = "Col退票状态";
            this.Col退票状态.ReadOnly = true;
            this.Col退票状态.Width = 107;
            // 
            // Collistid
            // 
            this.Collistid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Collistid.DataPropertyName = "id";
            this.Collistid.HeaderText = "id";
            this.Collistid.Name = "Collistid";
            this.Collistid.Visible = false;
            this.Collistid.Width = 52;
            // 
            // Colseatid
            // 
            this.Colseatid.DataPropertyName = "seatid";
            this.Colseatid.HeaderText = "seatid";
            this.Colseatid.Name = "Colseatid";
            this.Colseatid.Visible = false;
            // 
            // ColActivitySessionID
            // 
            this.ColActivitySessionID.DataPropertyName = "ActivitySessionID";
            this.ColActivitySessionID.HeaderText = "ActivitySessionID";
            this.ColActivitySessionID.Name = "ColActivitySessionID";
            this.ColActivitySessionID.Visible = false;
            // 
            // ColstockCode
            // 
            this.ColstockCode.DataPropertyName = "stockCode";
            this.ColstockCode.HeaderText = "stockCode";
            this.ColstockCode.Name = "ColstockCode";
            this.ColstockCode.Visible = false;
            // 
            // Colcardid
            // 
            this.Colcardid.DataPropertyName = "cardid";
            this.Colcardid.HeaderText = "cardid";
            this.Colcardid.Name = "Colcardid";
            this.Colcardid.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.反选ToolStripMenuItem,
            this.读身份证勾选ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 70);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // 读身份证勾选ToolStripMenuItem
            // 
            this.读身份证勾选ToolStripMenuItem.Name = "读身份证勾选ToolStripMenuItem";
            this.读身份证勾选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.读身份证勾选ToolStripMenuItem.Text = "读身份证勾选";
            this.读身份证勾选ToolStripMenuItem.Click += new System.EventHandler(this.读身份证勾选ToolStripMenuItem_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnsfzchecked);
            this.panel10.Controls.Add(this.buttonExtend6);
            this.panel10.Controls.Add(this.buttonExtend4);
            this.panel10.Controls.Add(this.buttonExtend8);
            this.panel10.Controls.Add(this.label5);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1228, 42);
            this.panel10.TabIndex = 76;
            // 
            // btnsfzchecked
            // 
            this.btnsfzchecked.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnsfzchecked.FlatAppearance.BorderSize = 2;
            this.btnsfzchecked.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnsfzchecked.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsfzchecked.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.btnsfzchecked.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsfzchecked.Location = new System.Drawing.Point(254, 4);
            this.btnsfzchecked.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.btnsfzchecked.Name = "btnsfzchecked";
            this.btnsfzchecked.Size = new System.Drawing.Size(136, 35);
            this.btnsfzchecked.TabIndex = 190;
            this.btnsfzchecked.Tag = "0";
            this.btnsfzchecked.Text = "读证件勾选";
            this.btnsfzchecked.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnsfzchecked.UseVisualStyleBackColor = true;
            this.btnsfzchecked.Click += new System.EventHandler(this.读身份证勾选ToolStripMenuItem_Click);
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(170, 4);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend6.TabIndex = 189;
            this.buttonExtend6.Text = "取消";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = true;
            this.buttonExtend6.Click += new System.EventHandler(this.buttonExtend6_Click);
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.check;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(87, 4);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend4.TabIndex = 188;
            this.buttonExtend4.Text = "反选";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.all;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(6, 4);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend8.TabIndex = 187;
            this.buttonExtend8.Text = "全选";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.Location = new System.Drawing.Point(396, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(314, 24);
            this.label5.TabIndex = 81;
            this.label5.Text = "读身份证勾选门票已启动,请刷身份证...";
            this.label5.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.panel5.Controls.Add(this.Edt收款合计);
            this.panel5.Controls.Add(this.EdtSaleCount);
            this.panel5.Controls.Add(this.labelExtend12);
            this.panel5.Controls.Add(this.labelExtend6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 309);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1236, 39);
            this.panel5.TabIndex = 103;
            // 
            // Edt收款合计
            // 
            this.Edt收款合计.BackColor = System.Drawing.SystemColors.Window;
            this.Edt收款合计.Location = new System.Drawing.Point(107, 3);
            this.Edt收款合计.Margin = new System.Windows.Forms.Padding(4);
            this.Edt收款合计.Name = "Edt收款合计";
            this.Edt收款合计.ReadOnly = true;
            this.Edt收款合计.Size = new System.Drawing.Size(87, 31);
            this.Edt收款合计.TabIndex = 77;
            this.Edt收款合计.TextLen = 0;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(339, 4);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(87, 31);
            this.EdtSaleCount.TabIndex = 77;
            this.EdtSaleCount.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(15, 6);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(82, 24);
            this.labelExtend12.TabIndex = 76;
            this.labelExtend12.Text = "收款金额";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(198, 7);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(136, 24);
            this.labelExtend6.TabIndex = 76;
            this.labelExtend6.Text = "缴押金门票数量";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend2,
            this.订单取票并打印成团体票ToolStripMenuItem,
            this.buttonExtend1,
            this.buttonExtend3,
            this.打印模版ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 348);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1236, 35);
            this.menuStrip1.TabIndex = 102;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(160, 31);
            this.buttonExtend2.Text = "押金统一收款";
            this.buttonExtend2.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // 订单取票并打印成团体票ToolStripMenuItem
            // 
            this.订单取票并打印成团体票ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.dollar;
            this.订单取票并打印成团体票ToolStripMenuItem.Name = "订单取票并打印成团体票ToolStripMenuItem";
            this.订单取票并打印成团体票ToolStripMenuItem.Size = new System.Drawing.Size(200, 31);
            this.订单取票并打印成团体票ToolStripMenuItem.Text = "押金按票单独收款";
            this.订单取票并打印成团体票ToolStripMenuItem.Click += new System.EventHandler(this.订单取票并打印成团体票ToolStripMenuItem_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(157, 31);
            this.buttonExtend1.Text = "查询订单(F3)";
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(124, 31);
            this.buttonExtend3.Text = "取消(Esc)";
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // 打印模版ToolStripMenuItem
            // 
            this.打印模版ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.打印模版ToolStripMenuItem.Name = "打印模版ToolStripMenuItem";
            this.打印模版ToolStripMenuItem.Size = new System.Drawing.Size(160, 31);
            this.打印模版ToolStripMenuItem.Text = "打印模版设计";
            this.打印模版ToolStripMenuItem.Click += new System.EventHandler(this.打印模版ToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.comboBoxExtend1);
            this.panel3.Controls.Add(this.textBoxExtend10);
            this.panel3.Controls.Add(this.Edt支付状态);
            this.panel3.Controls.Add(this.textBoxExtend9);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Controls.Add(this.labelExtend8);
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.textBoxExtend11);
            this.panel3.Controls.Add(this.textBoxExtend8);
            this.panel3.Controls.Add(this.textBoxExtend7);
            this.panel3.Controls.Add(this.textBoxExtend6);
            this.panel3.Controls.Add(this.labelExtend3);
            this.panel3.Controls.Add(this.labelExtend16);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend4);
            this.panel3.Controls.Add(this.EdtPayState);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 41);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1236, 216);
            this.panel3.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(11, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1000, 24);
            this.label1.TabIndex = 82;
            this.label1.Text = "注意：缴押金操作并不对订单进行核销，系统支持订单缴押金后申请退押金，并在订单未核销的情况下自行在线上申请退票。";
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Location = new System.Drawing.Point(99, 5);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(409, 32);
            this.comboBoxExtend1.TabIndex = 68;
            this.comboBoxExtend1.SelectedIndexChanged += new System.EventHandler(this.comboBoxExtend1_SelectedIndexChanged);
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend10.Location = new System.Drawing.Point(606, 150);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.ReadOnly = true;
            this.textBoxExtend10.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend10.TabIndex = 67;
            this.textBoxExtend10.TextLen = 0;
            // 
            // Edt支付状态
            // 
            this.Edt支付状态.BackColor = System.Drawing.SystemColors.Window;
            this.Edt支付状态.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt支付状态.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt支付状态.Location = new System.Drawing.Point(607, 78);
            this.Edt支付状态.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Edt支付状态.Name = "Edt支付状态";
            this.Edt支付状态.ReadOnly = true;
            this.Edt支付状态.Size = new System.Drawing.Size(153, 31);
            this.Edt支付状态.TabIndex = 67;
            this.Edt支付状态.TextLen = 0;
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend9.Location = new System.Drawing.Point(355, 78);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.ReadOnly = true;
            this.textBoxExtend9.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend9.TabIndex = 67;
            this.textBoxExtend9.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(518, 81);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 66;
            this.labelExtend5.Text = "支付状态";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(516, 154);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 66;
            this.labelExtend9.Text = "手机号码";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(262, 81);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(82, 24);
            this.labelExtend8.TabIndex = 66;
            this.labelExtend8.Text = "支付类型";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.Location = new System.Drawing.Point(99, 150);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(409, 31);
            this.textBoxExtend1.TabIndex = 67;
            this.textBoxExtend1.TextLen = 0;
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend11.Location = new System.Drawing.Point(477, 43);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.ReadOnly = true;
            this.textBoxExtend11.Size = new System.Drawing.Size(282, 31);
            this.textBoxExtend11.TabIndex = 67;
            this.textBoxExtend11.TextLen = 0;
            // 
            // textBoxExtend8
            // 
            this.textBoxExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend8.Location = new System.Drawing.Point(449, 114);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.ReadOnly = true;
            this.textBoxExtend8.Size = new System.Drawing.Size(311, 31);
            this.textBoxExtend8.TabIndex = 67;
            this.textBoxExtend8.TextLen = 0;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend7.Location = new System.Drawing.Point(99, 114);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.ReadOnly = true;
            this.textBoxExtend7.Size = new System.Drawing.Size(311, 31);
            this.textBoxExtend7.TabIndex = 67;
            this.textBoxExtend7.TextLen = 0;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend6.Location = new System.Drawing.Point(99, 78);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.ReadOnly = true;
            this.textBoxExtend6.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend6.TabIndex = 67;
            this.textBoxExtend6.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(7, 153);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 66;
            this.labelExtend3.Text = "订票渠道";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend16.Location = new System.Drawing.Point(412, 117);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(28, 24);
            this.labelExtend16.TabIndex = 66;
            this.labelExtend16.Text = "至";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(384, 46);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(82, 24);
            this.labelExtend11.TabIndex = 66;
            this.labelExtend11.Text = "游玩生效";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(7, 117);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(82, 24);
            this.labelExtend14.TabIndex = 66;
            this.labelExtend14.Text = "可取日期";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(607, 6);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend2.TabIndex = 67;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(7, 81);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 66;
            this.labelExtend4.Text = "预订数量";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtPayState
            // 
            this.EdtPayState.BackColor = System.Drawing.SystemColors.Window;
            this.EdtPayState.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtPayState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtPayState.Location = new System.Drawing.Point(99, 41);
            this.EdtPayState.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.EdtPayState.Name = "EdtPayState";
            this.EdtPayState.ReadOnly = true;
            this.EdtPayState.Size = new System.Drawing.Size(282, 31);
            this.EdtPayState.TabIndex = 67;
            this.EdtPayState.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(515, 9);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(83, 24);
            this.labelExtend1.TabIndex = 66;
            this.labelExtend1.Text = "预订单ID";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(7, 8);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 24);
            this.labelExtend2.TabIndex = 65;
            this.labelExtend2.Text = "预订时间";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(6, 44);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 24);
            this.label9.TabIndex = 66;
            this.label9.Text = "订单状态";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.panel6.Controls.Add(this.buttonExtend9);
            this.panel6.Controls.Add(this.buttonExtend7);
            this.panel6.Controls.Add(this.radioButtonExtend1);
            this.panel6.Controls.Add(this.rbID);
            this.panel6.Controls.Add(this.rbNumber);
            this.panel6.Controls.Add(this.EdtCheckCode);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1236, 41);
            this.panel6.TabIndex = 4;
            // 
            // buttonExtend9
            // 
            this.buttonExtend9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend9.FlatAppearance.BorderSize = 2;
            this.buttonExtend9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend9.Image = global::DotNet.WinForm.Properties.Resources.rate;
            this.buttonExtend9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend9.Location = new System.Drawing.Point(878, 3);
            this.buttonExtend9.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend9.Name = "buttonExtend9";
            this.buttonExtend9.Size = new System.Drawing.Size(156, 34);
            this.buttonExtend9.TabIndex = 190;
            this.buttonExtend9.Text = "查询线上平台";
            this.buttonExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend9.UseVisualStyleBackColor = true;
            this.buttonExtend9.Click += new System.EventHandler(this.buttonExtend9_Click);
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(725, 3);
            this.buttonExtend7.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(149, 34);
            this.buttonExtend7.TabIndex = 189;
            this.buttonExtend7.Text = "查询本地订单";
            this.buttonExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend7.UseVisualStyleBackColor = true;
            this.buttonExtend7.Click += new System.EventHandler(this.buttonExtend7_Click);
            // 
            // radioButtonExtend1
            // 
            this.radioButtonExtend1.AutoSize = true;
            this.radioButtonExtend1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radioButtonExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.radioButtonExtend1.Location = new System.Drawing.Point(7, 6);
            this.radioButtonExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonExtend1.Name = "radioButtonExtend1";
            this.radioButtonExtend1.Size = new System.Drawing.Size(83, 28);
            this.radioButtonExtend1.TabIndex = 71;
            this.radioButtonExtend1.Text = "订单ID";
            this.radioButtonExtend1.UseVisualStyleBackColor = false;
            // 
            // rbID
            // 
            this.rbID.AutoSize = true;
            this.rbID.BackColor = System.Drawing.Color.Transparent;
            this.rbID.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rbID.Location = new System.Drawing.Point(97, 6);
            this.rbID.Margin = new System.Windows.Forms.Padding(4);
            this.rbID.Name = "rbID";
            this.rbID.Size = new System.Drawing.Size(115, 28);
            this.rbID.TabIndex = 3;
            this.rbID.Text = "身份证(F1)";
            this.rbID.UseVisualStyleBackColor = false;
            this.rbID.CheckedChanged += new System.EventHandler(this.rbID_CheckedChanged);
            // 
            // rbNumber
            // 
            this.rbNumber.AutoSize = true;
            this.rbNumber.BackColor = System.Drawing.Color.Transparent;
            this.rbNumber.Checked = true;
            this.rbNumber.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rbNumber.Location = new System.Drawing.Point(218, 6);
            this.rbNumber.Margin = new System.Windows.Forms.Padding(4);
            this.rbNumber.Name = "rbNumber";
            this.rbNumber.Size = new System.Drawing.Size(195, 28);
            this.rbNumber.TabIndex = 4;
            this.rbNumber.TabStop = true;
            this.rbNumber.Text = "取票码/手机号码(F2)";
            this.rbNumber.UseVisualStyleBackColor = false;
            this.rbNumber.CheckedChanged += new System.EventHandler(this.rbID_CheckedChanged);
            // 
            // EdtCheckCode
            // 
            this.EdtCheckCode.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCheckCode.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtCheckCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtCheckCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EdtCheckCode.Location = new System.Drawing.Point(417, 4);
            this.EdtCheckCode.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.EdtCheckCode.Name = "EdtCheckCode";
            this.EdtCheckCode.Size = new System.Drawing.Size(304, 31);
            this.EdtCheckCode.TabIndex = 1;
            this.EdtCheckCode.TextLen = 0;
            this.EdtCheckCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtCheckCode_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.miniToolStrip.Location = new System.Drawing.Point(182, 8);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(1228, 35);
            this.miniToolStrip.TabIndex = 106;
            this.miniToolStrip.Tag = "0";
            // 
            // Frm预订单缴押金
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 640);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Frm预订单缴押金";
            this.Text = "订单缴押金";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCardOnline_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }

        private DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend rbNumber;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend rbID;
        private TextBoxExtend EdtCheckCode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private TextBoxExtend EdtPayState;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend label9;
        private System.Windows.Forms.Panel panel6;
        private TextBoxExtend textBoxExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend textBoxExtend6;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend textBoxExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer1;
        private TextBoxExtend textBoxExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem buttonExtend2;
        private System.Windows.Forms.ToolStripMenuItem buttonExtend3;
        private System.Windows.Forms.ToolStripMenuItem buttonExtend1;
        private TextBoxExtend Edt支付状态;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private System.Windows.Forms.Panel panel5;
        private TextBoxExtend EdtSaleCount;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend Edt收款合计;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private TextBoxExtend textBoxExtend8;
        private TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend radioButtonExtend1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ToolStripMenuItem 读身份证勾选ToolStripMenuItem;
        private ButtonExtend buttonExtend9;
        private ButtonExtend buttonExtend7;
        private System.Windows.Forms.ToolStripMenuItem 订单取票并打印成团体票ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DataGridViewExtend gvCardSelect;
        private System.Windows.Forms.Panel panel10;
        private ButtonExtend btnsfzchecked;
        private ButtonExtend buttonExtend6;
        private ButtonExtend buttonExtend4;
        private ButtonExtend buttonExtend8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem 打印模版ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCardno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col需缴押金;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已缴押金;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col售票单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退票状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn Collistid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colseatid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActivitySessionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColstockCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colcardid;
    }
}
