namespace DotNet.WinForm
{
    partial class Frm门票租赁退款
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
			this.Col租赁物品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.l押金余额 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.dataGridViewExtend3 = new DotNet.WinForm.DataGridViewExtend();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col操作 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col退款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.l合计 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.l充值余额 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
			this.btnCancel = new DotNet.WinForm.ButtonExtend();
			this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.grd退款方式 = new DotNet.WinForm.DataGridViewExtend();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
			this.panel2.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd退款方式)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.panel1.Controls.Add(this.labelExtend1);
			this.panel1.Controls.Add(this.labelExtend2);
			this.panel1.Controls.Add(this.tabControl3);
			this.panel1.Controls.Add(this.labelExtend11);
			this.panel1.Controls.Add(this.labelExtend12);
			this.panel1.Controls.Add(this.labelExtend4);
			this.panel1.Controls.Add(this.labelExtend5);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1305, 342);
			this.panel1.TabIndex = 82;
			// 
			// labelExtend1
			// 
			this.labelExtend1.BackColor = System.Drawing.Color.White;
			this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.labelExtend1.Location = new System.Drawing.Point(1050, 8);
			this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend1.Name = "labelExtend1";
			this.labelExtend1.Size = new System.Drawing.Size(250, 65);
			this.labelExtend1.TabIndex = 110;
			this.labelExtend1.Tag = "0";
			this.labelExtend1.Text = "1001.00";
			this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend2
			// 
			this.labelExtend2.AutoSize = true;
			this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend2.Location = new System.Drawing.Point(877, 8);
			this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend2.Name = "labelExtend2";
			this.labelExtend2.Size = new System.Drawing.Size(178, 65);
			this.labelExtend2.TabIndex = 109;
			this.labelExtend2.Tag = "0";
			this.labelExtend2.Text = "总消费";
			this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.tabPage4);
			this.tabControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControl3.Location = new System.Drawing.Point(0, 77);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(1305, 265);
			this.tabControl3.TabIndex = 108;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.dataGridViewExtend1);
			this.tabPage4.Location = new System.Drawing.Point(4, 29);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(1297, 232);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "租赁明细";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// dataGridViewExtend1
			// 
			this.dataGridViewExtend1.AllowUserToAddRows = false;
			this.dataGridViewExtend1.AllowUserToDeleteRows = false;
			this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
			this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewExtend1.ColumnHeadersHeight = 40;
			this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col租赁物品,
            this.dataGridViewTextBoxColumn2,
            this.Column5,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column2,
            this.dataGridViewTextBoxColumn3,
            this.Column3});
			this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
			this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewExtend1.MultiSelect = false;
			this.dataGridViewExtend1.Name = "dataGridViewExtend1";
			this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewExtend1.RowHeadersWidth = 50;
			this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridViewExtend1.RowTemplate.Height = 30;
			this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExtend1.Size = new System.Drawing.Size(1297, 232);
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
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn2.DataPropertyName = "租赁时间";
			dataGridViewCellStyle3.Format = "G";
			dataGridViewCellStyle3.NullValue = null;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewTextBoxColumn2.HeaderText = "租赁时间";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 94;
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
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.Khaki;
			this.Column7.DefaultCellStyle = dataGridViewCellStyle4;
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
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn3.DataPropertyName = "租赁单号";
			this.dataGridViewTextBoxColumn3.HeaderText = "租赁单号";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 94;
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
			// labelExtend11
			// 
			this.labelExtend11.BackColor = System.Drawing.Color.White;
			this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend11.ForeColor = System.Drawing.Color.DodgerBlue;
			this.labelExtend11.Location = new System.Drawing.Point(628, 9);
			this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend11.Name = "labelExtend11";
			this.labelExtend11.Size = new System.Drawing.Size(249, 65);
			this.labelExtend11.TabIndex = 67;
			this.labelExtend11.Tag = "0";
			this.labelExtend11.Text = "1001.00";
			this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend12
			// 
			this.labelExtend12.AutoSize = true;
			this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend12.Location = new System.Drawing.Point(461, 9);
			this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend12.Name = "labelExtend12";
			this.labelExtend12.Size = new System.Drawing.Size(178, 65);
			this.labelExtend12.TabIndex = 66;
			this.labelExtend12.Tag = "0";
			this.labelExtend12.Text = "总充值";
			this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend4
			// 
			this.labelExtend4.BackColor = System.Drawing.Color.White;
			this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend4.ForeColor = System.Drawing.Color.DodgerBlue;
			this.labelExtend4.Location = new System.Drawing.Point(230, 9);
			this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend4.Name = "labelExtend4";
			this.labelExtend4.Size = new System.Drawing.Size(224, 65);
			this.labelExtend4.TabIndex = 65;
			this.labelExtend4.Tag = "0";
			this.labelExtend4.Text = "1001";
			this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend5
			// 
			this.labelExtend5.AutoSize = true;
			this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend5.Location = new System.Drawing.Point(5, 9);
			this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend5.Name = "labelExtend5";
			this.labelExtend5.Size = new System.Drawing.Size(228, 65);
			this.labelExtend5.TabIndex = 64;
			this.labelExtend5.Tag = "0";
			this.labelExtend5.Text = "腕带编号";
			this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// l押金余额
			// 
			this.l押金余额.BackColor = System.Drawing.Color.White;
			this.l押金余额.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.l押金余额.ForeColor = System.Drawing.Color.DodgerBlue;
			this.l押金余额.Location = new System.Drawing.Point(231, 4);
			this.l押金余额.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.l押金余额.Name = "l押金余额";
			this.l押金余额.Size = new System.Drawing.Size(288, 65);
			this.l押金余额.TabIndex = 67;
			this.l押金余额.Tag = "0";
			this.l押金余额.Text = "0.00";
			this.l押金余额.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend7
			// 
			this.labelExtend7.AutoSize = true;
			this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend7.Location = new System.Drawing.Point(6, 4);
			this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend7.Name = "labelExtend7";
			this.labelExtend7.Size = new System.Drawing.Size(228, 65);
			this.labelExtend7.TabIndex = 66;
			this.labelExtend7.Tag = "0";
			this.labelExtend7.Text = "押金余额";
			this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 342);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(838, 262);
			this.tabControl1.TabIndex = 105;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.dataGridViewExtend3);
			this.tabPage1.Location = new System.Drawing.Point(4, 29);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(830, 229);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "充值扣款流水";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// dataGridViewExtend3
			// 
			this.dataGridViewExtend3.AllowUserToAddRows = false;
			this.dataGridViewExtend3.AllowUserToDeleteRows = false;
			this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.dataGridViewExtend3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
			this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewExtend3.ColumnHeadersHeight = 40;
			this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Col操作,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn14,
            this.Column8,
            this.Col退款金额});
			this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
			this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewExtend3.MultiSelect = false;
			this.dataGridViewExtend3.Name = "dataGridViewExtend3";
			this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.MenuBar;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewExtend3.RowHeadersWidth = 50;
			this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridViewExtend3.RowTemplate.Height = 30;
			this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExtend3.Size = new System.Drawing.Size(830, 229);
			this.dataGridViewExtend3.TabIndex = 164;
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
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "操作前余额";
			this.dataGridViewTextBoxColumn1.HeaderText = "操作前余额";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 109;
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn14.DataPropertyName = "操作金额";
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.Khaki;
			this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle7;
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
			dataGridViewCellStyle8.Format = "G";
			this.Col退款金额.DefaultCellStyle = dataGridViewCellStyle8;
			this.Col退款金额.HeaderText = "操作时间";
			this.Col退款金额.Name = "Col退款金额";
			this.Col退款金额.ReadOnly = true;
			this.Col退款金额.Width = 94;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.panel2.Controls.Add(this.l押金余额);
			this.panel2.Controls.Add(this.l合计);
			this.panel2.Controls.Add(this.l充值余额);
			this.panel2.Controls.Add(this.labelExtend7);
			this.panel2.Controls.Add(this.buttonExtend1);
			this.panel2.Controls.Add(this.btnCancel);
			this.panel2.Controls.Add(this.labelExtend10);
			this.panel2.Controls.Add(this.labelExtend8);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 604);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1305, 156);
			this.panel2.TabIndex = 106;
			// 
			// l合计
			// 
			this.l合计.BackColor = System.Drawing.Color.White;
			this.l合计.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.l合计.ForeColor = System.Drawing.Color.Maroon;
			this.l合计.Location = new System.Drawing.Point(231, 81);
			this.l合计.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.l合计.Name = "l合计";
			this.l合计.Size = new System.Drawing.Size(288, 65);
			this.l合计.TabIndex = 71;
			this.l合计.Tag = "0";
			this.l合计.Text = "0.00";
			this.l合计.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// l充值余额
			// 
			this.l充值余额.BackColor = System.Drawing.Color.White;
			this.l充值余额.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.l充值余额.ForeColor = System.Drawing.Color.DodgerBlue;
			this.l充值余额.Location = new System.Drawing.Point(756, 4);
			this.l充值余额.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.l充值余额.Name = "l充值余额";
			this.l充值余额.Size = new System.Drawing.Size(288, 65);
			this.l充值余额.TabIndex = 69;
			this.l充值余额.Tag = "0";
			this.l充值余额.Text = "1";
			this.l充值余额.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonExtend1
			// 
			this.buttonExtend1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.buttonExtend1.FlatAppearance.BorderSize = 2;
			this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.打叉;
			this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExtend1.Location = new System.Drawing.Point(794, 75);
			this.buttonExtend1.Margin = new System.Windows.Forms.Padding(4);
			this.buttonExtend1.Name = "buttonExtend1";
			this.buttonExtend1.Size = new System.Drawing.Size(260, 75);
			this.buttonExtend1.TabIndex = 275;
			this.buttonExtend1.Text = "取消(Esc)";
			this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonExtend1.UseVisualStyleBackColor = false;
			this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Info;
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCancel.FlatAppearance.BorderSize = 2;
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.money21;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(540, 75);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(233, 75);
			this.btnCancel.TabIndex = 274;
			this.btnCancel.Text = "退款(+)";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// labelExtend10
			// 
			this.labelExtend10.AutoSize = true;
			this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend10.ForeColor = System.Drawing.Color.Maroon;
			this.labelExtend10.Location = new System.Drawing.Point(6, 81);
			this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend10.Name = "labelExtend10";
			this.labelExtend10.Size = new System.Drawing.Size(228, 65);
			this.labelExtend10.TabIndex = 70;
			this.labelExtend10.Tag = "0";
			this.labelExtend10.Text = "合计退款";
			this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend8
			// 
			this.labelExtend8.AutoSize = true;
			this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelExtend8.Location = new System.Drawing.Point(529, 4);
			this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
			this.labelExtend8.Name = "labelExtend8";
			this.labelExtend8.Size = new System.Drawing.Size(228, 65);
			this.labelExtend8.TabIndex = 68;
			this.labelExtend8.Tag = "0";
			this.labelExtend8.Text = "充值余额";
			this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage2);
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.tabControl2.Location = new System.Drawing.Point(838, 342);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(467, 262);
			this.tabControl2.TabIndex = 107;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.grd退款方式);
			this.tabPage2.Location = new System.Drawing.Point(4, 29);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(459, 229);
			this.tabPage2.TabIndex = 0;
			this.tabPage2.Text = "退款方式";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// grd退款方式
			// 
			this.grd退款方式.AllowUserToAddRows = false;
			this.grd退款方式.AllowUserToDeleteRows = false;
			this.grd退款方式.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.grd退款方式.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
			this.grd退款方式.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.grd退款方式.ColumnHeadersHeight = 40;
			this.grd退款方式.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grd退款方式.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn12});
			this.grd退款方式.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd退款方式.EnableHeadersVisualStyles = false;
			this.grd退款方式.Location = new System.Drawing.Point(0, 0);
			this.grd退款方式.MultiSelect = false;
			this.grd退款方式.Name = "grd退款方式";
			this.grd退款方式.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.MenuBar;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grd退款方式.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.grd退款方式.RowHeadersWidth = 50;
			this.grd退款方式.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grd退款方式.RowTemplate.Height = 30;
			this.grd退款方式.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd退款方式.Size = new System.Drawing.Size(459, 229);
			this.grd退款方式.TabIndex = 225;
			// 
			// Column1
			// 
			this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column1.HeaderText = "收款单号";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 94;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn6.DataPropertyName = "支付方式";
			this.dataGridViewTextBoxColumn6.HeaderText = "退款方式";
			this.dataGridViewTextBoxColumn6.MaxInputLength = 200;
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			this.dataGridViewTextBoxColumn6.Width = 94;
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn12.DataPropertyName = "退款金额";
			this.dataGridViewTextBoxColumn12.HeaderText = "退款金额";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.ReadOnly = true;
			this.dataGridViewTextBoxColumn12.Width = 94;
			// 
			// Frm门票租赁退款
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1305, 760);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm门票租赁退款";
			this.Text = "门票租赁退款";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm门票租赁退款_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabControl3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd退款方式)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private CommonModule.Utilities.UserControl.LabelExtend l押金余额;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel2;
        private ButtonExtend buttonExtend1;
        private ButtonExtend btnCancel;
        private CommonModule.Utilities.UserControl.LabelExtend l合计;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private CommonModule.Utilities.UserControl.LabelExtend l充值余额;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private DataGridViewExtend grd退款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage4;
        private DotNet.WinForm.DataGridViewExtend dataGridViewExtend1;
        private DotNet.WinForm.DataGridViewExtend dataGridViewExtend3;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁物品;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col操作;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退款金额;
    }
}
