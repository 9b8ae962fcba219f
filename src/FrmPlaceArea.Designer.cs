namespace DotNet.WinForm
{
    partial class FrmPlaceArea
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
            this.Edt场馆名称 = new DotNet.WinForm.TextBoxExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtnoseat = new DotNet.WinForm.NumericTextbox();
            this.checkBoxExtend1 = new DotNet.WinForm.CheckBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt区域名称 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend2 = new DotNet.WinForm.NumericTextbox();
            this.textBoxExtend1 = new DotNet.WinForm.NumericTextbox();
            this.Edt坐席列数 = new DotNet.WinForm.NumericTextbox();
            this.Edt坐席排数 = new DotNet.WinForm.NumericTextbox();
            this.Edt区域编号 = new DotNet.WinForm.NumericTextbox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn创建坐席 = new DotNet.WinForm.ButtonExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend2 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.seatDesign_Grid1 = new DotNet.WinForm.SeatDesign_Grid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Edt场馆名称
            // 
            this.Edt场馆名称.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Edt场馆名称.Dock = System.Windows.Forms.DockStyle.Top;
            this.Edt场馆名称.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt场馆名称.Location = new System.Drawing.Point(0, 0);
            this.Edt场馆名称.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Edt场馆名称.Name = "Edt场馆名称";
            this.Edt场馆名称.ReadOnly = true;
            this.Edt场馆名称.Size = new System.Drawing.Size(1306, 40);
            this.Edt场馆名称.TabIndex = 64;
            this.Edt场馆名称.Text = "园区场馆名称";
            this.Edt场馆名称.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Edt场馆名称.TextLen = 0;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.comboBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend8);
            this.panel4.Controls.Add(this.labelExtend7);
            this.panel4.Controls.Add(this.edtnoseat);
            this.panel4.Controls.Add(this.checkBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend4);
            this.panel4.Controls.Add(this.labelExtend5);
            this.panel4.Controls.Add(this.labelExtend2);
            this.panel4.Controls.Add(this.labelExtend13);
            this.panel4.Controls.Add(this.labelExtend6);
            this.panel4.Controls.Add(this.labelExtend1);
            this.panel4.Controls.Add(this.Edt区域名称);
            this.panel4.Controls.Add(this.textBoxExtend2);
            this.panel4.Controls.Add(this.textBoxExtend1);
            this.panel4.Controls.Add(this.Edt坐席列数);
            this.panel4.Controls.Add(this.Edt坐席排数);
            this.panel4.Controls.Add(this.Edt区域编号);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 40);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1306, 112);
            this.panel4.TabIndex = 65;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Items.AddRange(new object[] {
            "从左到右顺序(总数)",
            "按行列号",
            "中左右顺序(总数)",
            "中左右顺序(行)",
            "手动输入座位名"});
            this.comboBoxExtend1.Location = new System.Drawing.Point(609, 36);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(178, 28);
            this.comboBoxExtend1.TabIndex = 165;
            this.comboBoxExtend1.SelectedIndexChanged += new System.EventHandler(this.comboBoxExtend1_SelectedIndexChanged);
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(524, 37);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(82, 24);
            this.labelExtend8.TabIndex = 164;
            this.labelExtend8.Text = "命名方式";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(539, 75);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(66, 25);
            this.labelExtend7.TabIndex = 162;
            this.labelExtend7.Text = "无座数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtnoseat
            // 
            this.edtnoseat.BackColor = System.Drawing.SystemColors.Window;
            this.edtnoseat.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtnoseat.Location = new System.Drawing.Point(609, 72);
            this.edtnoseat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtnoseat.Name = "edtnoseat";
            this.edtnoseat.Size = new System.Drawing.Size(103, 31);
            this.edtnoseat.TabIndex = 163;
            this.edtnoseat.Text = "0";
            this.edtnoseat.TextLen = 0;
            this.edtnoseat.TextChanged += new System.EventHandler(this.Edt坐席排数_TextChanged);
            // 
            // checkBoxExtend1
            // 
            this.checkBoxExtend1.AutoSize = true;
            this.checkBoxExtend1.Checked = true;
            this.checkBoxExtend1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExtend1.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend1.Location = new System.Drawing.Point(732, 76);
            this.checkBoxExtend1.Name = "checkBoxExtend1";
            this.checkBoxExtend1.Size = new System.Drawing.Size(55, 24);
            this.checkBoxExtend1.TabIndex = 161;
            this.checkBoxExtend1.Text = "启用";
            this.checkBoxExtend1.UseVisualStyleBackColor = true;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(21, 7);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 77;
            this.labelExtend4.Text = "座位区域";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(268, 78);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(84, 25);
            this.labelExtend5.TabIndex = 77;
            this.labelExtend5.Text = "有效座位";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(55, 76);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(48, 25);
            this.labelExtend2.TabIndex = 77;
            this.labelExtend2.Text = "总数";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(303, 40);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(46, 24);
            this.labelExtend13.TabIndex = 77;
            this.labelExtend13.Text = "列数";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(56, 41);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(46, 24);
            this.labelExtend6.TabIndex = 77;
            this.labelExtend6.Text = "排数";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(1077, 20);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 77;
            this.labelExtend1.Text = "区域编号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExtend1.Visible = false;
            // 
            // Edt区域名称
            // 
            this.Edt区域名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt区域名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt区域名称.Location = new System.Drawing.Point(106, 4);
            this.Edt区域名称.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt区域名称.Name = "Edt区域名称";
            this.Edt区域名称.Size = new System.Drawing.Size(402, 31);
            this.Edt区域名称.TabIndex = 78;
            this.Edt区域名称.TextLen = 0;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Enabled = false;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend2.Location = new System.Drawing.Point(353, 75);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(155, 31);
            this.textBoxExtend2.TabIndex = 78;
            this.textBoxExtend2.Text = "0";
            this.textBoxExtend2.TextLen = 0;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Enabled = false;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.Location = new System.Drawing.Point(106, 73);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(155, 31);
            this.textBoxExtend1.TabIndex = 78;
            this.textBoxExtend1.Text = "0";
            this.textBoxExtend1.TextLen = 0;
            // 
            // Edt坐席列数
            // 
            this.Edt坐席列数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt坐席列数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt坐席列数.Location = new System.Drawing.Point(353, 37);
            this.Edt坐席列数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt坐席列数.Name = "Edt坐席列数";
            this.Edt坐席列数.Size = new System.Drawing.Size(155, 31);
            this.Edt坐席列数.TabIndex = 78;
            this.Edt坐席列数.Text = "0";
            this.Edt坐席列数.TextLen = 0;
            this.Edt坐席列数.TextChanged += new System.EventHandler(this.Edt坐席排数_TextChanged);
            // 
            // Edt坐席排数
            // 
            this.Edt坐席排数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt坐席排数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt坐席排数.Location = new System.Drawing.Point(106, 38);
            this.Edt坐席排数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt坐席排数.Name = "Edt坐席排数";
            this.Edt坐席排数.Size = new System.Drawing.Size(155, 31);
            this.Edt坐席排数.TabIndex = 78;
            this.Edt坐席排数.Text = "0";
            this.Edt坐席排数.TextLen = 0;
            this.Edt坐席排数.TextChanged += new System.EventHandler(this.Edt坐席排数_TextChanged);
            // 
            // Edt区域编号
            // 
            this.Edt区域编号.BackColor = System.Drawing.SystemColors.Window;
            this.Edt区域编号.Enabled = false;
            this.Edt区域编号.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt区域编号.Location = new System.Drawing.Point(1169, 17);
            this.Edt区域编号.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt区域编号.Name = "Edt区域编号";
            this.Edt区域编号.Size = new System.Drawing.Size(99, 31);
            this.Edt区域编号.TabIndex = 78;
            this.Edt区域编号.TextLen = 0;
            this.Edt区域编号.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(267, 605);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(253, 23);
            this.progressBar1.TabIndex = 164;
            this.progressBar1.Visible = false;
            // 
            // btn创建坐席
            // 
            this.btn创建坐席.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn创建坐席.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btn创建坐席.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn创建坐席.FlatAppearance.BorderSize = 2;
            this.btn创建坐席.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btn创建坐席.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn创建坐席.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn创建坐席.Image = global::DotNet.WinForm.Properties.Resources.Create;
            this.btn创建坐席.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn创建坐席.Location = new System.Drawing.Point(1084, 3);
            this.btn创建坐席.Name = "btn创建坐席";
            this.btn创建坐席.Size = new System.Drawing.Size(103, 31);
            this.btn创建坐席.TabIndex = 159;
            this.btn创建坐席.Text = "创建坐席";
            this.btn创建坐席.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn创建坐席.UseVisualStyleBackColor = false;
            this.btn创建坐席.Click += new System.EventHandler(this.btn创建坐席_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend2,
            this.取消ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 599);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1306, 35);
            this.menuStrip1.TabIndex = 105;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(117, 31);
            this.buttonExtend2.Text = "确定(F1)";
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.取消ToolStripMenuItem.Text = "取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 152);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1306, 447);
            this.tabControl1.TabIndex = 106;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1298, 414);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "坐席设计";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.seatDesign_Grid1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1298, 414);
            this.panel1.TabIndex = 0;
            // 
            // seatDesign_Grid1
            // 
            this.seatDesign_Grid1.bActive = 1;
            this.seatDesign_Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seatDesign_Grid1.FontSize = 20;
            this.seatDesign_Grid1.GetNoSeatCount = 0;
            this.seatDesign_Grid1.Location = new System.Drawing.Point(0, 41);
            this.seatDesign_Grid1.LockColor = System.Drawing.Color.YellowGreen;
            this.seatDesign_Grid1.Margin = new System.Windows.Forms.Padding(2);
            this.seatDesign_Grid1.Name = "seatDesign_Grid1";
            this.seatDesign_Grid1.NoSeatStock = 0;
            this.seatDesign_Grid1.OperType = 1;
            this.seatDesign_Grid1.RetainColor = System.Drawing.Color.Gold;
            this.seatDesign_Grid1.Saled = 0;
            this.seatDesign_Grid1.SaledColor = System.Drawing.Color.Green;
            this.seatDesign_Grid1.SeatSize = 70;
            this.seatDesign_Grid1.SelectColor = System.Drawing.Color.MediumAquamarine;
            this.seatDesign_Grid1.Size = new System.Drawing.Size(1298, 373);
            this.seatDesign_Grid1.TabIndex = 2;
            this.seatDesign_Grid1.TextType = 0;
            this.seatDesign_Grid1.UnUseColor = System.Drawing.Color.Coral;
            this.seatDesign_Grid1.UseColor = System.Drawing.SystemColors.InactiveBorder;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.radioButton5);
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Controls.Add(this.buttonExtend3);
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.btn创建坐席);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1298, 41);
            this.panel2.TabIndex = 1;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(389, 8);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(57, 24);
            this.radioButton5.TabIndex = 167;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "命名";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click_1);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(319, 8);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(57, 24);
            this.radioButton4.TabIndex = 166;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "过道";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExtend3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(1191, 3);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(103, 31);
            this.buttonExtend3.TabIndex = 161;
            this.buttonExtend3.Text = "删除坐席";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = false;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(99, 6);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(72, 24);
            this.radioButton3.TabIndex = 80;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "无操作";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(252, 8);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(57, 24);
            this.radioButton2.TabIndex = 79;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "停用";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(187, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(57, 24);
            this.radioButton1.TabIndex = 79;
            this.radioButton1.Text = "启用";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(4, 8);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 78;
            this.labelExtend3.Text = "所选操作";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmPlaceArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1306, 634);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Edt场馆名称);
            this.Name = "FrmPlaceArea";
            this.Text = "区域管理";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DotNet.Business.OneCard.tPlaceAdminEntity tPlaceAdminEntity = null;
        public DotNet.Business.OneCard.tPlaceAreaEntity tPlaceAreaEntity = null;
        public string SelectID = "";
        TextBoxExtend Edt场馆名称;
        private System.Windows.Forms.Panel panel4;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend Edt区域名称;
        private NumericTextbox Edt坐席列数;
        private NumericTextbox Edt坐席排数;
        private NumericTextbox Edt区域编号;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem buttonExtend2;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private NumericTextbox textBoxExtend1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private ButtonExtend btn创建坐席;
        private CheckBoxExtend checkBoxExtend1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private NumericTextbox textBoxExtend2;
        private System.Windows.Forms.RadioButton radioButton3;
        private ButtonExtend buttonExtend3;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private NumericTextbox edtnoseat;
        private SeatDesign_Grid seatDesign_Grid1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private System.Windows.Forms.RadioButton radioButton5;
    }
}
