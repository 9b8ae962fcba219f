namespace DotNet.WinForm
{
    partial class Frm点餐点菜
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private TextBoxExtend textBoxExtend10;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel3;
        private ButtonExtend buttonExtend2;
        private TextBoxExtend textBoxExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DataGridViewExtend dataGridViewExtend1;
        private TextBoxExtend Edt数量;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend Edt合计;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnPay;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DataGridViewExtend GridTicket;
        private System.Windows.Forms.TreeView treeView1;
        private TextBoxExtend Edt应收;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private System.Windows.Forms.ToolStripMenuItem 清空清单ToolStripMenuItem;
        private TextBoxExtend textBoxExtend5;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel6;
        private ButtonExtend buttonExtend3;
        private System.Windows.Forms.ToolStripMenuItem Btn结账;
        private TextBoxExtend Edt赠送;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col菜品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col菜品;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col价格;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col购买;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col赠送;
        private TextBoxExtend textBoxExtend2;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col菜品ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col菜品2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col价格2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col应收金额;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col赠送2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col合计金额;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col打包;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col更改;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm点餐点菜));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxExtend5 = new TextBoxExtend();
            this.textBoxExtend10 = new TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt赠送 = new TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt应收 = new TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn结账 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.清空清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Edt合计 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt数量 = new TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel5 = new System.Windows.Forms.Panel();
            this.GridTicket = new DataGridViewExtend();
            this.Col菜品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col菜品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col购买 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col赠送 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonExtend2 = new ButtonExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonExtend3 = new ButtonExtend();
            this.Col菜品ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col菜品2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col赠送2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col合计金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col打包 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col更改 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.textBoxExtend5);
            this.panel2.Controls.Add(this.textBoxExtend10);
            this.panel2.Controls.Add(this.labelExtend11);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.labelExtend7);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panel2.Size = new System.Drawing.Size(1551, 35);
            this.panel2.TabIndex = 179;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Enabled = false;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend5.Location = new System.Drawing.Point(470, 4);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new System.Drawing.Size(282, 27);
            this.textBoxExtend5.TabIndex = 206;
            this.textBoxExtend5.TextLen = 0;
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Enabled = false;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend10.Location = new System.Drawing.Point(77, 4);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.Size = new System.Drawing.Size(314, 27);
            this.textBoxExtend10.TabIndex = 202;
            this.textBoxExtend10.TextLen = 0;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(3, 7);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(69, 20);
            this.labelExtend11.TabIndex = 201;
            this.labelExtend11.Text = "账单单号";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(396, 7);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(69, 20);
            this.labelExtend1.TabIndex = 113;
            this.labelExtend1.Text = "点餐桌号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("宋体", 30F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend7.Location = new System.Drawing.Point(766, 2);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(137, 30);
            this.labelExtend7.TabIndex = 258;
            this.labelExtend7.Text = "外带点餐";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(-50, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 41);
            this.pictureBox1.TabIndex = 112;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1551, 758);
            this.panel1.TabIndex = 181;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(631, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(920, 758);
            this.tabControl2.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend1);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(912, 725);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "点餐列表";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col菜品ID2,
            this.Col菜品2,
            this.Col价格2,
            this.Col数量,
            this.Col应收金额,
            this.Col赠送2,
            this.Col合计金额,
            this.Col打包,
            this.Col更改,
            this.Col移除});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(912, 592);
            this.dataGridViewExtend1.TabIndex = 181;
            this.dataGridViewExtend1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick);
            this.dataGridViewExtend1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellValueChanged);
            this.dataGridViewExtend1.MouseLeave += new System.EventHandler(this.dataGridViewExtend1_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Beige;
            this.panel4.Controls.Add(this.textBoxExtend2);
            this.panel4.Controls.Add(this.labelExtend3);
            this.panel4.Controls.Add(this.Edt赠送);
            this.panel4.Controls.Add(this.labelExtend8);
            this.panel4.Controls.Add(this.Edt应收);
            this.panel4.Controls.Add(this.labelExtend9);
            this.panel4.Controls.Add(this.menuStrip1);
            this.panel4.Controls.Add(this.Edt合计);
            this.panel4.Controls.Add(this.labelExtend4);
            this.panel4.Controls.Add(this.Edt数量);
            this.panel4.Controls.Add(this.labelExtend6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 592);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(912, 133);
            this.panel4.TabIndex = 1;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Location = new System.Drawing.Point(94, 8);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(176, 27);
            this.textBoxExtend2.TabIndex = 264;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(6, 10);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 263;
            this.labelExtend3.Text = "清单份数";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt赠送
            // 
            this.Edt赠送.BackColor = System.Drawing.SystemColors.Window;
            this.Edt赠送.Location = new System.Drawing.Point(364, 37);
            this.Edt赠送.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Edt赠送.Name = "Edt赠送";
            this.Edt赠送.ReadOnly = true;
            this.Edt赠送.Size = new System.Drawing.Size(176, 27);
            this.Edt赠送.TabIndex = 262;
            this.Edt赠送.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(276, 39);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(82, 24);
            this.labelExtend8.TabIndex = 261;
            this.labelExtend8.Text = "赠送金额";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt应收
            // 
            this.Edt应收.BackColor = System.Drawing.SystemColors.Window;
            this.Edt应收.Location = new System.Drawing.Point(364, 8);
            this.Edt应收.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Edt应收.Name = "Edt应收";
            this.Edt应收.ReadOnly = true;
            this.Edt应收.Size = new System.Drawing.Size(176, 27);
            this.Edt应收.TabIndex = 260;
            this.Edt应收.TextLen = 0;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(276, 11);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 259;
            this.labelExtend9.Text = "应收金额";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPay,
            this.Btn结账,
            this.btnCancel,
            this.清空清单ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 98);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(912, 35);
            this.menuStrip1.TabIndex = 257;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnPay
            // 
            this.btnPay.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(80, 31);
            this.btnPay.Text = "下单";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // Btn结账
            // 
            this.Btn结账.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.Btn结账.Name = "Btn结账";
            this.Btn结账.Size = new System.Drawing.Size(80, 31);
            this.Btn结账.Text = "结账";
            this.Btn结账.Click += new System.EventHandler(this.Btn结账_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 31);
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // 清空清单ToolStripMenuItem
            // 
            this.清空清单ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.清空清单ToolStripMenuItem.Name = "清空清单ToolStripMenuItem";
            this.清空清单ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.清空清单ToolStripMenuItem.Text = "清空";
            this.清空清单ToolStripMenuItem.Click += new System.EventHandler(this.清空清单ToolStripMenuItem_Click);
            // 
            // Edt合计
            // 
            this.Edt合计.BackColor = System.Drawing.SystemColors.Window;
            this.Edt合计.Location = new System.Drawing.Point(94, 68);
            this.Edt合计.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Edt合计.Name = "Edt合计";
            this.Edt合计.ReadOnly = true;
            this.Edt合计.Size = new System.Drawing.Size(176, 27);
            this.Edt合计.TabIndex = 81;
            this.Edt合计.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(6, 70);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(84, 25);
            this.labelExtend4.TabIndex = 80;
            this.labelExtend4.Text = "合计金额";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt数量
            // 
            this.Edt数量.BackColor = System.Drawing.SystemColors.Window;
            this.Edt数量.Location = new System.Drawing.Point(94, 38);
            this.Edt数量.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Edt数量.Name = "Edt数量";
            this.Edt数量.ReadOnly = true;
            this.Edt数量.Size = new System.Drawing.Size(176, 27);
            this.Edt数量.TabIndex = 75;
            this.Edt数量.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(6, 40);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(82, 24);
            this.labelExtend6.TabIndex = 74;
            this.labelExtend6.Text = "合计数量";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Location = new System.Drawing.Point(626, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 758);
            this.splitter2.TabIndex = 179;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.GridTicket);
            this.panel5.Controls.Add(this.panel3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(228, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(398, 758);
            this.panel5.TabIndex = 3;
            // 
            // GridTicket
            // 
            this.GridTicket.AllowUserToAddRows = false;
            this.GridTicket.AllowUserToDeleteRows = false;
            this.GridTicket.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridTicket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridTicket.ColumnHeadersHeight = 40;
            this.GridTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridTicket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col菜品ID,
            this.Col菜品,
            this.Col价格,
            this.Col购买,
            this.Col赠送});
            this.GridTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTicket.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridTicket.EnableHeadersVisualStyles = false;
            this.GridTicket.Location = new System.Drawing.Point(0, 34);
            this.GridTicket.MultiSelect = false;
            this.GridTicket.Name = "GridTicket";
            this.GridTicket.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridTicket.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridTicket.RowHeadersWidth = 50;
            this.GridTicket.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridTicket.RowTemplate.Height = 30;
            this.GridTicket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridTicket.Size = new System.Drawing.Size(398, 724);
            this.GridTicket.TabIndex = 180;
            this.GridTicket.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridTicket_CellClick);
            // 
            // Col菜品ID
            // 
            this.Col菜品ID.DataPropertyName = "id";
            this.Col菜品ID.HeaderText = "票类ID";
            this.Col菜品ID.Name = "Col菜品ID";
            this.Col菜品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col菜品ID.Visible = false;
            this.Col菜品ID.Width = 25;
            // 
            // Col菜品
            // 
            this.Col菜品.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col菜品.DataPropertyName = "商品名称";
            this.Col菜品.HeaderText = "菜品";
            this.Col菜品.MinimumWidth = 80;
            this.Col菜品.Name = "Col菜品";
            this.Col菜品.ReadOnly = true;
            this.Col菜品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col菜品.Width = 80;
            // 
            // Col价格
            // 
            this.Col价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格.DataPropertyName = "商品价格";
            dataGridViewCellStyle3.NullValue = "0";
            this.Col价格.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col价格.HeaderText = "价格";
            this.Col价格.Name = "Col价格";
            this.Col价格.ReadOnly = true;
            this.Col价格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col价格.Width = 45;
            // 
            // Col购买
            // 
            this.Col购买.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col购买.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Col购买.HeaderText = "购买";
            this.Col购买.Image = ((System.Drawing.Image)(resources.GetObject("Col购买.Image")));
            this.Col购买.Name = "Col购买";
            this.Col购买.ReadOnly = true;
            this.Col购买.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col购买.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col购买.Text = "购买";
            this.Col购买.Width = 64;
            // 
            // Col赠送
            // 
            this.Col赠送.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col赠送.HeaderText = "赠送";
            this.Col赠送.Image = ((System.Drawing.Image)(resources.GetObject("Col赠送.Image")));
            this.Col赠送.Name = "Col赠送";
            this.Col赠送.ReadOnly = true;
            this.Col赠送.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col赠送.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col赠送.Text = null;
            this.Col赠送.Width = 64;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.buttonExtend2);
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panel3.Size = new System.Drawing.Size(398, 34);
            this.panel3.TabIndex = 179;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(304, 1);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend2.TabIndex = 203;
            this.buttonExtend2.Text = "刷新";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.Location = new System.Drawing.Point(113, 3);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(188, 27);
            this.textBoxExtend1.TabIndex = 202;
            this.textBoxExtend1.TextLen = 0;
            this.textBoxExtend1.TextChanged += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(3, 6);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(105, 20);
            this.labelExtend2.TabIndex = 201;
            this.labelExtend2.Text = "菜品名称/拼音";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(-1203, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 41);
            this.pictureBox2.TabIndex = 112;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(223, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 758);
            this.splitter1.TabIndex = 178;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(223, 758);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(215, 725);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "菜品分组";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(215, 725);
            this.treeView1.TabIndex = 181;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl3.Location = new System.Drawing.Point(0, 35);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1551, 68);
            this.tabControl3.TabIndex = 182;
            this.tabControl3.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flowLayoutPanel1);
            this.tabPage4.Controls.Add(this.panel6);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1543, 35);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "多桌打勾同时下单";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Linen;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(79, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1464, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.buttonExtend3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(79, 35);
            this.panel6.TabIndex = 1;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.AutoSize = true;
            this.buttonExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(0, 0);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend3.TabIndex = 206;
            this.buttonExtend3.Text = "全选";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // Col菜品ID2
            // 
            this.Col菜品ID2.DataPropertyName = "菜品ID";
            this.Col菜品ID2.HeaderText = "菜品ID";
            this.Col菜品ID2.Name = "Col菜品ID2";
            this.Col菜品ID2.Visible = false;
            // 
            // Col菜品2
            // 
            this.Col菜品2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col菜品2.DataPropertyName = "菜品";
            this.Col菜品2.FillWeight = 170F;
            this.Col菜品2.HeaderText = "菜品";
            this.Col菜品2.MaxInputLength = 100;
            this.Col菜品2.Name = "Col菜品2";
            this.Col菜品2.ReadOnly = true;
            this.Col菜品2.Width = 64;
            // 
            // Col价格2
            // 
            this.Col价格2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格2.DataPropertyName = "价格";
            this.Col价格2.HeaderText = "价格";
            this.Col价格2.Name = "Col价格2";
            this.Col价格2.ReadOnly = true;
            this.Col价格2.Width = 64;
            // 
            // Col数量
            // 
            this.Col数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col数量.DataPropertyName = "数量";
            this.Col数量.HeaderText = "数量";
            this.Col数量.Name = "Col数量";
            this.Col数量.ReadOnly = true;
            this.Col数量.Width = 64;
            // 
            // Col应收金额
            // 
            this.Col应收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col应收金额.HeaderText = "应收";
            this.Col应收金额.Name = "Col应收金额";
            this.Col应收金额.ReadOnly = true;
            this.Col应收金额.Width = 64;
            // 
            // Col赠送2
            // 
            this.Col赠送2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col赠送2.FalseValue = "0";
            this.Col赠送2.HeaderText = "赠送";
            this.Col赠送2.Name = "Col赠送2";
            this.Col赠送2.ReadOnly = true;
            this.Col赠送2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col赠送2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col赠送2.TrueValue = "1";
            this.Col赠送2.Width = 64;
            // 
            // Col合计金额
            // 
            this.Col合计金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col合计金额.DataPropertyName = "金额";
            this.Col合计金额.HeaderText = "合计";
            this.Col合计金额.Name = "Col合计金额";
            this.Col合计金额.ReadOnly = true;
            this.Col合计金额.Width = 64;
            // 
            // Col打包
            // 
            this.Col打包.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Moccasin;
            dataGridViewCellStyle4.NullValue = false;
            this.Col打包.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col打包.FalseValue = "0";
            this.Col打包.HeaderText = "打包(编辑)";
            this.Col打包.Name = "Col打包";
            this.Col打包.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col打包.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col打包.TrueValue = "1";
            this.Col打包.Width = 104;
            // 
            // Col更改
            // 
            this.Col更改.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col更改.HeaderText = "更改";
            this.Col更改.Image = ((System.Drawing.Image)(resources.GetObject("Col更改.Image")));
            this.Col更改.Name = "Col更改";
            this.Col更改.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col更改.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col更改.Text = null;
            this.Col更改.Width = 64;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.ReadOnly = true;
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 64;
            // 
            // Frm点餐点菜
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1551, 861);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.panel2);
            this.MinimizeBox = false;
            this.Name = "Frm点餐点菜";
            this.Text = "选菜品";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
