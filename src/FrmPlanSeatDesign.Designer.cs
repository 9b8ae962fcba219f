using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    partial class FrmPlanSeatDesign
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbSetName = new ComboBoxExtend();
            this.labelExtend9 = new LabelExtend();
            this.cbpricegroup = new System.Windows.Forms.ComboBox();
            this.labelExtend8 = new LabelExtend();
            this.edtPlaceName = new TextBoxExtend();
            this.edtnoseat = new NumericTextbox();
            this.checkBoxExtend1 = new CheckBoxExtend();
            this.labelExtend4 = new LabelExtend();
            this.labelExtend2 = new LabelExtend();
            this.labelExtend13 = new LabelExtend();
            this.labelExtend6 = new LabelExtend();
            this.labelExtend1 = new LabelExtend();
            this.Edt区域名称 = new TextBoxExtend();
            this.textBoxExtend2 = new NumericTextbox();
            this.textBoxExtend1 = new NumericTextbox();
            this.Edt坐席列数 = new NumericTextbox();
            this.Edt坐席排数 = new NumericTextbox();
            this.Edt区域编号 = new TextBoxExtend();
            this.labelExtend16 = new LabelExtend();
            this.labelExtend7 = new LabelExtend();
            this.cbplacce = new System.Windows.Forms.ComboBox();
            this.labelExtend5 = new LabelExtend();
            this.btn创建坐席 = new ButtonExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.复制区域Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnadd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnedit = new System.Windows.Forms.ToolStripMenuItem();
            this.btndelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cbarea = new System.Windows.Forms.ToolStripComboBox();
            this.btnsave = new System.Windows.Forms.ToolStripMenuItem();
            this.btncancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.seatDesign1 = new SeatDesign_Grid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonExtend3 = new ButtonExtend();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.labelExtend3 = new LabelExtend();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.cbSetName);
            this.panel4.Controls.Add(this.labelExtend9);
            this.panel4.Controls.Add(this.cbpricegroup);
            this.panel4.Controls.Add(this.labelExtend8);
            this.panel4.Controls.Add(this.edtPlaceName);
            this.panel4.Controls.Add(this.edtnoseat);
            this.panel4.Controls.Add(this.checkBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend4);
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
            this.panel4.Controls.Add(this.labelExtend16);
            this.panel4.Controls.Add(this.labelExtend7);
            this.panel4.Controls.Add(this.cbplacce);
            this.panel4.Controls.Add(this.labelExtend5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 35);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1095, 112);
            this.panel4.TabIndex = 65;
            // 
            // cbSetName
            // 
            this.cbSetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetName.FormattingEnabled = true;
            this.cbSetName.Items.AddRange(new object[] {
            "从左到右顺序(总数)",
            "按行列号",
            "中左右顺序(总数)",
            "中左右顺序(行)",
            "手动输入座位名"});
            this.cbSetName.Location = new System.Drawing.Point(608, 36);
            this.cbSetName.Name = "cbSetName";
            this.cbSetName.Size = new System.Drawing.Size(156, 28);
            this.cbSetName.TabIndex = 175;
            this.cbSetName.SelectedIndexChanged += new System.EventHandler(this.cbSetName_SelectedIndexChanged);
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(523, 37);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 174;
            this.labelExtend9.Text = "命名方式";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbpricegroup
            // 
            this.cbpricegroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbpricegroup.FormattingEnabled = true;
            this.cbpricegroup.Location = new System.Drawing.Point(609, 3);
            this.cbpricegroup.Name = "cbpricegroup";
            this.cbpricegroup.Size = new System.Drawing.Size(155, 28);
            this.cbpricegroup.TabIndex = 172;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(523, 6);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(82, 24);
            this.labelExtend8.TabIndex = 173;
            this.labelExtend8.Text = "有座分类";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPlaceName
            // 
            this.edtPlaceName.BackColor = System.Drawing.SystemColors.Window;
            this.edtPlaceName.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtPlaceName.Location = new System.Drawing.Point(106, 3);
            this.edtPlaceName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtPlaceName.Name = "edtPlaceName";
            this.edtPlaceName.ReadOnly = true;
            this.edtPlaceName.Size = new System.Drawing.Size(155, 31);
            this.edtPlaceName.TabIndex = 164;
            this.edtPlaceName.TextLen = (0);
            // 
            // edtnoseat
            // 
            this.edtnoseat.BackColor = System.Drawing.SystemColors.Window;
            this.edtnoseat.Enabled = false;
            this.edtnoseat.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtnoseat.Location = new System.Drawing.Point(609, 74);
            this.edtnoseat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtnoseat.Name = "edtnoseat";
            this.edtnoseat.Size = new System.Drawing.Size(155, 31);
            this.edtnoseat.TabIndex = 163;
            this.edtnoseat.Text = "0";
            this.edtnoseat.TextLen = (0);
            this.edtnoseat.TextChanged += new System.EventHandler(this.Edt坐席排数_TextChanged);
            // 
            // checkBoxExtend1
            // 
            this.checkBoxExtend1.AutoSize = true;
            this.checkBoxExtend1.Checked = true;
            this.checkBoxExtend1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExtend1.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend1.Location = new System.Drawing.Point(781, 80);
            this.checkBoxExtend1.Name = "checkBoxExtend1";
            this.checkBoxExtend1.Size = new System.Drawing.Size(100, 24);
            this.checkBoxExtend1.TabIndex = 161;
            this.checkBoxExtend1.Text = "启用该区域";
            this.checkBoxExtend1.UseVisualStyleBackColor = true;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(263, 6);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 77;
            this.labelExtend4.Text = "区域名称";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(47, 76);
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
            this.labelExtend13.Location = new System.Drawing.Point(295, 40);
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
            this.labelExtend6.Location = new System.Drawing.Point(47, 41);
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
            this.labelExtend1.Location = new System.Drawing.Point(14, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 77;
            this.labelExtend1.Text = "园区场馆";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt区域名称
            // 
            this.Edt区域名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt区域名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt区域名称.Location = new System.Drawing.Point(354, 3);
            this.Edt区域名称.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt区域名称.Name = "Edt区域名称";
            this.Edt区域名称.Size = new System.Drawing.Size(155, 31);
            this.Edt区域名称.TabIndex = 78;
            this.Edt区域名称.TextLen = (0);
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
            this.textBoxExtend2.TextLen = (0);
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
            this.textBoxExtend1.TextLen = (0);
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
            this.Edt坐席列数.TextLen = (0);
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
            this.Edt坐席排数.TextLen = (0);
            this.Edt坐席排数.TextChanged += new System.EventHandler(this.Edt坐席排数_TextChanged);
            // 
            // Edt区域编号
            // 
            this.Edt区域编号.BackColor = System.Drawing.SystemColors.Window;
            this.Edt区域编号.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt区域编号.Location = new System.Drawing.Point(904, 70);
            this.Edt区域编号.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt区域编号.Name = "Edt区域编号";
            this.Edt区域编号.Size = new System.Drawing.Size(155, 31);
            this.Edt区域编号.TabIndex = 78;
            this.Edt区域编号.TextLen = (0);
            this.Edt区域编号.Visible = false;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend16.Location = new System.Drawing.Point(788, 5);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(82, 24);
            this.labelExtend16.TabIndex = 171;
            this.labelExtend16.Text = "无座分类";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(540, 77);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(66, 25);
            this.labelExtend7.TabIndex = 162;
            this.labelExtend7.Text = "无座数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbplacce
            // 
            this.cbplacce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbplacce.FormattingEnabled = true;
            this.cbplacce.Location = new System.Drawing.Point(875, 4);
            this.cbplacce.Name = "cbplacce";
            this.cbplacce.Size = new System.Drawing.Size(155, 28);
            this.cbplacce.TabIndex = 170;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(267, 78);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(84, 25);
            this.labelExtend5.TabIndex = 77;
            this.labelExtend5.Text = "有效座位";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn创建坐席
            // 
            this.btn创建坐席.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btn创建坐席.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn创建坐席.FlatAppearance.BorderSize = 2;
            this.btn创建坐席.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btn创建坐席.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn创建坐席.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn创建坐席.Image = global::DotNet.WinForm.Properties.Resources.Create;
            this.btn创建坐席.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn创建坐席.Location = new System.Drawing.Point(827, 4);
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
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制区域Copy,
            this.btnadd,
            this.btnedit,
            this.btndelete,
            this.cbarea,
            this.btnsave,
            this.btncancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1095, 35);
            this.menuStrip1.TabIndex = 105;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.AllowMerge = false;
            // 
            // 复制区域Copy
            // 
            this.复制区域Copy.Image = global::DotNet.WinForm.Properties.Resources.copy;
            this.复制区域Copy.Name = "复制区域Copy";
            this.复制区域Copy.Size = new System.Drawing.Size(160, 31);
            this.复制区域Copy.Text = "复制座位区域";
            this.复制区域Copy.Click += new System.EventHandler(this.复制区域ToolStripMenuItem_Click);
            // 
            // btnadd
            // 
            this.btnadd.Image = global::DotNet.WinForm.Properties.Resources.Create;
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(160, 31);
            this.btnadd.Text = "新增座位区域";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btnedit
            // 
            this.btnedit.Image = global::DotNet.WinForm.Properties.Resources.Edit;
            this.btnedit.Name = "btnedit";
            this.btnedit.Size = new System.Drawing.Size(160, 31);
            this.btnedit.Text = "编辑座位区域";
            this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
            // 
            // btndelete
            // 
            this.btndelete.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(160, 31);
            this.btndelete.Text = "删除座位区域";
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // cbarea
            // 
            this.cbarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbarea.Name = "cbarea";
            this.cbarea.Size = new System.Drawing.Size(200, 31);
            // 
            // btnsave
            // 
            this.btnsave.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(80, 31);
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // btncancel
            // 
            this.btncancel.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(80, 31);
            this.btncancel.Text = "取消";
            this.btncancel.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 147);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1095, 458);
            this.tabControl1.TabIndex = 106;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1087, 425);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "坐席设计";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.seatDesign1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1087, 425);
            this.panel1.TabIndex = 0;
            // 
            // seatDesign1
            // 
            this.seatDesign1.bActive = 1;
            this.seatDesign1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seatDesign1.FontSize = 20;
            this.seatDesign1.GetNoSeatCount = 0;
            this.seatDesign1.Location = new System.Drawing.Point(0, 41);
            this.seatDesign1.LockColor = System.Drawing.Color.YellowGreen;
            this.seatDesign1.Margin = new System.Windows.Forms.Padding(2);
            this.seatDesign1.Name = "seatDesign1";
            this.seatDesign1.NoSeatStock = 0;
            this.seatDesign1.OperType = 2;
            this.seatDesign1.RetainColor = System.Drawing.Color.Gold;
            this.seatDesign1.Saled = 0;
            this.seatDesign1.SaledColor = System.Drawing.Color.Green;
            this.seatDesign1.SeatSize = 70;
            this.seatDesign1.SelectColor = System.Drawing.Color.MediumAquamarine;
            this.seatDesign1.Size = new System.Drawing.Size(1087, 384);
            this.seatDesign1.TabIndex = 3;
            this.seatDesign1.TextType = 0;
            this.seatDesign1.UnUseColor = System.Drawing.Color.Sienna;
            this.seatDesign1.UseColor = System.Drawing.SystemColors.InactiveBorder;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.radioButton5);
            this.panel2.Controls.Add(this.radioButton4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.buttonExtend3);
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.btn创建坐席);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1087, 41);
            this.panel2.TabIndex = 1;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(551, 7);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(57, 24);
            this.radioButton5.TabIndex = 169;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "命名";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(478, 7);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(57, 24);
            this.radioButton4.TabIndex = 168;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "过道";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(417, 7);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(31, 26);
            this.panel5.TabIndex = 164;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(287, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(31, 26);
            this.panel3.TabIndex = 163;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(937, 4);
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
            this.radioButton3.Location = new System.Drawing.Point(129, 7);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(72, 24);
            this.radioButton3.TabIndex = 80;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "无操作";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(335, 8);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(87, 24);
            this.radioButton2.TabIndex = 79;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "停用坐席";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(206, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(87, 24);
            this.radioButton1.TabIndex = 79;
            this.radioButton1.Text = "启用坐席";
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
            this.labelExtend3.Size = new System.Drawing.Size(118, 24);
            this.labelExtend3.TabIndex = 78;
            this.labelExtend3.Text = "当前所选操作";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmPlanSeatDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1095, 605);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPlanSeatDesign";
            this.Text = "场次座位管理";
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
        private System.Windows.Forms.Panel panel4;
        private LabelExtend labelExtend4;
        private LabelExtend labelExtend13;
        private LabelExtend labelExtend6;
        private LabelExtend labelExtend1;
        private TextBoxExtend Edt区域名称;
        private NumericTextbox Edt坐席列数;
        private NumericTextbox Edt坐席排数;

        private TextBoxExtend Edt区域编号;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnsave;
        private System.Windows.Forms.ToolStripMenuItem btncancel;
        private LabelExtend labelExtend2;
        private NumericTextbox textBoxExtend1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private ButtonExtend btn创建坐席;
        private CheckBoxExtend checkBoxExtend1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private LabelExtend labelExtend3;
        private LabelExtend labelExtend5;
        private NumericTextbox textBoxExtend2;
        private System.Windows.Forms.RadioButton radioButton3;
        private ButtonExtend buttonExtend3;
        private LabelExtend labelExtend7;
        private NumericTextbox edtnoseat;
        private TextBoxExtend edtPlaceName;
        private System.Windows.Forms.ToolStripMenuItem btnadd;
        private System.Windows.Forms.ToolStripMenuItem btnedit;
        private System.Windows.Forms.ToolStripComboBox cbarea;
        private System.Windows.Forms.ToolStripMenuItem btndelete;
        private System.Windows.Forms.ComboBox cbplacce;
        private LabelExtend labelExtend16;
        private System.Windows.Forms.ComboBox cbpricegroup;
        private LabelExtend labelExtend8;

        private SeatDesign_Grid seatDesign1;

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.ToolStripMenuItem 复制区域Copy;
        private ComboBoxExtend cbSetName;
        private LabelExtend labelExtend9;
        private System.Windows.Forms.RadioButton radioButton5;
    }
}
