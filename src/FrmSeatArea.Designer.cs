namespace DotNet.WinForm
{
    partial class FrmSeatArea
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Edt可用坐席 = new DotNet.WinForm.TextBoxExtend();
            this.Edt总坐席数 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt坐席列数 = new DotNet.WinForm.TextBoxExtend();
            this.Edt坐席行数 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBoxExtend1 = new DotNet.WinForm.CheckBoxExtend();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt无座数量 = new DotNet.WinForm.TextBoxExtend();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn创建坐席 = new DotNet.WinForm.ButtonExtend();
            this.Edt空白列 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt空白行 = new DotNet.WinForm.TextBoxExtend();
            this.Edt创建列数 = new DotNet.WinForm.TextBoxExtend();
            this.Edt创建行数 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt区域名称 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt场馆名称 = new DotNet.WinForm.TextBoxExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uC_AreaSeat1 = new DotNet.WinForm.UC_AreaSeat();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.Edt可用坐席);
            this.panel1.Controls.Add(this.Edt总坐席数);
            this.panel1.Controls.Add(this.labelExtend12);
            this.panel1.Controls.Add(this.labelExtend14);
            this.panel1.Controls.Add(this.Edt坐席列数);
            this.panel1.Controls.Add(this.Edt坐席行数);
            this.panel1.Controls.Add(this.labelExtend7);
            this.panel1.Controls.Add(this.labelExtend11);
            this.panel1.Controls.Add(this.checkBoxExtend1);
            this.panel1.Controls.Add(this.buttonExtend2);
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.buttonExtend3);
            this.panel1.Controls.Add(this.labelExtend10);
            this.panel1.Controls.Add(this.labelExtend9);
            this.panel1.Controls.Add(this.labelExtend8);
            this.panel1.Controls.Add(this.labelExtend5);
            this.panel1.Controls.Add(this.Edt无座数量);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btn创建坐席);
            this.panel1.Controls.Add(this.Edt空白列);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.Edt空白行);
            this.panel1.Controls.Add(this.Edt创建列数);
            this.panel1.Controls.Add(this.Edt创建行数);
            this.panel1.Controls.Add(this.labelExtend3);
            this.panel1.Controls.Add(this.labelExtend13);
            this.panel1.Controls.Add(this.labelExtend6);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.Edt区域名称);
            this.panel1.Controls.Add(this.labelExtend4);
            this.panel1.Controls.Add(this.Edt场馆名称);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(377, 695);
            this.panel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(5, 557);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(369, 70);
            this.groupBox2.TabIndex = 180;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置所选座位状态";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(363, 44);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // Edt可用坐席
            // 
            this.Edt可用坐席.BackColor = System.Drawing.SystemColors.Window;
            this.Edt可用坐席.Enabled = false;
            this.Edt可用坐席.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt可用坐席.Location = new System.Drawing.Point(278, 317);
            this.Edt可用坐席.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt可用坐席.Name = "Edt可用坐席";
            this.Edt可用坐席.Size = new System.Drawing.Size(94, 31);
            this.Edt可用坐席.TabIndex = 179;
            this.Edt可用坐席.TextLen = 0;
            // 
            // Edt总坐席数
            // 
            this.Edt总坐席数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt总坐席数.Enabled = false;
            this.Edt总坐席数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt总坐席数.Location = new System.Drawing.Point(89, 317);
            this.Edt总坐席数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt总坐席数.Name = "Edt总坐席数";
            this.Edt总坐席数.Size = new System.Drawing.Size(94, 31);
            this.Edt总坐席数.TabIndex = 178;
            this.Edt总坐席数.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(194, 320);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(82, 24);
            this.labelExtend12.TabIndex = 176;
            this.labelExtend12.Text = "可用坐席";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend14.Location = new System.Drawing.Point(6, 320);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(82, 24);
            this.labelExtend14.TabIndex = 177;
            this.labelExtend14.Text = "总坐席数";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt坐席列数
            // 
            this.Edt坐席列数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt坐席列数.Enabled = false;
            this.Edt坐席列数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt坐席列数.Location = new System.Drawing.Point(277, 278);
            this.Edt坐席列数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt坐席列数.Name = "Edt坐席列数";
            this.Edt坐席列数.Size = new System.Drawing.Size(94, 31);
            this.Edt坐席列数.TabIndex = 175;
            this.Edt坐席列数.TextLen = 0;
            // 
            // Edt坐席行数
            // 
            this.Edt坐席行数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt坐席行数.Enabled = false;
            this.Edt坐席行数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt坐席行数.Location = new System.Drawing.Point(88, 278);
            this.Edt坐席行数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt坐席行数.Name = "Edt坐席行数";
            this.Edt坐席行数.Size = new System.Drawing.Size(94, 31);
            this.Edt坐席行数.TabIndex = 174;
            this.Edt坐席行数.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(193, 281);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 172;
            this.labelExtend7.Text = "坐席列数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(5, 281);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(82, 24);
            this.labelExtend11.TabIndex = 173;
            this.labelExtend11.Text = "坐席行数";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxExtend1
            // 
            this.checkBoxExtend1.AutoSize = true;
            this.checkBoxExtend1.Checked = true;
            this.checkBoxExtend1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExtend1.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend1.Location = new System.Drawing.Point(211, 357);
            this.checkBoxExtend1.Name = "checkBoxExtend1";
            this.checkBoxExtend1.Size = new System.Drawing.Size(85, 24);
            this.checkBoxExtend1.TabIndex = 171;
            this.checkBoxExtend1.Text = "启用区域";
            this.checkBoxExtend1.UseVisualStyleBackColor = true;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(244, 645);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(126, 39);
            this.buttonExtend2.TabIndex = 170;
            this.buttonExtend2.Text = "关闭退出";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = false;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.BackColor = System.Drawing.Color.Beige;
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(105, 645);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(126, 39);
            this.buttonExtend1.TabIndex = 169;
            this.buttonExtend1.Text = "保存坐席";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExtend3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(211, 393);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(126, 39);
            this.buttonExtend3.TabIndex = 168;
            this.buttonExtend3.Text = "删除坐席";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = false;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend10.Location = new System.Drawing.Point(88, 255);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(248, 17);
            this.labelExtend10.TabIndex = 167;
            this.labelExtend10.Text = "如:4;8;12 则第4、8、12列都为空,不创建坐席";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend9.Location = new System.Drawing.Point(88, 174);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(248, 17);
            this.labelExtend9.TabIndex = 166;
            this.labelExtend9.Text = "如:4;8;12 则第4、8、12行都为空,不创建坐席";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(6, 354);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(0, 24);
            this.labelExtend8.TabIndex = 165;
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(5, 360);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 162;
            this.labelExtend5.Text = "无座数量";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt无座数量
            // 
            this.Edt无座数量.BackColor = System.Drawing.SystemColors.Window;
            this.Edt无座数量.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt无座数量.Location = new System.Drawing.Point(88, 357);
            this.Edt无座数量.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt无座数量.Name = "Edt无座数量";
            this.Edt无座数量.Size = new System.Drawing.Size(95, 31);
            this.Edt无座数量.TabIndex = 163;
            this.Edt无座数量.TextLen = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 438);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(369, 113);
            this.groupBox1.TabIndex = 161;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置所选座位类型";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(363, 87);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btn创建坐席
            // 
            this.btn创建坐席.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn创建坐席.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btn创建坐席.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn创建坐席.FlatAppearance.BorderSize = 2;
            this.btn创建坐席.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btn创建坐席.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn创建坐席.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn创建坐席.Image = global::DotNet.WinForm.Properties.Resources.Create;
            this.btn创建坐席.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn创建坐席.Location = new System.Drawing.Point(72, 393);
            this.btn创建坐席.Name = "btn创建坐席";
            this.btn创建坐席.Size = new System.Drawing.Size(126, 39);
            this.btn创建坐席.TabIndex = 160;
            this.btn创建坐席.Text = "创建坐席";
            this.btn创建坐席.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn创建坐席.UseVisualStyleBackColor = false;
            this.btn创建坐席.Click += new System.EventHandler(this.btn创建坐席_Click);
            // 
            // Edt空白列
            // 
            this.Edt空白列.BackColor = System.Drawing.SystemColors.Window;
            this.Edt空白列.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt空白列.Location = new System.Drawing.Point(88, 192);
            this.Edt空白列.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt空白列.Multiline = true;
            this.Edt空白列.Name = "Edt空白列";
            this.Edt空白列.Size = new System.Drawing.Size(284, 62);
            this.Edt空白列.TabIndex = 93;
            this.Edt空白列.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(6, 196);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 74);
            this.labelExtend2.TabIndex = 92;
            this.labelExtend2.Text = "空白列(格式：行数;行数)";
            // 
            // Edt空白行
            // 
            this.Edt空白行.BackColor = System.Drawing.SystemColors.Window;
            this.Edt空白行.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt空白行.Location = new System.Drawing.Point(88, 109);
            this.Edt空白行.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt空白行.Multiline = true;
            this.Edt空白行.Name = "Edt空白行";
            this.Edt空白行.Size = new System.Drawing.Size(284, 63);
            this.Edt空白行.TabIndex = 91;
            this.Edt空白行.TextLen = 0;
            // 
            // Edt创建列数
            // 
            this.Edt创建列数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt创建列数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt创建列数.Location = new System.Drawing.Point(277, 74);
            this.Edt创建列数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt创建列数.Name = "Edt创建列数";
            this.Edt创建列数.Size = new System.Drawing.Size(94, 31);
            this.Edt创建列数.TabIndex = 90;
            this.Edt创建列数.TextLen = 0;
            // 
            // Edt创建行数
            // 
            this.Edt创建行数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt创建行数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt创建行数.Location = new System.Drawing.Point(88, 74);
            this.Edt创建行数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt创建行数.Name = "Edt创建行数";
            this.Edt创建行数.Size = new System.Drawing.Size(94, 31);
            this.Edt创建行数.TabIndex = 89;
            this.Edt创建行数.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(5, 113);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 74);
            this.labelExtend3.TabIndex = 88;
            this.labelExtend3.Text = "空白行(格式：行数;行数)";
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(193, 77);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(82, 24);
            this.labelExtend13.TabIndex = 83;
            this.labelExtend13.Text = "创建列数";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(5, 77);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(82, 24);
            this.labelExtend6.TabIndex = 84;
            this.labelExtend6.Text = "创建行数";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(5, 43);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 81;
            this.labelExtend1.Text = "区域名称";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt区域名称
            // 
            this.Edt区域名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt区域名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt区域名称.Location = new System.Drawing.Point(88, 40);
            this.Edt区域名称.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt区域名称.Name = "Edt区域名称";
            this.Edt区域名称.Size = new System.Drawing.Size(284, 31);
            this.Edt区域名称.TabIndex = 82;
            this.Edt区域名称.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(5, 9);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 79;
            this.labelExtend4.Text = "所属场馆";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt场馆名称
            // 
            this.Edt场馆名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt场馆名称.Enabled = false;
            this.Edt场馆名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt场馆名称.Location = new System.Drawing.Point(88, 6);
            this.Edt场馆名称.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt场馆名称.Name = "Edt场馆名称";
            this.Edt场馆名称.Size = new System.Drawing.Size(284, 31);
            this.Edt场馆名称.TabIndex = 80;
            this.Edt场馆名称.TextLen = 0;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.uC_AreaSeat1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(377, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(925, 695);
            this.panel2.TabIndex = 1;
            // 
            // uC_AreaSeat1
            // 
            this.uC_AreaSeat1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uC_AreaSeat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_AreaSeat1.Location = new System.Drawing.Point(1, 1);
            this.uC_AreaSeat1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uC_AreaSeat1.Name = "uC_AreaSeat1";
            this.uC_AreaSeat1.Size = new System.Drawing.Size(924, 604);
            this.uC_AreaSeat1.TabIndex = 0;
            // 
            // FrmSeatArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1302, 695);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "FrmSeatArea";
            this.Text = "场馆区域坐席管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;        
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend Edt区域名称;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private TextBoxExtend Edt场馆名称;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend Edt空白列;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private TextBoxExtend Edt空白行;
        private TextBoxExtend Edt创建列数;
        private TextBoxExtend Edt创建行数;
        private ButtonExtend btn创建坐席;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private TextBoxExtend Edt无座数量;
        private System.Windows.Forms.Panel panel2;
        private UC_AreaSeat uC_AreaSeat1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private ButtonExtend buttonExtend3;
        private ButtonExtend buttonExtend2;
        private ButtonExtend buttonExtend1;
        private CheckBoxExtend checkBoxExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private TextBoxExtend Edt坐席列数;
        private TextBoxExtend Edt坐席行数;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private TextBoxExtend Edt总坐席数;
        private TextBoxExtend Edt可用坐席;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
