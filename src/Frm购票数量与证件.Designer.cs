namespace DotNet.WinForm
{
    partial class Frm购票数量与证件
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm购票数量与证件));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.GridSFZ = new DataGridViewExtend();
            this.Co证件规则ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col人员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col手机号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件规则 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col监护人ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col监护人描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Tab监护人 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.Col监护人证件姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col监护人证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col监护人ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除2 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt监护人 = new TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Chk监护人 = new System.Windows.Forms.CheckBox();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend5 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.buttonExtend3 = new ButtonExtend();
            this.Edt证件地址 = new TextBoxExtend();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend4 = new ButtonExtend();
            this.Edt证件类型 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt手机号码 = new TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt证件号码 = new TextBoxExtend();
            this.Edt证件姓名 = new TextBoxExtend();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.Col规则ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col规则名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col地址限制 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号码前缀 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col最小年龄 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col最大年龄 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col可阅读器录入 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col可手输录入 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col人员入库分组ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbltip = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt票数 = new TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend2 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.跳过此步骤ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excel导入模板下载ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxExtend2 = new TextBoxExtend();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Edt价格 = new TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt证件数 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend7 = new ButtonExtend();
            this.buttonExtend6 = new ButtonExtend();
            this.panel4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSFZ)).BeginInit();
            this.Tab监护人.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tabControl2);
            this.panel4.Controls.Add(this.Tab监护人);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(931, 592);
            this.panel4.TabIndex = 6;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 297);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(931, 170);
            this.tabControl2.TabIndex = 193;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.GridSFZ);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(923, 133);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "购票证件列表";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // GridSFZ
            // 
            this.GridSFZ.AllowUserToAddRows = false;
            this.GridSFZ.AllowUserToDeleteRows = false;
            this.GridSFZ.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridSFZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridSFZ.ColumnHeadersHeight = 40;
            this.GridSFZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridSFZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Co证件规则ID,
            this.Col人员ID,
            this.Col证件姓名,
            this.Col证件号码,
            this.Col手机号码,
            this.Col证件类型,
            this.Col证件规则,
            this.Col监护人ID2,
            this.Col监护人描述,
            this.Col移除});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSFZ.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridSFZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSFZ.EnableHeadersVisualStyles = false;
            this.GridSFZ.Location = new System.Drawing.Point(0, 0);
            this.GridSFZ.MultiSelect = false;
            this.GridSFZ.Name = "GridSFZ";
            this.GridSFZ.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridSFZ.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridSFZ.RowHeadersWidth = 50;
            this.GridSFZ.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridSFZ.RowTemplate.Height = 30;
            this.GridSFZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridSFZ.Size = new System.Drawing.Size(923, 133);
            this.GridSFZ.TabIndex = 67;
            this.GridSFZ.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridSFZ_CellContentClick);
            this.GridSFZ.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.GridSFZ_RowsAdded);
            this.GridSFZ.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GridSFZ_RowsRemoved);
            // 
            // Co证件规则ID
            // 
            this.Co证件规则ID.HeaderText = "折扣方案ID";
            this.Co证件规则ID.Name = "Co证件规则ID";
            this.Co证件规则ID.Visible = false;
            // 
            // Col人员ID
            // 
            this.Col人员ID.HeaderText = "人员ID";
            this.Col人员ID.Name = "Col人员ID";
            this.Col人员ID.Visible = false;
            // 
            // Col证件姓名
            // 
            this.Col证件姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件姓名.HeaderText = "证件姓名";
            this.Col证件姓名.Name = "Col证件姓名";
            this.Col证件姓名.ReadOnly = true;
            this.Col证件姓名.Width = 107;
            // 
            // Col证件号码
            // 
            this.Col证件号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号码.HeaderText = "证件号码";
            this.Col证件号码.Name = "Col证件号码";
            this.Col证件号码.ReadOnly = true;
            this.Col证件号码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col证件号码.Width = 88;
            // 
            // Col手机号码
            // 
            this.Col手机号码.HeaderText = "手机号码";
            this.Col手机号码.Name = "Col手机号码";
            // 
            // Col证件类型
            // 
            this.Col证件类型.HeaderText = "证件类型";
            this.Col证件类型.Name = "Col证件类型";
            // 
            // Col证件规则
            // 
            this.Col证件规则.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件规则.HeaderText = "证件规则";
            this.Col证件规则.Name = "Col证件规则";
            this.Col证件规则.ReadOnly = true;
            this.Col证件规则.Width = 107;
            // 
            // Col监护人ID2
            // 
            this.Col监护人ID2.HeaderText = "监护人ID";
            this.Col监护人ID2.Name = "Col监护人ID2";
            this.Col监护人ID2.Visible = false;
            // 
            // Col监护人描述
            // 
            this.Col监护人描述.HeaderText = "监护人描述";
            this.Col监护人描述.Name = "Col监护人描述";
            this.Col监护人描述.Visible = false;
            // 
            // Col移除
            // 
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.ReadOnly = true;
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 80;
            // 
            // Tab监护人
            // 
            this.Tab监护人.Controls.Add(this.tabPage1);
            this.Tab监护人.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Tab监护人.Location = new System.Drawing.Point(0, 467);
            this.Tab监护人.Name = "Tab监护人";
            this.Tab监护人.SelectedIndex = 0;
            this.Tab监护人.Size = new System.Drawing.Size(931, 125);
            this.Tab监护人.TabIndex = 107;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(923, 88);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "监护人信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col监护人证件姓名,
            this.Col监护人证件号码,
            this.dataGridViewTextBoxColumn10,
            this.Col监护人ID,
            this.Col移除2});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewExtend1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(194, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(729, 88);
            this.dataGridViewExtend1.TabIndex = 106;
            this.dataGridViewExtend1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick);
            // 
            // Col监护人证件姓名
            // 
            this.Col监护人证件姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col监护人证件姓名.HeaderText = "证件姓名";
            this.Col监护人证件姓名.Name = "Col监护人证件姓名";
            this.Col监护人证件姓名.ReadOnly = true;
            this.Col监护人证件姓名.Width = 107;
            // 
            // Col监护人证件号码
            // 
            this.Col监护人证件号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col监护人证件号码.HeaderText = "证件号码";
            this.Col监护人证件号码.Name = "Col监护人证件号码";
            this.Col监护人证件号码.ReadOnly = true;
            this.Col监护人证件号码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col监护人证件号码.Width = 88;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "手机号码";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // Col监护人ID
            // 
            this.Col监护人ID.HeaderText = "监护人ID";
            this.Col监护人ID.Name = "Col监护人ID";
            this.Col监护人ID.Visible = false;
            // 
            // Col移除2
            // 
            this.Col移除2.HeaderText = "移除";
            this.Col移除2.Image = ((System.Drawing.Image)(resources.GetObject("Col移除2.Image")));
            this.Col移除2.Name = "Col移除2";
            this.Col移除2.ReadOnly = true;
            this.Col移除2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除2.Text = null;
            this.Col移除2.Width = 80;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Controls.Add(this.Edt监护人);
            this.panel7.Controls.Add(this.labelExtend6);
            this.panel7.Controls.Add(this.labelExtend15);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(194, 88);
            this.panel7.TabIndex = 192;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(6, 49);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(182, 31);
            this.labelExtend8.TabIndex = 198;
            this.labelExtend8.Text = "监护人证件信息";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt监护人
            // 
            this.Edt监护人.BackColor = System.Drawing.SystemColors.Window;
            this.Edt监护人.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.Edt监护人.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.Edt监护人.Location = new System.Drawing.Point(93, 5);
            this.Edt监护人.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt监护人.Name = "Edt监护人";
            this.Edt监护人.ReadOnly = true;
            this.Edt监护人.Size = new System.Drawing.Size(46, 39);
            this.Edt监护人.TabIndex = 197;
            this.Edt监护人.Text = "0";
            this.Edt监护人.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Edt监护人.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(140, 8);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(38, 31);
            this.labelExtend6.TabIndex = 192;
            this.labelExtend6.Text = "位";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(4, 8);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(86, 31);
            this.labelExtend15.TabIndex = 191;
            this.labelExtend15.Text = "需录入";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(931, 154);
            this.panel2.TabIndex = 105;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.Chk监护人);
            this.panel6.Controls.Add(this.textBoxExtend1);
            this.panel6.Controls.Add(this.labelExtend4);
            this.panel6.Controls.Add(this.buttonExtend5);
            this.panel6.Controls.Add(this.buttonExtend1);
            this.panel6.Controls.Add(this.buttonExtend3);
            this.panel6.Controls.Add(this.Edt证件地址);
            this.panel6.Controls.Add(this.labelExtend19);
            this.panel6.Controls.Add(this.buttonExtend4);
            this.panel6.Controls.Add(this.Edt证件类型);
            this.panel6.Controls.Add(this.labelExtend10);
            this.panel6.Controls.Add(this.Edt手机号码);
            this.panel6.Controls.Add(this.labelExtend9);
            this.panel6.Controls.Add(this.labelExtend5);
            this.panel6.Controls.Add(this.labelExtend3);
            this.panel6.Controls.Add(this.Edt证件号码);
            this.panel6.Controls.Add(this.Edt证件姓名);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(929, 152);
            this.panel6.TabIndex = 179;
            // 
            // Chk监护人
            // 
            this.Chk监护人.AutoSize = true;
            this.Chk监护人.BackColor = System.Drawing.Color.LavenderBlush;
            this.Chk监护人.Location = new System.Drawing.Point(649, 116);
            this.Chk监护人.Name = "Chk监护人";
            this.Chk监护人.Size = new System.Drawing.Size(119, 28);
            this.Chk监护人.TabIndex = 193;
            this.Chk监护人.Text = "录为监护人";
            this.Chk监护人.UseVisualStyleBackColor = false;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend1.Location = new System.Drawing.Point(94, 6);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend1.Multiline = true;
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(537, 32);
            this.textBoxExtend1.TabIndex = 192;
            this.textBoxExtend1.TextLen = 0;
            this.textBoxExtend1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend1_KeyPress);
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(4, 8);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 191;
            this.labelExtend4.Text = "电子证件";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.import;
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(789, 5);
            this.buttonExtend5.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(133, 45);
            this.buttonExtend5.TabIndex = 190;
            this.buttonExtend5.Text = "粘贴板录入";
            this.buttonExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = false;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(789, 53);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(133, 45);
            this.buttonExtend1.TabIndex = 177;
            this.buttonExtend1.Text = "选择人员档案";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(789, 103);
            this.buttonExtend3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(133, 45);
            this.buttonExtend3.TabIndex = 189;
            this.buttonExtend3.Text = "Excel导入";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = false;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // Edt证件地址
            // 
            this.Edt证件地址.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件地址.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt证件地址.Location = new System.Drawing.Point(94, 115);
            this.Edt证件地址.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt证件地址.Multiline = true;
            this.Edt证件地址.Name = "Edt证件地址";
            this.Edt证件地址.Size = new System.Drawing.Size(537, 32);
            this.Edt证件地址.TabIndex = 188;
            this.Edt证件地址.TextLen = 0;
            this.Edt证件地址.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edt证件姓名_KeyDown);
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend19.Location = new System.Drawing.Point(4, 118);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(82, 24);
            this.labelExtend19.TabIndex = 187;
            this.labelExtend19.Text = "证件地址";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(649, 37);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(80, 69);
            this.buttonExtend4.TabIndex = 178;
            this.buttonExtend4.Text = "添加\r\n人员";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = false;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // Edt证件类型
            // 
            this.Edt证件类型.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件类型.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt证件类型.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt证件类型.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt证件类型.FormattingEnabled = true;
            this.Edt证件类型.Location = new System.Drawing.Point(94, 44);
            this.Edt证件类型.Name = "Edt证件类型";
            this.Edt证件类型.Size = new System.Drawing.Size(195, 32);
            this.Edt证件类型.TabIndex = 186;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(4, 47);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(82, 24);
            this.labelExtend10.TabIndex = 185;
            this.labelExtend10.Text = "证件类型";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt手机号码
            // 
            this.Edt手机号码.BackColor = System.Drawing.SystemColors.Window;
            this.Edt手机号码.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt手机号码.Location = new System.Drawing.Point(94, 80);
            this.Edt手机号码.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt手机号码.Name = "Edt手机号码";
            this.Edt手机号码.Size = new System.Drawing.Size(195, 31);
            this.Edt手机号码.TabIndex = 184;
            this.Edt手机号码.TextLen = 0;
            this.Edt手机号码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edt证件姓名_KeyDown);
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(4, 82);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 183;
            this.labelExtend9.Text = "手机号码";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(341, 82);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 179;
            this.labelExtend5.Text = "证件号码";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(340, 47);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 180;
            this.labelExtend3.Text = "证件姓名";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt证件号码
            // 
            this.Edt证件号码.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件号码.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt证件号码.Location = new System.Drawing.Point(432, 80);
            this.Edt证件号码.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt证件号码.Name = "Edt证件号码";
            this.Edt证件号码.Size = new System.Drawing.Size(199, 31);
            this.Edt证件号码.TabIndex = 182;
            this.Edt证件号码.TextLen = 0;
            this.Edt证件号码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edt证件姓名_KeyDown);
            // 
            // Edt证件姓名
            // 
            this.Edt证件姓名.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件姓名.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt证件姓名.Location = new System.Drawing.Point(432, 44);
            this.Edt证件姓名.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt证件姓名.Name = "Edt证件姓名";
            this.Edt证件姓名.Size = new System.Drawing.Size(199, 31);
            this.Edt证件姓名.TabIndex = 181;
            this.Edt证件姓名.TextLen = 0;
            this.Edt证件姓名.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edt证件姓名_KeyDown);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.tabControl3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(931, 143);
            this.panel5.TabIndex = 68;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(931, 143);
            this.tabControl3.TabIndex = 194;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend2);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(923, 106);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "允许购票证件规则";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col规则ID,
            this.Col规则名称,
            this.Col地址限制,
            this.Col证件号码前缀,
            this.Col最小年龄,
            this.Col最大年龄,
            this.Col可阅读器录入,
            this.Col可手输录入,
            this.Col人员入库分组ID});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewExtend2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(923, 106);
            this.dataGridViewExtend2.TabIndex = 67;
            // 
            // Col规则ID
            // 
            this.Col规则ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col规则ID.DataPropertyName = "规则ID";
            this.Col规则ID.HeaderText = "规则ID";
            this.Col规则ID.Name = "Col规则ID";
            this.Col规则ID.ReadOnly = true;
            this.Col规则ID.Visible = false;
            this.Col规则ID.Width = 90;
            // 
            // Col规则名称
            // 
            this.Col规则名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col规则名称.DataPropertyName = "规则名称";
            this.Col规则名称.HeaderText = "规则名称";
            this.Col规则名称.Name = "Col规则名称";
            this.Col规则名称.ReadOnly = true;
            this.Col规则名称.Width = 107;
            // 
            // Col地址限制
            // 
            this.Col地址限制.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col地址限制.DataPropertyName = "地址限制";
            this.Col地址限制.HeaderText = "地址限制";
            this.Col地址限制.Name = "Col地址限制";
            this.Col地址限制.ReadOnly = true;
            this.Col地址限制.Width = 107;
            // 
            // Col证件号码前缀
            // 
            this.Col证件号码前缀.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号码前缀.DataPropertyName = "证件号码前缀";
            this.Col证件号码前缀.HeaderText = "证件号码前缀";
            this.Col证件号码前缀.Name = "Col证件号码前缀";
            this.Col证件号码前缀.ReadOnly = true;
            this.Col证件号码前缀.Width = 143;
            // 
            // Col最小年龄
            // 
            this.Col最小年龄.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col最小年龄.DataPropertyName = "最小年龄";
            this.Col最小年龄.HeaderText = "最小年龄";
            this.Col最小年龄.Name = "Col最小年龄";
            this.Col最小年龄.ReadOnly = true;
            this.Col最小年龄.Width = 107;
            // 
            // Col最大年龄
            // 
            this.Col最大年龄.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col最大年龄.DataPropertyName = "最大年龄";
            this.Col最大年龄.HeaderText = "最大年龄";
            this.Col最大年龄.Name = "Col最大年龄";
            this.Col最大年龄.ReadOnly = true;
            this.Col最大年龄.Width = 107;
            // 
            // Col可阅读器录入
            // 
            this.Col可阅读器录入.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col可阅读器录入.DataPropertyName = "可阅读器录入";
            this.Col可阅读器录入.FalseValue = "0";
            this.Col可阅读器录入.HeaderText = "可阅读器录入";
            this.Col可阅读器录入.Name = "Col可阅读器录入";
            this.Col可阅读器录入.ReadOnly = true;
            this.Col可阅读器录入.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col可阅读器录入.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col可阅读器录入.TrueValue = "1";
            this.Col可阅读器录入.Visible = false;
            this.Col可阅读器录入.Width = 143;
            // 
            // Col可手输录入
            // 
            this.Col可手输录入.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col可手输录入.DataPropertyName = "可手输录入";
            this.Col可手输录入.FalseValue = "0";
            this.Col可手输录入.HeaderText = "可手输录入";
            this.Col可手输录入.Name = "Col可手输录入";
            this.Col可手输录入.ReadOnly = true;
            this.Col可手输录入.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col可手输录入.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col可手输录入.TrueValue = "1";
            this.Col可手输录入.Visible = false;
            this.Col可手输录入.Width = 125;
            // 
            // Col人员入库分组ID
            // 
            this.Col人员入库分组ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col人员入库分组ID.DataPropertyName = "人员入库分组ID";
            this.Col人员入库分组ID.HeaderText = "人员入库分组ID";
            this.Col人员入库分组ID.Name = "Col人员入库分组ID";
            this.Col人员入库分组ID.ReadOnly = true;
            this.Col人员入库分组ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col人员入库分组ID.Visible = false;
            this.Col人员入库分组ID.Width = 143;
            // 
            // lbltip
            // 
            this.lbltip.BackColor = System.Drawing.Color.Transparent;
            this.lbltip.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbltip.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.lbltip.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbltip.Location = new System.Drawing.Point(781, 0);
            this.lbltip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbltip.Name = "lbltip";
            this.lbltip.Size = new System.Drawing.Size(150, 42);
            this.lbltip.TabIndex = 179;
            this.lbltip.Text = "1票/2证";
            this.lbltip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt票数
            // 
            this.Edt票数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票数.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold);
            this.Edt票数.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.Edt票数.Location = new System.Drawing.Point(318, 8);
            this.Edt票数.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt票数.Name = "Edt票数";
            this.Edt票数.ReadOnly = true;
            this.Edt票数.Size = new System.Drawing.Size(86, 60);
            this.Edt票数.TabIndex = 186;
            this.Edt票数.Text = "0";
            this.Edt票数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Edt票数.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 30F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(210, 11);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(103, 52);
            this.labelExtend7.TabIndex = 185;
            this.labelExtend7.Text = "票数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(117, 31);
            this.buttonExtend2.Text = "确定(F1)";
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.取消ToolStripMenuItem.Text = "取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // 跳过此步骤ToolStripMenuItem
            // 
            this.跳过此步骤ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.跳过此步骤ToolStripMenuItem.Name = "跳过此步骤ToolStripMenuItem";
            this.跳过此步骤ToolStripMenuItem.Size = new System.Drawing.Size(140, 31);
            this.跳过此步骤ToolStripMenuItem.Text = "跳过此步骤";
            this.跳过此步骤ToolStripMenuItem.Click += new System.EventHandler(this.跳过此步骤ToolStripMenuItem_Click);
            // 
            // excel导入模板下载ToolStripMenuItem1
            // 
            this.excel导入模板下载ToolStripMenuItem1.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.excel导入模板下载ToolStripMenuItem1.Name = "excel导入模板下载ToolStripMenuItem1";
            this.excel导入模板下载ToolStripMenuItem1.Size = new System.Drawing.Size(207, 31);
            this.excel导入模板下载ToolStripMenuItem1.Text = "Excel导入模板下载";
            this.excel导入模板下载ToolStripMenuItem1.Click += new System.EventHandler(this.excel导入模板下载ToolStripMenuItem1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxExtend2);
            this.panel1.Controls.Add(this.lbltip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(931, 42);
            this.panel1.TabIndex = 0;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend2.Location = new System.Drawing.Point(0, 0);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(781, 40);
            this.textBoxExtend2.TabIndex = 63;
            this.textBoxExtend2.Text = "所购买的票类";
            this.textBoxExtend2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxExtend2.TextLen = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.labelExtend1.ForeColor = System.Drawing.Color.LightCoral;
            this.labelExtend1.Location = new System.Drawing.Point(412, 23);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(182, 93);
            this.labelExtend1.TabIndex = 192;
            this.labelExtend1.Text = "购票数量会根据\r\n录入的证件数量\r\n进行自动调整";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.Edt价格);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.Edt证件数);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.buttonExtend7);
            this.panel3.Controls.Add(this.buttonExtend6);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.Edt票数);
            this.panel3.Controls.Add(this.labelExtend7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 634);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(931, 140);
            this.panel3.TabIndex = 7;
            // 
            // Edt价格
            // 
            this.Edt价格.BackColor = System.Drawing.SystemColors.Window;
            this.Edt价格.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold);
            this.Edt价格.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.Edt价格.Location = new System.Drawing.Point(117, 74);
            this.Edt价格.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt价格.Name = "Edt价格";
            this.Edt价格.Size = new System.Drawing.Size(287, 60);
            this.Edt价格.TabIndex = 198;
            this.Edt价格.Text = "0";
            this.Edt价格.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Edt价格.TextLen = 0;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 30F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(4, 77);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(103, 52);
            this.labelExtend11.TabIndex = 197;
            this.labelExtend11.Text = "售价";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt证件数
            // 
            this.Edt证件数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件数.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold);
            this.Edt证件数.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.Edt证件数.Location = new System.Drawing.Point(117, 8);
            this.Edt证件数.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt证件数.Name = "Edt证件数";
            this.Edt证件数.ReadOnly = true;
            this.Edt证件数.Size = new System.Drawing.Size(86, 60);
            this.Edt证件数.TabIndex = 196;
            this.Edt证件数.Text = "0";
            this.Edt证件数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Edt证件数.TextLen = 0;
            this.Edt证件数.TextChanged += new System.EventHandler(this.textBoxExtend4_TextChanged);
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 30F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(4, 11);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(103, 52);
            this.labelExtend2.TabIndex = 195;
            this.labelExtend2.Text = "证数";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.BackColor = System.Drawing.Color.GhostWhite;
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend7.Image = global::DotNet.WinForm.Properties.Resources.打叉;
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(763, 17);
            this.buttonExtend7.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(138, 105);
            this.buttonExtend7.TabIndex = 194;
            this.buttonExtend7.Text = "取消\r\n购买";
            this.buttonExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend7.UseVisualStyleBackColor = false;
            this.buttonExtend7.Click += new System.EventHandler(this.buttonExtend7_Click);
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.BackColor = System.Drawing.Color.GhostWhite;
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.打勾;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(610, 17);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(138, 105);
            this.buttonExtend6.TabIndex = 193;
            this.buttonExtend6.Text = "确定\r\n购买";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = false;
            this.buttonExtend6.Click += new System.EventHandler(this.buttonExtend6_Click);
            // 
            // Frm购票数量与证件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 774);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm购票数量与证件";
            this.Text = "录入证件购票";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCardTypeSaleSelect_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCardTypeSaleSelect_KeyDown);
            this.panel4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSFZ)).EndInit();
            this.Tab监护人.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private TextBoxExtend textBoxExtend2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        public DataGridViewExtend GridSFZ;
        private System.Windows.Forms.ToolStripMenuItem buttonExtend2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem;
        private ButtonExtend buttonExtend1;
        private System.Windows.Forms.Panel panel6;
        private TextBoxExtend Edt证件地址;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend19;
        private ButtonExtend buttonExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt证件类型;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private TextBoxExtend Edt手机号码;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend Edt证件号码;
        private TextBoxExtend Edt证件姓名;
        private ButtonExtend buttonExtend3;
        private System.Windows.Forms.ToolStripMenuItem excel导入模板下载ToolStripMenuItem1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ButtonExtend buttonExtend5;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.ToolStripMenuItem 跳过此步骤ToolStripMenuItem;
        private TextBoxExtend Edt票数;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private System.Windows.Forms.TabControl Tab监护人;
        private System.Windows.Forms.TabPage tabPage1;
        public DataGridViewExtend dataGridViewExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lbltip;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        public DataGridViewExtend dataGridViewExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.Panel panel3;
        private ButtonExtend buttonExtend7;
        private ButtonExtend buttonExtend6;
        private System.Windows.Forms.CheckBox Chk监护人;
        private TextBoxExtend Edt证件数;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col规则ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col规则名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col地址限制;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件号码前缀;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col最小年龄;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col最大年龄;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col可阅读器录入;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col可手输录入;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col人员入库分组ID;
        private System.Windows.Forms.Panel panel7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend Edt监护人;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend Edt价格;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Co证件规则ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col人员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col手机号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件规则;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col监护人ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col监护人描述;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col监护人证件姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col监护人证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col监护人ID;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除2;
    }
}
