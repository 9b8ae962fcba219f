namespace DotNet.WinForm
{
    partial class Frm门票退租退款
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm门票退租退款));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Grd可消费项目列表 = new DotNet.WinForm.DataGridViewExtend();
            this.Col选择归还 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col物品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁时长 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租金金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col报损金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col合计金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col添加报损 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col报损备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租金费用明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁时长分钟 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKindno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col方案ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.Col租赁物品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExtend3 = new DotNet.WinForm.DataGridViewExtend();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col操作 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L未退待扣2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.l余额合计 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L充值余额 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L充值合计 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend26 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L押金余额 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L押金合计 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.btnCancel = new DotNet.WinForm.ButtonExtend();
            this.L结算退款 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L结算退款222 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L已退数量 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L租赁扣费 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L未退待扣 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L待退数量 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.L结算金额 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.Edt金额 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 157);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1521, 155);
            this.tabControl2.TabIndex = 107;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grd可消费项目列表);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1513, 122);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "未退物品";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend1);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1513, 122);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "已退明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridViewExtend3);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1513, 122);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "充值扣款流水";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.L未退待扣2);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.l余额合计);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.L结算金额);
            this.panel2.Controls.Add(this.labelExtend10);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 312);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1521, 357);
            this.panel2.TabIndex = 82;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.L充值余额);
            this.panel6.Controls.Add(this.labelExtend24);
            this.panel6.Controls.Add(this.L充值合计);
            this.panel6.Controls.Add(this.labelExtend26);
            this.panel6.Location = new System.Drawing.Point(691, 136);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(668, 61);
            this.panel6.TabIndex = 280;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.L押金余额);
            this.panel5.Controls.Add(this.labelExtend20);
            this.panel5.Controls.Add(this.L押金合计);
            this.panel5.Controls.Add(this.labelExtend22);
            this.panel5.Location = new System.Drawing.Point(8, 136);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(680, 61);
            this.panel5.TabIndex = 279;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.L结算退款);
            this.panel4.Controls.Add(this.L结算退款222);
            this.panel4.Controls.Add(this.L已退数量);
            this.panel4.Controls.Add(this.labelExtend18);
            this.panel4.Controls.Add(this.L租赁扣费);
            this.panel4.Controls.Add(this.labelExtend15);
            this.panel4.Location = new System.Drawing.Point(8, 70);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1351, 61);
            this.panel4.TabIndex = 85;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.L未退待扣);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Controls.Add(this.L待退数量);
            this.panel3.Controls.Add(this.labelExtend16);
            this.panel3.Location = new System.Drawing.Point(8, 4);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1351, 61);
            this.panel3.TabIndex = 84;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.buttonExtend2);
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.Edt金额);
            this.panel1.Controls.Add(this.labelExtend11);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1521, 157);
            this.panel1.TabIndex = 81;
            // 
            // Grd可消费项目列表
            // 
            this.Grd可消费项目列表.AllowUserToAddRows = false;
            this.Grd可消费项目列表.AllowUserToDeleteRows = false;
            this.Grd可消费项目列表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grd可消费项目列表.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grd可消费项目列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grd可消费项目列表.ColumnHeadersHeight = 40;
            this.Grd可消费项目列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd可消费项目列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col选择归还,
            this.Col物品,
            this.Col租赁价格,
            this.Col租赁时间,
            this.Col租赁时长,
            this.Col租金金额,
            this.Col报损金额,
            this.Col合计金额,
            this.Col添加报损,
            this.Col报损备注,
            this.Col租金费用明细,
            this.Col租赁时长分钟,
            this.Col租赁单号,
            this.ColKindno,
            this.Col方案ID});
            this.Grd可消费项目列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd可消费项目列表.EnableHeadersVisualStyles = false;
            this.Grd可消费项目列表.Location = new System.Drawing.Point(0, 0);
            this.Grd可消费项目列表.MultiSelect = false;
            this.Grd可消费项目列表.Name = "Grd可消费项目列表";
            this.Grd可消费项目列表.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grd可消费项目列表.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grd可消费项目列表.RowHeadersWidth = 50;
            this.Grd可消费项目列表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grd可消费项目列表.RowTemplate.Height = 30;
            this.Grd可消费项目列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grd可消费项目列表.Size = new System.Drawing.Size(1513, 122);
            this.Grd可消费项目列表.TabIndex = 83;
            this.Grd可消费项目列表.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd可消费项目列表_CellClick);
            this.Grd可消费项目列表.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd可消费项目列表_CellContentClick);
            this.Grd可消费项目列表.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd可消费项目列表_CellMouseLeave);
            this.Grd可消费项目列表.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd可消费项目列表_CellValueChanged);
            // 
            // Col选择归还
            // 
            this.Col选择归还.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择归还.DataPropertyName = "选择归还";
            this.Col选择归还.FalseValue = "0";
            this.Col选择归还.HeaderText = "选择归还";
            this.Col选择归还.Name = "Col选择归还";
            this.Col选择归还.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择归还.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择归还.TrueValue = "1";
            this.Col选择归还.Width = 94;
            // 
            // Col物品
            // 
            this.Col物品.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col物品.DataPropertyName = "物品";
            this.Col物品.HeaderText = "物品";
            this.Col物品.Name = "Col物品";
            this.Col物品.ReadOnly = true;
            this.Col物品.Width = 64;
            // 
            // Col租赁价格
            // 
            this.Col租赁价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁价格.DataPropertyName = "租赁价格";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col租赁价格.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col租赁价格.HeaderText = "租赁价格(已扣)";
            this.Col租赁价格.Name = "Col租赁价格";
            this.Col租赁价格.ReadOnly = true;
            this.Col租赁价格.Width = 134;
            // 
            // Col租赁时间
            // 
            this.Col租赁时间.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁时间.DataPropertyName = "租赁时间";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.Col租赁时间.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col租赁时间.HeaderText = "租赁时间";
            this.Col租赁时间.Name = "Col租赁时间";
            this.Col租赁时间.ReadOnly = true;
            this.Col租赁时间.Width = 94;
            // 
            // Col租赁时长
            // 
            this.Col租赁时长.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁时长.DataPropertyName = "租赁时长";
            this.Col租赁时长.HeaderText = "租赁时长";
            this.Col租赁时长.Name = "Col租赁时长";
            this.Col租赁时长.ReadOnly = true;
            this.Col租赁时长.Width = 94;
            // 
            // Col租金金额
            // 
            this.Col租金金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租金金额.DataPropertyName = "租金金额";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Khaki;
            this.Col租金金额.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col租金金额.HeaderText = "租金金额";
            this.Col租金金额.Name = "Col租金金额";
            this.Col租金金额.ReadOnly = true;
            this.Col租金金额.Width = 94;
            // 
            // Col报损金额
            // 
            this.Col报损金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损金额.DataPropertyName = "报损金额";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Khaki;
            this.Col报损金额.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col报损金额.HeaderText = "报损金额";
            this.Col报损金额.Name = "Col报损金额";
            this.Col报损金额.ReadOnly = true;
            this.Col报损金额.Width = 94;
            // 
            // Col合计金额
            // 
            this.Col合计金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col合计金额.DataPropertyName = "合计金额";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Khaki;
            this.Col合计金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col合计金额.HeaderText = "待扣合计";
            this.Col合计金额.Name = "Col合计金额";
            this.Col合计金额.ReadOnly = true;
            this.Col合计金额.Width = 94;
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
            this.Col添加报损.Width = 94;
            // 
            // Col报损备注
            // 
            this.Col报损备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损备注.DataPropertyName = "报损备注";
            this.Col报损备注.HeaderText = "报损备注";
            this.Col报损备注.Name = "Col报损备注";
            this.Col报损备注.ReadOnly = true;
            this.Col报损备注.Width = 94;
            // 
            // Col租金费用明细
            // 
            this.Col租金费用明细.DataPropertyName = "租金费用明细";
            this.Col租金费用明细.HeaderText = "租金费用明细";
            this.Col租金费用明细.Name = "Col租金费用明细";
            this.Col租金费用明细.ReadOnly = true;
            this.Col租金费用明细.Visible = false;
            // 
            // Col租赁时长分钟
            // 
            this.Col租赁时长分钟.DataPropertyName = "租赁时长分钟";
            this.Col租赁时长分钟.HeaderText = "租赁时长分钟";
            this.Col租赁时长分钟.Name = "Col租赁时长分钟";
            this.Col租赁时长分钟.Visible = false;
            // 
            // Col租赁单号
            // 
            this.Col租赁单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁单号.DataPropertyName = "租赁单号";
            this.Col租赁单号.HeaderText = "租赁单号";
            this.Col租赁单号.Name = "Col租赁单号";
            this.Col租赁单号.ReadOnly = true;
            this.Col租赁单号.Width = 94;
            // 
            // ColKindno
            // 
            this.ColKindno.DataPropertyName = "Kindno";
            this.ColKindno.HeaderText = "Kindno";
            this.ColKindno.Name = "ColKindno";
            this.ColKindno.Visible = false;
            // 
            // Col方案ID
            // 
            this.Col方案ID.DataPropertyName = "方案ID";
            this.Col方案ID.HeaderText = "方案ID";
            this.Col方案ID.Name = "Col方案ID";
            this.Col方案ID.Visible = false;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col租赁物品,
            this.dataGridViewTextBoxColumn1,
            this.Column5,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column2,
            this.dataGridViewTextBoxColumn2,
            this.Column3});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1513, 122);
            this.dataGridViewExtend1.TabIndex = 78;
            // 
            // Col租赁物品
            // 
            this.Col租赁物品.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁物品.DataPropertyName = "租赁物品";
            this.Col租赁物品.HeaderText = "租赁物品";
            this.Col租赁物品.Name = "Col租赁物品";
            this.Col租赁物品.ReadOnly = true;
            this.Col租赁物品.Width = 94;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "租赁时间";
            dataGridViewCellStyle10.Format = "G";
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn1.HeaderText = "租赁时间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 94;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "租赁价格";
            this.Column5.HeaderText = "租赁价格";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 94;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "租赁租金";
            this.Column4.HeaderText = "租赁租金";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 94;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "租赁报损";
            this.Column6.HeaderText = "租赁报损";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 94;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "合计金额";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Khaki;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column7.HeaderText = "合计金额";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 94;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "结束时间";
            this.Column2.HeaderText = "结束时间";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 94;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "租赁单号";
            this.dataGridViewTextBoxColumn2.HeaderText = "租赁单号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 94;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "报损描述";
            this.Column3.HeaderText = "报损描述";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 94;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Col操作,
            this.dataGridViewTextBoxColumn9,
            this.Column1,
            this.dataGridViewTextBoxColumn14,
            this.Column8,
            this.Col退款金额});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(1513, 122);
            this.dataGridViewExtend3.TabIndex = 163;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column9.DataPropertyName = "类别";
            this.Column9.HeaderText = "类别";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 64;
            // 
            // Col操作
            // 
            this.Col操作.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col操作.DataPropertyName = "操作";
            this.Col操作.HeaderText = "操作";
            this.Col操作.Name = "Col操作";
            this.Col操作.ReadOnly = true;
            this.Col操作.Width = 64;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "物品";
            this.dataGridViewTextBoxColumn9.HeaderText = "物品";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 64;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "操作前余额";
            this.Column1.HeaderText = "操作前余额";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 109;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "操作金额";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Khaki;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn14.HeaderText = "操作金额";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 94;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "操作后余额";
            this.Column8.HeaderText = "操作后余额";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 109;
            // 
            // Col退款金额
            // 
            this.Col退款金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退款金额.DataPropertyName = "操作时间";
            dataGridViewCellStyle13.Format = "G";
            this.Col退款金额.DefaultCellStyle = dataGridViewCellStyle13;
            this.Col退款金额.HeaderText = "操作时间";
            this.Col退款金额.Name = "Col退款金额";
            this.Col退款金额.ReadOnly = true;
            this.Col退款金额.Width = 94;
            // 
            // L未退待扣2
            // 
            this.L未退待扣2.BackColor = System.Drawing.Color.White;
            this.L未退待扣2.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L未退待扣2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L未退待扣2.Location = new System.Drawing.Point(758, 203);
            this.L未退待扣2.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L未退待扣2.Name = "L未退待扣2";
            this.L未退待扣2.Size = new System.Drawing.Size(284, 65);
            this.L未退待扣2.TabIndex = 284;
            this.L未退待扣2.Tag = "0";
            this.L未退待扣2.Text = "0.00";
            this.L未退待扣2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(529, 203);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(228, 65);
            this.labelExtend4.TabIndex = 283;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "未退待扣";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l余额合计
            // 
            this.l余额合计.BackColor = System.Drawing.Color.White;
            this.l余额合计.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l余额合计.ForeColor = System.Drawing.Color.DodgerBlue;
            this.l余额合计.Location = new System.Drawing.Point(239, 203);
            this.l余额合计.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.l余额合计.Name = "l余额合计";
            this.l余额合计.Size = new System.Drawing.Size(284, 65);
            this.l余额合计.TabIndex = 282;
            this.l余额合计.Tag = "0";
            this.l余额合计.Text = "0.00";
            this.l余额合计.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(10, 203);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(228, 65);
            this.labelExtend2.TabIndex = 281;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "余额合计";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L充值余额
            // 
            this.L充值余额.BackColor = System.Drawing.Color.White;
            this.L充值余额.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L充值余额.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L充值余额.Location = new System.Drawing.Point(493, 3);
            this.L充值余额.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L充值余额.Name = "L充值余额";
            this.L充值余额.Size = new System.Drawing.Size(160, 50);
            this.L充值余额.TabIndex = 280;
            this.L充值余额.Tag = "0";
            this.L充值余额.Text = "0.00";
            this.L充值余额.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend24
            // 
            this.labelExtend24.AutoSize = true;
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend24.Location = new System.Drawing.Point(329, 5);
            this.labelExtend24.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(160, 46);
            this.labelExtend24.TabIndex = 279;
            this.labelExtend24.Tag = "0";
            this.labelExtend24.Text = "充值余额";
            this.labelExtend24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L充值合计
            // 
            this.L充值合计.BackColor = System.Drawing.Color.White;
            this.L充值合计.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L充值合计.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L充值合计.Location = new System.Drawing.Point(163, 4);
            this.L充值合计.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L充值合计.Name = "L充值合计";
            this.L充值合计.Size = new System.Drawing.Size(160, 50);
            this.L充值合计.TabIndex = 278;
            this.L充值合计.Tag = "0";
            this.L充值合计.Text = "1000.00";
            this.L充值合计.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend26
            // 
            this.labelExtend26.AutoSize = true;
            this.labelExtend26.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend26.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend26.Location = new System.Drawing.Point(2, 5);
            this.labelExtend26.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend26.Name = "labelExtend26";
            this.labelExtend26.Size = new System.Drawing.Size(160, 46);
            this.labelExtend26.TabIndex = 277;
            this.labelExtend26.Tag = "0";
            this.labelExtend26.Text = "充值合计";
            this.labelExtend26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L押金余额
            // 
            this.L押金余额.BackColor = System.Drawing.Color.White;
            this.L押金余额.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L押金余额.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L押金余额.Location = new System.Drawing.Point(504, 4);
            this.L押金余额.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L押金余额.Name = "L押金余额";
            this.L押金余额.Size = new System.Drawing.Size(160, 50);
            this.L押金余额.TabIndex = 280;
            this.L押金余额.Tag = "0";
            this.L押金余额.Text = "0.00";
            this.L押金余额.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend20.Location = new System.Drawing.Point(340, 5);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(160, 46);
            this.labelExtend20.TabIndex = 279;
            this.labelExtend20.Tag = "0";
            this.labelExtend20.Text = "押金余额";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L押金合计
            // 
            this.L押金合计.BackColor = System.Drawing.Color.White;
            this.L押金合计.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L押金合计.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L押金合计.Location = new System.Drawing.Point(164, 4);
            this.L押金合计.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L押金合计.Name = "L押金合计";
            this.L押金合计.Size = new System.Drawing.Size(172, 50);
            this.L押金合计.TabIndex = 278;
            this.L押金合计.Tag = "0";
            this.L押金合计.Text = "1000.00";
            this.L押金合计.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend22
            // 
            this.labelExtend22.AutoSize = true;
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend22.Location = new System.Drawing.Point(2, 5);
            this.labelExtend22.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(160, 46);
            this.labelExtend22.TabIndex = 277;
            this.labelExtend22.Tag = "0";
            this.labelExtend22.Text = "押金已缴";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Info;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.打勾;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(540, 272);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(357, 79);
            this.btnCancel.TabIndex = 274;
            this.btnCancel.Text = "退租退款(+)";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // L结算退款
            // 
            this.L结算退款.BackColor = System.Drawing.Color.White;
            this.L结算退款.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L结算退款.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L结算退款.Location = new System.Drawing.Point(846, 3);
            this.L结算退款.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L结算退款.Name = "L结算退款";
            this.L结算退款.Size = new System.Drawing.Size(160, 50);
            this.L结算退款.TabIndex = 280;
            this.L结算退款.Tag = "0";
            this.L结算退款.Text = "0.00";
            this.L结算退款.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L结算退款222
            // 
            this.L结算退款222.AutoSize = true;
            this.L结算退款222.BackColor = System.Drawing.Color.Transparent;
            this.L结算退款222.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L结算退款222.ForeColor = System.Drawing.SystemColors.WindowText;
            this.L结算退款222.Location = new System.Drawing.Point(682, 4);
            this.L结算退款222.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L结算退款222.Name = "L结算退款222";
            this.L结算退款222.Size = new System.Drawing.Size(160, 46);
            this.L结算退款222.TabIndex = 279;
            this.L结算退款222.Tag = "0";
            this.L结算退款222.Text = "结算退款";
            this.L结算退款222.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L已退数量
            // 
            this.L已退数量.BackColor = System.Drawing.Color.White;
            this.L已退数量.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L已退数量.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L已退数量.Location = new System.Drawing.Point(163, 4);
            this.L已退数量.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L已退数量.Name = "L已退数量";
            this.L已退数量.Size = new System.Drawing.Size(173, 50);
            this.L已退数量.TabIndex = 278;
            this.L已退数量.Tag = "0";
            this.L已退数量.Text = "1";
            this.L已退数量.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(2, 5);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(160, 46);
            this.labelExtend18.TabIndex = 277;
            this.labelExtend18.Tag = "0";
            this.labelExtend18.Text = "已退数量";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L租赁扣费
            // 
            this.L租赁扣费.BackColor = System.Drawing.Color.White;
            this.L租赁扣费.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L租赁扣费.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L租赁扣费.Location = new System.Drawing.Point(504, 4);
            this.L租赁扣费.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L租赁扣费.Name = "L租赁扣费";
            this.L租赁扣费.Size = new System.Drawing.Size(160, 50);
            this.L租赁扣费.TabIndex = 276;
            this.L租赁扣费.Tag = "0";
            this.L租赁扣费.Text = "0.00";
            this.L租赁扣费.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend15.Location = new System.Drawing.Point(340, 5);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(160, 46);
            this.labelExtend15.TabIndex = 275;
            this.labelExtend15.Tag = "0";
            this.labelExtend15.Text = "租赁扣费";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L未退待扣
            // 
            this.L未退待扣.BackColor = System.Drawing.Color.White;
            this.L未退待扣.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L未退待扣.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L未退待扣.Location = new System.Drawing.Point(504, 3);
            this.L未退待扣.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L未退待扣.Name = "L未退待扣";
            this.L未退待扣.Size = new System.Drawing.Size(160, 50);
            this.L未退待扣.TabIndex = 278;
            this.L未退待扣.Tag = "0";
            this.L未退待扣.Text = "1000.00";
            this.L未退待扣.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(340, 5);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(160, 46);
            this.labelExtend9.TabIndex = 277;
            this.labelExtend9.Tag = "0";
            this.labelExtend9.Text = "未退待扣";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L待退数量
            // 
            this.L待退数量.BackColor = System.Drawing.Color.White;
            this.L待退数量.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L待退数量.ForeColor = System.Drawing.Color.DodgerBlue;
            this.L待退数量.Location = new System.Drawing.Point(163, 4);
            this.L待退数量.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L待退数量.Name = "L待退数量";
            this.L待退数量.Size = new System.Drawing.Size(173, 50);
            this.L待退数量.TabIndex = 276;
            this.L待退数量.Tag = "0";
            this.L待退数量.Text = "1";
            this.L待退数量.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend16.Location = new System.Drawing.Point(2, 5);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(160, 46);
            this.labelExtend16.TabIndex = 275;
            this.labelExtend16.Tag = "0";
            this.labelExtend16.Text = "待退数量";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L结算金额
            // 
            this.L结算金额.BackColor = System.Drawing.Color.White;
            this.L结算金额.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.L结算金额.ForeColor = System.Drawing.Color.Maroon;
            this.L结算金额.Location = new System.Drawing.Point(239, 280);
            this.L结算金额.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.L结算金额.Name = "L结算金额";
            this.L结算金额.Size = new System.Drawing.Size(284, 65);
            this.L结算金额.TabIndex = 71;
            this.L结算金额.Tag = "0";
            this.L结算金额.Text = "0.00";
            this.L结算金额.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(10, 280);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(228, 65);
            this.labelExtend10.TabIndex = 70;
            this.labelExtend10.Tag = "0";
            this.labelExtend10.Text = "结算金额";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonExtend2.BackColor = System.Drawing.Color.Ivory;
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(929, 70);
            this.buttonExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(297, 78);
            this.buttonExtend2.TabIndex = 276;
            this.buttonExtend2.Text = "查询(Enter)";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = false;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonExtend1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(1234, 70);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(262, 78);
            this.buttonExtend1.TabIndex = 275;
            this.buttonExtend1.Text = "清空(Esc)";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click_1);
            // 
            // Edt金额
            // 
            this.Edt金额.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Edt金额.BackColor = System.Drawing.SystemColors.Window;
            this.Edt金额.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt金额.Location = new System.Drawing.Point(61, 72);
            this.Edt金额.Margin = new System.Windows.Forms.Padding(4);
            this.Edt金额.Name = "Edt金额";
            this.Edt金额.Size = new System.Drawing.Size(860, 73);
            this.Edt金额.TabIndex = 0;
            this.Edt金额.TextLen = 0;
            this.Edt金额.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edt金额_KeyPress);
            // 
            // labelExtend11
            // 
            this.labelExtend11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(77, 3);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(778, 65);
            this.labelExtend11.TabIndex = 84;
            this.labelExtend11.Tag = "0";
            this.labelExtend11.Text = "请扫腕带二维码或者输入腕带编号";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm门票退租退款
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1521, 669);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm门票退租退款";
            this.Text = "腕带管理";
            this.Activated += new System.EventHandler(this.Frm门票退租退款_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm门票单物品退租_KeyDown);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.ResumeLayout(false);

        }

        
        #endregion

        private System.Windows.Forms.Panel panel1;
       
        private System.Windows.Forms.Panel panel2;
      
        private TextBoxExtend Edt金额;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private DataGridViewExtend Grd可消费项目列表;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L结算金额;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private System.Windows.Forms.Panel panel6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L充值余额;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend24;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend l余额合计;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.Panel panel4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L已退数量;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L充值合计;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend26;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L租赁扣费;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private System.Windows.Forms.Panel panel3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L待退数量;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L未退待扣;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private System.Windows.Forms.Panel panel5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L押金余额;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L押金合计;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        private ButtonExtend btnCancel;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L结算退款;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L结算退款222;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend L未退待扣2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private ButtonExtend buttonExtend2;
        private ButtonExtend buttonExtend1;
        private DataGridViewExtend dataGridViewExtend1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁物品;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.TabPage tabPage4;
        private DataGridViewExtend dataGridViewExtend3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col操作;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退款金额;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择归还;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col物品;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁时长;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租金金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col合计金额;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加报损;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租金费用明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁时长分钟;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKindno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col方案ID;
        



    }
}
