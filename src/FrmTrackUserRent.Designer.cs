using DotNet.WinForm.CommonModule.Utilities.DotNetUI;

namespace DotNet.WinForm
{
    partial class FrmTrackUserRent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打印开柜二维码小票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new ButtonExtend();
            this.buttonExtend5 = new ButtonExtend();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend4 = new ButtonExtend();
            this.buttonExtend8 = new ButtonExtend();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtEquipNM = new TextBoxExtend();
            this.Col租赁单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col储物柜 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col柜子编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退租时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col物品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage5);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(339, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(1021, 618);
            this.tabControl4.TabIndex = 102;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel2);
            this.tabPage5.Location = new System.Drawing.Point(4, 34);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1013, 580);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "分配记录";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridViewExtend2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1013, 580);
            this.panel2.TabIndex = 101;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewExtend2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.dataGridViewExtend2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col租赁单号,
            this.Col票号,
            this.Col储物柜,
            this.Col柜子编号,
            this.dataGridViewTextBoxColumn9,
            this.Col租赁状态,
            this.Col租赁时间,
            this.Col退租时间,
            this.Column1,
            this.Col物品ID});
            this.dataGridViewExtend2.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(1013, 580);
            this.dataGridViewExtend2.TabIndex = 58;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印开柜二维码小票ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(214, 28);
            // 
            // 打印开柜二维码小票ToolStripMenuItem
            // 
            this.打印开柜二维码小票ToolStripMenuItem.Name = "打印开柜二维码小票ToolStripMenuItem";
            this.打印开柜二维码小票ToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.打印开柜二维码小票ToolStripMenuItem.Text = "打印开柜二维码小票";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.buttonExtend5);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.buttonExtend4);
            this.panel1.Controls.Add(this.buttonExtend8);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.labelExtend23);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.labelExtend20);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.EdtEquipNM);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 618);
            this.panel1.TabIndex = 98;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(204, 216);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(82, 35);
            this.buttonExtend1.TabIndex = 182;
            this.buttonExtend1.Text = "退柜";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(94, 216);
            this.buttonExtend5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(82, 35);
            this.buttonExtend5.TabIndex = 181;
            this.buttonExtend5.Text = "查询";
            this.buttonExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = true;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend8_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "申请分配中",
            "租赁中",
            "已退柜"});
            this.comboBox1.Location = new System.Drawing.Point(94, 163);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(239, 33);
            this.comboBox1.TabIndex = 180;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(5, 166);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(6, 12, 6, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(88, 25);
            this.labelExtend2.TabIndex = 179;
            this.labelExtend2.Text = "租赁状态";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(185, 43);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(101, 35);
            this.buttonExtend4.TabIndex = 178;
            this.buttonExtend4.Text = "读证件";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(94, 43);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(82, 35);
            this.buttonExtend8.TabIndex = 178;
            this.buttonExtend8.Text = "读卡";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.buttonExtend8_Click_1);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(94, 124);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(239, 32);
            this.dateTimePicker2.TabIndex = 176;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend23.Location = new System.Drawing.Point(62, 127);
            this.labelExtend23.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(31, 25);
            this.labelExtend23.TabIndex = 174;
            this.labelExtend23.Tag = "0";
            this.labelExtend23.Text = "至";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(94, 85);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(239, 32);
            this.dateTimePicker1.TabIndex = 177;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend20.Location = new System.Drawing.Point(5, 88);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(88, 25);
            this.labelExtend20.TabIndex = 175;
            this.labelExtend20.Tag = "0";
            this.labelExtend20.Text = "租赁时间";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(5, 8);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(6, 12, 6, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(88, 25);
            this.labelExtend1.TabIndex = 38;
            this.labelExtend1.Text = "门票票号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtEquipNM
            // 
            this.EdtEquipNM.BackColor = System.Drawing.SystemColors.Window;
            this.EdtEquipNM.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtEquipNM.Location = new System.Drawing.Point(94, 6);
            this.EdtEquipNM.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.EdtEquipNM.Name = "EdtEquipNM";
            this.EdtEquipNM.Size = new System.Drawing.Size(239, 31);
            this.EdtEquipNM.TabIndex = 39;
            this.EdtEquipNM.TextLen = 0;
            // 
            // Col租赁单号
            // 
            this.Col租赁单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁单号.DataPropertyName = "租赁单号";
            this.Col租赁单号.HeaderText = "租赁单号";
            this.Col租赁单号.Name = "Col租赁单号";
            this.Col租赁单号.ReadOnly = true;
            this.Col租赁单号.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col租赁单号.Width = 113;
            // 
            // Col票号
            // 
            this.Col票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票号.DataPropertyName = "会员手机号";
            this.Col票号.HeaderText = "门票票号";
            this.Col票号.Name = "Col票号";
            this.Col票号.ReadOnly = true;
            this.Col票号.Width = 113;
            // 
            // Col储物柜
            // 
            this.Col储物柜.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col储物柜.DataPropertyName = "储物柜";
            this.Col储物柜.HeaderText = "储物柜";
            this.Col储物柜.Name = "Col储物柜";
            this.Col储物柜.ReadOnly = true;
            this.Col储物柜.Width = 94;
            // 
            // Col柜子编号
            // 
            this.Col柜子编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col柜子编号.DataPropertyName = "柜子编号";
            this.Col柜子编号.HeaderText = "柜子编号";
            this.Col柜子编号.Name = "Col柜子编号";
            this.Col柜子编号.ReadOnly = true;
            this.Col柜子编号.Width = 113;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "租赁明细";
            this.dataGridViewTextBoxColumn9.HeaderText = "租赁明细";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 113;
            // 
            // Col租赁状态
            // 
            this.Col租赁状态.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col租赁状态.DataPropertyName = "租赁状态";
            this.Col租赁状态.HeaderText = "租赁状态";
            this.Col租赁状态.Name = "Col租赁状态";
            this.Col租赁状态.Width = 113;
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
            this.Col租赁时间.Width = 113;
            // 
            // Col退租时间
            // 
            this.Col退租时间.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退租时间.DataPropertyName = "退租时间";
            dataGridViewCellStyle5.Format = "G";
            dataGridViewCellStyle5.NullValue = null;
            this.Col退租时间.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col退租时间.HeaderText = "退租时间";
            this.Col退租时间.Name = "Col退租时间";
            this.Col退租时间.Width = 113;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "描述";
            this.Column1.HeaderText = "描述";
            this.Column1.Name = "Column1";
            this.Column1.Width = 75;
            // 
            // Col物品ID
            // 
            this.Col物品ID.DataPropertyName = "物品ID";
            this.Col物品ID.HeaderText = "Column7";
            this.Col物品ID.Name = "Col物品ID";
            this.Col物品ID.Visible = false;
            // 
            // FrmTrackUserRent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.ClientSize = new System.Drawing.Size(1360, 618);
            this.Controls.Add(this.tabControl4);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmTrackUserRent";
            this.Text = "储物柜分配记录";
            this.tabControl4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private TextBoxExtend EdtEquipNM;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ButtonExtend buttonExtend8;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel2;
        private DataGridViewExtend dataGridViewExtend2;
        private System.Windows.Forms.TabControl tabControl4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.ComboBox comboBox1;
        private ButtonExtend buttonExtend4;
        private ButtonExtend buttonExtend5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打印开柜二维码小票ToolStripMenuItem;
        private ButtonExtend buttonExtend1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col储物柜;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col柜子编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退租时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col物品ID;
    }
}
