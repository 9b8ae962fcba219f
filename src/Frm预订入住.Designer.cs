namespace DotNet.WinForm
{
    partial class Frm预订入住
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm预订入住));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend5 = new DataGridViewExtend();
            this.Col选择入住 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col房间ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col房间类型ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col入住计划单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col房间类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col房号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col计划入住日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col入住日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退房日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col押金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col小计金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col人员登记 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col人员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col发房卡 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col房卡 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col提前入住 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col新申请标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxExtend6 = new TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend7 = new TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend4 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt单号 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt应交款 = new TextBoxExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt实交款 = new TextBoxExtend();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DataGridViewExtend();
            this.Col租金单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col参考价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col最低价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col生效价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).BeginInit();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.labelExtend10);
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1285, 40);
            this.panel1.TabIndex = 1;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(141, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(223, 28);
            this.comboBox1.TabIndex = 242;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(16, 7);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(122, 21);
            this.labelExtend10.TabIndex = 241;
            this.labelExtend10.Text = "预订人手机号码";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(367, 3);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(74, 34);
            this.buttonExtend1.TabIndex = 236;
            this.buttonExtend1.Text = "查询";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 40);
            this.label1.TabIndex = 81;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1285, 382);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl5);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1277, 349);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "入住信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage5);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Location = new System.Drawing.Point(0, 76);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(1277, 273);
            this.tabControl5.TabIndex = 225;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridViewExtend5);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1269, 240);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "未办理入住计划";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend5
            // 
            this.dataGridViewExtend5.AllowUserToAddRows = false;
            this.dataGridViewExtend5.AllowUserToDeleteRows = false;
            this.dataGridViewExtend5.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend5.ColumnHeadersHeight = 40;
            this.dataGridViewExtend5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col选择入住,
            this.Col房间ID,
            this.Col房间类型ID,
            this.Col入住计划单号,
            this.Col房间类型,
            this.Col房号,
            this.Col计划入住日期,
            this.Col入住日期,
            this.Col退房日期,
            this.Col押金,
            this.Col租金,
            this.Col小计金额,
            this.Col人员登记,
            this.Col人员,
            this.Col发房卡,
            this.Col房卡,
            this.Col提前入住,
            this.Col新申请标志});
            this.dataGridViewExtend5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend5.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend5.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend5.MultiSelect = false;
            this.dataGridViewExtend5.Name = "dataGridViewExtend5";
            this.dataGridViewExtend5.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend5.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend5.RowHeadersVisible = false;
            this.dataGridViewExtend5.RowHeadersWidth = 50;
            this.dataGridViewExtend5.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend5.RowTemplate.Height = 30;
            this.dataGridViewExtend5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend5.Size = new System.Drawing.Size(1269, 240);
            this.dataGridViewExtend5.TabIndex = 100;
            this.dataGridViewExtend5.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend5_CellClick);
            this.dataGridViewExtend5.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend5_CellValueChanged);
            this.dataGridViewExtend5.SelectionChanged += new System.EventHandler(this.dataGridViewExtend1_SelectionChanged);
            // 
            // Col选择入住
            // 
            this.Col选择入住.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择入住.DataPropertyName = "办理入住";
            this.Col选择入住.FalseValue = "0";
            this.Col选择入住.HeaderText = "选择入住";
            this.Col选择入住.Name = "Col选择入住";
            this.Col选择入住.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择入住.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择入住.TrueValue = "1";
            this.Col选择入住.Width = 94;
            // 
            // Col房间ID
            // 
            this.Col房间ID.DataPropertyName = "房间ID";
            this.Col房间ID.HeaderText = "房间ID";
            this.Col房间ID.Name = "Col房间ID";
            this.Col房间ID.Visible = false;
            // 
            // Col房间类型ID
            // 
            this.Col房间类型ID.DataPropertyName = "房间类型ID";
            this.Col房间类型ID.HeaderText = "房间类型ID";
            this.Col房间类型ID.Name = "Col房间类型ID";
            this.Col房间类型ID.Visible = false;
            // 
            // Col入住计划单号
            // 
            this.Col入住计划单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col入住计划单号.DataPropertyName = "入住计划单号";
            this.Col入住计划单号.HeaderText = "入住计划单号";
            this.Col入住计划单号.Name = "Col入住计划单号";
            this.Col入住计划单号.ReadOnly = true;
            this.Col入住计划单号.Visible = false;
            this.Col入住计划单号.Width = 124;
            // 
            // Col房间类型
            // 
            this.Col房间类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col房间类型.DataPropertyName = "房间类型";
            this.Col房间类型.HeaderText = "房间类型";
            this.Col房间类型.Name = "Col房间类型";
            this.Col房间类型.ReadOnly = true;
            this.Col房间类型.Width = 94;
            // 
            // Col房号
            // 
            this.Col房号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col房号.DataPropertyName = "房号";
            this.Col房号.HeaderText = "房号";
            this.Col房号.Name = "Col房号";
            this.Col房号.ReadOnly = true;
            this.Col房号.Width = 64;
            // 
            // Col计划入住日期
            // 
            this.Col计划入住日期.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col计划入住日期.DataPropertyName = "计划入住日期";
            this.Col计划入住日期.HeaderText = "计划入住日期";
            this.Col计划入住日期.Name = "Col计划入住日期";
            this.Col计划入住日期.ReadOnly = true;
            this.Col计划入住日期.Width = 124;
            // 
            // Col入住日期
            // 
            this.Col入住日期.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col入住日期.DataPropertyName = "入住日期";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col入住日期.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col入住日期.HeaderText = "实际入住日期";
            this.Col入住日期.Name = "Col入住日期";
            this.Col入住日期.ReadOnly = true;
            this.Col入住日期.Width = 124;
            // 
            // Col退房日期
            // 
            this.Col退房日期.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退房日期.DataPropertyName = "退房日期";
            this.Col退房日期.HeaderText = "退房日期";
            this.Col退房日期.Name = "Col退房日期";
            this.Col退房日期.ReadOnly = true;
            this.Col退房日期.Width = 94;
            // 
            // Col押金
            // 
            this.Col押金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col押金.DataPropertyName = "押金";
            this.Col押金.HeaderText = "押金";
            this.Col押金.Name = "Col押金";
            this.Col押金.ReadOnly = true;
            this.Col押金.Width = 64;
            // 
            // Col租金
            // 
            this.Col租金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租金.DataPropertyName = "租金";
            this.Col租金.HeaderText = "租金";
            this.Col租金.Name = "Col租金";
            this.Col租金.ReadOnly = true;
            this.Col租金.Width = 64;
            // 
            // Col小计金额
            // 
            this.Col小计金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col小计金额.DataPropertyName = "小计金额";
            this.Col小计金额.HeaderText = "小计金额";
            this.Col小计金额.Name = "Col小计金额";
            this.Col小计金额.ReadOnly = true;
            this.Col小计金额.Width = 94;
            // 
            // Col人员登记
            // 
            this.Col人员登记.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col人员登记.HeaderText = "人员登记";
            this.Col人员登记.Image = ((System.Drawing.Image)(resources.GetObject("Col人员登记.Image")));
            this.Col人员登记.Name = "Col人员登记";
            this.Col人员登记.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col人员登记.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col人员登记.Text = null;
            this.Col人员登记.Width = 94;
            // 
            // Col人员
            // 
            this.Col人员.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col人员.DataPropertyName = "人员";
            this.Col人员.HeaderText = "人员";
            this.Col人员.Name = "Col人员";
            this.Col人员.ReadOnly = true;
            this.Col人员.Width = 64;
            // 
            // Col发房卡
            // 
            this.Col发房卡.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col发房卡.HeaderText = "发房卡";
            this.Col发房卡.Image = ((System.Drawing.Image)(resources.GetObject("Col发房卡.Image")));
            this.Col发房卡.Name = "Col发房卡";
            this.Col发房卡.ReadOnly = true;
            this.Col发房卡.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col发房卡.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col发房卡.Text = null;
            this.Col发房卡.Width = 79;
            // 
            // Col房卡
            // 
            this.Col房卡.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col房卡.DataPropertyName = "房卡";
            this.Col房卡.HeaderText = "房卡";
            this.Col房卡.Name = "Col房卡";
            this.Col房卡.ReadOnly = true;
            this.Col房卡.Width = 64;
            // 
            // Col提前入住
            // 
            this.Col提前入住.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col提前入住.HeaderText = "提前入住";
            this.Col提前入住.Image = ((System.Drawing.Image)(resources.GetObject("Col提前入住.Image")));
            this.Col提前入住.Name = "Col提前入住";
            this.Col提前入住.ReadOnly = true;
            this.Col提前入住.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col提前入住.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col提前入住.Text = null;
            this.Col提前入住.Width = 94;
            // 
            // Col新申请标志
            // 
            this.Col新申请标志.DataPropertyName = "新申请标志";
            this.Col新申请标志.HeaderText = "新申请标志";
            this.Col新申请标志.Name = "Col新申请标志";
            this.Col新申请标志.ReadOnly = true;
            this.Col新申请标志.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.textBoxExtend6);
            this.panel2.Controls.Add(this.labelExtend6);
            this.panel2.Controls.Add(this.textBoxExtend7);
            this.panel2.Controls.Add(this.labelExtend7);
            this.panel2.Controls.Add(this.textBoxExtend5);
            this.panel2.Controls.Add(this.labelExtend5);
            this.panel2.Controls.Add(this.textBoxExtend4);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.Edt单号);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1277, 76);
            this.panel2.TabIndex = 0;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Enabled = false;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend6.Location = new System.Drawing.Point(372, 42);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.Size = new System.Drawing.Size(201, 29);
            this.textBoxExtend6.TabIndex = 226;
            this.textBoxExtend6.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(293, 46);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(74, 21);
            this.labelExtend6.TabIndex = 225;
            this.labelExtend6.Text = "联系电话";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Enabled = false;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend7.Location = new System.Drawing.Point(89, 41);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.Size = new System.Drawing.Size(201, 29);
            this.textBoxExtend7.TabIndex = 224;
            this.textBoxExtend7.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(10, 45);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(74, 21);
            this.labelExtend7.TabIndex = 223;
            this.labelExtend7.Text = "联系姓名";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Enabled = false;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend5.Location = new System.Drawing.Point(656, 7);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new System.Drawing.Size(201, 29);
            this.textBoxExtend5.TabIndex = 222;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(577, 11);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(74, 21);
            this.labelExtend5.TabIndex = 221;
            this.labelExtend5.Text = "入住状态";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Enabled = false;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend4.Location = new System.Drawing.Point(372, 7);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(201, 29);
            this.textBoxExtend4.TabIndex = 220;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(293, 11);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(74, 21);
            this.labelExtend4.TabIndex = 219;
            this.labelExtend4.Text = "登记时间";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt单号
            // 
            this.Edt单号.BackColor = System.Drawing.SystemColors.Window;
            this.Edt单号.Enabled = false;
            this.Edt单号.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt单号.Location = new System.Drawing.Point(89, 6);
            this.Edt单号.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt单号.Name = "Edt单号";
            this.Edt单号.Size = new System.Drawing.Size(201, 29);
            this.Edt单号.TabIndex = 218;
            this.Edt单号.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(10, 10);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(74, 21);
            this.labelExtend3.TabIndex = 217;
            this.labelExtend3.Text = "入住单号";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend3.Location = new System.Drawing.Point(530, 7);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(141, 37);
            this.textBoxExtend3.TabIndex = 230;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(428, 10);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(101, 30);
            this.labelExtend2.TabIndex = 229;
            this.labelExtend2.Text = "预存余额";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 422);
            this.splitter1.Margin = new System.Windows.Forms.Padding(5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1285, 5);
            this.splitter1.TabIndex = 162;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.取消ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 750);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1285, 35);
            this.menuStrip1.TabIndex = 227;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(120, 31);
            this.toolStripMenuItem1.Text = "确定入住";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.取消ToolStripMenuItem.Text = "取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBoxExtend3);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.Edt应交款);
            this.panel3.Controls.Add(this.labelExtend15);
            this.panel3.Controls.Add(this.labelExtend20);
            this.panel3.Controls.Add(this.Edt实交款);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 700);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1285, 50);
            this.panel3.TabIndex = 228;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.ForeColor = System.Drawing.Color.Black;
            this.textBoxExtend1.Location = new System.Drawing.Point(112, 7);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(84, 37);
            this.textBoxExtend1.TabIndex = 174;
            this.textBoxExtend1.Text = "0";
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(6, 10);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(101, 30);
            this.labelExtend1.TabIndex = 173;
            this.labelExtend1.Text = "房间数量";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt应交款
            // 
            this.Edt应交款.BackColor = System.Drawing.SystemColors.Window;
            this.Edt应交款.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Edt应交款.ForeColor = System.Drawing.Color.Black;
            this.Edt应交款.Location = new System.Drawing.Point(306, 7);
            this.Edt应交款.Margin = new System.Windows.Forms.Padding(4);
            this.Edt应交款.Name = "Edt应交款";
            this.Edt应交款.ReadOnly = true;
            this.Edt应交款.Size = new System.Drawing.Size(116, 37);
            this.Edt应交款.TabIndex = 100;
            this.Edt应交款.Text = "0";
            this.Edt应交款.TextLen = 0;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(200, 10);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(101, 30);
            this.labelExtend15.TabIndex = 99;
            this.labelExtend15.Text = "应收金额";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.Color.Maroon;
            this.labelExtend20.Location = new System.Drawing.Point(680, 10);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(101, 30);
            this.labelExtend20.TabIndex = 99;
            this.labelExtend20.Text = "实收金额";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt实交款
            // 
            this.Edt实交款.BackColor = System.Drawing.SystemColors.Window;
            this.Edt实交款.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Edt实交款.ForeColor = System.Drawing.Color.OrangeRed;
            this.Edt实交款.Location = new System.Drawing.Point(785, 7);
            this.Edt实交款.Margin = new System.Windows.Forms.Padding(4);
            this.Edt实交款.Name = "Edt实交款";
            this.Edt实交款.Size = new System.Drawing.Size(143, 37);
            this.Edt实交款.TabIndex = 172;
            this.Edt实交款.Text = "0";
            this.Edt实交款.TextLen = 0;
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage7);
            this.tabControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl7.Location = new System.Drawing.Point(0, 427);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(1285, 273);
            this.tabControl7.TabIndex = 111;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridViewExtend4);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1277, 240);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "租金金额计划清单";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend4
            // 
            this.dataGridViewExtend4.AllowUserToAddRows = false;
            this.dataGridViewExtend4.AllowUserToDeleteRows = false;
            this.dataGridViewExtend4.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend4.ColumnHeadersHeight = 40;
            this.dataGridViewExtend4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col租金单号,
            this.Column5,
            this.Col日期,
            this.Column1,
            this.Col参考价格,
            this.Col最低价格,
            this.Col生效价格});
            this.dataGridViewExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend4.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend4.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend4.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend4.MultiSelect = false;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend4.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewExtend4.RowHeadersVisible = false;
            this.dataGridViewExtend4.RowHeadersWidth = 50;
            this.dataGridViewExtend4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend4.RowTemplate.Height = 30;
            this.dataGridViewExtend4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend4.Size = new System.Drawing.Size(1277, 240);
            this.dataGridViewExtend4.TabIndex = 235;
            this.dataGridViewExtend4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend4_CellValueChanged);
            this.dataGridViewExtend4.MouseLeave += new System.EventHandler(this.dataGridViewExtend4_MouseLeave);
            // 
            // Col租金单号
            // 
            this.Col租金单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租金单号.HeaderText = "租金单号";
            this.Col租金单号.Name = "Col租金单号";
            this.Col租金单号.ReadOnly = true;
            this.Col租金单号.Visible = false;
            this.Col租金单号.Width = 94;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.HeaderText = "房号";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 64;
            // 
            // Col日期
            // 
            this.Col日期.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col日期.HeaderText = "日期";
            this.Col日期.Name = "Col日期";
            this.Col日期.ReadOnly = true;
            this.Col日期.Width = 64;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "价格类型";
            this.Column1.HeaderText = "价格类型";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 94;
            // 
            // Col参考价格
            // 
            this.Col参考价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col参考价格.DataPropertyName = "参考价格";
            this.Col参考价格.HeaderText = "参考价格";
            this.Col参考价格.Name = "Col参考价格";
            this.Col参考价格.ReadOnly = true;
            this.Col参考价格.Width = 94;
            // 
            // Col最低价格
            // 
            this.Col最低价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col最低价格.HeaderText = "最低价格";
            this.Col最低价格.Name = "Col最低价格";
            this.Col最低价格.ReadOnly = true;
            this.Col最低价格.Width = 94;
            // 
            // Col生效价格
            // 
            this.Col生效价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.SandyBrown;
            this.Col生效价格.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col生效价格.HeaderText = "生效价格(点击编辑)";
            this.Col生效价格.Name = "Col生效价格";
            this.Col生效价格.Width = 164;
            // 
            // Frm预订入住
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1285, 785);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl7);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm预订入住";
            this.Text = "预订入住";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl5.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl7.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private ButtonExtend buttonExtend1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage5;
        private DataGridViewExtend dataGridViewExtend5;
        private System.Windows.Forms.Panel panel2;
        private TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private TextBoxExtend textBoxExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private TextBoxExtend textBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private TextBoxExtend Edt单号;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private TextBoxExtend Edt应交款;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private TextBoxExtend Edt实交款;
        private System.Windows.Forms.TabControl tabControl7;
        private System.Windows.Forms.TabPage tabPage7;
        public DataGridViewExtend dataGridViewExtend4;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择入住;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房间ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房间类型ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col入住计划单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房间类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col计划入住日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col入住日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退房日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col押金;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租金;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col小计金额;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col人员登记;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col人员;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col发房卡;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房卡;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col提前入住;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col新申请标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租金单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col参考价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col最低价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col生效价格;
    }
}
