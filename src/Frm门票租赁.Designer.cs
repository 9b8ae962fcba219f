namespace DotNet.WinForm
{
    partial class Frm门票租赁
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

        #region 窗体设计器生成的代码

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm门票租赁));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Grd可消费项目列表 = new DotNet.WinForm.DataGridViewExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonExtend14 = new DotNet.WinForm.ButtonExtend();
            this.EdtCardno = new DotNet.WinForm.TextBoxExtend();
            this.lHint = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.gdLocker = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonExtend7 = new DotNet.WinForm.ButtonExtend();
            this.Col剩余可检次数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col租赁物品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col撤销租赁 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col租赁单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gdLocker.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 311);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1249, 423);
            this.tabControl1.TabIndex = 106;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Grd可消费项目列表);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1241, 390);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "当天租赁记录";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.Col剩余可检次数,
            this.Col租赁物品,
            this.Column1,
            this.Column5,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column3,
            this.Column2,
            this.Col撤销租赁,
            this.Col租赁单号,
            this.Column8});
            this.Grd可消费项目列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd可消费项目列表.EnableHeadersVisualStyles = false;
            this.Grd可消费项目列表.Location = new System.Drawing.Point(0, 38);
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
            this.Grd可消费项目列表.Size = new System.Drawing.Size(1241, 352);
            this.Grd可消费项目列表.TabIndex = 77;
            this.Grd可消费项目列表.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd可消费项目列表_CellClick);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.buttonExtend1);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.buttonExtend14);
            this.panel2.Controls.Add(this.EdtCardno);
            this.panel2.Controls.Add(this.lHint);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1241, 38);
            this.panel2.TabIndex = 76;
            // 
            // buttonExtend14
            // 
            this.buttonExtend14.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend14.FlatAppearance.BorderSize = 2;
            this.buttonExtend14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend14.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend14.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend14.Location = new System.Drawing.Point(562, 2);
            this.buttonExtend14.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend14.Name = "buttonExtend14";
            this.buttonExtend14.Size = new System.Drawing.Size(157, 35);
            this.buttonExtend14.TabIndex = 281;
            this.buttonExtend14.Text = "刷新租赁记录";
            this.buttonExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend14.UseVisualStyleBackColor = true;
            this.buttonExtend14.Click += new System.EventHandler(this.buttonExtend14_Click);
            // 
            // EdtCardno
            // 
            this.EdtCardno.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCardno.Location = new System.Drawing.Point(137, 5);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(4);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(193, 27);
            this.EdtCardno.TabIndex = 61;
            this.EdtCardno.TextLen = 0;
            this.EdtCardno.TextChanged += new System.EventHandler(this.buttonExtend14_Click);
            // 
            // lHint
            // 
            this.lHint.AutoSize = true;
            this.lHint.BackColor = System.Drawing.Color.Transparent;
            this.lHint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lHint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lHint.Location = new System.Drawing.Point(6, 6);
            this.lHint.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.lHint.Name = "lHint";
            this.lHint.Size = new System.Drawing.Size(126, 24);
            this.lHint.TabIndex = 60;
            this.lHint.Tag = "0";
            this.lHint.Text = "腕带票号/编号";
            this.lHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 306);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1249, 5);
            this.splitter1.TabIndex = 107;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(235, 306);
            this.tabControl2.TabIndex = 108;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.treeView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 273);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "物品分组";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HotTracking = true;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(227, 273);
            this.treeView1.TabIndex = 11;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // gdLocker
            // 
            this.gdLocker.AutoScroll = true;
            this.gdLocker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gdLocker.Controls.Add(this.buttonExtend7);
            this.gdLocker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdLocker.Location = new System.Drawing.Point(235, 0);
            this.gdLocker.Name = "gdLocker";
            this.gdLocker.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.gdLocker.Size = new System.Drawing.Size(1014, 306);
            this.gdLocker.TabIndex = 109;
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.BackColor = System.Drawing.Color.Beige;
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(24, 24);
            this.buttonExtend7.Margin = new System.Windows.Forms.Padding(4, 4, 20, 20);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(135, 104);
            this.buttonExtend7.TabIndex = 281;
            this.buttonExtend7.Text = "大件名牌雪服大件名牌雪服";
            this.buttonExtend7.UseVisualStyleBackColor = false;
            // 
            // Col剩余可检次数
            // 
            this.Col剩余可检次数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col剩余可检次数.DataPropertyName = "腕带编号";
            this.Col剩余可检次数.HeaderText = "腕带编号";
            this.Col剩余可检次数.Name = "Col剩余可检次数";
            this.Col剩余可检次数.ReadOnly = true;
            this.Col剩余可检次数.Width = 94;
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
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "租赁时间";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "租赁时间";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 94;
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
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column7.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column7.HeaderText = "合计金额";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 94;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "租赁状态";
            this.Column3.HeaderText = "租赁状态";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 94;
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
            // Col撤销租赁
            // 
            this.Col撤销租赁.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col撤销租赁.HeaderText = "撤销租赁";
            this.Col撤销租赁.Image = ((System.Drawing.Image)(resources.GetObject("Col撤销租赁.Image")));
            this.Col撤销租赁.Name = "Col撤销租赁";
            this.Col撤销租赁.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col撤销租赁.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col撤销租赁.Text = null;
            this.Col撤销租赁.Width = 94;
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
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "报损备注";
            this.Column8.HeaderText = "报损备注";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 94;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(334, 7);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 282;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "租赁状态";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "租赁中",
            "已归还",
            "已撤销"});
            this.comboBox1.Location = new System.Drawing.Point(424, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(131, 28);
            this.comboBox1.TabIndex = 283;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(727, 2);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(122, 35);
            this.buttonExtend1.TabIndex = 284;
            this.buttonExtend1.Text = "清空条件";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // Frm门票租赁
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1249, 734);
            this.Controls.Add(this.gdLocker);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabControl1);
            this.Name = "Frm门票租赁";
            this.Text = "门票租赁";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.gdLocker.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.FlowLayoutPanel gdLocker;
        private ButtonExtend buttonExtend7;
        private System.Windows.Forms.Panel panel2;
        private TextBoxExtend EdtCardno;
        private CommonModule.Utilities.UserControl.LabelExtend lHint;
        private ButtonExtend buttonExtend14;
        private DataGridViewExtend Grd可消费项目列表;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col剩余可检次数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁物品;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col撤销租赁;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col租赁单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.ComboBox comboBox1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private ButtonExtend buttonExtend1;
    }
}
