namespace DotNet.WinForm
{
    partial class Frm退租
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm退租));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.Col明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col物品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col收费模式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col剩余未退 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col此次退租 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col单件租金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租金金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col报损数量2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col报损金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col添加报损 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col计费明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col方案ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt超时 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt起始免费时长 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt定额收费金额 = new DotNet.WinForm.TextBoxExtend();
            this.Edt单位收费金额 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt定额收费时长 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend21 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt单位收费时长 = new DotNet.WinForm.TextBoxExtend();
            this.Edt最高收费金额 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DotNet.WinForm.DataGridViewExtend();
            this.Col票类ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col报损数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col报损金额2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col报损描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBoxExtend10 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend14 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.L报损合计 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L租金合计 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L退租数量 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend27 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend26 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend25 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L报损总额 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L租金总额 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.btnPay = new DotNet.WinForm.ButtonExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.btnCancel = new DotNet.WinForm.ButtonExtend();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.tabControl6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage6);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Location = new System.Drawing.Point(0, 38);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(1173, 491);
            this.tabControl5.TabIndex = 106;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel2);
            this.tabPage6.Controls.Add(this.splitter1);
            this.tabPage6.Controls.Add(this.tabControl6);
            this.tabPage6.Controls.Add(this.panel6);
            this.tabPage6.Location = new System.Drawing.Point(4, 33);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1165, 454);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "租赁信息明细";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridViewExtend1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1165, 197);
            this.panel2.TabIndex = 109;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col明细ID,
            this.Col票类ID,
            this.Col物品名称,
            this.Col收费模式,
            this.Col剩余未退,
            this.Col此次退租,
            this.Col单件租金,
            this.Col租金金额,
            this.Col报损数量2,
            this.Col报损金额,
            this.Col添加报损,
            this.Col计费明细,
            this.Col方案ID});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1165, 197);
            this.dataGridViewExtend1.TabIndex = 77;
            this.dataGridViewExtend1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick);
            this.dataGridViewExtend1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellMouseLeave);
            this.dataGridViewExtend1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellValueChanged);
            // 
            // Col明细ID
            // 
            this.Col明细ID.HeaderText = "明细ID";
            this.Col明细ID.Name = "Col明细ID";
            this.Col明细ID.Visible = false;
            // 
            // Col票类ID
            // 
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // Col物品名称
            // 
            this.Col物品名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col物品名称.DataPropertyName = "物品名称";
            this.Col物品名称.HeaderText = "物品名称";
            this.Col物品名称.Name = "Col物品名称";
            this.Col物品名称.ReadOnly = true;
            this.Col物品名称.Width = 107;
            // 
            // Col收费模式
            // 
            this.Col收费模式.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col收费模式.HeaderText = "收费模式";
            this.Col收费模式.Name = "Col收费模式";
            this.Col收费模式.Width = 107;
            // 
            // Col剩余未退
            // 
            this.Col剩余未退.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col剩余未退.DataPropertyName = "剩余未退";
            this.Col剩余未退.HeaderText = "剩余未退";
            this.Col剩余未退.Name = "Col剩余未退";
            this.Col剩余未退.ReadOnly = true;
            this.Col剩余未退.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col剩余未退.Width = 88;
            // 
            // Col此次退租
            // 
            this.Col此次退租.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col此次退租.DataPropertyName = "此次退租";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Khaki;
            this.Col此次退租.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col此次退租.HeaderText = "此次退租(点击编辑)";
            this.Col此次退租.Name = "Col此次退租";
            this.Col此次退租.Width = 191;
            // 
            // Col单件租金
            // 
            this.Col单件租金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col单件租金.HeaderText = "单件租金";
            this.Col单件租金.Name = "Col单件租金";
            this.Col单件租金.ReadOnly = true;
            this.Col单件租金.Width = 107;
            // 
            // Col租金金额
            // 
            this.Col租金金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col租金金额.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col租金金额.HeaderText = "租金金额";
            this.Col租金金额.Name = "Col租金金额";
            this.Col租金金额.ReadOnly = true;
            this.Col租金金额.Width = 107;
            // 
            // Col报损数量2
            // 
            this.Col报损数量2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损数量2.HeaderText = "报损数量";
            this.Col报损数量2.Name = "Col报损数量2";
            this.Col报损数量2.ReadOnly = true;
            this.Col报损数量2.Width = 107;
            // 
            // Col报损金额
            // 
            this.Col报损金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col报损金额.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col报损金额.HeaderText = "报损金额";
            this.Col报损金额.Name = "Col报损金额";
            this.Col报损金额.ReadOnly = true;
            this.Col报损金额.Width = 107;
            // 
            // Col添加报损
            // 
            this.Col添加报损.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col添加报损.HeaderText = "添加报损";
            this.Col添加报损.Image = ((System.Drawing.Image)(resources.GetObject("Col添加报损.Image")));
            this.Col添加报损.Name = "Col添加报损";
            this.Col添加报损.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col添加报损.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col添加报损.Text = null;
            this.Col添加报损.Width = 107;
            // 
            // Col计费明细
            // 
            this.Col计费明细.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col计费明细.HeaderText = "计费明细";
            this.Col计费明细.Name = "Col计费明细";
            this.Col计费明细.ReadOnly = true;
            this.Col计费明细.Visible = false;
            this.Col计费明细.Width = 107;
            // 
            // Col方案ID
            // 
            this.Col方案ID.HeaderText = "方案ID";
            this.Col方案ID.Name = "Col方案ID";
            this.Col方案ID.Visible = false;
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage3);
            this.tabControl6.Controls.Add(this.tabPage1);
            this.tabControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl6.Location = new System.Drawing.Point(0, 283);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(1165, 171);
            this.tabControl6.TabIndex = 108;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tabPage3.Controls.Add(this.tabControl2);
            this.tabPage3.Controls.Add(this.labelExtend15);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1157, 134);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "租金计算明细";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl2.Location = new System.Drawing.Point(700, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(440, 192);
            this.tabControl2.TabIndex = 271;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel7);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(432, 155);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "计时收费费率";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel7.Controls.Add(this.labelExtend7);
            this.panel7.Controls.Add(this.labelExtend3);
            this.panel7.Controls.Add(this.Edt超时);
            this.panel7.Controls.Add(this.labelExtend13);
            this.panel7.Controls.Add(this.Edt起始免费时长);
            this.panel7.Controls.Add(this.labelExtend10);
            this.panel7.Controls.Add(this.Edt定额收费金额);
            this.panel7.Controls.Add(this.Edt单位收费金额);
            this.panel7.Controls.Add(this.labelExtend20);
            this.panel7.Controls.Add(this.Edt定额收费时长);
            this.panel7.Controls.Add(this.labelExtend21);
            this.panel7.Controls.Add(this.labelExtend22);
            this.panel7.Controls.Add(this.labelExtend23);
            this.panel7.Controls.Add(this.Edt单位收费时长);
            this.panel7.Controls.Add(this.Edt最高收费金额);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(432, 155);
            this.panel7.TabIndex = 169;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(216, 109);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(154, 24);
            this.labelExtend7.TabIndex = 244;
            this.labelExtend7.Text = "分钟算一单位时长";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(86, 109);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(46, 24);
            this.labelExtend3.TabIndex = 242;
            this.labelExtend3.Text = "超时";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt超时
            // 
            this.Edt超时.BackColor = System.Drawing.SystemColors.Window;
            this.Edt超时.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt超时.Location = new System.Drawing.Point(133, 105);
            this.Edt超时.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt超时.Name = "Edt超时";
            this.Edt超时.ReadOnly = true;
            this.Edt超时.Size = new System.Drawing.Size(83, 31);
            this.Edt超时.TabIndex = 243;
            this.Edt超时.TextLen = 0;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(222, 74);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(118, 24);
            this.labelExtend13.TabIndex = 241;
            this.labelExtend13.Text = "封顶收费金额";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt起始免费时长
            // 
            this.Edt起始免费时长.BackColor = System.Drawing.SystemColors.Window;
            this.Edt起始免费时长.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt起始免费时长.Location = new System.Drawing.Point(133, 5);
            this.Edt起始免费时长.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt起始免费时长.Name = "Edt起始免费时长";
            this.Edt起始免费时长.ReadOnly = true;
            this.Edt起始免费时长.Size = new System.Drawing.Size(84, 31);
            this.Edt起始免费时长.TabIndex = 234;
            this.Edt起始免费时长.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(11, 9);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(118, 24);
            this.labelExtend10.TabIndex = 229;
            this.labelExtend10.Text = "起始免费分钟";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt定额收费金额
            // 
            this.Edt定额收费金额.BackColor = System.Drawing.SystemColors.Window;
            this.Edt定额收费金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt定额收费金额.Location = new System.Drawing.Point(133, 38);
            this.Edt定额收费金额.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt定额收费金额.Name = "Edt定额收费金额";
            this.Edt定额收费金额.ReadOnly = true;
            this.Edt定额收费金额.Size = new System.Drawing.Size(84, 31);
            this.Edt定额收费金额.TabIndex = 239;
            this.Edt定额收费金额.TextLen = 0;
            // 
            // Edt单位收费金额
            // 
            this.Edt单位收费金额.BackColor = System.Drawing.SystemColors.Window;
            this.Edt单位收费金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt单位收费金额.Location = new System.Drawing.Point(133, 71);
            this.Edt单位收费金额.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt单位收费金额.Name = "Edt单位收费金额";
            this.Edt单位收费金额.Size = new System.Drawing.Size(84, 31);
            this.Edt单位收费金额.TabIndex = 240;
            this.Edt单位收费金额.TextLen = 0;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend20.Location = new System.Drawing.Point(222, 10);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(118, 24);
            this.labelExtend20.TabIndex = 227;
            this.labelExtend20.Text = "起步收费分钟";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt定额收费时长
            // 
            this.Edt定额收费时长.BackColor = System.Drawing.SystemColors.Window;
            this.Edt定额收费时长.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt定额收费时长.Location = new System.Drawing.Point(344, 5);
            this.Edt定额收费时长.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt定额收费时长.Name = "Edt定额收费时长";
            this.Edt定额收费时长.ReadOnly = true;
            this.Edt定额收费时长.Size = new System.Drawing.Size(84, 31);
            this.Edt定额收费时长.TabIndex = 233;
            this.Edt定额收费时长.TextLen = 0;
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend21.Location = new System.Drawing.Point(11, 74);
            this.labelExtend21.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(118, 24);
            this.labelExtend21.TabIndex = 237;
            this.labelExtend21.Text = "计价收费金额";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend22
            // 
            this.labelExtend22.AutoSize = true;
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend22.Location = new System.Drawing.Point(222, 41);
            this.labelExtend22.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(118, 24);
            this.labelExtend22.TabIndex = 230;
            this.labelExtend22.Text = "计价收费分钟";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend23.Location = new System.Drawing.Point(11, 42);
            this.labelExtend23.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(118, 24);
            this.labelExtend23.TabIndex = 238;
            this.labelExtend23.Text = "起步收费金额";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt单位收费时长
            // 
            this.Edt单位收费时长.BackColor = System.Drawing.SystemColors.Window;
            this.Edt单位收费时长.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt单位收费时长.Location = new System.Drawing.Point(344, 38);
            this.Edt单位收费时长.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt单位收费时长.Name = "Edt单位收费时长";
            this.Edt单位收费时长.ReadOnly = true;
            this.Edt单位收费时长.Size = new System.Drawing.Size(84, 31);
            this.Edt单位收费时长.TabIndex = 235;
            this.Edt单位收费时长.TextLen = 0;
            // 
            // Edt最高收费金额
            // 
            this.Edt最高收费金额.BackColor = System.Drawing.SystemColors.Window;
            this.Edt最高收费金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt最高收费金额.Location = new System.Drawing.Point(344, 71);
            this.Edt最高收费金额.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt最高收费金额.Name = "Edt最高收费金额";
            this.Edt最高收费金额.ReadOnly = true;
            this.Edt最高收费金额.Size = new System.Drawing.Size(84, 31);
            this.Edt最高收费金额.TabIndex = 232;
            this.Edt最高收费金额.TextLen = 0;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend15.ForeColor = System.Drawing.Color.Black;
            this.labelExtend15.Location = new System.Drawing.Point(3, 3);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(74, 189);
            this.labelExtend15.TabIndex = 270;
            this.labelExtend15.Text = "星海租赁\r\n星海租赁\r\n星海租赁\r\n星海租赁\r\n星海租赁\r\n星海租赁\r\n星海租赁\r\n星海租赁\r\n星海租赁";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend3);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1157, 183);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "物品报损";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类ID2,
            this.dataGridViewTextBoxColumn6,
            this.Col报损数量,
            this.Col报损金额2,
            this.Col移除,
            this.Col报损描述,
            this.Col已标志});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(1157, 183);
            this.dataGridViewExtend3.TabIndex = 78;
            this.dataGridViewExtend3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend3_CellClick);
            // 
            // Col票类ID2
            // 
            this.Col票类ID2.HeaderText = "票类ID";
            this.Col票类ID2.Name = "Col票类ID2";
            this.Col票类ID2.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "物品名称";
            this.dataGridViewTextBoxColumn6.HeaderText = "物品名称";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 107;
            // 
            // Col报损数量
            // 
            this.Col报损数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损数量.DataPropertyName = "剩余未退";
            this.Col报损数量.HeaderText = "报损数量";
            this.Col报损数量.Name = "Col报损数量";
            this.Col报损数量.ReadOnly = true;
            this.Col报损数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col报损数量.Width = 88;
            // 
            // Col报损金额2
            // 
            this.Col报损金额2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损金额2.DataPropertyName = "未退押金";
            this.Col报损金额2.HeaderText = "报损金额";
            this.Col报损金额2.Name = "Col报损金额2";
            this.Col报损金额2.ReadOnly = true;
            this.Col报损金额2.Width = 107;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 71;
            // 
            // Col报损描述
            // 
            this.Col报损描述.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损描述.HeaderText = "报损描述";
            this.Col报损描述.Name = "Col报损描述";
            this.Col报损描述.ReadOnly = true;
            this.Col报损描述.Width = 107;
            // 
            // Col已标志
            // 
            this.Col已标志.HeaderText = "已标志";
            this.Col已标志.Name = "Col已标志";
            this.Col已标志.Visible = false;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel6.Controls.Add(this.comboBox1);
            this.panel6.Controls.Add(this.textBoxExtend10);
            this.panel6.Controls.Add(this.labelExtend14);
            this.panel6.Controls.Add(this.buttonExtend3);
            this.panel6.Controls.Add(this.textBoxExtend14);
            this.panel6.Controls.Add(this.labelExtend18);
            this.panel6.Controls.Add(this.labelExtend4);
            this.panel6.Controls.Add(this.labelExtend5);
            this.panel6.Controls.Add(this.textBoxExtend3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1165, 81);
            this.panel6.TabIndex = 107;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(86, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(237, 32);
            this.comboBox1.TabIndex = 251;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Location = new System.Drawing.Point(598, 39);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.ReadOnly = true;
            this.textBoxExtend10.Size = new System.Drawing.Size(160, 31);
            this.textBoxExtend10.TabIndex = 248;
            this.textBoxExtend10.Text = "5天12小时30分";
            this.textBoxExtend10.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(496, 43);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(100, 24);
            this.labelExtend14.TabIndex = 247;
            this.labelExtend14.Tag = "0";
            this.labelExtend14.Text = "租赁总时长";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(338, 38);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(150, 34);
            this.buttonExtend3.TabIndex = 246;
            this.buttonExtend3.Text = "更改退租时间";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // textBoxExtend14
            // 
            this.textBoxExtend14.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend14.Location = new System.Drawing.Point(86, 39);
            this.textBoxExtend14.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend14.Name = "textBoxExtend14";
            this.textBoxExtend14.ReadOnly = true;
            this.textBoxExtend14.Size = new System.Drawing.Size(237, 31);
            this.textBoxExtend14.TabIndex = 61;
            this.textBoxExtend14.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(2, 42);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(82, 24);
            this.labelExtend18.TabIndex = 60;
            this.labelExtend18.Tag = "0";
            this.labelExtend18.Text = "退租时间";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(4, 8);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 60;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "租赁单号";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(339, 8);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 62;
            this.labelExtend5.Tag = "0";
            this.labelExtend5.Text = "租赁时间";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Location = new System.Drawing.Point(422, 5);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(219, 31);
            this.textBoxExtend3.TabIndex = 63;
            this.textBoxExtend3.Text = "2012-89-22 88:22:22";
            this.textBoxExtend3.TextLen = 0;
            // 
            // L报损合计
            // 
            this.L报损合计.AutoSize = true;
            this.L报损合计.BackColor = System.Drawing.Color.Transparent;
            this.L报损合计.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.L报损合计.ForeColor = System.Drawing.Color.Black;
            this.L报损合计.Location = new System.Drawing.Point(612, 1);
            this.L报损合计.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L报损合计.Name = "L报损合计";
            this.L报损合计.Size = new System.Drawing.Size(162, 39);
            this.L报损合计.TabIndex = 275;
            this.L报损合计.Text = "￥9999.00";
            this.L报损合计.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(497, 5);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(110, 31);
            this.labelExtend6.TabIndex = 274;
            this.labelExtend6.Text = "报损合计";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L租金合计
            // 
            this.L租金合计.AutoSize = true;
            this.L租金合计.BackColor = System.Drawing.Color.Transparent;
            this.L租金合计.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.L租金合计.ForeColor = System.Drawing.Color.Black;
            this.L租金合计.Location = new System.Drawing.Point(329, 1);
            this.L租金合计.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L租金合计.Name = "L租金合计";
            this.L租金合计.Size = new System.Drawing.Size(162, 39);
            this.L租金合计.TabIndex = 271;
            this.L租金合计.Text = "￥9999.00";
            this.L租金合计.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(214, 5);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(110, 31);
            this.labelExtend8.TabIndex = 270;
            this.labelExtend8.Text = "租金合计";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L退租数量
            // 
            this.L退租数量.AutoSize = true;
            this.L退租数量.BackColor = System.Drawing.Color.Transparent;
            this.L退租数量.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.L退租数量.ForeColor = System.Drawing.Color.Black;
            this.L退租数量.Location = new System.Drawing.Point(120, 1);
            this.L退租数量.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L退租数量.Name = "L退租数量";
            this.L退租数量.Size = new System.Drawing.Size(89, 39);
            this.L退租数量.TabIndex = 273;
            this.L退租数量.Text = "1000";
            this.L退租数量.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(5, 5);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(110, 31);
            this.labelExtend12.TabIndex = 272;
            this.labelExtend12.Text = "退租数量";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.Controls.Add(this.labelExtend17);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.labelExtend25);
            this.panel5.Controls.Add(this.labelExtend24);
            this.panel5.Controls.Add(this.labelExtend19);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.btnPay);
            this.panel5.Controls.Add(this.labelExtend2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 529);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1173, 205);
            this.panel5.TabIndex = 105;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("楷体", 25F, System.Drawing.FontStyle.Bold);
            this.labelExtend17.ForeColor = System.Drawing.Color.BlueViolet;
            this.labelExtend17.Location = new System.Drawing.Point(4, 160);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(155, 34);
            this.labelExtend17.TabIndex = 282;
            this.labelExtend17.Text = "退租描述";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.L报损合计);
            this.panel9.Controls.Add(this.labelExtend12);
            this.panel9.Controls.Add(this.labelExtend6);
            this.panel9.Controls.Add(this.L退租数量);
            this.panel9.Controls.Add(this.L租金合计);
            this.panel9.Controls.Add(this.labelExtend8);
            this.panel9.Location = new System.Drawing.Point(166, 55);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(785, 44);
            this.panel9.TabIndex = 281;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.labelExtend16);
            this.panel8.Controls.Add(this.labelExtend27);
            this.panel8.Controls.Add(this.textBoxExtend2);
            this.panel8.Controls.Add(this.labelExtend26);
            this.panel8.Location = new System.Drawing.Point(166, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(785, 44);
            this.panel8.TabIndex = 280;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.labelExtend16.ForeColor = System.Drawing.Color.Black;
            this.labelExtend16.Location = new System.Drawing.Point(450, 2);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(162, 39);
            this.labelExtend16.TabIndex = 285;
            this.labelExtend16.Text = "￥9999.00";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend27
            // 
            this.labelExtend27.AutoSize = true;
            this.labelExtend27.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend27.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend27.Location = new System.Drawing.Point(335, 5);
            this.labelExtend27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend27.Name = "labelExtend27";
            this.labelExtend27.Size = new System.Drawing.Size(110, 31);
            this.labelExtend27.TabIndex = 284;
            this.labelExtend27.Text = "入账报损";
            this.labelExtend27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.AutoSize = true;
            this.textBoxExtend2.BackColor = System.Drawing.Color.Transparent;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.textBoxExtend2.ForeColor = System.Drawing.Color.Black;
            this.textBoxExtend2.Location = new System.Drawing.Point(120, 2);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(162, 39);
            this.textBoxExtend2.TabIndex = 283;
            this.textBoxExtend2.Text = "￥9999.00";
            this.textBoxExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend26
            // 
            this.labelExtend26.AutoSize = true;
            this.labelExtend26.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend26.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend26.Location = new System.Drawing.Point(5, 5);
            this.labelExtend26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend26.Name = "labelExtend26";
            this.labelExtend26.Size = new System.Drawing.Size(110, 31);
            this.labelExtend26.TabIndex = 282;
            this.labelExtend26.Text = "入账租金";
            this.labelExtend26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend25
            // 
            this.labelExtend25.AutoSize = true;
            this.labelExtend25.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend25.Font = new System.Drawing.Font("楷体", 25F, System.Drawing.FontStyle.Bold);
            this.labelExtend25.ForeColor = System.Drawing.Color.BlueViolet;
            this.labelExtend25.Location = new System.Drawing.Point(5, 60);
            this.labelExtend25.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend25.Name = "labelExtend25";
            this.labelExtend25.Size = new System.Drawing.Size(155, 34);
            this.labelExtend25.TabIndex = 279;
            this.labelExtend25.Text = "此次退租";
            this.labelExtend25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend24
            // 
            this.labelExtend24.AutoSize = true;
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("楷体", 25F, System.Drawing.FontStyle.Bold);
            this.labelExtend24.ForeColor = System.Drawing.Color.BlueViolet;
            this.labelExtend24.Location = new System.Drawing.Point(5, 9);
            this.labelExtend24.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(155, 34);
            this.labelExtend24.TabIndex = 278;
            this.labelExtend24.Text = "已退入账";
            this.labelExtend24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("楷体", 25F, System.Drawing.FontStyle.Bold);
            this.labelExtend19.ForeColor = System.Drawing.Color.BlueViolet;
            this.labelExtend19.Location = new System.Drawing.Point(5, 111);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(155, 34);
            this.labelExtend19.TabIndex = 277;
            this.labelExtend19.Text = "合计汇总";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labelExtend9);
            this.panel4.Controls.Add(this.L报损总额);
            this.panel4.Controls.Add(this.L租金总额);
            this.panel4.Controls.Add(this.labelExtend11);
            this.panel4.Location = new System.Drawing.Point(166, 106);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(785, 44);
            this.panel4.TabIndex = 276;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(5, 6);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(158, 31);
            this.labelExtend9.TabIndex = 270;
            this.labelExtend9.Text = "入账租金合计";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L报损总额
            // 
            this.L报损总额.AutoSize = true;
            this.L报损总额.BackColor = System.Drawing.Color.Transparent;
            this.L报损总额.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.L报损总额.ForeColor = System.Drawing.Color.Black;
            this.L报损总额.Location = new System.Drawing.Point(500, 2);
            this.L报损总额.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L报损总额.Name = "L报损总额";
            this.L报损总额.Size = new System.Drawing.Size(162, 39);
            this.L报损总额.TabIndex = 275;
            this.L报损总额.Text = "￥9999.00";
            this.L报损总额.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L租金总额
            // 
            this.L租金总额.AutoSize = true;
            this.L租金总额.BackColor = System.Drawing.Color.Transparent;
            this.L租金总额.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.L租金总额.ForeColor = System.Drawing.Color.Black;
            this.L租金总额.Location = new System.Drawing.Point(171, 1);
            this.L租金总额.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L租金总额.Name = "L租金总额";
            this.L租金总额.Size = new System.Drawing.Size(162, 39);
            this.L租金总额.TabIndex = 271;
            this.L租金总额.Text = "￥9999.00";
            this.L租金总额.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(339, 5);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(158, 31);
            this.labelExtend11.TabIndex = 274;
            this.labelExtend11.Text = "入账报损合计";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPay
            // 
            this.btnPay.BackColor = System.Drawing.Color.Beige;
            this.btnPay.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPay.FlatAppearance.BorderSize = 2;
            this.btnPay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPay.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.Image = global::DotNet.WinForm.Properties.Resources.金钱2;
            this.btnPay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPay.Location = new System.Drawing.Point(970, 39);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(112, 78);
            this.btnPay.TabIndex = 272;
            this.btnPay.Text = "确定\r\n退租";
            this.btnPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Bold);
            this.labelExtend2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend2.Location = new System.Drawing.Point(165, 163);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(230, 30);
            this.labelExtend2.TabIndex = 268;
            this.labelExtend2.Text = "请输入租赁单号";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(624, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(126, 37);
            this.btnCancel.TabIndex = 273;
            this.btnCancel.Text = "取消清空";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1173, 38);
            this.panel1.TabIndex = 76;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(490, 1);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(116, 34);
            this.buttonExtend1.TabIndex = 246;
            this.buttonExtend1.Text = "选择单据";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 38);
            this.label2.TabIndex = 149;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Location = new System.Drawing.Point(186, 3);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(300, 31);
            this.textBoxExtend1.TabIndex = 61;
            this.textBoxExtend1.TextLen = 0;
            this.textBoxExtend1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend1_KeyPress);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(15, 7);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(162, 24);
            this.labelExtend1.TabIndex = 60;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "手机号码/租赁单号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 278);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1165, 5);
            this.splitter1.TabIndex = 110;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // Frm退租
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 734);
            this.Controls.Add(this.tabControl5);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "Frm退租";
            this.Text = "物品退租";
            this.tabControl5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.tabControl6.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DotNet.WinForm.ButtonExtend buttonExtend1;
        private System.Windows.Forms.Label label2;
        private DotNet.WinForm.TextBoxExtend textBoxExtend1;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private DotNet.WinForm.TextBoxExtend textBoxExtend3;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage6;
        private DotNet.WinForm.DataGridViewExtend dataGridViewExtend1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private ButtonExtend buttonExtend3;
        private TextBoxExtend textBoxExtend14;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private System.Windows.Forms.TabControl tabControl6;
        private TextBoxExtend textBoxExtend10;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TabPage tabPage1;
        private DotNet.WinForm.DataGridViewExtend dataGridViewExtend3;
        private ButtonExtend btnCancel;
        private ButtonExtend btnPay;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend L报损总额;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend L租金总额;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private System.Windows.Forms.TabPage tabPage3;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损金额2;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损描述;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已标志;
        private System.Windows.Forms.Panel panel2;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend L报损合计;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend L租金合计;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend L退租数量;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel7;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend Edt超时;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private TextBoxExtend Edt起始免费时长;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private TextBoxExtend Edt定额收费金额;
        private TextBoxExtend Edt单位收费金额;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private TextBoxExtend Edt定额收费时长;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
        private TextBoxExtend Edt单位收费时长;
        private TextBoxExtend Edt最高收费金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col物品名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col收费模式;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col剩余未退;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col此次退租;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col单件租金;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租金金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损数量2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损金额;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加报损;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col计费明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col方案ID;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend25;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend24;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend19;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend27;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend textBoxExtend2;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend26;
        private WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        private System.Windows.Forms.Splitter splitter1;
    }
}
